/*
 * Handles the mail editor form's menu and toolbar clicks and keeps its Edit menu in step with
 * whichever control has focus. Most format, table and file commands go to htmlEditorControl1,
 * often by passing a tool name to ToolBoxItemClick. Row and column commands catch
 * HtmlEditorException and report it in a message box. Focus handlers and EnableOrUnEnableFind
 * choose one of several EnableEditMenuItemDependOf... helpers by control type, and each helper
 * sets the same eight Edit items (undo, redo, cut, paste, select all, clear, copy, select none)
 * from that control's state. iCut_ItemClick refreshes these states first, then cuts from the first
 * focused control it finds.
 */
using System;
using System.Net.Mail;
using System.Web;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSpellChecker;
using ScintillaNet;
using System.Resources;
using mshtml;
using QUARITIXImageLibrary;
using UICultureChanger;
using static ZalriTro.ColorEditorForm;
using DevExpress.XtraVerticalGrid;

namespace ZalriTro
{
    public partial class FrmMainMailEditor : DevExpress.XtraEditors.XtraForm
    {
        #region Building

        #region Edit Menu

        private void EditItemReadOnly_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MessageBox.Show("à Faire");
        }

        #endregion

        #region

        /// <summary>
        /// Refreshes the HTML source view. getCleaneddHTMLCode supplies the markup, which replaces
        /// all text in the scintilla code editor, and only then is the code tab selected, so the
        /// tab opens on current content.
        /// </summary>
        private void barButtonItemHtmlEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string Cleaned_HTMLCode = getCleaneddHTMLCode();
            scintilla.Text = Cleaned_HTMLCode;
            xtraTabControlEditor.SelectedTabPage = xtraTabPageHtmlCode;
        }

        private void barButtonItemViewHtmlCode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MessageBox.Show("à Faire");
        }


        #endregion

        #region FormatMenu

        #region HtmlCode

        /// <summary>
        /// Lets the user pick a page background color; nothing changes when the dialog is
        /// cancelled. The using block disposes the dialog on both paths, and focus then returns to
        /// the HTML editor so typing can continue there.
        /// </summary>
        private void barButtonItemBackground_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (ColorDialog colorDialog = new ColorDialog())
            {
                if (colorDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    System.Drawing.Color color = colorDialog.Color;
                    this.htmlEditorControl1.PageBackColor(color);
                }
            }
            htmlEditorControl1.Focus();
        }

        /// <summary>
        /// Follows the same dialog pattern as the background handler, but the chosen color goes to
        /// htmlEditorControl1.TextBackColor, and focus is not moved back to the editor afterwards.
        /// </summary>
        private void barButtonItemForeground_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (ColorDialog colorDialog = new ColorDialog())
            {
                if (colorDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    System.Drawing.Color color = colorDialog.Color;
                    htmlEditorControl1.TextBackColor(color);
                }
            }
        }

        /// <summary>
        /// The UseLinkEditor setting chooses between two ways of making a link: the editor
        /// control's own link tool, or the MSHTML CreateLink command run directly on the editor's
        /// document.
        /// </summary>
        private void barButtonItemInsertWebLink_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (mySetting.UseLinkEditor)
            {
                // The setting value itself is passed on, and inside this branch it is always true.
                htmlEditorControl1.iTool_Link_ItemClick(mySetting.UseLinkEditor);
            }
            else
            {
                // The cast to DispHTMLDocument exposes execCommand, which runs the browser
                // engine's built-in editing command on the document's current selection.
                mshtml.DispHTMLDocument doc = (mshtml.DispHTMLDocument)htmlEditorControl1.htmlEditor1.Document;
                doc.execCommand("CreateLink", false, null);
            }
        }

        /// <summary>
        /// Application.DoEvents lets queued window messages, such as the menu closing and
        /// repainting, be handled before the image tool starts. LoadSettings runs only after
        /// ToolBoxItemClick returns, and focus then goes back to the editor.
        /// </summary>
        private void InsertInternalImage()
        {
            Application.DoEvents();
            htmlEditorControl1.ToolBoxItemClick("iTool_Images");
            LoadSettings();
            htmlEditorControl1.Focus();
        }

        private void barButtonItemInsertLocalFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Writes the page through the editor control's save-as routine; iNew_ItemClick makes the
        /// same call when the user chooses to save before starting a new page.
        /// </summary>
        private void barButtonItemSaveAsHtmlFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            htmlEditorControl1.SaveHtmlPageAS();
        }

        private void barButtonItemInserHtml_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MessageBox.Show("à Faire");
        }

        #endregion

        #region TextMessage

        /// <summary>
        /// DoEvents first lets pending messages run, then the mail content tab is selected before
        /// the message box appears.
        /// </summary>
        private void barButtonItemInsertTexte_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.DoEvents();
            xtraTabControl1.SelectedTabPage = xtraTabPageMailContent;
            MessageBox.Show("à Faire");
        }

        #endregion

        #region Text

        private void FormatmenuTextFontColor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MessageBox.Show("à Faire");
        }

        private void FormatmenuTextFontNormal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MessageBox.Show("à Faire");
        }

        private void FormatmenuTextFontBold_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MessageBox.Show("à Faire");
        }

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MessageBox.Show("à Faire");
        }

        private void FormatmenuTextFontUnderline_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MessageBox.Show("à Faire");
        }

        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MessageBox.Show("à Faire");
        }

        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MessageBox.Show("à Faire");
        }

        private void FormatmenuTextFontStrikeout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MessageBox.Show("à Faire");
        }

        private void FormatmenuTextFontIncrease_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MessageBox.Show("à Faire");
        }

        private void FormatmenuTextFontDecrease_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MessageBox.Show("à Faire");
        }

        /// <summary>
        /// Indent and outdent go to the editor by tool name; each string must match, exactly as
        /// written, the name ToolBoxItemClick looks up.
        /// </summary>
        private void FormatmenuTextFontIndent_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            htmlEditorControl1.ToolBoxItemClick("iTool_IncreaseIndent");
        }

        private void FormatmenuTextFontOutdent_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            htmlEditorControl1.ToolBoxItemClick("iTool_DescreaseIndent");
        }

        private void FormatmenuTextFontListOrdered_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MessageBox.Show("à Faire");
            htmlEditorControl1.Focus();
        }

        private void FormatmenuTextFontListUnordered_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MessageBox.Show("à Faire");
            htmlEditorControl1.Focus();
        }

        #endregion

        #region Paragraph

        private void TextemenuJustifyLeft_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MessageBox.Show("à Faire");
        }

        private void TextemenuJustifyCenter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MessageBox.Show("à Faire");
        }

        private void FormatmenuJustifyRight_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MessageBox.Show("à Faire");
        }

        #endregion

        #region Tables

        /// <summary>
        /// Insert table and table properties are forwarded without a try block, so any exception
        /// from these tools leaves the handler, unlike the row and column commands below.
        /// </summary>
        private void InsertionmenuInsertTable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            htmlEditorControl1.ToolBoxItemClick("iTool_Table");
        }

        private void FormatmenuTableProperties_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            htmlEditorControl1.ToolBoxItemClick("iTool_TableProperties");
        }

        /// <summary>
        /// Only HtmlEditorException is caught. This handler shows fixed resource texts, while the
        /// column handlers show the exception's own Message.
        /// </summary>
        private void FormatmenuTableInsertRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                htmlEditorControl1.ToolBoxItemClick("iTool_TableInsertRow");
            }
            catch (HtmlEditorException)
            {
                MessageBox.Show(this, StringResource.TableInsertRowError, StringResource.TableInsertRowErrorTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        private void FormatmenuTableInserColumnToLeft_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                htmlEditorControl1.ToolBoxItemClick("iTool_TableInsertColumnToLeft");
            }
            catch (HtmlEditorException error)
            {
                MessageBox.Show(this, error.Message, StringResource.ErrorTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        private void FormatmenuTableInserColumnToRight_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                htmlEditorControl1.ToolBoxItemClick("iTool_TableInsertColumnToRight");
            }
            catch (HtmlEditorException error)
            {
                MessageBox.Show(this, error.Message, StringResource.ErrorTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Focus returns to the editor only after a successful delete; on HtmlEditorException the
        /// warning box is shown instead.
        /// </summary>
        private void FormatmenuTableDeleteRow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                htmlEditorControl1.ToolBoxItemClick("iTool_TableDeleteRow");
                htmlEditorControl1.Focus();
            }
            catch (HtmlEditorException)
            {

                MessageBox.Show(this, "Column not currently selected", "Column not currently selected", MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        private void FormatmenuTableDeleteColumn_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                htmlEditorControl1.ToolBoxItemClick("iTool_TableDeleteColumn");
            }
            catch (HtmlEditorException error)
            {
                MessageBox.Show(this, error.Message, StringResource.TableInsertRowErrorTitle, MessageBoxButtons.OK,
                   MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }

        private void menuTable_Popup(object sender, EventArgs e)
        {
        }

        #endregion

        #region Diplay

        private void EditmenuTextSelectNone_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MessageBox.Show("à Faire");
        }

        private void AffichagemenuDocumentScrollbar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MessageBox.Show("à Faire");
        }

        /// <summary>
        /// The toggle button's Down state after the click decides the mode: pressed passes true to
        /// WordWap, released passes false.
        /// </summary>
        private void FormatmenuDocumentWordwrap_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (FormatmenuDocumentWordwrap.Down == true)
            {
                htmlEditorControl1.WordWap(true);
            }
            else
            {
                htmlEditorControl1.WordWap(false);
            }
        }

        #endregion

        #region FileMenu

        /// <summary>
        /// Starts a new page. When GetDocumentBodyText is not null the user is asked Yes/No/Cancel:
        /// Yes saves through SaveHtmlPageAS and then creates the new page, No creates it without
        /// saving, and Cancel keeps the current page. Each path that creates a page also rebuilds
        /// the text message when radioButtonUseHTMLText is checked and turns tag revealing off.
        /// </summary>
        private void iNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.DoEvents();
            // The editor tab is set to index 0 before anything else, so the prompt appears over
            // the first editor page.
            xtraTabControlEditor.SelectedTabPageIndex = 0;
            try
            {
                // Only null is tested, so an empty but non-null body still triggers the save
                // prompt.
                if (htmlEditorControl1.GetDocumentBodyText != null)
                {
                    DialogResult Question2 = MessageBox.Show(this, StringResource.SaveBeforeContinueNotEmpty, StringResource.SaveChanges, MessageBoxButtons.YesNoCancel,
                         MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    switch (Question2)
                    {
                        case DialogResult.Yes:
                            htmlEditorControl1.SaveHtmlPageAS();
                            htmlEditorControl1.CreateNewHtmpPage();
                            if (radioButtonUseHTMLText.Checked)
                            {
                                CreateTextMessage();
                            }
                            UncheckedTagsMenuItems();
                            comboBoxEditEncoding.EditValue = "Unicode UTF-8 (utf-8)";
                            break;
                        case DialogResult.No:
                            htmlEditorControl1.CreateNewHtmpPage();
                            if (radioButtonUseHTMLText.Checked)
                            {
                                CreateTextMessage();
                            }
                            UncheckedTagsMenuItems();
                            comboBoxEditEncoding.EditValue = "Unicode UTF-8 (utf-8)";
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    htmlEditorControl1.CreateNewHtmpPage();
                    if (radioButtonUseHTMLText.Checked)
                    {
                        CreateTextMessage();
                    }
                    UncheckedTagsMenuItems();
                }

                // This assignment runs after the switch on every path that does not throw, Cancel
                // included, so the encoding box shows UTF-8 even when the old page is kept.
                comboBoxEditEncoding.EditValue = "Unicode UTF-8 (utf-8)";
            }
            catch (Exception error)
            {
                MessageBox.Show(this, error.Message, StringResource.ErrorTitle, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            xtraTabControl1.SelectedTabPageIndex = 0;
        }

        /// <summary>
        /// Turns tag revealing off in three places that must agree: the View menu item, the
        /// editor's glyph display and the editor's own toolbar toggle. Clearing only one of them
        /// would leave the others showing the old state.
        /// </summary>
        private void UncheckedTagsMenuItems()
        {
            menuView_Revealtag.Checked = false;
            htmlEditorControl1.htmlEditor1.GlyphsAreVisible = false;
            htmlEditorControl1.itool_TagsReveal.Checked = false;
        }
        #endregion

        #region FindMenu

        /// <summary>
        /// Finds the focused control by testing a fixed list in order, and the first match picks
        /// the helper that sets the Edit items, so an earlier control wins if several report focus.
        /// When none matches and the contacts grid is focused, the Edit items keep their previous
        /// state; otherwise textBoxMessageTX or, failing that, the HTML designer decides.
        /// </summary>
        private void EnableOrUnEnableFind()
        {
            if (txtFromEmail.EditorContainsFocus)
            {
                EnableEditMenuItemDependOfFocusedItemPopContainer(txtFromEmail);
            }
            else
                if (txtFromName.EditorContainsFocus)
                {
                    EnableEditMenuItemDependOfFocusedItemtextBox(txtFromName);
                }
                else
                    if (txtReply.EditorContainsFocus)
                    {
                        EnableEditMenuItemDependOfFocusedItemPopContainer(txtReply);
                    }
                    else
                        if (txtSubject.ContainsFocus)
                        {
                            EnableEditMenuItemDependOfFocusedItemtextBox(txtSubject);
                        }
                        else
                            if (TXTCopy.EditorContainsFocus)
                            {
                                EnableEditMenuItemDependOfFocusedItemPopContainer(TXTCopy);
                            }
                            else
                                if (TXTBCC.EditorContainsFocus)
                                {
                                    EnableEditMenuItemDependOfFocusedItemPopContainer(TXTBCC);
                                }
                                else
                                    if (comboBoxEditEncoding.EditorContainsFocus)
                                    {
                                        EnableEditMenuItemDependOfFocusedItemComboBox(comboBoxEditEncoding);
                                    }
                                    else
                                        if (comboBoxEditPriority.EditorContainsFocus)
                                        {
                                            EnableEditMenuItemDependOfFocusedItemComboBox(comboBoxEditEncoding);
                                        }
                                        else
                                            if (scintilla != null && scintilla.ContainsFocus)
                                            {
                                                EnableEditMenuItemDependOfFocusedItemHtmlCodeEditor(scintilla);
                                            }
                                            else
                                                if (textEditSearch.EditorContainsFocus)
                                                {
                                                    EnableEditMenuItemDependOfFocusedItemtextBox(textEditSearch);
                                                }
                                                else
                                                    if (comboBoxEditSeach.EditorContainsFocus)
                                                    {
                                                        EnableEditMenuItemDependOfFocusedItemComboBox(comboBoxEditSeach);
                                                    }
                                                    else
                                                        if (SearchdateEnd.EditorContainsFocus)
                                                        {
                                                            EnableEditMenuItemDependOfFocusedItemDate(SearchdateEnd);
                                                        }
                                                        else
                                                            if (SearchdateBegin.EditorContainsFocus)
                                                            {
                                                                EnableEditMenuItemDependOfFocusedItemDate(SearchdateBegin);
                                                            }
                                                            else
                                                                if (gridControlContacts.Focused == false)
                                                                {
                                                                    // Focused is used here because textBoxMessageTX is a
                                                                    // standard WinForms TextBox, not a DevExpress editor
                                                                    // with EditorContainsFocus.
                                                                    if (textBoxMessageTX.Focused)
                                                                    {
                                                                        EnableEditMenuItemDependOfFocusedItemtextBoxStandard(textBoxMessageTX);
                                                                    }
                                                                    else
                                                                    {
                                                                        EnableEditMenuItemDependOfFocusedItemHtmlDesigner();
                                                                    }
                                                                }
            // This part depends only on the selected tabs. On outer tab 0, spell check is on, and
            // Find and Replace are on for editor tabs 0 and 1 but off for any other editor tab. On
            // outer tab 1, all Edit items and spell check are off, and Find and Replace keep their
            // state. On any other outer tab, spell check, Find and Replace are off.
            if (xtraTabControl1.SelectedTabPageIndex == 0)
            {
                iSpellCheckSubject.Enabled = true;
                iSpellCheckEmailMesage.Enabled = true;

                if (xtraTabControlEditor.SelectedTabPageIndex == 1)
                {
                    iFind.Enabled = true;
                    iReplace.Enabled = true;
                }
                else
                {
                    iFind.Enabled = false;
                    iReplace.Enabled = false;
                }
                // For editor tab 0 the else branch above has just disabled Find and Replace; this
                // re-enables them, so tabs 0 and 1 end up alike.
                if (xtraTabControlEditor.SelectedTabPageIndex == 0)
                {
                    iFind.Enabled = true;
                    iReplace.Enabled = true;
                }
            }
            else
            {
                if (xtraTabControl1.SelectedTabPageIndex == 1)
                {
                    iUndo.Enabled = false;
                    iRedo.Enabled = false;
                    iCut.Enabled = false;
                    iPaste.Enabled = false;
                    iSelectAll.Enabled = false;
                    iClear.Enabled = false;
                    iCopy.Enabled = false;
                    EditmenuTextSelectNone.Enabled = false;
                    iSpellCheckSubject.Enabled = false;
                    iSpellCheckEmailMesage.Enabled = false;
                }
                else
                {
                    iSpellCheckSubject.Enabled = false;
                    iSpellCheckEmailMesage.Enabled = false;
                    iFind.Enabled = false;
                    iReplace.Enabled = false;
                }
            }
        }


        /// <summary>
        /// The GotFocus handlers update the Edit items as soon as a field gains focus, without
        /// waiting for EnableOrUnEnableFind to run.
        /// </summary>
        private void comboBoxEditEncoding_GotFocus(object sender, EventArgs e)
        {
            EnableEditMenuItemDependOfFocusedItemComboBox(comboBoxEditEncoding);
        }

        private void comboBoxEditPriority_GotFocus(object sender, EventArgs e)
        {
            EnableEditMenuItemDependOfFocusedItemComboBox(comboBoxEditEncoding);
        }

        private void TXTCopy_GotFocus(object sender, EventArgs e)
        {
            EnableEditMenuItemDependOfFocusedItemPopContainer(TXTCopy);
        }

        private void txtReply_GotFocus(object sender, EventArgs e)
        {
            EnableEditMenuItemDependOfFocusedItemPopContainer(txtReply);
        }

        /// <summary>
        /// Only the subject handler also sets the shared TextBoxIsFocus flag; none of the handlers
        /// here sets it back to false.
        /// </summary>
        private void txtSubject_GotFocus(object sender, EventArgs e)
        {
            TextBoxIsFocus = true;
            EnableEditMenuItemDependOfFocusedItemtextBox(txtSubject);
        }

        private void txtFromName_GotFocus(object sender, EventArgs e)
        {
            EnableEditMenuItemDependOfFocusedItemtextBox(txtFromName);
        }

        private void txtFromEmail_GotFocus(object sender, EventArgs e)
        {
            EnableEditMenuItemDependOfFocusedItemPopContainer(txtFromEmail);
        }

        /// <summary>
        /// For the scintilla code editor, Undo and Redo come from the control's own UndoRedo state
        /// and Paste from its own Clipboard.CanPaste, not from the system clipboard. Cut, Copy,
        /// Select None and also Select All need a non-empty selection, and Clear needs any text.
        /// Example: text "abc" with nothing selected turns Clear on and Cut, Copy and Select All
        /// off.
        /// </summary>
        private void EnableEditMenuItemDependOfFocusedItemHtmlCodeEditor(ScintillaNet.Scintilla field)
        {
            iUndo.Enabled = field.UndoRedo.CanUndo;
            iRedo.Enabled = field.UndoRedo.CanRedo;
            if (field.Selection.Text.Length > 0)
            {
                iCut.Enabled = true;
            }
            else
            {
                iCut.Enabled = false;
            }

            iPaste.Enabled = field.Clipboard.CanPaste;

            if (field.Selection.Text.Length > 0)
            {
                iSelectAll.Enabled = true;
            }
            else
            {
                iSelectAll.Enabled = false;
            }

            iClear.Enabled = field.Text.Length > 0;
            iCopy.Enabled = field.Selection.Text.Length > 0;
            EditmenuTextSelectNone.Enabled = field.Selection.Text.Length > 0;
        }

        /// <summary>
        /// For a date editor, Select All follows CanSelect rather than text length, Paste is on
        /// whenever the system clipboard holds text, and Cut, Copy and Select None need
        /// SelectionLength above zero.
        /// </summary>
        private void EnableEditMenuItemDependOfFocusedItemDate(DateEdit field)
        {
            iUndo.Enabled = field.CanUndo;
            iRedo.Enabled = field.CanUndo;
            if (field.SelectionLength > 0)
            {
                iCut.Enabled = true;
            }
            else
            {
                iCut.Enabled = false;
            }

            iPaste.Enabled = Clipboard.ContainsText();

            if (field.CanSelect)
            {
                iSelectAll.Enabled = true;
            }
            else
            {
                iSelectAll.Enabled = false;
            }

            iClear.Enabled = field.Text.Length > 0;
            iCopy.Enabled = field.SelectionLength > 0;
            EditmenuTextSelectNone.Enabled = field.SelectionLength > 0;

        }

        /// <summary>
        /// For a combo box, Select All and Clear both need non-empty Text, while Cut, Copy and
        /// Select None need selected text. Example: Text "utf-8" with "utf" selected enables all of
        /// them, and Paste still depends on the clipboard.
        /// </summary>
        private void EnableEditMenuItemDependOfFocusedItemComboBox(ComboBoxEdit field)
        {
            iUndo.Enabled = field.CanUndo;
            iRedo.Enabled = field.CanUndo;
            if (field.SelectedText.Length > 0)
            {
                iCut.Enabled = true;
            }
            else
            {
                iCut.Enabled = false;
            }

            iPaste.Enabled = Clipboard.ContainsText();

            if (field.Text.Length > 0)
            {
                iSelectAll.Enabled = true;
            }
            else
            {
                iSelectAll.Enabled = false;
            }

            iClear.Enabled = field.Text.Length > 0;
            iCopy.Enabled = field.SelectedText.Length > 0;
            EditmenuTextSelectNone.Enabled = field.SelectedText.Length > 0;
        }

        /// <summary>
        /// When the designer has focus, Cut and Copy follow CanCopy, Paste follows CanPaste, Clear
        /// and Select None need SelectedTextLength above zero, and Undo, Redo and Select All are
        /// on. Without focus, every item is enabled except Paste, which still needs text on the
        /// system clipboard.
        /// </summary>
        private void EnableEditMenuItemDependOfFocusedItemHtmlDesigner()
        {
            if (htmlEditorControl1 != null && htmlEditorControl1.htmlEditor1.HtmlEditorIsFocused())
            {
                iUndo.Enabled = true;
                iRedo.Enabled = true;

                iCut.Enabled = htmlEditorControl1.htmlEditor1.CanCopy();
                iPaste.Enabled = htmlEditorControl1.htmlEditor1.CanPaste();
                iSelectAll.Enabled = true;
                iClear.Enabled = htmlEditorControl1.htmlEditor1.SelectedTextLength > 0;
                iCopy.Enabled = htmlEditorControl1.htmlEditor1.CanCopy();
                EditmenuTextSelectNone.Enabled = htmlEditorControl1.htmlEditor1.SelectedTextLength > 0;
            }
            else
            {
                iUndo.Enabled = true;
                iRedo.Enabled = true;
                iCut.Enabled = true;
                iPaste.Enabled = Clipboard.ContainsText();
                iSelectAll.Enabled = true;
                iClear.Enabled = true;
                iCopy.Enabled = true;
                EditmenuTextSelectNone.Enabled = true;
            }
        }

        /// <summary>
        /// Applies the combo box rules to a DevExpress TextEdit: Cut, Copy and Select None depend
        /// on the selection, Select All and Clear on the text, and Paste on the system clipboard.
        /// </summary>
        private void EnableEditMenuItemDependOfFocusedItemtextBox(TextEdit field)
        {
            iUndo.Enabled = field.CanUndo;
            iRedo.Enabled = field.CanUndo;
            if (field.SelectedText.Length > 0)
            {
                iCut.Enabled = true;
            }
            else
            {
                iCut.Enabled = false;
            }

            iPaste.Enabled = Clipboard.ContainsText();

            if (field.Text.Length > 0)
            {
                iSelectAll.Enabled = true;
            }
            else
            {
                iSelectAll.Enabled = false;
            }

            iClear.Enabled = field.Text.Length > 0;
            iCopy.Enabled = field.SelectedText.Length > 0;
            EditmenuTextSelectNone.Enabled = field.SelectedText.Length > 0;
        }

        /// <summary>
        /// Standard WinForms TextBox counterpart, used for textBoxMessageTX, with the same
        /// selection and text rules as the DevExpress helpers.
        /// </summary>
        private void EnableEditMenuItemDependOfFocusedItemtextBoxStandard(System.Windows.Forms.TextBox field)
        {
            iUndo.Enabled = field.CanUndo;
            iRedo.Enabled = field.CanUndo;
            if (field.SelectedText.Length > 0)
            {
                iCut.Enabled = true;
            }
            else
            {
                iCut.Enabled = false;
            }

            iPaste.Enabled = Clipboard.ContainsText();

            if (field.Text.Length > 0)
            {
                iSelectAll.Enabled = true;
            }
            else
            {
                iSelectAll.Enabled = false;
            }

            iClear.Enabled = field.Text.Length > 0;
            iCopy.Enabled = field.SelectedText.Length > 0;
            EditmenuTextSelectNone.Enabled = field.SelectedText.Length > 0;
        }

        /// <summary>
        /// PopupContainerEdit counterpart, used for txtFromEmail, txtReply, TXTCopy and TXTBCC,
        /// with the same selection and text rules.
        /// </summary>
        private void EnableEditMenuItemDependOfFocusedItemPopContainer(DevExpress.XtraEditors.PopupContainerEdit field)
        {
            iUndo.Enabled = field.CanUndo;
            iRedo.Enabled = field.CanUndo;
            if (field.SelectedText.Length > 0)
            {
                iCut.Enabled = true;
            }
            else
            {
                iCut.Enabled = false;
            }

            iPaste.Enabled = Clipboard.ContainsText();

            if (field.Text.Length > 0)
            {
                iSelectAll.Enabled = true;
            }
            else
            {
                iSelectAll.Enabled = false;
            }

            iClear.Enabled = field.Text.Length > 0;
            iCopy.Enabled = field.SelectedText.Length > 0;
            EditmenuTextSelectNone.Enabled = field.SelectedText.Length > 0;
        }

        #endregion

        #region

        /// <summary>
        /// Runs on each selection change in the encoding box and hands it to the editor control's
        /// ChangeTheCharsetFromParentForm.
        /// </summary>
        private void comboBoxEditEncoding_SelectedIndexChanged(object sender, EventArgs e)
        {
            htmlEditorControl1.ChangeTheCharsetFromParentForm();
        }

        /// <summary>
        /// EnableOrUnEnableFind runs first so the Edit items reflect current focus. The focus tests
        /// then cut from the first listed control that has focus. When none of them has focus, the
        /// cut goes to the HTML editor as its iTool_Cut command.
        /// </summary>
        private void iCut_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EnableOrUnEnableFind();

            if (txtFromEmail.EditorContainsFocus)
            {
                txtFromEmail.Cut();
            }
            else if (txtFromName.EditorContainsFocus)
            {
                txtFromName.Cut();
            }
            else if (txtReply.EditorContainsFocus)
            {
                txtReply.Cut();
            }
            else if (txtSubject.ContainsFocus)
            {
                txtSubject.Cut();
            }
            else if (TXTCopy.EditorContainsFocus)
            {
                TXTCopy.Cut();
            }
            else if (TXTBCC.EditorContainsFocus)
            {
                TXTBCC.Cut();
            }
            else if (comboBoxEditEncoding.EditorContainsFocus)
            {
                comboBoxEditEncoding.Cut();
            }
            else if (scintilla != null && scintilla.ContainsFocus)
            {
                // Scintilla cuts through its own Clipboard object rather than a Cut method on the
                // control.
                scintilla.Clipboard.Cut();
            }
            else if (textBoxMessageTX.Focused)
            {
                textBoxMessageTX.Cut();
            }
            else
            {
                htmlEditorControl1.ToolBoxItemClick("iTool_Cut");
            }

        }

        /// <summary>
        /// Printing and print preview are passed straight to the editor control, which prints its
        /// current page.
        /// </summary>
        private void iPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            htmlEditorControl1.Print();
        }
        private void iprintPreview_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            htmlEditorControl1.PrintPreview();
        }


        #endregion
        #endregion

        #endregion
    }
}
