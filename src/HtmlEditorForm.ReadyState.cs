/*
 * Tracks whether the editor's document has finished loading and exposes that state as a read-only
 * property.
 */
using TA;

namespace ZalriTro
{
    public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl
    {
        #region readyStateChanged
        public bool HtmlEditorReadyStateComplete
        {
            get { return htmlEditorReadyStateComplete; }
        }
        private void htmlEditor1_ReadyStateChanged(object sender, ReadyStateChangedEventArgs e)
        {
            // Only the complete state sets the flag and enables activation; every other state
            // clears the flag, and both branches focus the editor.
            if (e.ReadyState== "complete")
            {
                htmlEditor1.IsActivationEnabled = true;
                htmlEditor1.Focus();
                htmlEditorReadyStateComplete = true;

            }
            else
            {
                htmlEditorReadyStateComplete = false;
                htmlEditor1.Focus();
            }
        }
        #endregion
    }
}
