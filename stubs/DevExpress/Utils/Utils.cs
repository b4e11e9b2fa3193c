// Stand-in for DevExpress Utils (not served): appearance and tool-tip settings kept as plain values.
using System.Drawing;
namespace DevExpress.Utils
{
	public enum HorzAlignment { Default, Near, Center, Far }
	public enum FormatType { None, Numeric, DateTime, Custom }
	public enum ToolTipIconType { None, Information }
	public partial class TextOptions { public HorzAlignment HAlignment { get; set; } }
	public partial class AppearanceOptions { public bool UseFont { get; set; } public bool UseForeColor { get; set; } public bool UseTextOptions { get; set; } }
	public partial class AppearanceObject
	{
		public static Font DefaultFont => System.Windows.Forms.Control.DefaultFont;
		public Font Font { get; set; }
		public Color ForeColor { get; set; }
		public TextOptions TextOptions { get; } = new TextOptions();
		public AppearanceOptions Options { get; } = new AppearanceOptions();
	}
	public partial class FormatInfo { public FormatType FormatType { get; set; } }
}
namespace DevExpress.Utils.Drawing { public enum ObjectState { Normal } }
namespace DevExpress.Utils.Menu { public partial class DXMenuItem { } }
namespace DevExpress.Utils.Paint { public partial class XPaint { } }
