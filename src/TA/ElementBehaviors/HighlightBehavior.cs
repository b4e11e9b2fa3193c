/*
 * Paints an MSHTML element behavior that fills the element's box with a checkered texture. The
 * class acts as its own factory: FindBehavior returns this, so one instance serves every element
 * it is given, and Init overwrites the stored element each time. GetPainterInfo asks to be drawn
 * opaque above the flow with no expansion. Draw wraps the supplied device context in a Graphics
 * and tiles the pattern over the bounds rectangle. Hit testing and coordinate transforms report
 * zeros.
 */
namespace TA.ElementBehaviors;

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using mshtml;
using TA.COM;

public class HighlightBehavior : IElementBehaviorFactory, IElementBehavior, IHTMLPaintSite, IHTMLPainter {
    private HtmlEditor container;
    private IHTMLElement m_BehaviorSite;

    public HighlightBehavior(HtmlEditor container) {
        this.container = container;
    }

    public void Detach() {
    }

    public void Draw(tagRECT rcBounds, tagRECT rcUpdate, int lDrawFlags, nint hdc, nint pvDrawObject) {
        // The Graphics wraps the host's HDC and is disposed at the end of the call.
        using var g = Graphics.FromHdc(hdc);
        FillCell(g, rcBounds.left, rcBounds.top, rcBounds.right, rcBounds.bottom);
    }

    void FillCell(Graphics g, int l, int t, int r, int b) {
        // The bounds arrive as edges, so width and height are differences: left 10 and right 40
        // give a width of 30.
        var cellrect = new Rectangle(l, t, r - l, b - t);

        // A new 2x2 texture is built and disposed on each paint, so nothing is cached between
        // calls.
        using (Image img = TextureBitmap()) {
            using (Brush brush = new TextureBrush(img)) {
                g.FillRectangle(brush, cellrect);
            }
        }
    }

    public IElementBehavior FindBehavior(string bstrBehavior, string bstrBehaviorUrl, IElementBehaviorSite pSite) {
        return this;
    }

    public void GetDrawInfo(int lFlags, out _HTML_PAINT_DRAW_INFO pDrawInfo) {
        pDrawInfo = new();
    }

    public void GetHitTestCookie(out int plCookie) {
        plCookie = 0;
    }

    public void GetPainterInfo(out _HTML_PAINTER_INFO pInfo) {
        pInfo = new();
        // Opaque declares that the painter fills its whole rectangle; the zero rcExpand values
        // keep drawing inside the element's own box.
        pInfo.lFlags = (int)_HTML_PAINTER.HTMLPAINTER_OPAQUE;
        pInfo.lZOrder = (int)_HTML_PAINT_ZORDER.HTMLPAINT_ZORDER_ABOVE_FLOW;
        pInfo.iidDrawObject = Guid.Empty;
        pInfo.rcExpand.top = 0;
        pInfo.rcExpand.left = 0;
        pInfo.rcExpand.right = 0;
        pInfo.rcExpand.bottom = 0;
    }

    void HighlightCell(Graphics g, int l, int t, int r, int b) {
        // Fills the rectangle with light blue and draws a selection frame along its edge, using
        // the same rectangle as inner and outer bound.
        var rect = new Rectangle(l, t, r - l, b - t);
        SolidBrush b2 = new(Color.AliceBlue);
        g.FillRectangle(b2, rect);
        ControlPaint.DrawSelectionFrame(g, true, rect, rect, Color.Transparent);
    }

    public void HitTestPoint(tagPOINT pt, out int pbHit, out int plPartID) {
        // A pbHit of zero means no point is ever reported as hitting this painter.
        pbHit = 0;
        plPartID = 0;
    }

    public void Init(IElementBehaviorSite pBehaviorSite) {
        m_BehaviorSite = pBehaviorSite.GetElement();
    }

    public void InvalidatePainterInfo() {
    }

    public void InvalidateRect(ref tagRECT prcInvalid) {
    }

    public void InvalidateRegion(nint rgnInvalid) {
    }

    public void Notify(int lEvent, nint pVar) {
    }

    public void onresize(tagSIZE size) {
    }

    Image TextureBitmap() {
        // Two dark pixels on the diagonal over a control-coloured background; TextureBrush tiles
        // this into a checkerboard with a one-pixel pitch.
        Image bmp = new Bitmap(2, 2);

        using (Graphics g = Graphics.FromImage(bmp)) {
            g.FillRectangle(SystemBrushes.Control, 0, 0, 2, 2);
            g.FillRectangle(SystemBrushes.ControlDarkDark, 0, 0, 1, 1);
            g.FillRectangle(SystemBrushes.ControlDarkDark, 1, 1, 1, 1);
        }
        return bmp;
    }

    public void TransformGlobalToLocal(tagPOINT ptGlobal, out tagPOINT pptLocal) {
        pptLocal = new();
    }

    public void TransformLocalToGlobal(tagPOINT ptLocal, out tagPOINT pptGlobal) {
        pptGlobal = new();
    }
}
