// Stand-in for DevExpress LookAndFeel/Skins (not served): skin names kept, Windows Forms paints the controls.
namespace DevExpress.LookAndFeel
{
	public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }
	public partial class UserLookAndFeel
	{
		public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
		public string SkinName { get; set; } = "";
		public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
		public bool UseDefaultLookAndFeel { get; set; } = true;
		public bool UseWindowsXPTheme { get; set; }
		public void SetSkinStyle(string name) { SkinName = name; }
	}
	public partial class DefaultLookAndFeel : System.ComponentModel.Component
	{
		public DefaultLookAndFeel() { }
		public DefaultLookAndFeel(System.ComponentModel.IContainer c) { c?.Add(this); }
		public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
	}
}
namespace DevExpress.Skins { public partial class SkinManager { public static void EnableFormSkins() { } public static void EnableMdiFormSkins() { } } }
namespace DevExpress.UserSkins { public partial class BonusSkins { public static void Register() { } } }
