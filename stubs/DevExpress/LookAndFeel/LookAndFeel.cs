// Stand-in for DevExpress LookAndFeel/Skins (not served): skin names kept, Windows Forms paints the controls.
namespace DevExpress.LookAndFeel
{
	public partial class UserLookAndFeel
	{
		public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
		public string SkinName { get; set; } = "";
	}
}
namespace DevExpress.Skins { public partial class SkinManager { } }
