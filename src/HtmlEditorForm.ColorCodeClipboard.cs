/*
 * Handles Ctrl+C, Ctrl+X and Delete in the toolbar's colour-code edit boxes. Ctrl+C copies the
 * box's code text to the clipboard. Ctrl+X copies it too and clears the paired colour picker.
 * Delete, in the two text colour boxes, sets that picker to transparent. Each copy or cut also
 * records a box name in repositoryName, and SetClipboardCode is the shared step that skips empty
 * values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using mshtml;

namespace ZalriTro
{
    public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl
    {
        private void repositoryItemButtonEditFontHtmlColorCode_KeyUp(object sender, KeyEventArgs e)
        {            
        }
        private void repositoryItemButtonEditTableBackColorCode_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData holds the key together with its modifiers, so Ctrl+Shift+X or Ctrl+Shift+C
            // does not match here.
            if (e.KeyData == (Keys.Control | Keys.X))
            {
                // The code field may hold null, so the code text is copied only when present.
                SetClipboardCode(iTableBack_ColorCode.EditValue);
                // Clearing the picker leaves EditValue null, which TableBackColorFromUserControl
                // checks for and then applies nothing.
                iTool_TableColor.EditValue = null;
                repositoryName = "repositoryItemButtonEditTableBackColorCode";
            }
            else if (e.KeyData == (Keys.Control | Keys.C))
            {
                SetClipboardCode(iTableBack_ColorCode.EditValue);
                repositoryName = "repositoryItemButtonEditTableBackColorCode";
            }
        }

        
        private void repositoryItemButtonEditCellColorCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.X))
            {
                SetClipboardCode(iTool_CellBackColorHtmlCode.EditValue);
                // TableCellBackColorFromUserControl unboxes this picker's value as a Color, so it
                // needs a colour in it again before that call.
                iTool_CellColor.EditValue = null;
                repositoryName = "repositoryItemButtonEditCellColorCode";
            }
            else if (e.KeyData == (Keys.Control | Keys.C))
            {
                SetClipboardCode(iTool_CellBackColorHtmlCode.EditValue);
                repositoryName = "repositoryItemButtonEditCellColorCode";
            }
        }

        private void repositoryItemButtonEditTableBackColorCode_Click(object sender, EventArgs e)
        {
        }

        private void repositoryItemButtonEditCellColorCode_Click(object sender, EventArgs e)
        {
        }
        private void repositoryItemButtonEditTextBackColor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.X))
            {
                SetClipboardCode(iToolTextBgColor_HtlmCode.EditValue);
                iTool_TextBackColor.EditValue = null;
                // This records the same name as the background colour box's handler.
                repositoryName = "repositoryItemButtonEditBackColor";
            }
            else if (e.KeyData == (Keys.Delete))
            {
                // Delete stores Transparent rather than null, so the picker still holds a Color
                // value.
                iTool_TextBackColor.EditValue = Color.Transparent;
            }
            else if (e.KeyData == (Keys.Control | Keys.C))
            {
                SetClipboardCode(iToolTextBgColor_HtlmCode.EditValue);
                repositoryName = "repositoryItemButtonEditBackColor";
            }
        }

        private void repositoryItemButtonEditTextBackColor_Click(object sender, EventArgs e)
        {
        }
        private void repositoryItemButtonEditBackColor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.X))
            {
                SetClipboardCode(iToolBackColor_Code.EditValue);
                iTool_backcolour.EditValue = null;
                repositoryName = "repositoryItemButtonEditBackColor";
            }
            else if (e.KeyData == (Keys.Delete))
            {
                iTool_backcolour.EditValue = Color.Transparent;
            }
            else if (e.KeyData == (Keys.Control | Keys.C))
            {
                SetClipboardCode(iToolBackColor_Code.EditValue);
                repositoryName = "repositoryItemButtonEditBackColor";
            }
        }

        private static void SetClipboardCode(object value)
        {
            // Convert.ToString returns an empty string for null, so null and empty both skip the
            // clipboard, where SetText would throw on an empty string.
            string text = Convert.ToString(value);
            if (!string.IsNullOrEmpty(text))
                Clipboard.SetText(text);
        }

        private void repositoryItemButtonEditBackColor_Click(object sender, EventArgs e)
        {
        }
    }
}
