/*
 * Filters the window messages of an HtmlEditor's window, choosing which ones go to the editor,
 * which become editor events and which it handles itself. Keyboard messages and most mouse
 * messages go to the editor's InvokeWndProc. Double-clicks become InvokeOnDoubleClick calls and a
 * right-button press becomes an InvokeOnMouseDown call. WM_NCHITTEST records whether the pointer
 * lies beyond the document body and, while the editor's site reports cell resizing, grows the
 * body's padding and scrolls 10 pixels at a time, keeping running totals in this object's fields
 * across messages.
 */
using System;
using mshtml;
using System.Windows.Forms;
using System.Drawing;
using TA;


namespace ZalriTro
{
    class HandleWndProc : NativeWindow
    {
        #region Fields


        internal bool heightResized;
        internal bool widthResized;

        internal int deltaWidth;
        internal int deltaHeight;

        internal object initialDeltaHeight;
        internal object initialDeltaWidth;
        /// <summary>
        /// Bottom and right padding in pixels, applied to the body's runtime style; each rises by
        /// 10 per qualifying hit test, so they keep growing while the pointer stays past the edge.
        /// </summary>
        internal int paddingBottom;
        internal int paddingRight;

        /// <summary>
        /// scrollLength counts every 10-pixel rightward scroll, while paddingAdded counts only the
        /// steps that also widened the padding.
        /// </summary>
        internal int paddingAdded;
        internal int scrollLength;
        /// <summary>
        /// Once true, the rightward branch of the hit-test handling is skipped, so the body stops
        /// widening.
        /// </summary>
        internal bool clipXYReached;

        /// <summary>
        /// The editor receiving forwarded messages, whose document and site are read on each hit
        /// test; it must be assigned before messages arrive, since WndProc uses it without a null
        /// check.
        /// </summary>
        internal HtmlEditor thecontrol;
        #endregion

        public HandleWndProc()
        {
            
            paddingBottom = 0;
            paddingRight = 0;
            initialDeltaHeight = null;
            initialDeltaWidth = null;
            scrollLength= 0;
            clipXYReached = false;
        }
        #region Overrides
        protected override void WndProc(ref Message message)
        {

            // Keyboard messages (WM_KEYDOWN 0x100 through 0x108) go to the editor and then still
            // reach base.WndProc at the end.
            if (message.Msg >= 0x100 && message.Msg <= 0x108)
            {
                thecontrol.InvokeWndProc(ref message);

            }
            else if (message.Msg >= 0x200 && message.Msg <= 0x20a
                    && message.Msg != 0x201
                    && message.Msg != 0x204
                    && message.Msg != 0x203
                    && message.Msg != 0x209
                    && message.Msg != 0x206)
            {
                // Mouse messages from WM_MOUSEMOVE (0x200) to WM_MOUSEWHEEL (0x20A) are forwarded
                // here, except the ones listed, which fall through to the switch.
                thecontrol.InvokeWndProc(ref message);
            }
            else
            {
                switch (message.Msg)
                {
                    case 0x205:
                        break;
                    case 0x207:
                        break;
                    case 0x208:
                        break;
                    case 0x203: //double click on mouse left button
                    case 0x206:
                    case 0x209:

                        // Left, right and middle double-clicks (0x203, 0x206, 0x209) are all
                        // reported as the same double-click event.
                        thecontrol.InvokeOnDoubleClick();
                        break;
                    case 0x204:

                        // x is the low 16 bits of LParam and y the high 16, so LParam 0x00320064
                        // gives x=100, y=50.
                        thecontrol.InvokeOnMouseDown(new MouseEventArgs(MouseButtons.Right, 1, message.LParam.ToInt32() & 0xffff, Convert.ToInt32((message.LParam.ToInt32() & 0xffff0000) >> 16), 0));

                        break;
                    case 0x0084:
                        // NC_HITTEST
                        Point pointHT;
                        // With elements selected, a pointer beyond the body's right or bottom edge
                        // (offset plus client size) counts as over the scroll bars; for example,
                        // offsetTop 0 and clientHeight 400 put y=410 outside.
                        if (thecontrol.site.selectedElementsCollection.Count > 0)
                        {

                            pointHT = thecontrol.PointToClient(Control.MousePosition);
                            int bodyHeightHT = (thecontrol.Document as DispHTMLDocument).body.offsetTop + (((thecontrol.Document as DispHTMLDocument).body as IHTMLElement2)).clientHeight;
                            int bodyWidthHT = (thecontrol.Document as DispHTMLDocument).body.offsetLeft + (((thecontrol.Document as DispHTMLDocument).body as IHTMLElement2)).clientWidth;
                            if (pointHT.X <= bodyWidthHT && pointHT.Y <= bodyHeightHT)
                            {
                                thecontrol.site.bMouseOnScrollBars = false;

                            }

                            else
                            {
                                
                                thecontrol.site.bMouseOnScrollBars = true;
                            }
                        }

                        Point pointRCXY;
                        // During cell resizing, a pointer below the body's bottom edge is handled
                        // before one past the right edge. Each such hit test adds 10 pixels of
                        // bottom padding, scrolls down 10 and redraws the resize marker.
                        if (thecontrol.site.bResizingCells)
                        {
                            pointRCXY = thecontrol.PointToClient(Control.MousePosition);
                            int bodyHeightRCXY = (thecontrol.Document as DispHTMLDocument).body.offsetTop + (((thecontrol.Document as DispHTMLDocument).body as IHTMLElement2)).clientHeight;
                            if (pointRCXY.Y >= bodyHeightRCXY)
                            {

                                heightResized = true;
                                IHTMLElement2 body = (IHTMLElement2)(thecontrol.Document as DispHTMLDocument).body;
                                paddingBottom = paddingBottom + 10;
                                body.runtimeStyle.paddingBottom = paddingBottom;
                                (thecontrol.Document as DispHTMLDocument).parentWindow.scrollBy(0, 10);
                                thecontrol.site.DrawResizingMarker(thecontrol.site.resizingMarkerRect);
                                // Returning here skips base.WndProc for this message.
                                return;
                            }

                            else
                            {
                              
                                int bodyWidthRCXY = (thecontrol.Document as DispHTMLDocument).body.offsetLeft + (((thecontrol.Document as DispHTMLDocument).body as IHTMLElement2)).clientWidth;
                                if (pointRCXY.X >= bodyWidthRCXY && !clipXYReached)
                                {
                                    widthResized = true;

                                    // When clipX2 is not -1 and the pointer has reached the
                                    // current cell's right edge (offsetLeft + offsetWidth),
                                    // clipXYReached is set, so this becomes the last rightward
                                    // step.
                                    if (thecontrol.site.clipX2 != -1)
                                        if (thecontrol.site.currentCell.offsetLeft + thecontrol.site.currentCell.offsetWidth <= pointRCXY.X)
                                            clipXYReached = true;


                                    IHTMLElement2 body = (IHTMLElement2)(thecontrol.Document as DispHTMLDocument).body;

                                    // Padding widens only when the body is already scrolled fully
                                    // right: with scrollLeft 200, edge 600 and scrollWidth 800 the
                                    // sum matches, so paddingRight grows by 10.
                                    if (((thecontrol.Document as DispHTMLDocument).body as IHTMLElement2).scrollLeft + bodyWidthRCXY == ((thecontrol.Document as DispHTMLDocument).body as IHTMLElement2).scrollWidth)
                                    {
                                        paddingRight = paddingRight + 10;
                                        paddingAdded = paddingAdded + 10;
                                        body.runtimeStyle.paddingRight = paddingRight;
                                    }
                                    (thecontrol.Document as DispHTMLDocument).parentWindow.scrollBy(10, 0);
                                    scrollLength = scrollLength + 10;

                                    thecontrol.site.DrawResizingMarker(thecontrol.site.resizingMarkerRect);
                                    return;

                                }
                            }

                        }
                        break;
                    default:
                        break;
                }
            }



            base.WndProc(ref message);
        }

        private const int WM_NCHITTEST = 0x0084;
        private const int HTCLIENT = 1;
        private const int HTCAPTION = 2;
        private const int HTVSCROLL = 7;
        private const int HTHSCROLL = 6;
        #endregion
    }
}
