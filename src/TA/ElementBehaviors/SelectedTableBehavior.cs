/*
 * Draws four filled 7-by-7 black squares just outside the corners of the element it is attached
 * to, acting as an MSHTML rendering behavior. One object plays all roles: FindBehavior hands back
 * the same instance as the behavior, Init records the element, GetPainterInfo asks for 7 extra
 * pixels on every side so the squares fall inside the painted area, and Draw renders them into the
 * host's device context. The hit-test, transform, invalidation and notification members return
 * zeros or do nothing.
 */
using System;
using tagSIZE = mshtml.tagSIZE;
using mshtml;            
using TA.COM;
using System.Drawing;
using System.Drawing.Drawing2D;
using ZalriTro;


namespace TA.ElementBehaviors
{
        public class SelectedTableBehavior : TA.COM.IElementBehaviorFactory, TA.COM.IElementBehavior, TA.COM.IHTMLPaintSite, TA.COM.IHTMLPainter
    {
        private HtmlEditor container;
        /// <summary>
        /// Element the behavior is bound to, captured in Init.
        /// </summary>
        private IHTMLElement m_BehaviorSite;

        public SelectedTableBehavior(HtmlEditor container)
        {
            this.container = container;
            
        }

        

        public void Detach()
        {
        }

        public void Draw(mshtml.tagRECT rcBounds, mshtml.tagRECT rcUpdate, int lDrawFlags, IntPtr hdc, IntPtr pvDrawObject)
        {

            // The Graphics wraps the hdc the host passes in for this call only, so it is disposed
            // before returning rather than kept in a field.
            Graphics grp = Graphics.FromHdc(hdc);
            System.Drawing.Pen penBlack = new Pen(System.Drawing.Color.Black);
            penBlack.DashStyle = DashStyle.Solid;

            // For rcBounds left=100, top=50 this square spans x 93..99 and y 43..49, ending one
            // pixel before the corner; the right and bottom squares start at right and bottom
            // themselves, as those edges lie just past the element.
            grp.FillRectangle(new SolidBrush(System.Drawing.Color.Black), new Rectangle(rcBounds.left - 7, rcBounds.top - 7, 7, 7));
            grp.FillRectangle(new SolidBrush(System.Drawing.Color.Black), new Rectangle(rcBounds.left - 7, rcBounds.bottom, 7, 7));
            grp.FillRectangle(new SolidBrush(System.Drawing.Color.Black), new Rectangle(rcBounds.right, rcBounds.top - 7, 7, 7));
            grp.FillRectangle(new SolidBrush(System.Drawing.Color.Black), new Rectangle(rcBounds.right, rcBounds.bottom, 7, 7));
            grp.Dispose();
            penBlack.Dispose();
        }

        /// <summary>
        /// Returns this for any behavior name, URL or site, so every request shares one instance; a
        /// later Init overwrites m_BehaviorSite.
        /// </summary>
        public TA.COM.IElementBehavior FindBehavior(string bstrBehavior, string bstrBehaviorUrl, TA.COM.IElementBehaviorSite pSite)
        {
            return this;
        }

        public void GetDrawInfo(int lFlags, out mshtml._HTML_PAINT_DRAW_INFO pDrawInfo)
        {

            pDrawInfo = new mshtml._HTML_PAINT_DRAW_INFO();

        }

        public void GetHitTestCookie(out int plCookie)
        {
            plCookie = 0;
        }

        /// <summary>
        /// The painter asks for 7 pixels of extra area on each side, so the corner squares outside
        /// rcBounds are visible. Changing rcExpand changes what area the host clips and
        /// invalidates.
        /// </summary>
        public void GetPainterInfo(out mshtml._HTML_PAINTER_INFO pInfo)
        {
            pInfo = new mshtml._HTML_PAINTER_INFO();
            pInfo.lFlags =2;
            pInfo.lZOrder = 7;
            pInfo.iidDrawObject = Guid.Empty;
            pInfo.rcExpand.top = 7;
            pInfo.rcExpand.left = 7;
            pInfo.rcExpand.right = 7;
            pInfo.rcExpand.bottom = 7;
        }

        public void HitTestPoint(mshtml.tagPOINT pt, out int pbHit, out int plPartID)
        {
            {
                // Every point is reported as a miss with part 0, so the painter never claims mouse
                // input.
                pbHit = 0;
                plPartID = 0;
            }
        }

        public void Init(TA.COM.IElementBehaviorSite pBehaviorSite)
        {
            // Only the element is kept; the site itself is not stored.
            m_BehaviorSite = pBehaviorSite.GetElement();
        }

        public void InvalidatePainterInfo()
        {
        }

        public void InvalidateRect(ref mshtml.tagRECT prcInvalid)
        {
        }

        public void InvalidateRegion(IntPtr rgnInvalid)
        {
        }

        public void Notify(int lEvent, IntPtr pVar)
        {
        }

        public void onresize(mshtml.tagSIZE size)
        {
        }

        public void TransformGlobalToLocal(mshtml.tagPOINT ptGlobal, out mshtml.tagPOINT pptLocal)
        {
            // Returns a zero point whatever ptGlobal holds; the reverse transform below does the
            // same.
            pptLocal = new mshtml.tagPOINT();
        }

        public void TransformLocalToGlobal(mshtml.tagPOINT ptLocal, out mshtml.tagPOINT pptGlobal)
        {
            pptGlobal = new mshtml.tagPOINT();
        }
    }
}
