namespace TA.ElementBehaviors;

using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using mshtml;
using TA.COM;

public class RulerAnchorBehavior : IElementBehaviorFactory, IElementBehavior,
    IHTMLPaintSite, IHTMLPainter {
    private HtmlEditor container;
    private IHTMLElement m_Element;

    public RulerAnchorBehavior(HtmlEditor container) {
        this.container = container;
    }

    public void Detach() {
    }

    public void Draw(tagRECT rcBounds, tagRECT rcUpdate, int lDrawFlags, nint hdc, nint pvDrawObject) {
        var g = Graphics.FromHdc(hdc);
        Pen p1 = new(Color.Red) {
            DashStyle = DashStyle.Solid
        };
        Pen p2 = new(Color.Black) {
            DashStyle = DashStyle.Dot
        };
        g.Dispose();
        g = Graphics.FromHdc(hdc);

        _HTML_PAINT_DRAW_INFO pdi;
        pdi = new();

        var flags = (int)_HTML_PAINTER.HTMLPAINTER_OPAQUE;
        // The viewport comes from this class's own GetDrawInfo, which ignores the flags argument.
        GetDrawInfo(flags, out pdi);

        // With bounds at (0,0), offsetLeft 30, offsetTop 50 and no scrolling, the square's corner
        // lands at (30,50) and the horizontal dotted line runs at y 65 from x 30 to 49.
        var r1 = new Rectangle(rcBounds.left + pdi.rcViewport.left, rcBounds.top + pdi.rcViewport.top, 19, 19);
        g.FillRectangle(Brushes.WhiteSmoke, r1);
        g.DrawRectangle(p1, r1);
        g.DrawLine(p2, 15, rcBounds.top + pdi.rcViewport.top, 15,
            rcBounds.top + pdi.rcViewport.top + 19);
        g.DrawLine(p2, rcBounds.left + pdi.rcViewport.left, rcBounds.top + pdi.rcViewport.top + 15,
            rcBounds.left + pdi.rcViewport.left + 19,
            rcBounds.top + pdi.rcViewport.top + 15);
        // The pens and the Graphics are not in using blocks, so they are released here by hand.
        p1.Dispose();
        p2.Dispose();
        g.Dispose();
    }

    public IElementBehavior FindBehavior(string bstrBehavior, string bstrBehaviorUrl, IElementBehaviorSite pSite) {
        return this;
    }

    public void GetDrawInfo(int lFlags, out _HTML_PAINT_DRAW_INFO pDrawInfo) {
        pDrawInfo = new();
        // The scroll offset is added to the element's offset position, and the viewport takes its
        // size from offsetHeight and offsetWidth. The cast to IHTMLElement2 requires the element
        // to support that interface.
        pDrawInfo.rcViewport.top = m_Element.offsetTop + (m_Element as IHTMLElement2).scrollTop;
        pDrawInfo.rcViewport.bottom = pDrawInfo.rcViewport.top + m_Element.offsetHeight;
        pDrawInfo.rcViewport.left = m_Element.offsetLeft + (m_Element as IHTMLElement2).scrollLeft;
        pDrawInfo.rcViewport.right = pDrawInfo.rcViewport.left + m_Element.offsetWidth;
    }

    public void GetHitTestCookie(out int plCookie) {
        plCookie = 0;
    }

    public void GetPainterInfo(out _HTML_PAINTER_INFO pInfo) {
        pInfo = new();
        pInfo.lFlags = (int)_HTML_PAINTER.HTMLPAINTER_OPAQUE;
        // WINDOW_TOP draws above the page content, so the marker is painted over other elements.
        pInfo.lZOrder = (int)_HTML_PAINT_ZORDER.HTMLPAINT_ZORDER_WINDOW_TOP;
        pInfo.iidDrawObject = Guid.Empty;
        pInfo.rcExpand.top = 0;
        pInfo.rcExpand.left = 0;
        pInfo.rcExpand.right = 0;
        pInfo.rcExpand.bottom = 0;
    }

    public void HitTestPoint(tagPOINT pt, out int pbHit, out int plPartID) {
        pbHit = 0;
        plPartID = 0;
    }

    public void Init(IElementBehaviorSite pBehaviorSite) {
        m_Element = pBehaviorSite.GetElement();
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

    public void TransformGlobalToLocal(tagPOINT ptGlobal, out tagPOINT pptLocal) {
        pptLocal = new();
    }

    public void TransformLocalToGlobal(tagPOINT ptLocal, out tagPOINT pptGlobal) {
        pptGlobal = new();
    }
}
