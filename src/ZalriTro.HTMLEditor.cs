/*
 * Relays MSHTML change notifications to the owning HtmlEditor through a COM-visible
 * IHTMLChangeSink.
 */
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

using mshtml;

using TA;

using System.Web;
using TA.ElementProperties;


namespace ZalriTro


{
    /// <summary>
    /// ComVisible lets MSHTML call back into this managed sink.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class ChangeMonitor : IHTMLChangeSink
    {
        HtmlEditor mHtmlEditor = null;
        public ChangeMonitor(HtmlEditor he)
        {
            mHtmlEditor = he;
        }
        public void Notify()
        {
            // Each Notify call is forwarded to the editor's InvokeContentChanged.
            mHtmlEditor.InvokeContentChanged();
        }
    }
}
