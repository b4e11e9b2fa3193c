/*
 * Keeps the HTML editor's document charset in step with a toolbar charset picker and an encoding
 * combo box. It also builds and inserts hyperlinks through a link dialog, and spell-checks the
 * body or the selection, writing corrections back into the markup. It enables or hides table,
 * cell, image and link menu items for the element under the caret, and applies a gradient
 * background from a dialog. Charset choice flows from a picker display name through
 * SetTheEmailCharset to a code set on the document, while
 * SetTheEmailCharsetFromDocumentCurrectCharset maps a code back to a display name, and both write
 * the shared theEmailCharset field. Spell checking depends on order: SpellCheckTheEmailMessage
 * clears the spellCheckWord map, the AfterCheckWord handler fills it, and the AfterCheck handler
 * calls SpellCheckReplaceWord to apply it.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using DevExpress.XtraBars;
using System.Drawing.Imaging;
using DevExpress.XtraEditors;
using DevExpress.XtraSpellChecker;

namespace ZalriTro
{
    public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl
    {
        #region Tools

        /// <summary>
        /// Toolbar charset handler: applies the picker's charset to the document and mirrors the
        /// picker into the encoding combo box; any exception is shown in a message box.
        /// </summary>
        private void iToolCharsetSelection_HiddenEditor(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
          
            try
            {
                // SetTheEmailCharset reads only iToolCharsetSelection, so the document follows the
                // picker, and an empty picker yields the UTF-8 code.
                htmlEditor1.HtmlDocument2.charset = SetTheEmailCharset();
                // Copies picker to combo, the opposite direction from
                // ChangeTheCharsetFromParentForm, so the two controls show the same choice.
                comboBoxEditEncoding.EditValue = iToolCharsetSelection.EditValue;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        ///<summary>
        ///Changes the current document charet from the parent form
        /// if the user chooses to convert to another charset.
        /// </summary>
        public void ChangeTheCharsetFromParentForm()
        {
            // Every exception in this block is swallowed, so a failed charset change gives the
            // user no message.
            try
            {
                // The combo value must reach the picker first because SetTheEmailCharset reads
                // only the picker; reversing these lines would compute the charset from the
                // previous picker value.
                iToolCharsetSelection.EditValue = comboBoxEditEncoding.EditValue;
                string TheEmailCharset = SetTheEmailCharset();
                htmlEditor1.HtmlDocument2.charset = TheEmailCharset;
                // Unlike the toolbar handler, this sets both the document's charset and the
                // editor's own charset property.
                htmlEditor1.charset = TheEmailCharset;

            }
            catch (Exception ex1)
            {
            }
        }

        /// <summary>
        /// Gets the current document Charset
        /// </summary>
        /// <returns>string</returns>
        public string GetTheDocumentCharset()
        {
            // The cast to DispHTMLDocument throws if Document is another type, and nothing here
            // catches it, so the exception reaches the caller.
            return ((mshtml.DispHTMLDocument)htmlEditor1.Document).charset;
        }
        /// <summary>
        /// Sets the current document charset based 
        /// on the users selected charset in the 
        /// charsets combo box.
        /// </summary>
        private string SetTheEmailCharset()
        {
            // A fresh CharsetsList is built on each call; SeletectedCharsetCode turns a display
            // name into the code written to the document.
            CharsetsList charsetList = new CharsetsList();
           
            
             // UTF-8 is set before the picker is read, so a null picker value returns the UTF-8
             // code.
             theEmailCharset = charsetList.SeletectedCharsetCode("Unicode UTF-8 (utf-8)");
            if (iToolCharsetSelection.EditValue != null)
            {
                // Matching is exact and case-sensitive after Trim, so " Greek ISO (iso-8859-7) "
                // matches but "greek iso (iso-8859-7)" falls to the default.
                string charsetName = iToolCharsetSelection.EditValue.ToString().Trim();
                // Most listed names pass straight to SeletectedCharsetCode unchanged; only the
                // UTF-7, UTF-8 and default branches pass the fixed UTF-8 name.
                switch (charsetName)
                {
                    case "Arabic ISO (iso-8859-6)":
                        theEmailCharset = charsetList.SeletectedCharsetCode(charsetName);
                        break;
                    case "Arabic Windows (windows-1256)":
                        theEmailCharset = charsetList.SeletectedCharsetCode(charsetName);
                        break;
                    case "Baltic ISO (iso-8859-4)":
                        theEmailCharset = charsetList.SeletectedCharsetCode(charsetName);
                        break;
                    case "Baltic Windows (windows-1257)":
                        theEmailCharset = charsetList.SeletectedCharsetCode(charsetName);
                        break;
                    case "Central European DOS (ibm852)":
                        theEmailCharset = charsetList.SeletectedCharsetCode(charsetName);
                        break;
                    case "Central European ISO (iso-8859-2)":
                        theEmailCharset = charsetList.SeletectedCharsetCode(charsetName);
                        break;
                    case "Cyrillic DOS (cp866)":
                        theEmailCharset = charsetList.SeletectedCharsetCode(charsetName);
                        break;
                    case "Cyrillic ISO (iso-8859-5)":
                        theEmailCharset = charsetList.SeletectedCharsetCode(charsetName);
                        break;
                    case "Cyrillic KOI8-R (koi8-r)":
                        theEmailCharset = charsetList.SeletectedCharsetCode(charsetName);
                        break;
                    case "Cyrillic KOI8-U (koi8-u)":
                        theEmailCharset = charsetList.SeletectedCharsetCode(charsetName);
                        break;
                    case "Cyrillic Windows (windows-1251)":
                        theEmailCharset = charsetList.SeletectedCharsetCode(charsetName);
                        break;
                    case "Greek ISO (iso-8859-7)":
                        theEmailCharset = charsetList.SeletectedCharsetCode(charsetName);
                        break;
                    case "Greek Windows (windows-1253)":
                        theEmailCharset = charsetList.SeletectedCharsetCode(charsetName);
                        break;
                    case "Hebrew Windows (windows-1255)":
                        theEmailCharset = charsetList.SeletectedCharsetCode(charsetName);
                        break;
                    case "Latin 9 ISO (iso-8859-15)":
                        theEmailCharset = charsetList.SeletectedCharsetCode(charsetName);
                        break;
                    case "Thai Windows (windows-874)":
                        theEmailCharset = charsetList.SeletectedCharsetCode(charsetName);
                        break;
                    case "Turkish ISO (iso-8859-9)":
                        theEmailCharset = charsetList.SeletectedCharsetCode(charsetName);
                        break;
                    case "Turkish Windows (windows-1254)":
                        theEmailCharset = charsetList.SeletectedCharsetCode(charsetName);
                        break;
                    case "Unicode (unicode)":
                        theEmailCharset = charsetList.SeletectedCharsetCode(charsetName);
                        break;
                    case "Unicode UTF-7 (utf-7)":
                        // Choosing UTF-7 in the picker yields the UTF-8 code, the same result as
                        // choosing UTF-8.
                        theEmailCharset = charsetList.SeletectedCharsetCode("Unicode UTF-8 (utf-8)");
                        break;
                    case "Unicode UTF-8 (utf-8)":
                        theEmailCharset = charsetList.SeletectedCharsetCode("Unicode UTF-8 (utf-8)");
                        break;
                    case "Vietnamese Windows (windows-1258)":
                        theEmailCharset = charsetList.SeletectedCharsetCode(charsetName);
                        break;
                    case "Western European ISO (iso-8859-1)":
                        theEmailCharset = charsetList.SeletectedCharsetCode(charsetName);
                        break;
                    case "Western European Windows (windows-1252)":
                        theEmailCharset = charsetList.SeletectedCharsetCode(charsetName);
                        break;
                    case "Chinese Simplified GB2312 (gb2312)":
                        theEmailCharset = charsetList.SeletectedCharsetCode(charsetName);
                        break;
                    case "Chinese Simplified HZ (hz-gb-2312)":
                        theEmailCharset = charsetList.SeletectedCharsetCode(charsetName);
                        break;
                    case "Chinese Traditional Big5 (big5)":
                        theEmailCharset = charsetList.SeletectedCharsetCode(charsetName);
                        break;
                    case "Japanese EUC (euc-jp)":
                        theEmailCharset = charsetList.SeletectedCharsetCode(charsetName);
                        break;
                    case "Japanese JIS (iso-2022-jp)":
                        theEmailCharset = charsetList.SeletectedCharsetCode(charsetName);
                        break;
                    // This name's label shows the same iso-2022-jp code as the Japanese JIS entry,
                    // but it is still passed to SeletectedCharsetCode as its own name.
                    case "Japanese JIS-Allow 1 byte Kana (iso-2022-jp)":
                        theEmailCharset = charsetList.SeletectedCharsetCode(charsetName);
                        break;
                    case "Japanese Shift-JIS (shift-jis)":
                        theEmailCharset = charsetList.SeletectedCharsetCode(charsetName);
                        break;
                    case "Korean (ks_c_5601-1987)":
                        theEmailCharset = charsetList.SeletectedCharsetCode(charsetName);
                        break;
                    case "Korean (EUC)(euc-kr)":
                        theEmailCharset = charsetList.SeletectedCharsetCode(charsetName);
                        break;
                    case "Latin 3 ISO (iso-8859-3)":
                        theEmailCharset = charsetList.SeletectedCharsetCode(charsetName);
                        break;
                    case "US-ASCII (us-ascii)":
                        theEmailCharset = charsetList.SeletectedCharsetCode(charsetName);
                        break;
                    default:
                        // Any name not listed above, for example "Unicode (utf-16)", also resolves
                        // to the UTF-8 code.
                        theEmailCharset = charsetList.SeletectedCharsetCode("Unicode UTF-8 (utf-8)");
                        break;

                }
            }
            // The value is both returned and left in the theEmailCharset field, which the reverse
            // mapping method also writes.
            return theEmailCharset;

        }

        /// <summary>
        /// Sets the email charset from the  document
        /// charset if any is available.
        /// </summary>
        public string SetTheEmailCharsetFromDocumentCurrectCharset(string charset)
        {
            // Returns a picker display name, not a code, so its result suits
            // iToolCharsetSelection.EditValue; null and empty input both give the UTF-8 display
            // name.
            if (charset == null)
            {
                theEmailCharset = "Unicode UTF-8 (utf-8)";
                return theEmailCharset;
            }
            if (charset == "")
            {
                theEmailCharset = "Unicode UTF-8 (utf-8)";
                return theEmailCharset;
            }
            // Codes must match exactly in lower case: "ISO-8859-1" is not found and falls to the
            // default, giving "Unicode UTF-8 (utf-8)".
            switch (charset)
            {
                case "windows-1256":
                    theEmailCharset = "Arabic Windows (windows-1256)";
                    break;
                case "iso-8859-4":
                    theEmailCharset = "Baltic ISO (iso-8859-4)";
                    break;
                case "windows-1257":
                    theEmailCharset = "Baltic Windows (windows-1257)";
                    break;
                case "ibm852":
                    theEmailCharset = "Central European DOS (ibm852)";
                    break;
                case "iso-8859-2":
                    theEmailCharset = "Central European ISO (iso-8859-2)";
                    break;
                case "cp866":
                    theEmailCharset = "Cyrillic DOS (cp866)";
                    break;
                case "iso-8859-5":
                    theEmailCharset = "Cyrillic ISO (iso-8859-5)";
                    break;
                case "koi8-r":
                    theEmailCharset = "Cyrillic KOI8-R (koi8-r)";
                    break;
                case "koi8-u":
                    theEmailCharset = "Cyrillic KOI8-U (koi8-u)";
                    break;
                case "windows-1251":
                    theEmailCharset = "Cyrillic Windows (windows-1251)";
                    break;
                case "iso-8859-7":
                    theEmailCharset = "Greek ISO (iso-8859-7)";
                    break;
                case "windows-1253":
                    theEmailCharset = "Greek Windows (windows-1253)";
                    break;
                case "windows-1255":
                    theEmailCharset = "Hebrew Windows (windows-1255)";
                    break;
                case "iso-8859-15":
                    theEmailCharset = "Latin 9 ISO (iso-8859-15)";
                    break;
                case "windows-874":
                    theEmailCharset = "Thai Windows (windows-874)";
                    break;
                case "iso-8859-9":
                    theEmailCharset = "Turkish ISO (iso-8859-9)";
                    break;
                case "windows-1254":
                    theEmailCharset = "Turkish Windows (windows-1254)";
                    break;
                case "utf-7":
                    theEmailCharset = "unicode UTF-7 (utf-7)";
                    break;
                case "utf-8":
                    theEmailCharset = "Unicode UTF-8 (utf-8)";
                    break;
                // The plain "unicode" code maps to the UTF-8 display name, not to "Unicode
                // (unicode)".
                case "unicode":
                    theEmailCharset = "Unicode UTF-8 (utf-8)";
                    break;
                case "windows-1258":
                    theEmailCharset = "Vietnamese Windows (windows-1258)";
                    break;
                case "iso-8859-1":
                    theEmailCharset = "Western European ISO (iso-8859-1)";
                    break;
                case "windows-1252":
                    theEmailCharset = "Western European Windows (windows-1252)";
                    break;
                case "iso-8859-6":
                    theEmailCharset = "Arabic ISO (iso-8859-6)";
                    break;
                case "gb2312":
                    theEmailCharset = "Chinese Simplified GB2312 (gb2312)";
                    break;
                case "hz-gb-2312":
                    theEmailCharset = "Chinese Simplified HZ (hz-gb-2312)";
                    break;
                case "big5":
                    theEmailCharset = "Chinese Traditional Big5 (big5)";
                    break;
                case "euc-jp":
                    theEmailCharset = "Japanese EUC (euc-jp)";
                    break;
                // iso-2022-jp always maps to "Japanese JIS", never to the 1-byte Kana entry with
                // the same code.
                case "iso-2022-jp":
                    theEmailCharset = "Japanese JIS (iso-2022-jp)";
                    break;
                case "shift-jis":
                    theEmailCharset = "Japanese Shift-JIS (shift-jis)";
                    break;
                case "ks_c_5601-1987":
                    theEmailCharset = "Korean (ks_c_5601-1987)";
                    break;
                case "euc-kr":
                    theEmailCharset = "Korean (EUC)(euc-kr)";
                    break;
                case "iso-8859-3":
                    theEmailCharset = "Latin 3 ISO (iso-8859-3)";
                    break;
                case "us-ascii":
                    theEmailCharset = "US-ASCII (us-ascii)";
                    break;
                default:
                    // Unknown codes such as "windows-1250" get the UTF-8 display name, so this
                    // method never returns null.
                    theEmailCharset = "Unicode UTF-8 (utf-8)";
                    break;
            }

            return theEmailCharset;
        }
        #endregion

        #region Link One

        private void popupMenu1_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }


        /// <summary>
        /// Fires when the insert link is clicked
        /// in the toolbox. This Inserts a new link
        /// or changes an old link
        /// </summary>
        /// <param name="UseLinkEditor"></param>
        public void iTool_Link_ItemClick(bool UseLinkEditor)
        {
         

            // A true UseLinkEditor opens the link dialog directly as a new link with no URL; false
            // routes through ToolBoxItemClick with the item name "iTool_Link". Exceptions,
            // including ones escaping InsertLink's early steps, are shown in a message box.
            try
            {
                    if (UseLinkEditor)
                    {
                        InsertLink(true, null, null);
                    }
                    else
                    {
                       
                        ToolBoxItemClick("iTool_Link");
                    }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Inserts the necessary html code for the url
        /// </summary>
        /// <param name="newLink"></param>
        /// <param name="url"></param>
        /// <param name="urlText"></param>
        private void InsertLink(bool newLink, string url, string urlText)
        {

	        // CurrentElement is the element at the caret; the tag checks below run outside
	        // InsertLink's try block, so errors here go to the caller's catch.
	        mshtml.IHTMLElement currentElement=htmlEditor1.CurrentElement;

            // Tag names are compared in upper case; an image at the caret opens the image
            // properties editor instead of the link dialog.
            if (currentElement.tagName == "IMG")
            {
                EditImageProperties(currentElement);
                return;
            }
            // With a table at the caret no link is inserted or edited.
            if (currentElement.tagName == "TABLE")
            {
                return;
            }
            // The parent check guards the parentElement.tagName read below for an element with no
            // parent.
            if (currentElement.parentElement != null)
            {
                // Because && binds tighter than ||, this is true when the element is an anchor, or
                // when its parent is an anchor and newLink is true.
                if (currentElement.tagName == "A" || currentElement.parentElement.tagName == "A" && newLink != false)
                {
                    // The parent is tested first, so when both the element and its parent are
                    // anchors, the parent link is the one edited.
                    if (currentElement.parentElement.tagName == "A")
                    {
                        // Reads the existing href through the anchor properties wrapper; selecting
                        // the anchor lets the new markup be inserted where the old link is.
                        TA.ElementProperties.HTMLAnchorElementProperties currentLink = new TA.ElementProperties.HTMLAnchorElementProperties(htmlEditor1, currentElement.parentElement);
                        url = currentLink.Href;
                        urlText = currentElement.outerText;
                        htmlEditor1.SelectElement(currentElement.parentElement);
                    }
                    else if (currentElement.tagName == "A")
                    {
                        mshtml.IHTMLAnchorElement mshtmlAnchorElement = (mshtml.IHTMLAnchorElement)currentElement;
                        url = mshtmlAnchorElement.href;
                        urlText = currentElement.outerText;
                        htmlEditor1.SelectElement(currentElement);
                    }
                    // Switches to edit mode: the dialog shows the existing URL and text, and the
                    // text box is disabled.
                    newLink = false;
                }
            }
            // new Color() is Color.Empty, for which ColorTranslator.ToHtml gives an empty string,
            // so without a toolbar colour the markup holds "color=" with no value unless the
            // dialog supplies a code.
            Color linkColor = new Color();
            if (iTool_FontColor.EditValue != null)
            {
                linkColor =  (Color)iTool_FontColor.EditValue;
            }
            try
            {
                EmailSender.TagsTextSettings TrackingTextTags = new EmailSender.TagsTextSettings();
                EmailSender.FieldsAndTagsSettings tagsOperation = new EmailSender.FieldsAndTagsSettings();
                // Tag text settings are loaded with a null argument and handed to the dialog with
                // the tracking link web server address from application settings.
                TrackingTextTags = tagsOperation.LoadTagsTextSettings(null);
                QUARITIXHtmlEditor.Forms.frmAddAndEditLink dlgLink = new QUARITIXHtmlEditor.Forms.frmAddAndEditLink(ZalriTro.Properties.Settings.Default.EmailTrackingLinkWebServerAddress, TrackingTextTags);
            
                if (iTool_FontColor.EditValue != null)
                {
                    dlgLink.LinkcolorEdit.EditValue = (Color)iTool_FontColor.EditValue;
                }
                if (newLink)
                {
                    // A new link takes its text from the current selection in the editor.
                    dlgLink.URLText = htmlEditor1.SelectedText;
                }
                else
                {
                    dlgLink.URLText = urlText;
                    dlgLink.textEditURLText.Enabled = false;
                    dlgLink.URL = url;
                }

                if (dlgLink.ShowDialog(this) == DialogResult.OK)
                {
                    // Lets pending window messages run after the dialog closes, before the markup
                    // is built.
                    Application.DoEvents();
                    string hreftext = "";
                    // With no link text the visible text is the URL with every "mailto:", "news:",
                    // "telnet:" and "wais:" removed wherever it occurs; "news:comp.lang" displays
                    // as "comp.lang".
                    if (dlgLink.URLText.Trim() == "")
                    {
                        string linkcolor = ColorTranslator.ToHtml(linkColor);
                        // A colour code typed in the dialog overrides the toolbar font colour.
                        if (dlgLink.txtHtmlColorCode.Text != string.Empty)
                        {
                            linkcolor = dlgLink.txtHtmlColorCode.Text;
                        }
                        hreftext = dlgLink.URL.Replace("mailto:", "").Replace("news:", "").Replace("telnet:", "").Replace("wais:", "");
		                        url = "<a href=\"" + dlgLink.URL + "\">" + "<FONT color=" + linkcolor + ">" + hreftext + "</FONT></a>";

                    }
                    else
                    {
                        Application.DoEvents();
                        string linkcolor = ColorTranslator.ToHtml(linkColor);
                        if (dlgLink.txtHtmlColorCode.Text != string.Empty)
                        {
                            linkcolor = dlgLink.txtHtmlColorCode.Text;
                        }
                        hreftext = dlgLink.URLText;
                        // URL "page.htm", text "Home" and colour "#FF0000" give <a
                        // href="page.htm"><FONT color=#FF0000>Home</FONT></a>; values are joined
                        // as typed.
                        url = "<a href=\"" + dlgLink.URL + "\">" + "<FONT color=" + linkcolor + ">" + hreftext + "</FONT></a>";
                    }
                    // The markup goes in at the selection, which for an edited link is the anchor
                    // selected above.
                    htmlEditor1.InsertHTML(url);
                    SettingsChanged = true;
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }
        #endregion
        #region SPELL CHECK

        private void iTool_SpellCheck_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
           SpellCheckTheEmailMessage();
        }

        /// <summary>
        /// May be called from another thread: it re-posts itself to the UI thread with BeginInvoke
        /// and returns at once, so the caller does not wait for the check.
        /// </summary>
        public void SpellCheckTheEmailMessage()
        {
            if (base.InvokeRequired)
            {
                BeginInvoke(new SpellCheckTheEmailMessageDelegate(SpellCheckTheEmailMessage));
                return;
            };

            try
            {
                Application.DoEvents();
                // SpellingFormType is set twice; only the Outlook value set below is in effect
                // when Check runs.
                spellChecker1.SpellingFormType = DevExpress.XtraSpellChecker.SpellingFormType.Word;

                // Clearing both the checker's change-all list and spellCheckWord stops corrections
                // from an earlier run from being applied again by SpellCheckReplaceWord.
                spellChecker1.ChangeAllList.Clear();
                spellCheckWord.Clear();
                spellChecker1.SpellingFormType = DevExpress.XtraSpellChecker.SpellingFormType.Outlook;
                // An unknown culture name makes CultureInfo throw, and the empty catch below
                // swallows it, so no check happens and no message appears.
                spellChecker1.Culture = new System.Globalization.CultureInfo(selectedDictionaryName);
                spellChecker1.UseSharedDictionaries = true;
                Cursor.Current = Cursors.WaitCursor;
                String text = GetDocumentBodyText;
                // With no body text a warning is shown, using the same resource string as caption
                // and message.
                if (text == null)
                {
                    System.Windows.Forms.MessageBox.Show(this, Properties.Resources.SpellCheckNoText, Properties.Resources.SpellCheckNoText, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The checker works on a memo control, so the whole body text or only the selected
                // text is copied into memoEditSpellCheck first.
                if (htmlEditor1.SelectedText == "")
                {
                    memoEditSpellCheck.Text = text;
                    spellChecker1.Check(memoEditSpellCheck);
                }
                else
                {
                    memoEditSpellCheck.Text = htmlEditor1.SelectedText;
                    spellChecker1.Check(memoEditSpellCheck);
                }
                // Keeps the checker's culture name after the check, so the next call builds its
                // CultureInfo from it.
                selectedDictionaryName = spellChecker1.Culture.ToString();
            }
            catch(Exception ex1)
            {
            }

        }

        /// <summary>
        /// Most cell items follow the flag, but split, merge, delete column and delete row follow
        /// the editor's own capability checks whatever the flag says. The table properties item is
        /// made visible when the caret is not on a table and is never hidden here.
        /// </summary>
        private void EnableOrDesableCell(bool enabled)
        {
            iTool_CellBackColor.Enabled = enabled;
            iTool_CellColor.Enabled = enabled;
            iTool_DeleteCell.Enabled = enabled;
            iTool_DeleteCurrentCell.Enabled = enabled;
            iTool_SplitCell.Enabled = htmlEditor1.CanSplit;
            iTool_TableMergeCells.Enabled = htmlEditor1.CanMergeCells();
            iTool_CellBackColorHtmlCode.Enabled = enabled;
            iTool_TableDeleteColumn.Enabled = htmlEditor1.CanDeleteColumn;
            iTool_TableDeleteRow.Enabled = htmlEditor1.CanDeleteRow;
            iTool_TableInsertRowBelow.Enabled = enabled;
            iTool_TableInsertColumnToLeft.Enabled = enabled;
            iTool_TableInsertColumnToRight.Enabled = enabled;
            iTool_TableInsertRowAbove.Enabled = enabled;
            iTool_TableInsertRowBelow.Enabled = enabled;
            itoolSTableProperties.Enabled = enabled;
            iTool_DeSelectCell.Enabled = enabled;
            iToolVerticalAlign.Enabled = enabled;

            if (htmlEditor1.CurrentElement.tagName.ToLower() != "table")
            { itoolSTableProperties.Visibility = DevExpress.XtraBars.BarItemVisibility.Always; }

        }

        /// <summary>
        /// Sets table-level items and shows or hides both properties items by the flag; it shares
        /// iTool_CellBackColor and itoolSTableProperties with EnableOrDesableCell, so whichever
        /// runs last decides them.
        /// </summary>
        private void EnableORDesableTableElement(bool enabled)
        {
            iTool_TableColor.Enabled = enabled;
            iTableBack_ColorCode.Enabled = enabled;
            iTool_DeleteTable.Enabled = enabled;
            iTool_DeSelectTable.Enabled = enabled;
            iTool_TableBackColor.Enabled = enabled;
            iTool_CellBackColor.Enabled = enabled;
            itoolCellProperties.Enabled = enabled;
            itoolSTableProperties.Enabled = enabled;
            if (enabled)
            {
                itoolCellProperties.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                itoolSTableProperties.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                itoolCellProperties.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                itoolSTableProperties.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Each step can override an earlier one, so order matters. With a span outside any table,
        /// for example, table items are turned off at the first test and cell items when
        /// IsWithinTableCell is false.
        /// </summary>
        private void barSubItemTable_Popup(object sender, EventArgs e)
        {
            try
            {
                if (htmlEditor1.SelectedTextLength > 0)
                {
                    iTool_Cut.Enabled = true;
                    iTool_Copy.Enabled = true;
                }
                else
                {
                    iTool_Cut.Enabled = false;
                    iTool_Copy.Enabled = false;
                }
                string tagname = htmlEditor1.CurrentElement.tagName.ToLower();
                // A caret element with no parent makes this throw; the empty catch leaves the menu
                // items as the previous popup set them.
                string parenttagname = htmlEditor1.CurrentElement.parentElement.tagName.ToLower();
                // For an image every table and cell item is disabled, and the method returns
                // before picture and link visibility are updated.
                if (tagname == "img")
                {
                    EnableORDesableTableElement(false);
                    EnableOrDesableCell(false);
                    iTool_SplitCell.Enabled = false;
                    iTool_TableDeleteColumn.Enabled = false;
                    iTool_TableDeleteRow.Enabled = false;
                    return;
                }

                if (tagname != "table" && parenttagname != "td")
                {
                    EnableORDesableTableElement(false);
                }
                else if (tagname == "table" || parenttagname == "td")
                {
                    EnableORDesableTableElement(true);
                    // Cell colour items are switched off right after table items are enabled; a
                    // later EnableOrDesableCell(true) turns them on again.
                    iTool_CellColor.Enabled = false;
                    iTool_CellBackColorHtmlCode.Enabled = false;
                }
                if (htmlEditor1.IsWithinTableCell)
                {
                    EnableOrDesableCell(true);
                    mshtml.IHTMLElement currentTableCell = htmlEditor1.CurrentElement;
                    UpdateTableCellElementPanel(currentTableCell);
                }
                else
                {
                    EnableOrDesableCell(false);
                }
                if (tagname == "td")
                {
                    EnableOrDesableCell(true);
                }
                else if (tagname != "td" && tagname != "p" && tagname != "div" && tagname != "table")
                {
                    EnableOrDesableCell(false);
                }
                if (tagname != "table" && parenttagname != "td" && parenttagname != "tr")
                {
                    EnableORDesableTableElement(false);
                }
                else if (tagname == "table" || parenttagname == "td")
                {
                    EnableORDesableTableElement(true);
                }
                // A td grandparent means the caret is two levels inside a cell, as with
                // <td><p><b>text</b></p></td> with the caret in the b element.
                if (htmlEditor1.CurrentElement.parentElement.parentElement != null)
                {
                    if (htmlEditor1.CurrentElement.parentElement.parentElement.tagName.ToLower() == "td")
                    {
                        EnableORDesableTableElement(true);
                    }
                }
                SetImagePropertiesMenuItemVisible();
                // The link properties item is shown when the caret is on an anchor or its direct
                // child.
                if (htmlEditor1.CurrentElement.tagName.ToLower() == "a" || htmlEditor1.CurrentElement.parentElement.tagName.ToLower() == "a")
                {
                    itoolHypertlinkProperties.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }
                else
                {
                    itoolHypertlinkProperties.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                // This last step can re-enable cell items switched off above when the grandparent
                // is a td or a table.
                if (htmlEditor1.CurrentElement.parentElement.parentElement != null)
                {
                    if (htmlEditor1.CurrentElement.parentElement.parentElement.tagName.ToLower() == "td" || htmlEditor1.CurrentElement.parentElement.parentElement.tagName.ToLower() == "table")
                    {
                        EnableOrDesableCell(true);
                    }
                }

            }
            catch
            { }
        }

        /// <summary>
        /// The picture properties item is visible only while the caret is on an img element.
        /// </summary>
        private void SetImagePropertiesMenuItemVisible()
        {
            if (htmlEditor1.CurrentElement.tagName.ToLower() == "img")
            {
               itoolsPictureProperties.Visibility= DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            { itoolsPictureProperties.Visibility = DevExpress.XtraBars.BarItemVisibility.Never; }
        }
        #endregion

        #region Table Popup

        /// <summary>
        /// Triggered when the right click menu Table is displayed.
        /// </summary>
        private void popupMenu1_Popup(object sender, EventArgs e)
        {
            // The right-click menu reuses the table submenu's enable and visibility logic.
            barSubItemTable_Popup(sender, e);
        }

        /// <summary>
        /// Gets the selected text
        /// </summary>
        public void GetSelectedText()
        {
            // Selects the element enclosing the selection: the caret element when nothing is
            // selected, otherwise the selection's parent, so the editor's selection grows to that
            // whole element.
            try
            {
                mshtml.IHTMLElement ParentElement = htmlEditor1.CurrentElement;
                if (htmlEditor1.SelectedTextLength != 0)
                {
                    ParentElement = htmlEditor1.GetTextSelectionParentElement();
                }
                string selText = htmlEditor1.SelectedText;
                htmlEditor1.SelectElement(ParentElement);
                string selHtml = ParentElement.outerText;
            }
            catch (Exception ditorGetex)
            { MessageBox.Show(ditorGetex.Message); }
        }

        #endregion Table Popup

        #region Spell Checking
        /// <summary>
        /// Replaces the selecter text or the entire email
        /// text with the corrected spell of the misspelled words.
        /// </summary>
        public void SpellCheckReplaceWord()
        {

            // A non-null SelectedHTML takes precedence, and corrections are then applied only to
            // the selection.
            string selhtml = htmlEditor1.SelectedHTML;

            string replacewhith = "";
            string frombody = GetDocumentBodyText;
            if (selhtml != null)
            {
                // Each key is replaced at every occurrence in the raw HTML string, inside longer
                // words and markup too: {"teh": "the"} turns "teh <b>teh</b>" into "the
                // <b>the</b>".
                foreach (string key in spellCheckWord.Keys)
                {
                   spellCheckWord.TryGetValue(key, out replacewhith);
                   selhtml = selhtml.Replace(key, replacewhith);

                }
                htmlEditor1.SelectedHTML = selhtml;
                selhtml = null;
                memoEditSpellCheck.Text = null;
                Cursor.Current = Cursors.Default;

                return;
            }
            // The body text serves only as a presence check; replacements run on the body's
            // innerHTML, which is then written back.
            if (frombody != null)
            {
                frombody = ((mshtml.DispHTMLDocument)htmlEditor1.Document).body.innerHTML;

                foreach (string key in spellCheckWord.Keys)
                {
                    spellCheckWord.TryGetValue(key, out replacewhith);
                    frombody = frombody.Replace(key, replacewhith);

                }
                ((mshtml.DispHTMLDocument)htmlEditor1.Document).body.innerHTML = frombody;

                frombody = null;
                memoEditSpellCheck.Text = null;
                Cursor.Current = Cursors.Default;
                return;
            }
                     // With neither a selection nor body text, only the memo and cursor are reset.
                     memoEditSpellCheck.Text = null;
                Cursor.Current = Cursors.Default;
        }

        private void spellChecker1_AfterCheckWord(object sender, DevExpress.XtraSpellChecker.AfterCheckWordEventArgs e)
        {
            // Only the first correction for a word is kept, so later different corrections of the
            // same word are ignored and the map's keys stay unique.
            if (!spellCheckWord.ContainsKey(e.OriginalWord))
            {
                spellCheckWord.Add(e.OriginalWord, e.ChangedWord);
            }
        }

        /// <summary>
        /// Runs once the whole check ends, applying the collected corrections; any exception is
        /// swallowed.
        /// </summary>
        private void spellChecker1_AfterCheck(object sender, EventArgs e)
        {
            try
            {
                SpellCheckReplaceWord();
            }
            catch (Exception ex1)
            { }
        }
        #endregion

        #region  Fade Effect
        private void iCreateFadeImage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
          InsertFadeBackground();
        }

        /// <summary>
        /// Pending messages run before the gradient dialog opens; on OK the image goes to the
        /// selected object and documentMidified marks the document changed.
        /// </summary>
        private void InsertFadeBackground()
        {
            Application.DoEvents();
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                QUARITIX.GradientMaker.frmGradientMaker GradientImageMaker = new QUARITIX.GradientMaker.frmGradientMaker();
                if (GradientImageMaker.ShowDialog() == DialogResult.OK)
                {
                    SetBackgroundToSelectedObject(GradientImageMaker.ImageToInsert);
                    documentMidified = true;
                }
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex1)
            {
               MessageBox.Show(this,ex1.Message);
            }
        }

        /// <summary>
        /// Each call adds the three handlers again, so calling this twice makes each event run its
        /// handler twice.
        /// </summary>
        public void ProprtiesEditValueEvent()
        {
            vGridControl1.CellValueChanged += new DevExpress.XtraVerticalGrid.Events.CellValueChangedEventHandler(vGridControl1_CellValueChanged);
            repositoryItemButtonEditGetImage.ButtonClick +=  new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(repositoryItemButtonEditGetImage_ButtonClick);
            repositoryItemButtonEditInsertImage.ButtonClick +=  new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(repositoryItemButtonEditInsertImage_ButtonClick);
           
        }

        private void repositoryItemButtonEditInsertImage_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the first button, index 0, picks an image file to insert.
            if (e.Button.Index == 0)
            {
                getImageFile(QUARITIXEmailCommon.GetImageForEnum.InsertImage);
            }
        }

        /// <summary>
        /// Button index 0 picks a background image file; any other button opens the gradient dialog
        /// through InsertFadeBackground.
        /// </summary>
        private void repositoryItemButtonEditGetImage_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 0)
            {
                getImageFile(QUARITIXEmailCommon.GetImageForEnum.BackgroundImage);
            }
            else
            {
                InsertFadeBackground();
            }
        }
        #endregion Fade Effect
    }
}
