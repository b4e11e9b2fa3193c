/*
 * Paints an alignment grid beneath the page content of an HtmlEditor. The same object serves as
 * the behavior factory, since FindBehavior returns this, and as the painter. Init stores the
 * attached element and, when the editor's ruler anchor cookie is -1, sets 30-pixel body margins
 * and auto scrolling. GetPainterInfo asks to be drawn transparently below content. Draw then reads
 * the colour, dash style and ruler state from the container on every paint and draws vertical
 * lines and then horizontal lines m_iGrid pixels apart. The spacing is read only once, in the
 * constructor.
 */
using System;
using System.Drawing;
using TA.COM;
using mshtml;

namespace TA.ElementBehaviors
{
	/// <summary>
	/// This class implements a grid form behavior
	/// </summary>
	public class GridBehavior : IElementBehaviorFactory, IElementBehavior, IHTMLPaintSite, IHTMLPainter
	{
		private const int HTMLPAINTER_TRANSPARENT = 0x2;
		private const int HTMLPAINT_ZORDER_BELOW_CONTENT = 4;

		public GridBehavior(HtmlEditor container)
		{
			// The 50 is overwritten at once by container.GridSpacing. The spacing must be
			// positive, or the loops in Draw never advance past their bounds.
			m_iGrid=50;
			this.container = container;
			m_iGrid = container.GridSpacing;
		}

		#region IElementBehavior Members

		public void Detach()
		{
		}

		#region Drawing

		private HtmlEditor container;

		public void Draw(tagRECT rcBounds, tagRECT rcUpdate, int lDrawFlags, System.IntPtr hdc, System.IntPtr pvDrawObject)
		{
			Graphics g = Graphics.FromHdc(hdc); 
			Pen p = new Pen(container.GridColor);

			p.DashStyle = container.GridStyle;

			int nLeftOfform; 
			// Vertical lines move an extra 20 pixels right when the ruler is on. For example, with
			// left = 0 and a spacing of 50, the first line is at 51 without the ruler and at 71
			// with it, and the next lines follow at 101 or 121.
			if(!container.RulerOn) 
				nLeftOfform = rcBounds.left + m_iGrid +1; // Make sure grid does not extend beyond the form.
			else
				nLeftOfform = rcBounds.left + m_iGrid +21; 

			for (int i=nLeftOfform; i<=rcBounds.right; i+=m_iGrid)
			{
				g.DrawLine(p, i, rcBounds.top, i, rcBounds.bottom);
			}

			int nTopOfform; 
			// The horizontal offset depends on the ruler anchor cookie rather than RulerOn. A
			// cookie of -1 selects the offset without the extra 20 pixels.
			if(container.site.m_RulerAnchorCookie==-1) 
				nTopOfform = rcBounds.top + m_iGrid +1; // Make sure grid does not extend beyond the form.
			else
				nTopOfform = rcBounds.top + m_iGrid +21; // Make sure grid does not extend beyond the form.
			

			for (int i=nTopOfform; i<=rcBounds.bottom; i+=m_iGrid)
			{
				g.DrawLine(p, rcBounds.left, i, rcBounds.right, i);
			}

			// The pen and the Graphics wrapping the host's hdc are released on each paint, since
			// Draw runs again for every repaint.
			p.Dispose();
			g.Dispose();
		}
		#endregion

		public IElementBehavior FindBehavior(string bstrBehavior, string bstrBehaviorUrl, IElementBehaviorSite pSite)
		{
			// Every request receives this same instance, so each Init call replaces
			// m_BehaviorSite.
			return this;
		}

		public void GetDrawInfo(int lFlags, out mshtml._HTML_PAINT_DRAW_INFO pDrawInfo)
		{
			pDrawInfo = new _HTML_PAINT_DRAW_INFO();
		}

		public void GetHitTestCookie(out int plCookie)
		{
			// A cookie of zero and the zero hit result from HitTestPoint mean the grid never
			// claims mouse hits, which leaves clicks to the content.
			plCookie = 0;
		}

		public void GetPainterInfo(out mshtml._HTML_PAINTER_INFO pInfo)
		{
			pInfo = new _HTML_PAINTER_INFO();
			// The transparent flag keeps the page visible through the grid, and below-content
			// z-order keeps the lines under text and elements.
			pInfo.lFlags = HTMLPAINTER_TRANSPARENT;
			pInfo.lZOrder = HTMLPAINT_ZORDER_BELOW_CONTENT;
			pInfo.iidDrawObject = Guid.Empty;
			pInfo.rcExpand.top = 0;
			pInfo.rcExpand.left = 0;
			pInfo.rcExpand.right = 0;
			pInfo.rcExpand.bottom = 0; 
		}

		public void HitTestPoint(tagPOINT pt, out int pbHit, out int plPartID)
		{
			pbHit = 0;
			plPartID = 0;
		}

		/// <summary>
		/// Called to initialize the behavior when it is created.
		/// </summary>
		/// <param name="pBehaviorSite"></param>
		public void Init(IElementBehaviorSite pBehaviorSite)
		{
			// The element is cast to IHTMLBodyElement when the cookie is -1, so in that case the
			// behavior must be attached to the body, or the cast throws InvalidCastException.
			m_BehaviorSite = pBehaviorSite.GetElement();

			if(container.site.m_RulerAnchorCookie==-1) 
			{
				((IHTMLBodyElement)m_BehaviorSite).leftMargin = 30;
				((IHTMLBodyElement)m_BehaviorSite).topMargin = 30;
				((IHTMLBodyElement)m_BehaviorSite).scroll="auto";
			}
		}

		public void InvalidatePainterInfo()
		{

		}

		public void InvalidateRect(ref tagRECT prcInvalid)
		{

		}

		public void InvalidateRegion(IntPtr rgnInvalid)
		{

		}

		public void Notify(int lEvent, IntPtr pVar)
		{

		}

		public void onresize(tagSIZE size)
		{

		}

		#endregion

		#region IElementBehavior Members


		public void TransformGlobalToLocal(tagPOINT ptGlobal, out tagPOINT pptLocal)
		{
			// Both coordinate transforms return an all-zero point whatever the input.
			pptLocal = new tagPOINT();
		}

		public void TransformLocalToGlobal(tagPOINT ptLocal, out tagPOINT pptGlobal)
		{
			pptGlobal = new tagPOINT();
		}

		#endregion

		private mshtml.IHTMLElement m_BehaviorSite;

		private int m_iGrid;
	}
}
