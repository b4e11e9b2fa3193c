/*
 * Builds a MIME test message from the HTML editor's content. Local file images are turned into
 * inline parts with content IDs, and the text, HTML and images are wrapped in related and
 * alternative parts. The file also handles toolbar commands for web links, send format, grid view
 * options and admin dialogs. Spell checking runs on the subject or on a plain-text copy of the
 * body, and the corrections it records are written back into the HTML. Contacts from an import
 * dialog are staged and merged into dataSetQUARITIXContactListDB in 500-row batches, and grid rows
 * are exported through MAPI. The spell-check handlers share the spellCheckWord dictionary and the
 * CheckingSubject flag, so the check must start from one of the two menu handlers before the
 * AfterCheck event uses them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraSpellChecker;
using TA;
using MIL.Html;
using MyOE.Utils;
using MyOE.Utils.Message;

namespace ZalriTro
{
    public partial class FrmMainMailEditor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Returns the full message text from writer.FullMessage. Its top-level attachment list
        /// starts with a multipart/related part, which holds a multipart/alternative part (plain
        /// text, then HTML) followed by one inline part per embedded image, and then the entries of
        /// _attachments. The subject is fixed text. The method also overwrites sendMailCC and
        /// sendMailBCC and blanks the sender fields, which other form code may read.
        /// </summary>
        public string GenerateMessagetest()
        {
            MessageWriter writer = new MessageWriter();
    
            // Trimmed copies of the CC and BCC boxes are kept in form fields as a side effect. The
            // writer itself takes the addresses from CCEmailAdress and BCCEmailAdress below.
            sendMailCC = TXTCopy.Text.Trim();
            sendMailBCC = TXTBCC.Text.Trim();

            string encod = comboBoxEditEncoding.Text.ToLower();
            string x = comboBoxEditPriority.Properties.AccessibleName.ToString();

         
                        // These sender fields are cleared on every call, so no sender values carry
                        // over from an earlier build.
                        fromName = "";
            fromEmail = "";
            replyEmail = "";

            writer.Content = "";
     

            // A CC header is produced only when the box holds something other than whitespace.
            // Otherwise CC is set to null so the writer gets no list.
            if (TXTCopy.Text.Trim() != "")
            {
                writer.CC = CCEmailAdress;
            }
            else
            {
                writer.CC = null;
            }

            if (TXTBCC.Text.Trim() != "")
            {
                writer.BCC = BCCEmailAdress;
            }
            else
            {
                writer.BCC = null;
            }

            writer.Subject = "test de Sample";
            // A fresh GUID makes the Message-ID different on each call, with "@com" as the part
            // after the at sign.
            writer.MessageID = Guid.NewGuid().ToString() + "@com";
            
            // The three settings flags are tested in this order and only the first true one
            // applies. If all three are false, XMailer keeps whatever value the new writer started
            // with.
            if (mySetting._ifUseDefaulXMailer)
            {
                writer.XMailer = DefaultXMailer;
            }
            else if (mySetting._ifUseCustomXMailer)
            {
                writer.XMailer = mySetting._customXMailerName;
            }
            else if (mySetting._ifDonnotUseXMailer)
            {
                writer.XMailer = null;
            }

            // A blank reply box copies writer.From into ReplyTo, so Reply-To matches whatever From
            // holds at this point.
            if (txtReply.Text.Trim() == "")
            {
                writer.ReplyTo = writer.From;
            }
            else
            {
                writer.ReplyTo = new MailAddress(MailReplyAddressEncoded);
            }


            // Notification is only ever switched on here. When the read-receipt toggle is up, the
            // writer's own value is left as it is.
            if (menuSend_ReadReceipt.Down)
            {
                writer.Notification = true;
            }
         

            // Maps the priority list by position: index 0 gives High and index 2 gives Low. Any
            // other index, such as 1, leaves Importance unchanged.
            if (comboBoxEditPriority.SelectedIndex == 2)
            {
                writer.Importance = MessageImportance.Low;
            }
            if (comboBoxEditPriority.SelectedIndex == 0)
            {
                writer.Importance = MessageImportance.High;
            }

            List<MimeEntry> allImgEntries = new List<MimeEntry>();
            // The cleaned editor HTML is parsed with unbalanced closing tags and errors ignored,
            // so malformed markup still yields a tree whose attributes can be rewritten.
            string html = getCleaneddHTMLCode();

            HtmlDomainTreeParser p = new HtmlDomainTreeParser();
            p.IgnoreUnbalancedClosing = true;
            p.IgnoreErrors = true;
            MIL.Html.HtmlDocument doc = p.Parse(html);

            //for all image get file
            HtmlNodeCollection col = new HtmlNodeCollection();
            // GetBackImageNodes fills col through the ref parameter with the elements to inspect
            // for image references.
            GetBackImageNodes(doc.Nodes, ref col);

            // The counter goes up before each use, so the first embedded image gets ID 20001 and
            // the next 20002. The src and background branches share this counter, so no two images
            // in one message get the same content ID.
            int imageStartID = 20000;
            foreach (MIL.Html.HtmlElement item in col)
            {
                if (item != null && item.Attributes.Count > 0)
                {
                    // The test looks for "src" anywhere in the element's string form, and only
                    // then reads the src attribute itself.
                    string type = item.ToString();
                    if (type.Contains("src"))
                    {
                        string imageName = item.Attributes["src"].Value;
                        // The attribute value must parse as an absolute URI, because the Uri
                        // constructor throws on a relative string and nothing here catches it.
                        Uri uriResult = new Uri(imageName);

                        imageName = uriResult.LocalPath;
                        if (uriResult.IsFile)
                        {

                            imageStartID++;
                            MimeEntry imgEntry = MimeEntry.InlineImage(imageName, imageStartID);
                            allImgEntries.Add(imgEntry);

                            item.Attributes["src"].Value = "cid:" + imageStartID;
                        }
                    }
                    // This check runs whether or not the src branch matched, so an element with
                    // both attributes gets two inline parts with separate IDs.
                    if (type.Contains("background"))
                    {
                        string imageName = item.Attributes["background"].Value;
                        Uri uriResult = new Uri(imageName);
                        imageName = uriResult.LocalPath;

                        if (uriResult.IsFile)
                        {
                            imageStartID++;
                            MimeEntry imgEntry = MimeEntry.InlineImage(imageName, imageStartID);
                            allImgEntries.Add(imgEntry);

                            item.Attributes["background"].Value = "cid:" + imageStartID;
                        }

                    }
                }
            }

            // doc.HTML is read after the attributes were rewritten, so the HTML part refers to the
            // cid: IDs rather than to local paths.
            MimeEntry multiAlt = MimeEntry.HtmlPart(doc.HTML);
            // The plain-text alternative comes from the same rewritten HTML, so both versions
            // carry the same content.
            MimeEntry text = MimeEntry.TextPart(Util.ConvertHtmlToText(doc.HTML));


            MimeEntry alternative = MimeEntry.MultipartAlternative();

            // Text is added before HTML. Under the MIME multipart/alternative rules, readers
            // prefer the last part they can show, so HTML is preferred and text is the fallback.
            alternative.MimeEntries.Add(text);

            alternative.MimeEntries.Add(multiAlt);

            // Putting the alternative and the inline images in one related part lets the cid:
            // references in the HTML resolve to the image parts beside them.
            MimeEntry related = MimeEntry.MultipartRelated();
            related.MimeEntries.Add(alternative);
            
            related.MimeEntries.AddRange(allImgEntries);

            List<MimeEntry> allEntry = new List<MimeEntry>();
            allEntry.Add(related);

            // User attachments sit at the top level next to the related part, not inside it.
            allEntry.AddRange(_attachments);

            writer.Attachments = allEntry;
            return writer.FullMessage;
        }


        /// <summary>
        /// Opens the template-download address from WebSiteLinksResource by starting a process with
        /// the "Open" verb, leaving the shell to choose the handler.
        /// </summary>
        private void iToolDownloadFreeEmailTemplates_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Process webProcess = new Process();
            webProcess.StartInfo.FileName = WebSiteLinksResource.FreeEmailTemplateDownload;

            webProcess.StartInfo.Verb = "Open";
            webProcess.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
            webProcess.Start();
        }

        /// <summary>
        /// Works the same way as the download item, but with the address for buying templates.
        /// </summary>
        private void itoolBuyEmailTemplate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Process webProcess = new Process();
            webProcess.StartInfo.FileName = WebSiteLinksResource.BuyNewsletterTemplates;
            webProcess.StartInfo.Verb = "Open";
            webProcess.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
            webProcess.Start();
        }

        /// <summary>
        /// DoEvents lets pending window messages run first, then the editor's image picker opens
        /// for the message target.
        /// </summary>
        private void iInsertBAckImage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.DoEvents();
            htmlEditorControl1.getImageFile(QUARITIXEmailCommon.GetImageForEnum.Message);
        }
        /// <summary>
        /// Looks up the charset code for the display text in the encoding list, stores it in
        /// theEmailCharset and returns it. If the text matches no case, the field keeps its
        /// previous value, which is then returned.
        /// </summary>
        private string SetTheEmailCharset()
        {
            CharsetsList MyEmailCharset = new CharsetsList();
           
            switch (comboBoxEditEncoding.EditValue.ToString())
            {
                case "Arabic ISO (iso-8859-6)":
                    theEmailCharset = MyEmailCharset.SeletectedCharsetCode("Arabic ISO (iso-8859-6)");
                    break;

                case "Arabic Windows (windows-1256)":
                    theEmailCharset = MyEmailCharset.SeletectedCharsetCode("Arabic Windows (windows-1256)");
                    break;

                case "Baltic ISO (iso-8859-4)":
                    theEmailCharset = MyEmailCharset.SeletectedCharsetCode("Baltic ISO (iso-8859-4)");
                    break;

                case "Baltic Windows (windows-1257)":
                    theEmailCharset = MyEmailCharset.SeletectedCharsetCode("Baltic Windows (windows-1257)");
                    break;

                case "Central European DOS (ibm852)":
                    theEmailCharset = MyEmailCharset.SeletectedCharsetCode("Central European DOS (ibm852)");
                    break;

                case "Central European ISO (iso-8859-2)":
                    theEmailCharset = MyEmailCharset.SeletectedCharsetCode("Central European ISO (iso-8859-2)");
                    break;


                case "Cyrillic DOS (cp866)":
                    theEmailCharset = MyEmailCharset.SeletectedCharsetCode("Cyrillic DOS (cp866)");
                    break;

                case "Cyrillic ISO (iso-8859-5)":
                    theEmailCharset = MyEmailCharset.SeletectedCharsetCode("Cyrillic ISO (iso-8859-5)");
                    break;

                case "Cyrillic KOI8-R (koi8-r)":
                    theEmailCharset = MyEmailCharset.SeletectedCharsetCode("Cyrillic KOI8-R (koi8-r)");
                    break;

                case "Cyrillic KOI8-U (koi8-u)":
                    theEmailCharset = MyEmailCharset.SeletectedCharsetCode("Cyrillic KOI8-U (koi8-u)");
                    break;

                case "Cyrillic Windows (windows-1251)":
                    theEmailCharset = MyEmailCharset.SeletectedCharsetCode("Cyrillic Windows (windows-1251)");
                    break;

                case "Greek ISO (iso-8859-7)":
                    theEmailCharset = MyEmailCharset.SeletectedCharsetCode("Greek ISO (iso-8859-7)");
                    break;

                case "Greek Windows (windows-1253)":
                    theEmailCharset = MyEmailCharset.SeletectedCharsetCode("Greek Windows (windows-1253)");
                    break;

                case "Hebrew Windows (windows-1255)":
                    theEmailCharset = MyEmailCharset.SeletectedCharsetCode("Hebrew Windows (windows-1255)");
                    break;

                case "Latin 9 ISO (iso-8859-15)":
                    theEmailCharset = MyEmailCharset.SeletectedCharsetCode("Latin 9 ISO (iso-8859-15)");
                    break;

                case "Thai Windows (windows-874)":
                    theEmailCharset = MyEmailCharset.SeletectedCharsetCode("Thai Windows (windows-874)");
                    break;

                case "Turkish ISO (iso-8859-9)":
                    theEmailCharset = MyEmailCharset.SeletectedCharsetCode("Turkish ISO (iso-8859-9)");
                    break;

                case "Turkish Windows (windows-1254)":
                    theEmailCharset = MyEmailCharset.SeletectedCharsetCode("Turkish Windows (windows-1254)");
                    break;

                // The UTF-7 entry passes the label "Unicode (unicode)" to the lookup instead of
                // its own display text, so it returns whatever CharsetsList gives for that label.
                case "Unicode UTF-7 (utf-7)":
                    theEmailCharset = MyEmailCharset.SeletectedCharsetCode("Unicode (unicode)");
                    break;

                case "Unicode UTF-8 (utf-8)":
                    theEmailCharset = MyEmailCharset.SeletectedCharsetCode("Unicode UTF-8 (utf-8)");
                    break;

                case "Vietnamese Windows (windows-1258)":
                    theEmailCharset = MyEmailCharset.SeletectedCharsetCode("Vietnamese Windows (windows-1258)");
                    break;

                case "Western European ISO (iso-8859-1)":
                    theEmailCharset = MyEmailCharset.SeletectedCharsetCode("Western European ISO (iso-8859-1)");
                    break;

                case "Western European Windows (windows-1252)":
                    theEmailCharset = MyEmailCharset.SeletectedCharsetCode("Western European Windows (windows-1252)");
                    break;

                case "Chinese Simplified GB2312 (gb2312)":
                    theEmailCharset = MyEmailCharset.SeletectedCharsetCode("Chinese Simplified GB2312 (gb2312)"); 
                    break;

                case "Chinese Simplified HZ (hz-gb-2312)":
                    theEmailCharset = MyEmailCharset.SeletectedCharsetCode("Chinese Simplified HZ (hz-gb-2312)");
                    break;

                case "Chinese Traditional Big5 (Big5)":
                    theEmailCharset = MyEmailCharset.SeletectedCharsetCode("Chinese Traditional Big5 (Big5)");
                    break;

                case "Japanese EUC (euc-jp)":
                    theEmailCharset = MyEmailCharset.SeletectedCharsetCode("Japanese EUC (euc-jp)");
                    break;

                case "Japanese JIS (iso-2022-jp)":
                    theEmailCharset = MyEmailCharset.SeletectedCharsetCode("Japanese JIS (iso-2022-jp)");
                    break;

                case "Japanese JIS-Allow 1 byte Kana (iso-2022-jp)":
                    theEmailCharset = MyEmailCharset.SeletectedCharsetCode("Japanese JIS-Allow 1 byte Kana (iso-2022-jp)");
                    break;

                case "Japanese Shift-JIS (shift-jis)":
                    theEmailCharset = MyEmailCharset.SeletectedCharsetCode("Japanese Shift-JIS (shift-jis)");
                    break;

                case "Korean (ks_c_5601-1987)":
                    theEmailCharset = MyEmailCharset.SeletectedCharsetCode("Korean (ks_c_5601-1987)");
                    break;

                case "Korean (EUC)(euc-kr)":
                    theEmailCharset = MyEmailCharset.SeletectedCharsetCode("Korean (EUC)(euc-kr)");
                    break;

                case "Latin 3 ISO (iso-8859-3)":
                    theEmailCharset = MyEmailCharset.SeletectedCharsetCode("Latin 3 ISO (iso-8859-3)");
                    break;

                case "US-ASCII (us-ascii)":
                    theEmailCharset = MyEmailCharset.SeletectedCharsetCode("US-ASCII (us-ascii)");
                    break;

            }

            return theEmailCharset;
        }


        /// <summary>
        /// Clicking HTML unchecks Text, and the Text handler does the reverse, so only one send
        /// format stays checked after either click.
        /// </summary>
        private void iSendMethodhtml_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            iSendMethodhtml.Checked = true;
            iSendMethodText.Checked = false;
        }

        private void iSendMethodText_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            iSendMethodhtml.Checked = false;
            iSendMethodText.Checked = true;
        }





        #region "Ajout"

        /// <summary>
        /// A single click shows the new-message popup at the cursor, while a double click goes
        /// straight to iNew_ItemClick with null arguments.
        /// </summary>
        private void iToolNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            popupMenuNewMessage.ShowPopup(Control.MousePosition);
        }

        private void iToolNew_ItemDoubleClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            iNew_ItemClick(null, null);
        }

        private void gridControl1_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
        }

        private void gridControlNote_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
        {
        }

        /// <summary>
        /// Shows or hides the notes grid header to match the check state of the menu item.
        /// </summary>
        private void iViewShowNoteGroupHeader_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            theNotes.ShowGridHeader(iViewShowNoteGroupHeader.Checked);
        }

        /// <summary>
        /// The search panel's visibility follows the check state of the menu item.
        /// </summary>
        private void IViewContactSearchpanel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (IViewContactSearchpanel.Checked)
            {
                groupControlSearch.Visible = true;
            }
            else
            {

                groupControlSearch.Visible = false;
            }
        }

        /// <summary>
        /// The group-by panel above the contact grid follows the check state of the menu item.
        /// </summary>
        private void IViewContactListHeaderPanel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (IViewContactListHeaderPanel.Checked)
            {
                gridView1.OptionsView.ShowGroupPanel = true;
            }
            else
            {
                gridView1.OptionsView.ShowGroupPanel = false;
            }
        }

        /// <summary>
        /// Hands the menu item's check state to SetGridViewEditable.
        /// </summary>
        private void IEditEnableEditContactOnTable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (IEditEnableEditContactOnTable.Checked)
            {
                SetGridViewEditable(true);
            }
            else
            {
                SetGridViewEditable(false);
            }
        }

        /// <summary>
        /// Sets AllowEdit on every column, then turns it back on for colChecked. That last line
        /// must come after the loop; otherwise locking the grid would also lock the selection
        /// checkbox column.
        /// </summary>
        private void SetGridViewEditable(bool canEdit)
        {
            for (int i = 0; i < gridView1.Columns.Count; i++)
            {
                gridView1.Columns[i].OptionsColumn.AllowEdit = canEdit;
            }

            colChecked.OptionsColumn.AllowEdit = true;
        }

   

        /// <summary>
        /// The wait cursor is set before the modal dialog opens. ShowDialog blocks until the user
        /// closes it, and only then is the default cursor restored.
        /// </summary>
        private void iUserManager_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.DoEvents();
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
 
            QUARITIXEmailCommon.frmUserManager FrmUserManager = new QUARITIXEmailCommon.frmUserManager();
            FrmUserManager.ShowDialog(this);

            Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Shows the security-level dialog modally, with the same wait-cursor handling as the user
        /// manager item.
        /// </summary>
        private void iSecurityLevel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.DoEvents();
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            QUARITIXEmailCommon.frmSecurityLevel formdlg = new QUARITIXEmailCommon.frmSecurityLevel();
            formdlg.ShowDialog(this);
            Cursor.Current = System.Windows.Forms.Cursors.Default;
        }


        /// <summary>
        /// Checks only the subject box, using the Word-style spelling form.
        /// </summary>
        private void iSpellCheckSubject_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.DoEvents();
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            spellChecker1.SpellingFormType = SpellingFormType.Word;
            // This flag makes spellChecker1_AfterCheck return early, so corrections made to the
            // subject are not replayed into the HTML body. It is set before the check, which
            // raises AfterCheck before it returns.
            CheckingSubject = true;
            spellChecker1.Check(txtSubject);
        }

        /// <summary>
        /// Prepares a body spell check. The subject flag is cleared, and the change-all list and
        /// spellCheckWord are emptied so corrections from earlier runs are not replayed. The text
        /// is copied into the hidden memo and checked there; spellChecker1_AfterCheck then writes
        /// the recorded corrections back into the HTML. Any exception raised here is swallowed.
        /// </summary>
        private void iSpellCheckEmailMesage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.DoEvents();
            try
            {
                CheckingSubject = false;
                spellChecker1.SpellingFormType = SpellingFormType.Word;
                spellChecker1.ChangeAllList.Clear();
                spellCheckWord.Clear();


                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                string s = htmlEditorControl1.GetDocumentBodyText;
                // A null body text shows a warning and returns before any check starts.
                if (s == null)
                {
                    MessageBox.Show(this, ZalriTro.Properties.Resources.SpellCheckNoText, ZalriTro.Properties.Resources.SpellCheckNoText, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // With no selection the whole body text is checked; otherwise only the selected
                // text is copied into the memo and checked.
                if (htmlEditorControl1.htmlEditor1.SelectedText == "")
                {
                    htmlEditorControl1.memoEditSpellCheck.Text = s;
                    spellChecker1.Check(htmlEditorControl1.memoEditSpellCheck);
                }
                else
                {
                    htmlEditorControl1.memoEditSpellCheck.Text = htmlEditorControl1.htmlEditor1.SelectedText;
                    spellChecker1.Check(htmlEditorControl1.memoEditSpellCheck);
                }

            }
            catch (Exception)
            {
            }
        }



        /// <summary>
        /// Replays each recorded original-to-changed pair as a plain string replace on the editor's
        /// HTML. A non-null selection is handled first and returns, so the whole body is only
        /// rewritten when nothing is selected. For example, "recieve" corrected to "receive"
        /// changes every occurrence of that character run in the HTML string, including inside tags
        /// and attribute values. Every path ends by clearing the memo and restoring the default
        /// cursor.
        /// </summary>
        private void spellChecker1_AfterCheck(object sender, EventArgs e)
        {


            // When the check came from the subject, the body is left untouched.
            if (CheckingSubject)
            {
                return;
            }

          
            //check text selected
            string s = htmlEditorControl1.htmlEditor1.SelectedHTML;
            string t = "";

            //check document any text 
            string x = htmlEditorControl1.GetDocumentBodyText;
            
            //if there is texteditor selected
            if(s!=null)
            {
                // Each key is replaced in the order the dictionary enumerates it. A replacement
                // that creates text matching a later key is changed again by that later key.
                foreach (string key in spellCheckWord.Keys)
                {
                    spellCheckWord.TryGetValue(key, out t);
                    s = s.Replace(key, t);

                }

                // Only the selected fragment is written back, and the method returns so the body
                // branch does not run as well.
                htmlEditorControl1.htmlEditor1.SelectedHTML = s;
                s = null;
                htmlEditorControl1.memoEditSpellCheck.Text = null;
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                return;
            }

            if (x!=null)
            {
                // Reads the whole body's innerHTML, changes it as a string, and writes it back in
                // one assignment.
                string y = htmlEditorControl1.htmlEditor1.Document.body.innerHTML;


                foreach (string key in spellCheckWord.Keys)
                {
                    spellCheckWord.TryGetValue(key, out t);

                    y = y.Replace(key, t);
                }
                htmlEditorControl1.htmlEditor1.Document.body.innerHTML = y;

                x = null;
                y = null;
                
                htmlEditorControl1.memoEditSpellCheck.Text = null;
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                return;
            }

            // Reached when neither a selection nor body text was found. It only tidies the memo
            // and the cursor.
            htmlEditorControl1.memoEditSpellCheck.Text = null;
            Cursor.Current = System.Windows.Forms.Cursors.Default;
        }




        /// <summary>
        /// Records the first correction for each original word; any later change to the same word
        /// in this check is ignored because of the ContainsKey test.
        /// </summary>
        private void spellChecker1_AfterCheckWord(object sender, DevExpress.XtraSpellChecker.AfterCheckWordEventArgs e)
        {
            if (!spellCheckWord.ContainsKey(e.OriginalWord))
            {
                spellCheckWord.Add(e.OriginalWord, e.ChangedWord);
            }

        }



        /// <summary>
        /// Opens the contact import dialog. If it returns OK, each row is copied into a staging
        /// dataset with fixed default values and merged into dataSetQUARITIXContactListDB in
        /// batches of 500, and ImportISDone runs at the end. The TotalContactsImported field counts
        /// the rows.
        /// </summary>
        private void iIMportOutlookContacts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.DoEvents();
            // Switches to the tab at index 2 before the dialog is shown.
            xtraTabControl1.SelectedTabPageIndex = 2;

            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;


            // Resets the counter so it reflects only this import.
            TotalContactsImported = 0;
            QUARITIXFileImport.frmOutlookContactsImport FrmOutlookContactsImport = new QUARITIXFileImport.frmOutlookContactsImport();
            if (FrmOutlookContactsImport.ShowDialog(this) == DialogResult.OK)
            {

                Application.DoEvents();
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                int contactsToImport = FrmOutlookContactsImport.dataSetContactList.Tables[0].Rows.Count;
                int TotalSkipped = 0;

                // The staging dataset uses the contact-list schema so that Merge can match its
                // columns against the main table.
                QUARITIXEmailCommon.Datasets.DataSetQUARITIXContactList TempContactList = new QUARITIXEmailCommon.Datasets.DataSetQUARITIXContactList();
                TempContactList.DataSetName = "DataSetQUARITIXContactList";
                TempContactList.SchemaSerializationMode = System.Data.SchemaSerializationMode.ExcludeSchema;

                int rowGroup = 0;
                int StepEvent = 0;


                QUARITIXEmailCommon.ValidationDataType TestDataType = new QUARITIXEmailCommon.ValidationDataType();

                // The loop bound comes from dataSetContactList, but the values are read from
                // dataTableContactList, so both must hold the same rows in the same order.
                for (int i = 0; i < FrmOutlookContactsImport.dataSetContactList.Tables[0].Rows.Count; i++)
                {
                    rowGroup += 1;
                    StepEvent += 1;
                    DataRow newrow = TempContactList.Tables[0].NewRow();

                    // Imported contacts start checked in the grid's selection column.
                    newrow["Checked"] = true;

                    string strEmailAddress = FrmOutlookContactsImport.dataTableContactList.Rows[i]["Email"].ToString(); 

                    newrow["Email"] = FrmOutlookContactsImport.dataTableContactList.Rows[i]["Email"];
                    
                    newrow["Title"] = FrmOutlookContactsImport.dataTableContactList.Rows[i]["Title"];
                    // FullName is cut to 50 characters; a 62-character name keeps its first 50.
                    if (FrmOutlookContactsImport.dataTableContactList.Rows[i]["FullName"].ToString().Length <= 50)
                    {
                        newrow["FullName"] = FrmOutlookContactsImport.dataTableContactList.Rows[i]["FullName"];
                    }
                    else
                    {
                        newrow["FullName"] = FrmOutlookContactsImport.dataTableContactList.Rows[i]["FullName"].ToString().Substring(0,50);
                    }

                    newrow["JobTitle"] = FrmOutlookContactsImport.dataTableContactList.Rows[i]["JobTitle"];
                    newrow["Company"] = FrmOutlookContactsImport.dataTableContactList.Rows[i]["Company"];
                    newrow["Memo"] = FrmOutlookContactsImport.dataTableContactList.Rows[i]["Memo"];
                    // The status, the empty carrier and extension, and the flag that sets
                    // SaveToOutlook to false are fixed defaults, not values taken from the source
                    // row.
                    newrow["Status"] = StringResource.New;

                    newrow["Carrier"] = "";
                    newrow["FirstName"] = FrmOutlookContactsImport.dataTableContactList.Rows[i]["FirstName"];
                    newrow["LastName"] = FrmOutlookContactsImport.dataTableContactList.Rows[i]["LastName"];
                    newrow["NickName"] = FrmOutlookContactsImport.dataTableContactList.Rows[i]["NickName"];
                    newrow["GroupClassification"] = FrmOutlookContactsImport.dataTableContactList.Rows[i]["GroupClassification"];
                    newrow["HomePhone"] = FrmOutlookContactsImport.dataTableContactList.Rows[i]["HomePhone"];
                    newrow["WorkPhoneExt"] = "";
                    newrow["WorkFax"] = FrmOutlookContactsImport.dataTableContactList.Rows[i]["WorkFax"];
                    newrow["Mobile"] = FrmOutlookContactsImport.dataTableContactList.Rows[i]["Mobile"];
                    newrow["OtherPhone"] = FrmOutlookContactsImport.dataTableContactList.Rows[i]["OtherPhone"];
                    newrow["WorkAddress"] = FrmOutlookContactsImport.dataTableContactList.Rows[i]["WorkAddress"];
                    newrow["WorkCity"] = FrmOutlookContactsImport.dataTableContactList.Rows[i]["WorkCity"];
                    newrow["WorkState"] = FrmOutlookContactsImport.dataTableContactList.Rows[i]["WorkState"];
                    newrow["WorkZipCode"] = FrmOutlookContactsImport.dataTableContactList.Rows[i]["WorkZipCode"];
                    newrow["WorkCountry"] = FrmOutlookContactsImport.dataTableContactList.Rows[i]["WorkCountry"];
                    newrow["WorkWebSite"] = FrmOutlookContactsImport.dataTableContactList.Rows[i]["WorkWebSite"];
                    newrow["Address2"] = FrmOutlookContactsImport.dataTableContactList.Rows[i]["Address2"];
                    newrow["WorkPhone"] = FrmOutlookContactsImport.dataTableContactList.Rows[i]["WorkPhone"];
                    newrow["SaveToOutlook"] = false;



                    newrow["HomeAddress"] = FrmOutlookContactsImport.dataTableContactList.Rows[i]["HomeAddress"];
                    newrow["HomeCity"] = FrmOutlookContactsImport.dataTableContactList.Rows[i]["HomeCity"];
                    newrow["HomeState"] = FrmOutlookContactsImport.dataTableContactList.Rows[i]["HomeState"];
                    newrow["HomeZipCode"] = FrmOutlookContactsImport.dataTableContactList.Rows[i]["HomeZipCode"];
                    newrow["HomeCountry"] = FrmOutlookContactsImport.dataTableContactList.Rows[i]["HomeCountry"];
                    newrow["OtherAddress"] = FrmOutlookContactsImport.dataTableContactList.Rows[i]["OtherAddress"];
                    newrow["OtherCity"] = FrmOutlookContactsImport.dataTableContactList.Rows[i]["OtherCity"];
                    newrow["OtherState"] = FrmOutlookContactsImport.dataTableContactList.Rows[i]["OtherState"];
                    newrow["OtherZipCode"] = FrmOutlookContactsImport.dataTableContactList.Rows[i]["OtherZipCode"];
                    newrow["OtherCountry"] = FrmOutlookContactsImport.dataTableContactList.Rows[i]["OtherCountry"];
                    // Per-contact sending options get fixed defaults: the open message is sent,
                    // and no external file or template is used.
                    newrow["ESSendOpenEmailMessage"] = true;
                    newrow["ESSendExternalEmailMessage"] = false;
                    newrow["ESExternalEmailMessagePath"] = "";
                    newrow["ESSendSelectedtemplate"] = false;
                    newrow["ESSelectedTemplateName"] = "";
                    // InformationToUseForTheInboxTo is assigned again further down with 0, and
                    // that later value is the one that stays in the row.
                    newrow["InformationToUseForTheInboxTo"] = false;

                    newrow["ESContactIsPartOfCampaigns"] = "";
                    newrow["InformationToUseForTheInboxToVisible"] = ResourceContactFormStatusSPECIAL.InboToInfoToUseDefault;
                    newrow["InformationToUseForTheInboxTo"] = 0;
                    newrow["ContactIsEnable"] = true;
                    newrow["UseContactSenderInfo"] = false;
                    // Each row is stamped with the time it was built, so rows in one import can
                    // differ slightly.
                    DateTime currentDate = DateTime.Now;
                    newrow["DateAdd"] = currentDate;


                    // Send, view and click counters start at zero, and the CC and BCC options
                    // start off, with no addresses.
                    newrow["TotalSend"] = 0;
                    newrow["TotalViews"] = 0;
                    newrow["TotalClicks"] = 0;

                    newrow["EnableSendBCC"] = 0;
                    newrow["SendCCTo"] = DBNull.Value;
                    newrow["EnableSendCC"] = 0;
                    newrow["SendBCCTo"] = DBNull.Value;
                    
                    TempContactList.Tables[0].Rows.Add(newrow);
                                        
                    //increment
                    TotalContactsImported += 1;
                    // Every 500 rows the UI gets a chance to process messages.
                    if (StepEvent == 500)
                    {
                        int mypercentage = i * 100 / NombredeContactAImporter;

                        Application.DoEvents();
                        StepEvent = 0;
                    }
               
                    // Flushes the staging table every 500 rows. Merge is called with
                    // preserveChanges set to true, and MissingSchemaAction.Ignore drops columns
                    // the target lacks. Clear then empties the staging table for the next batch.
                    // With 1,234 rows, merges happen at 500 and 1,000, and the last 234 rows are
                    // merged after the loop.
                    if (rowGroup == 500)
                    {
                        dataSetQUARITIXContactListDB.Tables[0].Merge(TempContactList.Tables[0], true, System.Data.MissingSchemaAction.Ignore);
                        TempContactList.Clear();
                        rowGroup = 0;

                        Application.DoEvents();
                    }
                  
                        

                    Application.DoEvents();
                }


                // AcceptChanges runs only here, so only the final partial batch is committed in
                // the staging table before it is merged.
                TempContactList.AcceptChanges();

                dataSetQUARITIXContactListDB.Tables[0].Merge(TempContactList.Tables[0], true, System.Data.MissingSchemaAction.Ignore);
                TempContactList.Clear();
                // The staging dataset is emptied and disposed once its last rows are in the main
                // table.
                TempContactList.Dispose();

                // Formats the resource message with the imported and skipped counts.
                string ImportResult = string.Format (ZalriTro.Properties.Resources.ImportedRecordCount, TotalContactsImported, TotalSkipped);
                ImportISDone();
            }

            Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        #endregion


        /// <summary>
        /// Exports only the grid rows that are selected.
        /// </summary>
        private void iExportSelecvtedContactToOutlook_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _blnExportAll = false;
            ExportToOutlook();

        }

        /// <summary>
        /// Exports grid rows through MAPI. If NetMAPI.Init returns false, nothing is exported. For
        /// each row, SetColumnValue is called with the data-source index, and then the F_ fields
        /// are passed to SaveTheContactToOutlook. An exception stops the loop and shows its
        /// message. NetMAPI.Term runs in finally, so it is called on every path, including when
        /// Init failed.
        /// </summary>
        private void ExportToOutlook()
        {
            int TotalExported = 0;
            MAPIEx.NetMAPI TheMapi = null;
            QUARITIXEmailCommon.ExportContactToOutlook TheExportToOutlook = null;
            try
            {


                if (MAPIEx.NetMAPI.Init())
                {
                    TheMapi = new MAPIEx.NetMAPI();
                    TheExportToOutlook = new QUARITIXEmailCommon.ExportContactToOutlook();

                    // The loop runs over the table's row count and treats i as a grid row handle,
                    // so the count and the handles must line up.
                    for (int i = 0; i < dataSetQUARITIXContactListDB.Tables[0].Rows.Count; i++)
                    {
                        if (_blnExportAll)
                        {
                            // Maps the grid row handle to the underlying data row, so sorting or
                            // grouping in the view still picks the right record.
                            int realIndex = gridView1.GetDataSourceRowIndex(i);
                        
                            SetColumnValue(realIndex, true);
                            TheExportToOutlook.SaveTheContactToOutlook(TheMapi, F_Email, F_Title, F_FullName, F_JobTitle, F_Company, F_Memo, F_FirstName, F_LastName, F_NickName,
                                                 F_HomePhone, F_Phone, F_ext, F_Fax, F_Mobile, F_OtherPhone, F_Address, F_City, F_State, F_ZipCode, F_Country,
                                                 F_WebSite, F_Address2, F_CustomerID, F_Birthday, F_HomeAddress, F_HomeAddress2, F_HomeCity, F_HomeState, F_HomeZipCode, F_HomeCountry,
                                                 F_OtherAddress, F_OtherAddress2, F_OtherCity, F_OtherState, F_OtherZipCode, F_OtherCountry);
                            TotalExported += 1;
                        }
                        else
                        {
                            // Only rows whose handle is selected in the view are exported when
                            // _blnExportAll is false.
                            if (gridView1.IsRowSelected(i) == true)
                            {
                                int realIndex = gridView1.GetDataSourceRowIndex(i);
                                SetColumnValue(realIndex, false);
                                TheExportToOutlook.SaveTheContactToOutlook(TheMapi, F_Email, F_Title, F_FullName, F_JobTitle, F_Company, F_Memo, F_FirstName, F_LastName, F_NickName,
                                                     F_HomePhone, F_Phone, F_ext, F_Fax, F_Mobile, F_OtherPhone, F_Address, F_City, F_State, F_ZipCode, F_Country,
                                                     F_WebSite, F_Address2, F_CustomerID, F_Birthday, F_HomeAddress, F_HomeAddress2, F_HomeCity, F_HomeState, F_HomeZipCode, F_HomeCountry,
                                                     F_OtherAddress, F_OtherAddress2, F_OtherCity, F_OtherState, F_OtherZipCode, F_OtherCountry);
                                TotalExported += 1;
                            }
                        }
                    }
                }

            }
            catch (Exception exp)
            {
                MessageBox.Show(this, exp.Message);
            }
            finally
            {
                MAPIEx.NetMAPI.Term();

            }
        }
    }
}
