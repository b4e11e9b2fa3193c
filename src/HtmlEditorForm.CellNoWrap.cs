/*
 * Sets or clears the no-wrap flag on the editor's flow element. This happens only when that
 * element is a TD table cell; any other element leaves the document unchanged.
 */
using System.Windows.Forms;
using mshtml;
using HtmlEditor = TA.HtmlEditor;
using TA;

namespace ZalriTro
{
    public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl
    {
        #region WordWap
        /// <summary>
        /// Sets or clears the no-wrap flag of the current table cell.
        /// </summary>
        public void WordWap(bool WordWap)
        {

            mshtml.IHTMLElement elem = htmlEditor1.GetFlowElement();

            // The cast to IHTMLTableCell below is reached only for a TD element.
            if (elem.tagName == "TD")
            {
                if (WordWap)
                {
                    (elem as IHTMLTableCell).noWrap = true;
                }
                else
                {
                    (elem as IHTMLTableCell).noWrap = false;
                }
            }
        }
        #endregion
    }
}
