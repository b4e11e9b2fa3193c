namespace ZalriTro
{
	public static partial class Enums
	{
		public enum DesignCodePreview { design, code, preview }
	}
}
