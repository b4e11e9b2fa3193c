/*
 * Repeats the last undone edit by running the document's redo command, but only while the editor
 * is in design mode.
 */
using System.Windows.Forms;
using mshtml;

namespace ZalriTro
{
    public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl
    {
        #region Redo Undo
        private void redoContain()
        {
            if (htmlEditor1.IsDesignMode)
            {
                ((DispHTMLDocument)htmlEditor1.Document).execCommand("redo", false,null);
            }
        }
        #endregion
    }
}
