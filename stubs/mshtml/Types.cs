// Stand-in for the MSHTML interop (rendering/editing engine not rebuilt): structs and enums.
using System;

namespace mshtml
{
	public partial struct tagPOINT { public int x; public int y; }
	public partial struct tagRECT { public int left; public int top; public int right; public int bottom; }
	public partial struct tagSIZE { public int cx; public int cy; }
	public partial struct _HTML_PAINT_DRAW_INFO { public tagRECT rcViewport; public IntPtr hrgnUpdate; public _HTML_PAINT_XFORM xform; }
	public partial struct _HTML_PAINT_XFORM { public float eM11, eM12, eM21, eM22, eDx, eDy; }
	public partial struct _HTML_PAINTER_INFO { public int lFlags; public int lZOrder; public Guid iidDrawObject; public tagRECT rcExpand; }
	public enum _HTML_PAINTER { HTMLPAINTER_OPAQUE = 1, HTMLPAINTER_TRANSPARENT = 2, HTMLPAINTER_ALPHA = 4, HTMLPAINTER_COMPLEX = 8, HTMLPAINTER_OVERLAY = 16, HTMLPAINTER_HITTEST = 32, HTMLPAINTER_SURFACE = 256, HTMLPAINTER_3DSURFACE = 512, HTMLPAINTER_NOBAND = 1024, HTMLPAINTER_NODC = 4096, HTMLPAINTER_NOPHYSICALCLIP = 8192, HTMLPAINTER_NOSAVEDC = 16384, HTMLPAINTER_SUPPORTS_XFORM = 32768, HTMLPAINTER_EXPAND = 65536, HTMLPAINTER_NOSCROLLBITS = 131072 }
	public enum _HTML_PAINT_ZORDER { HTMLPAINT_ZORDER_NONE, HTMLPAINT_ZORDER_REPLACE_ALL, HTMLPAINT_ZORDER_REPLACE_CONTENT, HTMLPAINT_ZORDER_REPLACE_BACKGROUND, HTMLPAINT_ZORDER_BELOW_CONTENT, HTMLPAINT_ZORDER_BELOW_FLOW, HTMLPAINT_ZORDER_ABOVE_FLOW, HTMLPAINT_ZORDER_ABOVE_CONTENT, HTMLPAINT_ZORDER_WINDOW_TOP }
	public enum _SELECTION_TYPE { SELECTION_TYPE_None, SELECTION_TYPE_Caret, SELECTION_TYPE_Text, SELECTION_TYPE_Control }
}
