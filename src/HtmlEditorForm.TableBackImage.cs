/*
 * Holds a public method for a table background image; its body is empty.
 */
using System.Windows.Forms;
using mshtml;
using ZalriTro.Dialogs;

namespace ZalriTro
{
    public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl
    {
        #region Image Back Ground
        public void TableBackImage()
        {
        }
        #endregion
    }
}
