namespace TA.Core
{
	public enum DTD
	{
		None, HTML4_0_Transitional, HTML4_0_Strict, XHTML1_0_Transitional, XHTML1_0_Strict, XHTML1_1, XHTMLMobile,
		HTML401_Transitional = HTML4_0_Transitional, HTML401_Strict = HTML4_0_Strict, XHTML1_Transitional = XHTML1_0_Transitional,
		XHTML1_Strict = XHTML1_0_Strict, XHTML10_Strict = XHTML1_0_Strict, XHTML1_Mobile = XHTMLMobile, Transitional = HTML4_0_Transitional
	}

	public enum EncodingType { Default, ASCII, UTF7, UTF8, Unicode, BigEndianUnicode, UTF32 }

	public partial class ComposeSettings
	{
		public bool Enabled { get; set; }
		public System.Drawing.Font DefaultFont { get; set; }
		public System.Drawing.Color BackColor { get; set; }
		public System.Drawing.Color ForeColor { get; set; }
	}
}
