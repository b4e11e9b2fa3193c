using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraSpellChecker;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

using Microsoft.Win32;
using QUARITIXHtmlEditor;
using ZalriTro.Properties;

namespace ZalriTro
{
    public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Dispatches a toolbar or ribbon command by its item name. Names that match no case do
        /// nothing here but still reach ApplySelectedView at the end.
        /// </summary>
        public void ToolBoxItemClick(string toolItemClick)
        {
            switch (toolItemClick)
            {
                case "iTool_Undo":
                    UndoChange();
                    break;
                case "iTool_Redo":
                    redoContain();
                    break;
                case "iTool_Cut":
                    CutContain();
                    break;
                case "iTool_Copy":
                    CopyContain();
                    break;
                case "iTool_Paste":
                    PasteToLastFocusObject();
                    break;
                case "iTool_Bold":
                    ((mshtml.DispHTMLDocument)this.htmlEditor1.Document).execCommand("bold", false, null);
                    break;
                case "iTool_Italic":
                    ((mshtml.DispHTMLDocument)this.htmlEditor1.Document).execCommand("italic", false, null);
                    break;
                case "iTool_Underline":
                    ((mshtml.DispHTMLDocument)this.htmlEditor1.Document).execCommand("Underline", false, null);
                    break;
                case "iTool_AlignLeft":
                    ((mshtml.DispHTMLDocument)this.htmlEditor1.Document).execCommand("JustifyLeft", false, null);
                    // The four alignment buttons act as one group, so exactly one stays checked
                    // after any alignment command.
                    iTool_AlignCenter.Checked = false;
                    iTool_AlignLeft.Checked = true;
                    iTool_AlignJustify.Checked = false;
                    iTool_AlignRight.Checked = false;
                    break;
                case "iTool_AlignCenter":
                    ((mshtml.DispHTMLDocument)this.htmlEditor1.Document).execCommand("JustifyCenter", false, null);
                    iTool_AlignCenter.Checked = true;
                    iTool_AlignLeft.Checked = false;
                    iTool_AlignJustify.Checked = false;
                    iTool_AlignRight.Checked = false;
                    break;
                case "iTool_AlignRight":
                    ((mshtml.DispHTMLDocument)this.htmlEditor1.Document).execCommand("JustifyRight", false, null);
                    iTool_AlignCenter.Checked = false;
                    iTool_AlignLeft.Checked = false;
                    iTool_AlignJustify.Checked = false;
                    iTool_AlignRight.Checked = true;
                    break;
                case "iTool_AlignJustify":
                    ((mshtml.DispHTMLDocument)this.htmlEditor1.Document).execCommand("JustifyFull", false, null);
                    iTool_AlignCenter.Checked = false;
                    iTool_AlignLeft.Checked = false;
                    iTool_AlignJustify.Checked = true;
                    iTool_AlignRight.Checked = false;
                    break;
                case "iTool_Barred":
                    ((mshtml.DispHTMLDocument)this.htmlEditor1.Document).execCommand("StrikeThrough", false, null);
                    break;
                case "iTool_Bullets":
                    // By the time this runs, the click has already toggled Checked, so the editor
                    // takes the button's new state. Bullets and numbering are kept mutually
                    // exclusive on the toolbar.
                    this.htmlEditor1.SelectionBullets = iTool_Bullets.Checked;
                    iTool_Numbering.Checked = false;
                    break;
                case "iTool_Numbering":
                    // Same rule as bullets: the new checked state goes to the editor, and the
                    // bullet button is unchecked.
                    this.htmlEditor1.SelectionNumbering = iTool_Numbering.Checked;
                    iTool_Bullets.Checked = false;
                    break;
                case "iTool_Link":
                    break;
                case "itoolHypertlinkProperties":
                    this.htmlEditor1DoubleClickEvent(false);
                    break;
                case "iTool_RemoveLink":
                    ((mshtml.DispHTMLDocument)this.htmlEditor1.Document).execCommand("Unlink", false, null);
                    break;
                case "iTool_Subscript":
                    ((mshtml.DispHTMLDocument)this.htmlEditor1.Document).execCommand("Subscript", false, null);
                    // Subscript and superscript are kept exclusive on the toolbar; only the other
                    // button is cleared here.
                    iTool_Superscript.Checked = false;
                    break;
                case "iTool_Superscript":
                    ((mshtml.DispHTMLDocument)this.htmlEditor1.Document).execCommand("Superscript", false, null);
                    iTool_Subscript.Checked = false;
                    break;
                case "iTool_IncreaseIndent":
                    ((mshtml.DispHTMLDocument)this.htmlEditor1.Document).execCommand("Indent", false, null);
                    break;
                case "iTool_DescreaseIndent":
                    ((mshtml.DispHTMLDocument)this.htmlEditor1.Document).execCommand("Outdent", false, null);
                    break;
                case "iTool_HoriLine":
                    ((mshtml.DispHTMLDocument)this.htmlEditor1.Document).execCommand("InsertHorizontalRule", false, null);
                    break;
                case "iTool_Images":
                    AddImageDialog aid = new AddImageDialog(Settings.Default.EmailTrackingLinkWebServerAddress);
                    if (aid.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Lets pending window messages run once the dialog has closed, before the
                        // document is edited.
                        Application.DoEvents();
                        ((mshtml.DispHTMLDocument)this.htmlEditor1.Document).execCommand("Unlink", false, null);
                        this.htmlEditor1.PasteHTML(aid.HtmlImageString);
                    }
                    break;
                case "itoolsPictureProperties":
                    this.htmlEditor1DoubleClickEvent(false);
                    break;
                case "iTool_Print":
                    this.htmlEditor1.Print(true);
                    break;
                case "iTool_Table":
                    this.htmlEditor1.TableInsertPrompt(UILanguage);
                    htmlEditor1.RemoveSelectedTableCaption = false;
                    // A non-empty caption string means the table prompt left a caption behind. The
                    // whole document is then reloaded from its source with that exact markup
                    // removed, and Replace strips every identical copy, not just the one in the
                    // new table.
                    if (htmlEditor1.CurrentTableCaptionOuterHTML != string.Empty)
                    {
                        // The charset field must be current before the reload, because
                        // LoadDocument is handed theEmailCharset.
                        SetTheEmailCharset();
                        this.LoadDocument(GetDocumentSourceCode.Replace(htmlEditor1.CurrentTableCaptionOuterHTML,""), theEmailCharset);
                    }
                    break;
                case "iTool_TableInsert":
                    try
                    {
                        this.htmlEditor1.TableInsertPrompt(UILanguage);
                    }
                    catch (HtmlEditorException hee)
                    {
                        MessageBox.Show(hee.Message);
                    }
                    break;
                case "itoolSTableProperties":
                    try
                    {
                        this.htmlEditor1.SelectTable();
                        this.htmlEditor1.TableModifyPrompt(UILanguage);
                    }
                    catch (HtmlEditorException hee)
                    {
                        MessageBox.Show(hee.Message);
                    }
                    break;
                case "iTool_CellProperties":
                    break;
                case "iTool_TableInsertRow":
                    try
                    {
                        this.htmlEditor1.TableInsertRow();
                    }
                    catch (HtmlEditorException hee)
                    {
                        MessageBox.Show(hee.Message);
                    }
                    break;
                case "iTool_TableDeleteRow":
                    try
                    {
                        this.htmlEditor1.TableDeleteRow();
                    }
                    catch (HtmlEditorException hee)
                    {
                        MessageBox.Show(hee.Message);
                    }
                    break;
                case "iTool_DeleteCell":
                    this.htmlEditor1.DeleteCells();
                    break;
                case "iTool_DeleteCurrentCell":
                    this.htmlEditor1.DeleteCell();
                    break;
                case "iTool_SelectCell":
                    this.htmlEditor1.SelectCell();
                    break;
                case "iTool_DeleteTable":
                    this.htmlEditor1.Delete();
                    break;
                case "iTool_DeSelectCell":
                    this.htmlEditor1.DeselectCells();
                    break;
                case "iTool_DeSelectTable":
                    this.htmlEditor1.DeselectTable();
                    break;
                case "iTool_TableInsertColumnToRight":
                    try
                    {
                        this.htmlEditor1.InsertColumnToRight();
                    }
                    catch (HtmlEditorException hee)
                    {
                        MessageBox.Show(hee.Message);
                    }
                    break;
                case "iTool_TableInsertColumnToLeft":
                    try
                    {
                        this.htmlEditor1.InsertColumnToLeft();
                    }
                    catch (HtmlEditorException hee)
                    {
                        MessageBox.Show(hee.Message);
                    }
                    break;
                case "iTool_TableInsertRowAbove":
                    try
                    {
                        this.htmlEditor1.InsertRowAbove();
                    }
                    catch (HtmlEditorException hee)
                    {
                        MessageBox.Show(hee.Message);
                    }
                    break;
                case "iTool_TableInsertRowBelow":
                    try
                    {
                        this.htmlEditor1.InsertRowBelow();
                    }
                    catch (HtmlEditorException hee)
                    {
                        MessageBox.Show(hee.Message);
                    }
                    break;
                case "iTool_TableDeleteColumn":
                    this.htmlEditor1.DeleteColumn();
                    break;
                case "iTool_TableSelect":
                    this.htmlEditor1.SelectTable();
                    break;
                case "iTool_SplitCell":
                    SplitCell splitCellDialog = new SplitCell();
                    if (splitCellDialog.ShowDialog() == DialogResult.OK)
                    {
                        // The up-down value is a decimal cast to int, so any fraction is dropped.
                        // Both radio states are passed on, and the editor chooses between them.
                        this.htmlEditor1.SplitCell((int)splitCellDialog.nudNumRowsCols.Value, splitCellDialog.rbColumns.Checked, splitCellDialog.rbRows.Checked);
                    }
                    break;
                case "iTool_TableMergeCells":
                    this.htmlEditor1.MergeCells();
                    break;
                case "iTool_TableDeleteRow2": // duplicated buttons;
                    this.htmlEditor1.DeleteRow();
                    break;
                case "iTool_TableClearCellHeights":
                    this.htmlEditor1.ClearTableCellHeights();
                    break;
                case "iTool_TableClearTableCellWidths":
                    this.htmlEditor1.ClearTableCellWidths();
                    break;
                case "iTool_TableConvertWidthsToPercent":
                    this.htmlEditor1.ConvertTableWidthsToPercent();
                    break;
                case "iTool_TableConvertWidthsToPixels":
                    this.htmlEditor1.ConvertTableWidthsToPixels();
                    break;
                case "iTool_AlignTop":
                    try
                    {
                        mshtml.IHTMLElement currentElement = this.htmlEditor1.CurrentElement;
                        // Unlike the other vertical-alignment cases, this one has no TD check and
                        // applies to whatever element is current.
                        currentElement.setAttribute("valign", "top", 2);  // allow replacement of existing attribute
                    }
                    catch (System.Exception exc)
                    {
                        MessageBox.Show(exc.Message);
                    }
                    break;
                case "iTool_AlignMiddle":
                    try
                    {
                        mshtml.IHTMLElement currentElement = this.htmlEditor1.CurrentElement;
                        // MSHTML reports tag names in upper case, so only table cells match. Any
                        // other element is left unchanged without a message.
                        if (currentElement.tagName == "TD")
                            currentElement.setAttribute("valign", "middle", 2);  // allow replacement of existing attribute
                    }
                    catch (System.Exception exc)
                    {
                        MessageBox.Show(exc.Message);
                    }
                    break;
                case "iTool_VAlignCenter":
                    try
                    {
                        // Any exception from reading or changing the element is swallowed here,
                        // with no message shown.
                        mshtml.IHTMLElement currentElement = this.htmlEditor1.CurrentElement;
                        if (currentElement.tagName == "TD")
                        {
                            editorRowCellValign.Properties.Value = "valign";
                            SetVerticalAlign(currentElement, editorRowCellValign);
                        }
                    }
                    catch (System.Exception)
                    {
                    }
                    break;
                case "iTool_AlignBottom":
                    try
                    {
                        mshtml.IHTMLElement currentElement = this.htmlEditor1.CurrentElement;
                        if (currentElement.tagName == "TD")
                        {
                            editorRowCellValign.Properties.Value = "baseline";
                            SetVerticalAlign(currentElement, editorRowCellValign);
                        }
                    }
                    catch (System.Exception exc)
                    {
                        MessageBox.Show(exc.Message);
                    }
                    break;
                case "iTool_AlignBaseline":
                    try
                    {
                        mshtml.IHTMLElement currentElement = this.htmlEditor1.CurrentElement;
                        if (currentElement.tagName == "TD")
                        {
                            editorRowCellValign.Properties.Value = "baseline";
                            SetVerticalAlign(currentElement, editorRowCellValign);
                        }
                    }
                    catch (System.Exception exc)
                    {
                        MessageBox.Show(exc.Message);
                    }
                    break;
                case "iTool_SendObjectToBack":
                    this.htmlEditor1.SendObjectToBack();
                    return;
                case "iTool_BringObjectToFront":
                    this.htmlEditor1.BringObjectToFront();
                    return;
                case "iTool_AbsolutePositioningOn":
                    this.htmlEditor1.AbsolutePositioningOn();
                    return;
                case "iTool_AbsolutePositioningOff":
                    this.htmlEditor1.AbsolutePositioningOff();
                    return;
                case "iTool_CreateBookMark":
                    InsertBookmarkForm ibf = new InsertBookmarkForm();
                    if (ibf.ShowDialog() == DialogResult.OK)
                        this.htmlEditor1.InsertNamedAnchor(ibf.anchorNameTextBox.Text);
                    break;
                case "iTool_InsertEmailLinkForm":
                    InsertEmailLinkForm ielf = new InsertEmailLinkForm();
                    if (ielf.ShowDialog() == DialogResult.OK)
                        this.htmlEditor1.InsertEmailLink(ielf.textTextBox.Text, ielf.emailTextBox.Text);
                    break;
                case "iTool_SelectAll":
                    // Select-all and delete act only when the editor is in design mode; otherwise
                    // the command is ignored.
                    if (this.htmlEditor1.IsDesignMode)
                        ((mshtml.DispHTMLDocument)this.htmlEditor1.Document).execCommand("SelectAll", false, null);
                    break;
                case "iTool_Delete":
                    if (this.htmlEditor1.IsDesignMode)
                        ((mshtml.DispHTMLDocument)this.htmlEditor1.Document).execCommand("Delete", false, null);
                    break;
                case "iTool_Symbol":
                    InsertSymbolForm isf = new InsertSymbolForm();
                    if (isf.ShowDialog() == DialogResult.OK)
                        this.htmlEditor1.InsertSymbol("<FONT face=symbol>" + Char.Parse(isf.symbolTextBox.Text).ToString()  + "</FONT>");
                    break;
                case "iTool_EditorProperties":
                    ShowPageProperties();
                    break;
                case "iTool_PageCleanUp":
                    break;
                case "iTool_TableBackColor":
                    TableBackColor();
                    break;
                case "iTool_CellBackColor":
                    TableCellBackColor();
                    break;
                case "itool_TagsReveal":
                    ShowGlyphs(itool_TagsReveal.Checked);
                    break;
                case "iTool_TableBorColor":
                    break;
            }

            // This runs after every case that ends in break, including unknown names and the empty
            // cases. The four positioning cases return instead, so they skip it.
            ApplySelectedView();
        }

        /// <summary>
        /// Sets zero-width border display from the View menu check, then switches the view. Every
        /// command ends by calling this.
        /// </summary>
        public void ApplySelectedView()
        {
            if (menuView_ShowZeroBorderAtRuntime.Checked == true)
            {
                this.htmlEditor1.ShowZeroBorderAtDesignTime(true);  // Reveal borders at design time, don't display at runtime.
            }
            else
            {
                this.htmlEditor1.ShowZeroBorderAtDesignTime(false);  // no reveal at design time
            }

            SwitchView();
        }

        /// <summary>
        /// Paste target order: a highlighted ribbon item first, then the property grid if it holds
        /// focus, then the editor.
        /// </summary>
        private void PasteToLastFocusObject()
        {
            // A highlighted link means a ribbon item is under the pointer or keyboard. The whole
            // clipboard text replaces that field's value, and items not listed are ignored.
            if (barManager1.HighlightedLink != null)// the focus object is on ribbon
            {
                string currentItemName = this.barManager1.HighlightedLink.Item.Name as string;
                switch (currentItemName)
                {
                    case "iToolBackColor_Code":
                        this.iToolBackColor_Code.EditValue = Clipboard.GetText();
                        break;
                    case "iToolTextBgColor_HtlmCode":
                        this.iToolTextBgColor_HtlmCode.EditValue = Clipboard.GetText();
                        break;
                    case "iTool_Font1":
                        this.iTool_Font1.EditValue = Clipboard.GetText();
                        break;
                    case "iToolFontColor_Code":
                        this.iToolFontColor_Code.EditValue = Clipboard.GetText();
                        break;
                    case "iTool_Size":
                        this.iTool_Size.EditValue = Clipboard.GetText();
                        break;
                    case "iTool_Format":
                        this.iTool_Format.EditValue = Clipboard.GetText();
                        break;
                    case "iTableBack_ColorCode":
                        this.iTableBack_ColorCode.EditValue = Clipboard.GetText();
                        break;
                    case "iTool_CellBackColorHtmlCode":
                        this.iTool_CellBackColorHtmlCode.EditValue = Clipboard.GetText();
                        break;
                    default: break;
                }
            }
            else if (this.vGridControl1.ContainsFocus)// the object on the grid
            {
                // Sets an undo point before the grid cell is overwritten with clipboard text.
                this.htmlEditor1.SetStartUndoPoint((ushort)102);
                this.vGridControl1.SetCellValue(vGridControl1.FocusedRow, vGridControl1.FocusedRecord, Clipboard.GetText());
            }
            else
            {
                System.Collections.Specialized.StringCollection fileNames = Clipboard.GetFileDropList();
                // Dropped files take priority over any text on the clipboard. Text is pasted only
                // when the file list is empty.
                if (fileNames.Count > 0)
                {
                    foreach (string Str in Clipboard.GetFileDropList())
                    {
                        System.IO.FileInfo flInfo = new System.IO.FileInfo(Str);
                        string imgExtension = flInfo.Extension;
                        // The extension is matched by substring in all-lower or all-upper case
                        // only. For example, ".gif" and ".GIF" match, ".Gif" does not. Files that
                        // don't match are skipped silently.
                        if (imgExtension.Contains("gif") || imgExtension.Contains("png") || imgExtension.Contains("jpeg") || imgExtension.Contains("jpg") || imgExtension.Contains("bmp")
                            || imgExtension.Contains("GIF") || imgExtension.Contains("PNG") || imgExtension.Contains("JPEG") || imgExtension.Contains("JPG") || imgExtension.Contains("BMP"))
                        {
                            // Each image goes in with its local path as src, left-aligned and
                            // without a border, in the order of the drop list.
                            string HTMLCode = "<IMG src=\"" + Str + "\" align=left border=0>";
                            this.htmlEditor1.PasteHTML(HTMLCode);
                        }
                    }
                }
                else
                {

                    // Plain text is read twice. One copy may be replaced by the HTML format below;
                    // the other is kept for the text-only paste.
                    string getHtmlOnly = Clipboard.GetText();
                    string getTextOnly = Clipboard.GetText();
                    string getBoth = Clipboard.GetText(TextDataFormat.Html);
                    // HTML clipboard data is preferred when present. An empty HTML format leaves
                    // the plain text in place.
                    if (getBoth != "")
                    {
                        getHtmlOnly = getBoth;
                    }


                    // The prompt's result selects the paste mode. Cancel pastes nothing, Yes
                    // pastes text only, and No uses the editor's own paste with formatting.
                    switch (hmtlContainWordTagsUseTextOnly(getHtmlOnly)) //just paste the text to the html editor, no need for formatting
                    {
                        case DialogResult.Cancel: break;
                        case DialogResult.Yes:
                            // Clipboard HTML carries a header with StartFragment: and EndFragment:
                            // offsets. When that header is present, the plain text is pasted
                            // instead, with each line break turned into a br tag, in Arial size 2.
                            if (getHtmlOnly.Contains("StartFragment:") || getHtmlOnly.Contains("EndFragment:"))
                            {
                                // CRLF is replaced before a lone LF, so "a\r\nb" becomes "a<br>b"
                                // with one break, not two.
                                this.htmlEditor1.PasteHTML("<FONT size=2 face=Arial>" + getTextOnly.Replace("\r\n", "<br>").Replace("\n", "<br>") + "</FONT>");
                            }
                            else
                            {
                                // Without that header, getHtmlOnly still holds the plain clipboard
                                // text, and it passes through GetTextFromHTMLCode before pasting.
                                getHtmlOnly = GetTextFromHTMLCode(getHtmlOnly);
                                this.htmlEditor1.PasteHTML(getHtmlOnly);
                            }
                            break;
                        case DialogResult.No: this.htmlEditor1.Paste(); break;
                    }


                }
            }
        }

        /// <summary>
        /// Undo applies only in design mode; otherwise nothing happens.
        /// </summary>
        private void UndoChange()
        {
            if (this.htmlEditor1.IsDesignMode)
            {
                htmlEditor1.Undo();
            }
        }

        /// <summary>
        /// Copy source order: the highlighted ribbon field, then the focused editor, then the grid,
        /// and finally the editor again as a fallback.
        /// </summary>
        private void CopyContain()
        {
            if (barManager1.HighlightedLink != null)// the focus object is on ribbon
            {
                string currentItemName = this.barManager1.HighlightedLink.Item.Name as string;
                switch (currentItemName)
                {
                    case "iToolBackColor_Code":
                        // A null or empty field leaves the clipboard unchanged rather than
                        // clearing it.
                        if (iToolBackColor_Code.EditValue != null && iToolBackColor_Code.EditValue.ToString() != string.Empty)
                        {
                            Clipboard.SetText(this.iToolBackColor_Code.EditValue.ToString());
                        }
                        break;
                    case "iToolTextBgColor_HtlmCode":
                        if (iToolTextBgColor_HtlmCode.EditValue != null && iToolTextBgColor_HtlmCode.EditValue.ToString() != string.Empty)
                        {
                            Clipboard.SetText(this.iToolTextBgColor_HtlmCode.EditValue.ToString());
                        }
                        break;
                    case "iTool_Font1":
                        if (iTool_Font1.EditValue != null && iTool_Font1.EditValue.ToString() != string.Empty)
                        {
                            Clipboard.SetText(this.iTool_Font1.EditValue.ToString());
                        }
                        break;
                    case "iToolFontColor_Code":
                        if (iToolFontColor_Code.EditValue != null && iToolFontColor_Code.EditValue.ToString() != string.Empty)
                        {
                            Clipboard.SetText(this.iToolFontColor_Code.EditValue.ToString());
                        }
                        break;
                    case "iTool_Size":
                        if (iTool_Size.EditValue != null && iTool_Size.EditValue.ToString() != string.Empty)
                        {
                            Clipboard.SetText(this.iTool_Size.EditValue.ToString());
                        }
                        break;
                    case "iTool_Format":
                        if (iTool_Format.EditValue != null && iTool_Format.EditValue.ToString() != string.Empty)
                        {
                            Clipboard.SetText(this.iTool_Format.EditValue.ToString());
                        }
                        break;
                    case "iTableBack_ColorCode":
                        if (iTableBack_ColorCode.EditValue != null && iTableBack_ColorCode.EditValue.ToString() != string.Empty)
                        {
                            Clipboard.SetText(this.iTableBack_ColorCode.EditValue.ToString());
                        }
                        break;
                    case "iTool_CellBackColorHtmlCode":
                        if (iTool_CellBackColorHtmlCode.EditValue != null && iTool_CellBackColorHtmlCode.EditValue.ToString() != string.Empty)
                        {
                            Clipboard.SetText(this.iTool_CellBackColorHtmlCode.EditValue.ToString());
                        }
                        break;
                    default: break;
                }
            }
            else if (this.htmlEditor1.HtmlEditorIsFocused())
            {
                if (this.htmlEditor1.IsDesignMode)
                    ((mshtml.DispHTMLDocument)this.htmlEditor1.Document).execCommand("copy", false, null);
            }
            else if (this.vGridControl1.ContainsFocus)// the object on the grid
            {
                try
                {
                    // A null cell is not copied. Clipboard errors are swallowed by the empty
                    // catch.
                    if (this.vGridControl1.GetCellValue(vGridControl1.FocusedRow, vGridControl1.FocusedRecord) != null)
                    {
                        Clipboard.SetDataObject(this.vGridControl1.GetCellValue(vGridControl1.FocusedRow, vGridControl1.FocusedRecord));
                    }
                }
                catch { }
            }
            else
            {
                // With nothing else focused, copy still goes to the editor, but only in design
                // mode.
                if (this.htmlEditor1.IsDesignMode)
                    ((mshtml.DispHTMLDocument)this.htmlEditor1.Document).execCommand("copy", false, null);
            }
        }

        /// <summary>
        /// Cut follows the copy order but clears the source afterwards. The editor is used only
        /// when it has focus, and there is no fallback.
        /// </summary>
        private void CutContain()
        {
            if (barManager1.HighlightedLink != null)// the focus object is on ribbon
            {
                string currentItemName = this.barManager1.HighlightedLink.Item.Name as string;
                switch (currentItemName)
                {
                    case "iToolBackColor_Code":
                        if (iToolBackColor_Code.EditValue != null && iToolBackColor_Code.EditValue.ToString() != string.Empty)
                        {
                            Clipboard.SetText(this.iToolBackColor_Code.EditValue.ToString());
                        }
                        // The field is cleared even when there was nothing to copy. The color
                        // picker is reset to Transparent so it stays in step with the cleared code
                        // field.
                        this.iToolBackColor_Code.EditValue = "";
                        this.iTool_backcolour.EditValue = System.Drawing.Color.Transparent;
                        break;
                    // Cutting from the color picker copies and clears the paired code field, the
                    // same way the code-field case does.
                    case "iTool_backcolour":
                        if (iTool_backcolour.EditValue != null && iToolBackColor_Code.EditValue.ToString() != string.Empty)
                        {
                            Clipboard.SetText(this.iToolBackColor_Code.EditValue.ToString());
                        }
                        this.iToolBackColor_Code.EditValue = "";
                        this.iTool_backcolour.EditValue = System.Drawing.Color.Transparent;
                        break;
                    case "iToolTextBgColor_HtlmCode":
                        if (iToolTextBgColor_HtlmCode.EditValue != null && iToolTextBgColor_HtlmCode.EditValue.ToString() != string.Empty)
                        {
                            Clipboard.SetText(this.iToolTextBgColor_HtlmCode.EditValue.ToString());
                        }
                        this.iToolTextBgColor_HtlmCode.EditValue = "";
                        break;
                    case "iTool_Font1":
                        if (iTool_Font1.EditValue != null && iTool_Font1.EditValue.ToString() != string.Empty)
                        {
                            Clipboard.SetText(this.iTool_Font1.EditValue.ToString());
                        }
                        this.iTool_Font1.EditValue = "";
                        break;
                    case "iToolFontColor_Code":
                        if (iToolFontColor_Code.EditValue != null && iToolFontColor_Code.EditValue.ToString() != string.Empty)
                        {
                            Clipboard.SetText(this.iToolFontColor_Code.EditValue.ToString());
                        }
                        this.iToolFontColor_Code.EditValue = "";
                        break;
                    case "iTool_Size":
                        if (iTool_Size.EditValue != null && iTool_Size.EditValue.ToString() != string.Empty)
                        {
                            Clipboard.SetText(this.iTool_Size.EditValue.ToString());
                        }
                        this.iTool_Size.EditValue = "";
                        break;
                    case "iTool_Format":
                        if (iTool_Format.EditValue != null && iTool_Format.EditValue.ToString() != string.Empty)
                        {
                            Clipboard.SetText(this.iTool_Format.EditValue.ToString());
                        }
                        this.iTool_Format.EditValue = "";
                        break;
                    case "iTableBack_ColorCode":
                        if (iTableBack_ColorCode.EditValue != null && iTableBack_ColorCode.EditValue.ToString() != string.Empty)
                        {
                            Clipboard.SetText(this.iTableBack_ColorCode.EditValue.ToString());
                        }
                        this.iTableBack_ColorCode.EditValue = "";
                        break;
                    case "iTool_CellBackColorHtmlCode":
                        if (iTool_CellBackColorHtmlCode.EditValue != null && iTool_CellBackColorHtmlCode.EditValue.ToString() != string.Empty)
                        {
                            Clipboard.SetText(this.iTool_CellBackColorHtmlCode.EditValue.ToString());
                        }
                        this.iTool_CellBackColorHtmlCode.EditValue = "";
                        break;
                    default: break;
                }
            }
            else if (this.vGridControl1.ContainsFocus)// the object on the grid
            {
                // The cell value is copied as an object. The cell is then set to an empty string,
                // not null.
                Clipboard.SetDataObject(this.vGridControl1.GetCellValue(vGridControl1.FocusedRow, vGridControl1.FocusedRecord));
                this.vGridControl1.SetCellValue(vGridControl1.FocusedRow, vGridControl1.FocusedRecord, "");

            }
            else
            {
                // The editor cut only happens in design mode; otherwise the command does nothing.
                if (this.htmlEditor1.HtmlEditorIsFocused())
                {
                    if (this.htmlEditor1.IsDesignMode)
                        ((mshtml.DispHTMLDocument)this.htmlEditor1.Document).execCommand("cut", false, null);
                }
            }
        }

        /// <summary>
        /// Records which repository editor was last clicked, by name.
        /// </summary>
        private void repositoryItemButtonEditFontHtmlColorCode_Click(object sender, EventArgs e)
        {
            repositoryName = "repositoryItemButtonEditFontHtmlColorCode";
        }


        private void repositoryItemButtonEditFontHtmlColorCode_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData must match exactly, so a combination with extra modifiers, such as
            // Ctrl+Shift+X, falls through to no case.
            if (e.KeyData == (Keys.X | Keys.Control))
            {
                Clipboard.SetText(this.iToolFontColor_Code.EditValue.ToString());
                // Ctrl+X copies the code text and clears the color picker to null. The code text
                // itself is left as it is.
                this.iTool_FontColor.EditValue = null;
                repositoryName = "repositoryItemButtonEditFontHtmlColorCode";
            }
            else if (e.KeyData == Keys.Delete)
            {
                // Delete sets the picker to Transparent instead of clearing it, and does not touch
                // the code text or the clipboard.
                this.iTool_FontColor.EditValue = System.Drawing.Color.Transparent;
            }
            else if (e.KeyData == (Keys.C | Keys.Control))
            {
                // Ctrl+C copies the code text and leaves both the picker and the code unchanged.
                Clipboard.SetText(this.iToolFontColor_Code.EditValue.ToString());
                repositoryName = "repositoryItemButtonEditFontHtmlColorCode";
            }
        }
    }
}
