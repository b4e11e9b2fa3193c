/*
 * Draws a two-pixel black outline around an element as a rendering behavior for the HTML editor's
 * document. The instance acts as its own factory and hands itself back for every request, so
 * everything it is attached to shares one painter and one stored element. Init records the
 * element, GetPainterInfo tells the host how to layer the painter, and Draw strokes the outline.
 * The other interface members are empty or return zeroed values.
 */
using System;
using TA.COM;
using mshtml;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace TA.ElementBehaviors
{
    public class SelectedCellBehavior : IElementBehaviorFactory, IElementBehavior, IHTMLPaintSite, IHTMLPainter
    {
        private HtmlEditor container;
        /// <summary>
        /// Set by Init and replaced on each later Init call, so only the most recently attached
        /// element is kept.
        /// </summary>
        private IHTMLElement m_BehaviorSite;

        public SelectedCellBehavior(HtmlEditor container)
        {
            this.container = container;
        }

        #region IElementBehaviorFactory Members

        /// <summary>
        /// Returns this same object whatever behavior name, URL or site is requested, so no
        /// separate behavior is ever created.
        /// </summary>
        public IElementBehavior FindBehavior(string bstrBehavior, string bstrBehaviorUrl, IElementBehaviorSite pSite)
        {
            return this;
        }

        #endregion

        #region IElementBehavior Members

        public void Detach()
        {
        }

        /// <summary>
        /// Converts the edge-based bounds to origin plus size: left 10, top 20, right 110, bottom
        /// 70 gives a 100 by 50 rectangle. The graphics object and pen are created on each call and
        /// disposed once the stroke is drawn.
        /// </summary>
        public void Draw(tagRECT rcBounds, tagRECT rcUpdate, int lDrawFlags, System.IntPtr hdc, System.IntPtr pvDrawObject)
        {
               Graphics graphicsObj = Graphics.FromHdc(hdc);
               Pen myPen = new Pen(System.Drawing.Color.Black);
               myPen.DashStyle = DashStyle.Solid;
               myPen.Width = 2;
               graphicsObj.DrawRectangle(myPen, new Rectangle(rcBounds.left, rcBounds.top, rcBounds.right-rcBounds.left, rcBounds.bottom-rcBounds.top));
               graphicsObj.Dispose();
               myPen.Dispose();
        }

        public void GetDrawInfo(int lFlags, out _HTML_PAINT_DRAW_INFO pDrawInfo)
        {
            pDrawInfo = new _HTML_PAINT_DRAW_INFO();
        }

        public void GetHitTestCookie(out int plCookie)
        {
            plCookie = 0;
        }

        /// <summary>
        /// The flag and z-order values go to the host exactly as written. A zero expansion
        /// rectangle means the painting area is not enlarged beyond the element's own bounds.
        /// </summary>
        public void GetPainterInfo(out _HTML_PAINTER_INFO pInfo)
        {
            pInfo = new _HTML_PAINTER_INFO();
            pInfo.lFlags = 0x100;
            pInfo.lZOrder = 0x07;
            pInfo.iidDrawObject = Guid.Empty;
            pInfo.rcExpand.top = 0;
            pInfo.rcExpand.left = 0;
            pInfo.rcExpand.right = 0;
            pInfo.rcExpand.bottom = 0;
        }

        /// <summary>
        /// Reports a miss at every point, so this painter never claims mouse hits.
        /// </summary>
        public void HitTestPoint(tagPOINT pt, out int pbHit, out int plPartID)
        {
            pbHit = 0;
            plPartID = 0;
        }

        public void Init(IElementBehaviorSite pBehaviorSite)
        {
            this.m_BehaviorSite = pBehaviorSite.GetElement();
        }

        public void InvalidatePainterInfo()
        {
        }

        public void InvalidateRect(ref tagRECT prcInvalid)
        {
        }

        public void InvalidateRegion(System.IntPtr rgnInvalid)
        {
        }

        public void Notify(int lEvent, System.IntPtr pVar)
        {
        }

        public void onresize(tagSIZE size)
        {
        }

        /// <summary>
        /// Both transforms return a zero point regardless of the input point.
        /// </summary>
        public void TransformGlobalToLocal(tagPOINT ptGlobal, out tagPOINT pptLocal)
        {
            pptLocal = new tagPOINT();
        }

        public void TransformLocalToGlobal(tagPOINT ptLocal, out tagPOINT pptGlobal)
        {
            pptGlobal = new tagPOINT();
        }

        #endregion
    }
}
