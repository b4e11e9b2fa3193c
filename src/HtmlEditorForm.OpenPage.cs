/*
 * Opens an HTML page in the editor with active content enabled and clears codeChanged on success.
 * Any failure is shown in a message box rather than thrown.
 */
using System;
using System.Windows.Forms;

namespace ZalriTro
{
    public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl
    {
        #region Open Html Page
        public void OpenNewHtmlPage()
        {
            try
            {
                htmlEditor1.IsActiveContentEnabled = true;
                htmlEditor1.Open();
                // This line runs only when Open does not throw, so a failed open keeps the
                // previous flag value.
                codeChanged = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, StringResource.OpenHTMLFIleError);
            }
        }
        #endregion
    }
}
