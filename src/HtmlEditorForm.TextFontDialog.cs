/*
 * Opens a font dialog seeded with a clone of the selection's font and with its foreground colour.
 * On OK, a clone of the chosen font is written back to the selection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace ZalriTro
{
    public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl
    {
        #region Text Font
        private void iTool_backcolour_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void iTool_FontDialog_ItemClick(object sender, ItemClickEventArgs e)
        {
            TextFont();
        }

        public void TextFont()
        {
            FontDialog fontDialog = new FontDialog();
            // Cloning keeps the dialog from sharing one Font instance with the editor.
            fontDialog.Font = (Font)htmlEditor1.SelectionFont.Clone();
            fontDialog.ShowColor = true;
            fontDialog.Color = htmlEditor1.SelectionForeColor;
            // Cancelling the dialog leaves the selection's font as it was.
            if (fontDialog.ShowDialog() == DialogResult.OK)
            {
                htmlEditor1.SelectionFont = (Font)fontDialog.Font.Clone();
            }
        }
        #endregion
    }
}
