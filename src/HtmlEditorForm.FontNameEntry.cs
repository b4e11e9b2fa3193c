/*
 * When Return is pressed in the font name box, applies its value as the selection's font through
 * the document's FontName command. This happens only in design mode.
 */
using System.Windows.Forms;
using mshtml;
using HtmlEditor = TA.HtmlEditor;
using TA;

namespace ZalriTro
{
    public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl
    {
        private void Edit_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyCode ignores modifiers, so Shift+Return also applies the font.
            switch (e.KeyCode)
            {
                case Keys.Return:
                    if (htmlEditor1.IsDesignMode)
                    {
                        ((DispHTMLDocument)htmlEditor1.Document).execCommand("FontName", false, iTool_Font1.EditValue);
                    }
                    break;
                default:
                    //do nothing
                    break;
            }
        }
    }
}
