// Stand-in for DevExpress Utils (not served): appearance and tool-tip settings kept as plain values.
using System.Drawing;
namespace DevExpress.Utils
{
	public enum HorzAlignment { Default, Near, Center, Far }
	public enum VertAlignment { Default, Top, Center, Bottom }
	public enum WordWrap { Default, Wrap, NoWrap }
	public enum FormatType { None, Numeric, DateTime, Custom }
	public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
	public enum DefaultBoolean { True, False, Default }
	public partial class TextOptions { public HorzAlignment HAlignment { get; set; } public VertAlignment VAlignment { get; set; } public WordWrap WordWrap { get; set; } }
	public partial class AppearanceOptions { public bool UseFont { get; set; } public bool UseForeColor { get; set; } public bool UseBackColor { get; set; } public bool UseTextOptions { get; set; } public bool UseBorderColor { get; set; } public bool UseImage { get; set; } }
	public partial class AppearanceObject
	{
		public static Font DefaultFont => System.Windows.Forms.Control.DefaultFont;
		public Font Font { get; set; }
		public Color ForeColor { get; set; }
		public Color BackColor { get; set; }
		public Color BackColor2 { get; set; }
		public Color BorderColor { get; set; }
		public TextOptions TextOptions { get; } = new TextOptions();
		public AppearanceOptions Options { get; } = new AppearanceOptions();
	}
	public partial class FormatInfo { public FormatType FormatType { get; set; } public string FormatString { get; set; } }
	public partial class ImageCollection : System.ComponentModel.Component { public System.Collections.Generic.List<Image> Images { get; } = new System.Collections.Generic.List<Image>(); }
}
namespace DevExpress.Utils.Drawing { public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 } }
namespace DevExpress.Utils.Menu { public partial class DXMenuItem { public string Caption { get; set; } public bool Enabled { get; set; } = true; public event System.EventHandler Click; public void PerformClick() => Click?.Invoke(this, System.EventArgs.Empty); } }
namespace DevExpress.Utils.Paint { public partial class XPaint { } }
