using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using TA.COM;
using mshtml;
using TA;

namespace TELLAVEL.ElementBehaviors
{
	/// <summary>
	///		Behavior that draws a dashed border around elements in layout view.
	/// </summary>
	public class LayoutViewBehavior : TA.COM.IElementBehaviorFactory, TA.COM.IElementBehavior, TA.COM.IHTMLPaintSite, TA.COM.IHTMLPainter
	{
		private HtmlEditor container;
		private IHTMLElement m_BehaviorSite;

		/// <summary>
		///		Constructor
		/// </summary>
		/// <param name="container">Container window being used for editing</param>
		public LayoutViewBehavior(HtmlEditor container)
		{
			this.container = container;
		}

		/// <summary>
		///		Detach the behavior from the object
		/// </summary>
		public void Detach()
		{

		}

		/// <summary>
		///		Draw the element
		/// </summary>
		/// <param name="rcBounds">Bounding rectangle</param>
		/// <param name="rcUpdate">Updating rectangle</param>
		/// <param name="lDrawFlags">Draw flags</param>
		/// <param name="hdc">Window device context</param>
		/// <param name="pvDrawObject">Drawing object</param>
		public void Draw(mshtml.tagRECT rcBounds, mshtml.tagRECT rcUpdate, int lDrawFlags, nint hdc, nint pvDrawObject)
		{

			// The Graphics object wraps the paint DC that MSHTML supplies. It is disposed at the
			// end, while the DC itself stays owned by MSHTML.
			Graphics g = Graphics.FromHdc(hdc);
			// The pen is made and then disposed without being used, because DrawBorder draws with
			// its own dashed style.
			Pen p = new Pen(Color.Black);
			p.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
			// Width and height come from the right/left and bottom/top edges. For example, bounds
			// 10,20 to 110,70 give a 100 by 50 rectangle.
			ControlPaint.DrawBorder(g, new Rectangle(rcBounds.left, rcBounds.top, rcBounds.right - rcBounds.left, rcBounds.bottom - rcBounds.top), Color.Black, ButtonBorderStyle.Dashed);
			g.Dispose();
			p.Dispose();
		}

		private void FillCell(Graphics g, int l, int t, int r, int b)
		{
			Rectangle r1 = new Rectangle(l, t, r - l, b - t);
			// A fresh 2x2 bitmap is built and disposed on each call.
			using ( Image i = TextureBitmap() )
			{
				using (Brush t1 = new TextureBrush(i))
				{
					g.FillRectangle(t1, r1);
				}
			}
		}

		/// <summary>
		///		Find a particular behaviour
		/// </summary>
		/// <param name="bstrBehavior">Behaviour name</param>
		/// <param name="bstrBehaviorUrl">URL of behaviour</param>
		/// <param name="pSite">Site being searched</param>
		/// <returns>This behaviour</returns>
		public TA.COM.IElementBehavior FindBehavior(string bstrBehavior, string bstrBehaviorUrl, TA.COM.IElementBehaviorSite pSite)
		{
			// The same instance acts as factory and behaviour whatever name or URL is asked for,
			// so every attached element shares one m_BehaviorSite.
			return this;
		}

		/// <summary>
		///		Get the drawing information object
		/// </summary>
		/// <param name="lFlags">Flags</param>
		/// <param name="pDrawInfo">Returning draw info object</param>
		public void GetDrawInfo(int lFlags, out mshtml._HTML_PAINT_DRAW_INFO pDrawInfo)
		{
			pDrawInfo = new mshtml._HTML_PAINT_DRAW_INFO();
		}

		/// <summary>
		///		Get a hit test cookie
		/// </summary>
		/// <param name="plCookie"></param>
		public void GetHitTestCookie(out int plCookie)
		{
			plCookie = 0;
		}

		/// <summary>
		///		Get the painter information object
		/// </summary>
		/// <param name="pInfo"></param>
		public void GetPainterInfo(out mshtml._HTML_PAINTER_INFO pInfo)
		{
			pInfo = new mshtml._HTML_PAINTER_INFO();
			// As an overlay above the flow, the border is drawn on top of the element's content.
			pInfo.lFlags = (int) mshtml._HTML_PAINTER.HTMLPAINTER_OVERLAY;
			pInfo.lZOrder = (int) mshtml._HTML_PAINT_ZORDER.HTMLPAINT_ZORDER_ABOVE_FLOW;
			pInfo.iidDrawObject = new Guid(); // This behaivor does not
											   // need a draw object for draw &
											   // hit testing context.  These 
											   // events are NOT fired.
			pInfo.rcExpand.top = 0;
			pInfo.rcExpand.left = 0;
			pInfo.rcExpand.right = 0;
			pInfo.rcExpand.bottom = 0;
		}

		private void HighlightCell(Graphics g, int l, int t, int r, int b)
		{
			Brush b1 = new SolidBrush(Color.Black);
			Rectangle r1 = new Rectangle(l, t, r - l, b - t);
			SolidBrush s1 = new SolidBrush(System.Drawing.Color.AliceBlue);
			g.FillRectangle( s1, r1 );
			ControlPaint.DrawSelectionFrame( g, true, r1, r1, Color.Transparent );
		}

		/// <summary>
		///		Hit test a point
		/// </summary>
		/// <param name="pt"></param>
		/// <param name="pbHit"></param>
		/// <param name="plPartID"></param>
		public void HitTestPoint(mshtml.tagPOINT pt, out int pbHit, out int plPartID)
		{
			// Reporting no hit leaves mouse handling to the element itself.
			pbHit = 0;
			plPartID = 0;
		}

		/// <summary>
		///		Initialise the behaivor
		/// </summary>
		/// <param name="pBehaviorSite"></param>
		public void Init(TA.COM.IElementBehaviorSite pBehaviorSite)
		{
			// Init runs once per element, so this field ends up holding the last element attached.
			m_BehaviorSite = pBehaviorSite.GetElement();
		}

		/// <summary>
		///		Invalidate painter information
		/// </summary>
		public void InvalidatePainterInfo()
		{
		}

		/// <summary>
		///		Invalidate a rectangle
		/// </summary>
		/// <param name="prcInvalid"></param>
		public void InvalidateRect(ref mshtml.tagRECT prcInvalid)
		{
		}

		/// <summary>
		///		Invalidate a region
		/// </summary>
		/// <param name="rgnInvalid"></param>
		public void InvalidateRegion(nint rgnInvalid)
		{
		}

		/// <summary>
		///		Notify an event
		/// </summary>
		/// <param name="lEvent"></param>
		/// <param name="pVar"></param>
		public void Notify(int lEvent, nint pVar)
		{
		}

		/// <summary>
		///		Resize has been invoked
		/// </summary>
		/// <param name="size"></param>
		public void onresize(mshtml.tagSIZE size)
		{
		}

		private Image TextureBitmap()
		{
			// In the 2x2 pattern, the top-left and bottom-right pixels are dark, giving a
			// checkerboard when tiled.
			Image i = new Bitmap(2, 2);
			using ( Graphics gr = Graphics.FromImage(i) )
			{
				// draw the control-coloured background
				gr.FillRectangle(System.Drawing.SystemBrushes.Control, 0, 0, 2, 2);

				// draw the table cell display pattern
				gr.FillRectangle(SystemBrushes.ControlDarkDark, 0, 0, 1, 1);
				gr.FillRectangle(SystemBrushes.ControlDarkDark, 1, 1, 1, 1);
			}
			return i;
		}

		/// <summary>
		///		Transform a point from Global to Local
		/// </summary>
		/// <param name="ptGlobal"></param>
		/// <param name="pptLocal"></param>
		public void TransformGlobalToLocal(mshtml.tagPOINT ptGlobal, out mshtml.tagPOINT pptLocal)
		{
			pptLocal = new mshtml.tagPOINT();
		}

		/// <summary>
		///		Transform a point from Local to Global
		/// </summary>
		/// <param name="ptLocal"></param>
		/// <param name="pptGlobal"></param>
		public void TransformLocalToGlobal(mshtml.tagPOINT ptLocal, out mshtml.tagPOINT pptGlobal)
		{
			pptGlobal = new mshtml.tagPOINT();
		}
	}
}
