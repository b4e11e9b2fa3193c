/*
 * Adds menu handlers to the main mail editor form. The largest handler pulls email addresses out
 * of chosen text, HTML or XML files on a BackgroundWorker. The click handler collects the file
 * names and starts the worker. The worker regex-scans each whole file and builds contact rows in a
 * scratch dataset. It reports progress every 500 rows and merges the rows into the form's contact
 * dataset on the UI thread every 5,000 rows and at the end of each file, while the shared
 * CancelJob flag can stop it between rows or files. Other handlers check for a newer release, load
 * an HTML template, keep a persisted ten-entry recent-files list, route Undo to the focused input
 * and run bulk subscribe or unsubscribe jobs for editions that allow them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

using System.Threading;
using System.Data.SqlClient;
using System.Text.RegularExpressions;


using System.Data;
using System.Net.NetworkInformation;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.DXErrorProvider;

using MailBee.Mime;
using MailBee.SmtpMail;

using MWSEmailCommon;
using QUARITIXEmailCommon;



using HtmlAgilityPack;



namespace ZalriTro
{
    #region ***************** FRM MAIN EDITOR *************************

    public partial class FrmMainMailEditor : DevExpress.XtraEditors.XtraForm
    {

        #region***************************************Extrack Email From Text File

            // Extrack Email From Text File
            private void menuRecipients_ExtractionEmailFromTxt_ItemClick(object sender, ItemClickEventArgs e)
            {
                // JobsPendingTotal is zeroed here so a fresh extraction starts from zero; the
                // worker zeroes it again when it sees a cancel.
                Application.DoEvents();             
                JobsPendingTotal = 0;
                openFileDialogECLFiles.Title = ZalriTro.Properties.Resources.SelectTheFiles;
                openFileDialogECLFiles.Multiselect = true;
                // The first filter entry accepts .txt, .html, .htm and .xml files together;
                // FilterIndex is 1-based, so the next line preselects that entry rather than the
                // all-files one.
                openFileDialogECLFiles.Filter = StringResource.EmailAddressOnly + "(*.txt,*.html,*.htm,*.xml)|*.txt;*.html;*.htm;*.xml|" + StringResource.AllFiles;
                openFileDialogECLFiles.FilterIndex = 1;
                // Nothing happens when the dialog is cancelled; with Multiselect on, FileNames
                // holds every chosen path and the whole array is handed to the worker.
                if (openFileDialogECLFiles.ShowDialog(this) == DialogResult.OK)
                {
                    Application.DoEvents();
                    int ff = 0;

                    iStatusBarStatus.Caption = StringResource.Busy;
                    try
                    {

                        // TotalContactsImported is a form field that the worker increments for
                        // each row across all files, so it is reset once per run rather than per
                        // file.
                        TotalContactsImported = 0;

                        ShowLogPanel(true);
                        string[] filesToImort = openFileDialogECLFiles.FileNames;

                        // Tab indexes are zero-based, so 2 selects the third page.
                        xtraTabControl1.SelectedTabPageIndex = 2; //MOVE TO LOG PANEL
                        start1 = DateTime.Now;  //START COUNTING TO GET IMPORT TIME
                        // CancelJob is the only stop signal the worker checks; it is cleared here
                        // before the worker starts and again at the top of DoWork.
                        CancelJob = false;

                        iImportCancel.Caption = ZalriTro.Properties.Resources.CancelButtonSuspendImport;

                        iStatusBarPressbar.Visibility = BarItemVisibility.Always;
                        

                        // Controls are disabled before the worker starts so the user cannot begin
                        // a second import during this one; ImportISDone runs when the worker
                        // finishes.
                        DesactivateWhileImport();

                        // A new worker is built on every click, and all three handlers are
                        // attached before RunWorkerAsync so none of its events can be raised
                        // before a handler is in place; ProgressChanged and RunWorkerCompleted are
                        // raised on the UI thread that started it.
                        System.ComponentModel.BackgroundWorker myWorker = new System.ComponentModel.BackgroundWorker();
                        myWorker.WorkerSupportsCancellation = true;
                        myWorker.WorkerReportsProgress = true;
                        myWorker.ProgressChanged += new ProgressChangedEventHandler(ExtrackEmailFromTextFileBW_ProgressChanged);
                        myWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ExtrackEmailFromTextFileBW_RunWorkerCompleted);
                        myWorker.DoWork += new DoWorkEventHandler(ExtrackEmailFromTextFileBW_DoWork);
                        ff++;
                        
                        // The try only covers setup; an exception thrown inside DoWork does not
                        // reach this catch, because BackgroundWorker hands it to the completed
                        // event as e.Error.
                        myWorker.RunWorkerAsync(filesToImort);
                    }
                    catch (System.Exception ex)
                    {                                          
                        MessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }

                }
            }

            /// <summary>
            /// Runs on a thread-pool thread and processes the files in order. It reads each whole
            /// file, matches addresses and turns every match into a new contact row in a scratch
            /// dataset. Those rows are periodically pushed into the form's dataset on the UI
            /// thread. Example with one file of 12,000 matches: progress is reported 24 times
            /// (every 500 rows), merges happen at rows 5,000 and 10,000, and the remaining 2,000
            /// rows are merged after the row loop.
            /// </summary>
            private void ExtrackEmailFromTextFileBW_DoWork(object sender, DoWorkEventArgs e)
            {
                BackgroundWorker worker = sender as BackgroundWorker;
                string[] FilesToImport = (string[])e.Argument;
                CancelJob = false;
                Log(string.Format(ZalriTro.Properties.Resources.TotalFileToImport, FilesToImport.Length));
                foreach (string item in FilesToImport)
                {
                    // Cancel is checked before each file, so a cancel during one file stops the
                    // run before the next file is opened.
                    if (CancelJob)
                    {
                        return;
                    }

                    string File = item;

                    Log(string.Format(ZalriTro.Properties.Resources.ImportingFile,File));
                    // A fresh typed contact-list dataset per file; Merge later matches its columns
                    // by name, and MissingSchemaAction.Ignore drops any column the form's dataset
                    // lacks.
                    MWSEmailCommon.Datasets.DataSetMWSContactList MYDATSETTEMP = new MWSEmailCommon.Datasets.DataSetMWSContactList();
                    MYDATSETTEMP.DataSetName = "DataSetMWSContactList";
                    MYDATSETTEMP.SchemaSerializationMode = SchemaSerializationMode.ExcludeSchema;

                    // A missing or locked file makes this throw; nothing here catches it, so it
                    // ends the whole run and goes to the completed handler. Disposing the reader
                    // below also closes this stream.
                    FileStream fs = new FileStream(File, FileMode.Open, FileAccess.Read);
                    using (StreamReader sr = new StreamReader(fs))
                    {
                        //HTML CONTAIN WORD FOR WORD
                        string line;
                        // The whole file is read at once, so the match count, and with it the
                        // progress percentage, is known before any row is built; memory use grows
                        // with file size.
                        line = sr.ReadToEnd();
                        System.Text.RegularExpressions.MatchCollection mm = System.Text.RegularExpressions.Regex.Matches(line, "([a-zA-Z0-9_\\-\\.]+)@((\\[[0-9]{1,3}\\.[0-9]{1,3}\\.[0-9]{1,3}\\.)|(([a-zA-Z0-9\\-]+\\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})", RegexOptions.Compiled | RegexOptions.ExplicitCapture | RegexOptions.CultureInvariant | RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);
                        // With zero matches the loop body never runs, so the percentage division
                        // below is never reached with a zero total.
                        int TotalContactInFile = mm.Count;
                        Log(string.Format( ZalriTro.Properties.Resources.ImportingCurrentFileTotalContacts, mm.Count));
                        // Three counters run side by side: one per file for the percentage, one
                        // that resets at 500 for progress messages, and one that resets at 5,000
                        // for merges.
                        int CurrentImportedRecordPerFile = 0;
                        int CurrentImportedRecordMax500 = 0;
                        int CurrentImportRecordMax5000BeforeMerge = 0;
                        string PressBarText = string.Empty;
                        int TotalImportedRecordNumber = 0;
                        

                        for (int i = 0; i < TotalContactInFile; i++)
                        {
                                // Each match, repeats of the same address included, becomes its
                                // own row here. Columns 1 and 2 are set by position and the rest
                                // by name, so reordering the table's columns changes what those
                                // two writes hit.
                                DataRow MYNEWROW = MYDATSETTEMP.Tables[0].NewRow();

                                MYNEWROW[1] = true;                     //Select
                                MYNEWROW[2] = mm[i].Value;          //email
                                MYNEWROW["Status"] = StringResource.New;
                                MYNEWROW["InformationToUseForTheInboxToVisible"] = ResourceContactFormStatusSPECIAL.InboToInfoToUseDefault;
                                MYNEWROW["InformationToUseForTheInboxTo"] = 0;
                                MYNEWROW["ESSendOpenEmailMessage"] = true;   //OPEN
                                MYNEWROW["ESSendExternalEmailMessage"] = false;
                                MYNEWROW["ESSendSelectedtemplate"] = false;
                                MYNEWROW["UseContactSenderInfo"] = false;
                                MYNEWROW["ContactIsEnable"] = true;
                                // Every row gets the time at which it was built, not one shared
                                // import timestamp.
                                MYNEWROW["DateAdd"] = DateTime.Now;
                                MYNEWROW["UseContactSenderInfo"] = false;
                                MYNEWROW["TotalSend"]  = 0;
                                MYNEWROW["TotalViews"] = 0;
                                MYNEWROW["TotalClicks"] = 0;
                                MYNEWROW["SendCCTo"] = null;
                                MYNEWROW["SendBCCTo"] = null;
                                MYNEWROW["EnableSendCC"] = 0;
                                MYNEWROW["EnableSendBCC"] = 0;
                                //Add ROW TO CONTCTLIST TABLE
                                MYDATSETTEMP.Tables[0].Rows.Add(MYNEWROW);
                               
                                CurrentImportedRecordPerFile = CurrentImportedRecordPerFile + 1;//Current total imported record per file
                                CurrentImportedRecordMax500 = CurrentImportedRecordMax500 + 1; //Import Sreen Message 500 record
                                CurrentImportRecordMax5000BeforeMerge = CurrentImportRecordMax5000BeforeMerge + 1;
                                TotalContactsImported = TotalContactsImported + 1; //Total imported contact

                                //SET SCREEN MESSAGE
                                if (CurrentImportedRecordMax500 == 500)
                                {
                                  
                                    // Example: at row 1,500 of a 6,000-match file the message
                                    // shows 1500 and the percentage is 1500 * 100 / 6000 = 25;
                                    // multiplying before dividing keeps integer division from
                                    // rounding small fractions to zero.
                                    PressBarText = string.Format( ZalriTro.Properties.Resources.ImportedRecordCountOnly,CurrentImportedRecordPerFile);
                                    worker.ReportProgress((CurrentImportedRecordPerFile * 100 / TotalContactInFile), PressBarText);

                                    CurrentImportedRecordMax500 = 0;
                                }
                                if (CurrentImportRecordMax5000BeforeMerge == 5000)
                                {
                                    // Invoke blocks the worker until the UI thread has finished
                                    // the merge, so clearing the scratch table next cannot overlap
                                    // it. With preserveChanges true, rows already in the form's
                                    // dataset that match by primary key keep their current values,
                                    // and new rows are added.
                                    this.Invoke((MethodInvoker)delegate { dataSetMWSContactListDB.Merge(MYDATSETTEMP.Tables[0], true, MissingSchemaAction.Ignore); });
                                    MYDATSETTEMP.Clear();
                                    CurrentImportRecordMax5000BeforeMerge = 0;
                                    Application.DoEvents();
                                }

                                // Cancel is also checked after each row; the rows built so far are
                                // merged before leaving the file, so nothing already matched is
                                // lost.
                                if (CancelJob)
                                {
                                    JobsPendingTotal = 0;
                                    this.Invoke((MethodInvoker)delegate { dataSetMWSContactListDB.Merge(MYDATSETTEMP.Tables[0], true, MissingSchemaAction.Ignore); });
                                    MYDATSETTEMP.Clear();
                                    Application.DoEvents();
                                    break;
                                }
                        }
                            // Final merge of the file's remainder, at most 4,999 rows, or nothing
                            // after a cancel because the table was just cleared.
                            this.Invoke((MethodInvoker)delegate { dataSetMWSContactListDB.Merge(MYDATSETTEMP.Tables[0], true, MissingSchemaAction.Ignore); });
                            MYDATSETTEMP.Clear();
                    }
                    // A short pause between files; the cancel check at the top of the loop then
                    // decides whether to continue.
                    System.Threading.Thread.Sleep(50);

                }

            }
            /// <summary>
            /// Runs on the UI thread after DoWork returns, whether it finished, stopped for a
            /// cancel or threw; ImportISDone does the wrap-up.
            /// </summary>
            private void ExtrackEmailFromTextFileBW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
            {

                ImportISDone();
                
                
            }
            /// <summary>
            /// Raised on the UI thread for each ReportProgress call; UserState is the message
            /// string the worker built, so ToString just returns it.
            /// </summary>
            private void ExtrackEmailFromTextFileBW_ProgressChanged(object sender, ProgressChangedEventArgs e)
            {
                    iStatusBarPressbar.EditValue = e.ProgressPercentage;
                    iStatusBarStatus.Caption = e.UserState.ToString();
            }
            


            private int EmailExtractor(string fn)
            {     

                int EmailExtractCount = 0;
                
                
                  UnloadHT();
                return  EmailExtractCount;
            }


        #endregion

        #region***************************** IMPORT OPTIONS ITEM *****************************


        /// <summary>
        /// Opens the options window on its import tab.
        /// </summary>
        private void menuRecipients_ImportTxtOption_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            showOptions(ENUMOptionstabToView.iImportOptions);
        }
        #endregion

        #region ******************* ADD INSERT A BOOK MARK LINK INSIDE THE CURRENT HTML FILE ***************

        /// <summary>
        /// Delegates to the embedded HTML editor control, which handles the command named by the
        /// string key.
        /// </summary>
        private void menuInsert_NamedAnchor_ItemClick(object sender, ItemClickEventArgs e)
        {
            htmlEditorControl1.ToolBoxItemClick("iTool_CreateBookMark");
        }
        #endregion

        #region ***************  ADD INSERT AN EMAIL LINK INSIDE THE CURRENT HTML FILE *******************

        /// <summary>
        /// Same string-key delegation as the bookmark item, for the email-link form.
        /// </summary>
        private void menuInsert_EmailLink_ItemClick(object sender, ItemClickEventArgs e)
        {
            htmlEditorControl1.ToolBoxItemClick("iTool_InsertEmailLinkForm");
        }


        #endregion

        #region ***************** CHECK FOR UPDATE *******************

        /// <summary>
        /// Compares the version published in a remote update config with the version in a local
        /// config in the startup folder, and offers to save the newer installer.
        /// </summary>
        private void menuHelp_CheckForUpdate_ItemClick(object sender, ItemClickEventArgs e)
        {
            
            Application.DoEvents();
            MWSAutoUpdater.AutoUpdateConfig AutoUpdater = new MWSAutoUpdater.AutoUpdateConfig();
            // If the remote config cannot be loaded, the server-not-available message is shown; if
            // only the local file fails to load, nothing is shown at all.
            if (AutoUpdater.LoadConfig("https://updates.example/AppUpdaters/MassMailingNewsUpdateVersion2009v2.xml", null, null, null, false))
            {
                string LatestVersionNumber = AutoUpdater.AvailableVersion;
                string appURL = AutoUpdater.AppFileURL;

                /// Loading from an absolute local path
                string LocalFilePath = Application.StartupPath;
                
                if (AutoUpdater.LoadLocalConfig(LocalFilePath + "\\MassMalingNewsAppCurrentVersion.xml"))
                {
                    string LocalCurrentVersion = AutoUpdater.AppCurrentVersion;
                    // System.Version compares part by part numerically, so 1.9.0 counts as older
                    // than 1.10.0, which a string comparison would get wrong; a malformed version
                    // string makes the constructor throw, and nothing here catches it.
                    System.Version vLocalCurrntVersionNumber = new System.Version(LocalCurrentVersion);
                    System.Version vPublicLastVersionNumber = new System.Version(LatestVersionNumber);

                    // Equal versions take the else branch and report that no update is available.
                    if (vLocalCurrntVersionNumber < vPublicLastVersionNumber)
                    {
                        
                        if (MessageBox.Show(this, StringResource.NewUpdate, StringResource.NewUpdateTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            saveFileDialog2.Filter = StringResource.QUARITIXExe + "(*.exe)|*.exe";
                            // Suggests a file name made of the product name, the new version and
                            // .exe.
                            saveFileDialog2.FileName = Application.ProductName + LatestVersionNumber + ".exe";
                            if (saveFileDialog2.ShowDialog(this) == DialogResult.OK)
                            {
                                // The downloader form is shown modeless with this form as owner,
                                // so the editor stays usable during the download.
                                MWS.Downloader.SingleDownloaderForm fdtemp = new MWS.Downloader.SingleDownloaderForm(AutoUpdater.ManualDownloader, saveFileDialog2.FileName);
                                fdtemp.Show(this);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(this, StringResource.NoUpdateAvailable, StringResource.NoUpdateAvailableTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
            }
            else
            {
                MessageBox.Show(this, StringResource.QUARITIXServerNotAvailable, StringResource.QUARITIXServerNotAvailableTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
        }
        #endregion


        #region ******************** TAKE A JOB FROM A TEMPLATE ******************

        /// <summary>
        /// Loads a template into the editor, first asking whether to save when the editor body has
        /// any non-blank text. Cancel keeps the current document, Yes saves through the editor's
        /// Save As before loading, and No loads straight away.
        /// </summary>
        private void menuFile_NewEmailFromTemplates_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            Cursor SAVEDFORM = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Any exception from this check or the save prompt falls to the catch, which still
                // loads a template.
                if (htmlEditorControl1.GetDocumentBodyText.Trim() != string.Empty)
                {
                    DialogResult Myresult = MessageBox.Show(this, StringResource.SaveChangeMailContainIsNotEmpty, StringResource.SaveChanges, System.Windows.Forms.MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    xtraTabControl1.SelectedTabPageIndex = 0;

                    switch (Myresult)
                    {
                        case DialogResult.Cancel:

                            break;
                        case DialogResult.Yes:
                            htmlEditorControl1.SaveHtmlPageAS();
                            NewEmailFromTemplate();

                            break;
                        case DialogResult.No:

                            NewEmailFromTemplate();

                            break;
                    }
                    // lastSelectedTabpage is set to 0 on every path except the catch, including
                    // after Cancel.
                    lastSelectedTabpage = 0;
                }
                else
                {
                    lastSelectedTabpage = 0;
                    NewEmailFromTemplate();
                }
            }
            catch
            {
                NewEmailFromTemplate();
            }

            // The saved cursor is restored after the dialog and any load, also after the catch.
            Cursor.Current = SAVEDFORM;



        }

        /// <summary>
        /// Shows the template picker. Only on OK does it clear the editor, read the chosen file,
        /// detect its charset and load it.
        /// </summary>
        private void NewEmailFromTemplate()
        {
            xtraTabControlEditor.SelectedTabPageIndex = 0;
            frmHtmlTemplateList newfrm = new frmHtmlTemplateList();
            if (newfrm.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    Application.DoEvents();
                    this.Cursor = Cursors.WaitCursor;
                    // The editor is emptied first, so a failure further on leaves a blank document
                    // rather than the previous one.
                    htmlEditorControl1.htmlEditor1.LoadDocument("", "utf-8");
                        string TheFilePath = newfrm.URLToLoad;
                        string TheCode = string.Empty;
                        // StreamReader decodes as UTF-8 unless a byte-order mark says otherwise,
                        // so the text is decoded before the HTML's own charset is known.
                        using (StreamReader sr = new StreamReader(TheFilePath))
                        {
                            TheCode = sr.ReadToEnd();
                        }
                        HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();

                        // utf-8 stays the charset when detection throws; otherwise the detected
                        // encoding's body name is used both for loading and for the encoding combo
                        // box.
                        string defaultCharSet = "utf-8";
                        try
                        {
                            defaultCharSet = doc.DetectEncodingHtml(TheCode).BodyName;
                                
                        }
                        catch
                        {

                        }

                        //LOAD DOCUMENT
                        htmlEditorControl1.htmlEditor1.LoadDocument(TheCode, defaultCharSet);
                        htmlEditorControl1.LoadUrlPage(null, null, defaultCharSet);
                        // The combo box gets the editor's mapping of the same charset the document
                        // was loaded with.
                        comboBoxEditEncoding.EditValue = htmlEditorControl1.SetTheEmailCharsetFromDocumentCurrectCharset(defaultCharSet);
                        //NORMAL STATUS
                        UncheckedTagsMenuItems();

                        if (htmlEditorControl1 != null)
                        {
                            htmlEditorControl1.SwitchView(); //Befor watitng didnt update the view
                        }
                        //HIDE WAIT CURSOR
                        this.Cursor = Cursors.Default;
                }
                catch (Exception ex)
                {
                    // On failure the cursor is reset and only the exception message is shown; the
                    // editor keeps whatever state it reached, at least the blank document.
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(ex.Message);
                }
            }
        }

        #endregion

        #region ******************** HELP INFORMATION ********************
        
        
        /// <summary>
        /// Opens the resource's address with the system's default handler; the feedback and help
        /// items open the same address.
        /// </summary>
        private void iHElp_SendFeedBAck_ItemClick(object sender, ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start(WebSiteLinksResource.QUARITIXSupport);
        }

        private void iHelp_Help_ItemClick(object sender, ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start(WebSiteLinksResource.QUARITIXSupport);
        }
        /// <summary>
        /// The FAQ, online guide and video items each open their own resource address the same way.
        /// </summary>
        private void iHelpFAQ_ItemClick(object sender, ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start(WebSiteLinksResource.AppHelpFAQ);
        }

        private void iOnlineHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start(WebSiteLinksResource.AppOnlineUserGuide);
        }

        private void iHelpVideo_ItemClick(object sender, ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start(WebSiteLinksResource.AppOnlineHelpVideo);
        }






        #endregion

        #region ******send via SMTP with or without SSL protection******
        private void SendViaSMTPSSLorNormal(ListViewItem itm, EmailSender.PickUpFolder svr, int msgID)
        {

           

        }
        #endregion

        #region******************* ADD VARIABLE FIELDS INSIDE HTML EMAIL ITEM CLICK*****************

        private void iRecipientsFields_Email_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void iRecipientsFields_Title_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void iRecipientsFields_Name_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void iRecipientsFields_JobTitle_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void iRecipientsFields_Company_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void iRecipientsFields_Memo_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void iRecipientsFields_Status_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void iRecipientsFields_Carrier_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void iRecipientsFields_FirstName_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void iRecipientsFields_LastName_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void iRecipientsFields_NickName_ItemClick(object sender, ItemClickEventArgs e)
        {

        }
        private void iRecipientsFields_Group_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void iRecipientsFields_HomePhone_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void iRecipientsFields_WorkPhone_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void iRecipientsFields_WorkPhoneExt_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void iRecipientsFields_Fax_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void iRecipientsFields_Mobile_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void iRecipientsFields_OtherPhone_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void iRecipientsFields_Address_ItemClick(object sender, ItemClickEventArgs e)
        {

        }


        private void iRecipientsFields_City_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void iRecipientsFields_State_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void iRecipientsFields_Zip_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void iRecipientsFields_Country_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        private void iRecipientsFields_WebSite_ItemClick(object sender, ItemClickEventArgs e)
        {

        }
        #endregion

        #region ************ DISPLAY RECIPIENTS GROUP IN COMBOBOX ************

        private void iViewGroup_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        #endregion

        #region********************* MOST RECENT FILE *************************

        /// <summary>
        /// Opens a file from the recent list after a save prompt if the profile or editor content
        /// has changed. Cancel, or Yes when SaveFile(false) reports failure, aborts before anything
        /// is loaded.
        /// </summary>
        private void liMostRecentFiles_ListItemClick(object sender, ListItemClickEventArgs e)
        {
            Application.DoEvents();
            Cursor oldCursor = Cursor.Current;
            xtraTabControlEditor.SelectedTabPageIndex = 0;
            Cursor.Current = Cursors.WaitCursor;
            DialogResult dlgResult;

            if (IfDirty || htmlEditorControl1.DocumentMidified)
            {
                dlgResult = MessageBox.Show(StringResource.SaveChangeToProfile,
                    this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (dlgResult == DialogResult.Cancel
                    || (dlgResult == DialogResult.Yes && !SaveFile(false)))
                {
                    return;
                }
            }
            try
            {
                string File;
                // e.Index is the clicked position in the list's Strings.
                File = liMostRecentFiles.Strings[e.Index];
                // A file that no longer exists is removed from the list instead of loaded, so it
                // is not offered again.
                if (!System.IO.File.Exists(File))
                {
                    MessageBox.Show(this, StringResource.FileNotFound, Application.ProductName + " [" +
                        File + "]", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    RemoveFileFromList(File);
                    Cursor.Current = Cursors.Default;
                    return;
                }

                // After a successful load the entry moves to the top and the dirty flag is
                // cleared; if LoadProfile throws, the catch skips both, leaving the order and the
                // flag unchanged.
                LoadProfile(liMostRecentFiles.Strings[e.Index], false);
                AddToMostRecentFiles(liMostRecentFiles.Strings[e.Index], liMostRecentFiles);
                IfDirty = false;
            }
            catch (System.Exception)
            {
                Cursor.Current = oldCursor;
            }
            Cursor.Current = oldCursor;
        }

        /// <summary>
        /// Moves name to the top of the list, keeping at most ten entries; the comparison is exact
        /// and case-sensitive.
        /// </summary>
        private void AddToMostRecentFiles(string name, BarListItem list)
        {
            // This can happen when menu commands recieve a message,
            // need to pass control over to the proper thread
            if (this.InvokeRequired)
            {
                // Re-posts the call to the UI thread without waiting for it, because the bar list
                // belongs to that thread.
                this.BeginInvoke(new AddToMostRecentFilesDelegate(AddToMostRecentFiles), new object[] { name, list });
                return;
            }

            // First remove the item from the list if its there
            foreach (string fn in list.Strings)
            {
                if (fn == name)
                {
                    // The break leaves the loop right after the collection is changed, so the
                    // enumeration never resumes over a modified list.
                    list.Strings.Remove(name);
                    break;
                }
            }

            // Insert the file on top of the list
            if (list.Strings.Count >= 10)
                list.Strings.RemoveAt(list.Strings.Count - 1);
            // Example: with ten entries and a new name, the last entry is dropped and the name
            // goes to index 0, so the count stays ten; a name already present was removed above,
            // so it just moves up without pushing another entry out.
            list.Strings.Insert(0, name);
        }

        /// <summary>
        /// Rebuilds the list from the saved file, one path per line, by passing each line through
        /// AddToMostRecentFiles.
        /// </summary>
        private void InitMostRecentFiles(BarListItem list)
        {

            // UserAppDataPath ends in a version folder, so going one level up lets all versions of
            // the application share the file.
            string path = System.Windows.Forms.Application.UserAppDataPath + @"\..\" + mrfFileName;
            if (!File.Exists(path))
                return;
            StreamReader sr = File.OpenText(path);
            string line = null;
            line = sr.ReadLine();
            // Each line goes to the top as it is read, so the last line in the file ends up first;
            // repeated lines collapse to one entry, and a file with more than ten lines keeps only
            // the last ten read.
            while (line != null)
            {
                AddToMostRecentFiles(line, list);
                line = sr.ReadLine();
            }
            sr.Close();
        }

        private void SaveMostRecentFiles(BarListItem list)
        {

            string path = System.Windows.Forms.Application.UserAppDataPath + @"\..\" + mrfFileName;
            StreamWriter sw = File.CreateText(path);
            // Writes the list bottom-up, the reverse of the loading order: A, B, C is saved as C,
            // B, A, and reloading pushes C, then B, then A onto the top, giving A, B, C again.
            // CreateText overwrites the previous file.
            for (int i = list.Strings.Count - 1; i >= 0; i--)
                sw.WriteLine(list.Strings[i]);
            sw.Close();
        }


        #endregion

        #region*************UNDO CHANGE INSIDE CURRENT DOCUMENT**************

        /// <summary>
        /// Sends Undo to the first focused input in a fixed order: sender and subject fields first,
        /// then the combo boxes, search fields and date fields, then the CSS editor and the text
        /// message box. A focused contact grid gets no undo at all, and when nothing listed has
        /// focus the HTML editor's own undo runs.
        /// </summary>
        private void iUNdo_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            //ACTIVATE BOOKMARK FINDING
            EnableOrUnEnableFind();

            if (txtFromEmail.EditorContainsFocus)
            {
                txtFromEmail.Undo();
                return;
            }

            if (txtFromName.EditorContainsFocus)
            {
                txtFromName.Undo();
                return;
            }
            if (txtReply.EditorContainsFocus)
            {
                txtReply.Undo();
                return;
            }
            // The subject field is tested with ContainsFocus rather than EditorContainsFocus, as
            // is the CSS editor further down.
            if (txtSubject.ContainsFocus)
            {
                txtSubject.Undo();
                return;
            }
            if (TXTCopy.EditorContainsFocus)
            {
                TXTCopy.Undo();
                return;
            }
            if (TXTBCC.EditorContainsFocus)
            {
                TXTBCC.Undo();
                return;
            }
            //******************COMBOX ENCODING
            if (comboBoxEditEncoding.EditorContainsFocus)
            {
                comboBoxEditEncoding.Undo();
                return;
            }
            //******************COMBOX PIORITY
            if (comboBoxEditPriority.EditorContainsFocus)
            {
                comboBoxEditPriority.Undo();
                return;
            }
            //********************************** TEXT  TO SEARCH IN CONTACT LIST EditValue does not work
            if (textEditSearch.EditorContainsFocus)
            {
                textEditSearch.Undo();
                return;
            }

            //********************COMBOX SEACH IN
            if (comboBoxEditSeach.EditorContainsFocus)
            {
                comboBoxEditSeach.Undo();
                return;
            }
             if (SearchdateEnd.EditorContainsFocus)
            {
                SearchdateEnd.Undo();
                return;
            }
             if (SearchdateBegin.EditorContainsFocus)
            {
                SearchdateBegin.Undo();
                return;
            }
            //**************CONTACT GRID
            if (gridControlContacts.Focused)
            {
                return;
            }
            //*************** CSS TEXT EDITOR SCINTILLA
            if (scintilla != null && scintilla.ContainsFocus)
            {
                scintilla.UndoRedo.Undo();
                return;
            }
            if (textBoxMessageTX.Focused)
            {
                textBoxMessageTX.Undo();
                return;
            }
          
            htmlEditorControl1.ToolBoxItemClick("iTool_Undo");

        }
        #endregion

        #region ***************** TABLE VIEW MODE OPEN CLOSE*******************

        /// <summary>
        /// Copies the embedded editor's zero-border preview check into this form's menu item each
        /// time the item's data is requested, so both show the same state.
        /// </summary>
        private void menuView_TableMode_GetItemData(object sender, EventArgs e)
        {
            //IF PREVIEWBORDE IS SET
            if (htmlEditorControl1.menuView_ShowZeroBorderAtRuntime.Checked)
            {
                menuView_ShowZeroBorderAtRuntime.Checked = true;
            }
            else
            {
                menuView_ShowZeroBorderAtRuntime.Checked = false;
            }
        }
        #endregion

        #region ************* TOOL MANAGE SITE SUBSCRIPTION *************

        // Used to control Site Subscriptions

        private void iToolSubscribtionOptions_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Opens the options window on its subscription-site tab.
            Application.DoEvents();
            showOptions(ENUMOptionstabToView.SubscribeSite);
        }

        
        // Used to control bulk subscriptions

        #region ******* BULK SUBSCRIBE OR UNSUBSCRIBE ********

        private void SubscriptionManager(SubscribeEnum SubscriptionEnum)
        {
            // Only these three edition values allow bulk subscription work; any other edition gets
            // a prompt that can open the product page instead.
            if (APP_CURRENT_EDITION == ENUMAppEditions_MassMailingNews.ProfessionalOrSubscriptionOnly ||
                APP_CURRENT_EDITION == ENUMAppEditions_MassMailingNews.StandardOrSubscriptionSiteOnly ||
                APP_CURRENT_EDITION == ENUMAppEditions_MassMailingNews.EliteOrProfessionalAndSubscriptionSiteOnly)
            {
                xtraTabControl1.SelectedTabPageIndex = 2;
                // Settings are loaded before the dialog so it receives current values through
                // mySetting, and are loaded again once the work is done.
                LoadSettings();
                frmSubscribtionManager fmn = new frmSubscribtionManager(this.APP_CURRENT_EDITION, SubscriptionEnum, ENUMAppName.MakeWebSubscriber);
                fmn.mySetting = mySetting;
                fmn.ShowDialog(this);
                // Only OK runs the jobs, but UnsubsriptionISDone and the second LoadSettings below
                // run whatever the dialog result.
                if (fmn.DialogResult == DialogResult.OK)
                {
                    try
                    {
                        Application.DoEvents();
                        Cursor.Current = Cursors.WaitCursor;
                        int selectedGridSes = 0;
                        totalJob = 0;

                        selectedGridSes = fmn.SelectedSubscriptionOption;
                        // Both tags are lowercased once here, and each item's text is trimmed and
                        // lowercased below, so options 4 and 5 compare without regard to case or
                        // outer spaces.
                        string tagSubscription = fmn.SubscriptionSubject.ToLower();
                        string tagUnSubscription = fmn.UnSubscriptionSubject.ToLower();
                        ListView tempListView = fmn.m_pMessagesList;
                        
                        // Options 0 and 1 add subscribers, options 2, 3, 6 and 7 remove them, and
                        // options 4 and 5 handle each checked item by its subject; each group runs
                        // the same code. In the add and remove options the dialog's search
                        // checkbox chooses the address list found in messages over the list view's
                        // items. Any other value does nothing.
                        switch (selectedGridSes)
                        {
                            case 0://Subscriber from INBOX
                                if (fmn.iEmailSearchToAdd.Checked)
                                {
                                    SubscriptionsFromEmailMessage(fmn.EmailList);
                                }
                                else
                                {
                                    AddSubscription(tempListView);
                                }
                                break;
                            case 1://Subscriber from IMAP
                                if (fmn.iEmailSearchToAdd.Checked)
                                {
                                    SubscriptionsFromEmailMessage(fmn.EmailList);
                                }
                                else
                                {
                                    AddSubscription(tempListView);
                                }
                                break;
                            case 2://unSubscriber from INBOX
                                if (fmn.iEmailSearchMessageToRemove.Checked)
                                {
                                    UnSubscriptionsFromEmailMessage(fmn.EmailList);
                                }
                                else
                                {
                                    UnSubscriptions(tempListView);
                                }
                                break;
                            case 3://unSubscriber from IMAP
                                if (fmn.iEmailSearchMessageToRemove.Checked)
                                {
                                    UnSubscriptionsFromEmailMessage(fmn.EmailList);
                                }
                                else
                                {
                                    UnSubscriptions(tempListView);
                                }
                                break;
                            case 4://CHEKED SUB
                                // Sub-item 2 holds the subject and sub-item 1 the address;
                                // sub-item 0 is passed as the second argument. An item whose
                                // subject matches neither tag is skipped, and if both tags are
                                // equal the subscription branch wins because it is tested first.
                                foreach (ListViewItem items in tempListView.CheckedItems)
                                {
                                    if (items.SubItems[2].Text.Trim().ToLower() == tagSubscription)
                                    {
                                        AddSubscriptionWhileUnSubscribe(items.SubItems[1].Text.Trim(), items.SubItems[0].Text.Trim());
                                    }
                                    else if (items.SubItems[2].Text.Trim().ToLower() == tagUnSubscription)
                                    {
                                        UnSubscriptionsWhileSubscribe(items.SubItems[1].Text.Trim());
                                    }
                                }
                                break;
                            case 5://CHEKED UNSUB
                                foreach (ListViewItem items in tempListView.CheckedItems)
                                {
                                    if (items.SubItems[2].Text.Trim().ToLower() == tagSubscription)
                                    {
                                        AddSubscriptionWhileUnSubscribe(items.SubItems[1].Text.Trim(), items.SubItems[0].Text.Trim());
                                    }
                                    else if (items.SubItems[2].Text.Trim().ToLower() == tagUnSubscription)
                                    {
                                        UnSubscriptionsWhileSubscribe(items.SubItems[1].Text.Trim());
                                    }
                                }
                                break;
                            case 6://CHEKED SUB
                                if (fmn.iEmailSearchMessageToRemove.Checked)
                                {
                                    UnSubscriptionsFromEmailMessage(fmn.EmailList);
                                }
                                else
                                {
                                    UnSubscriptions(tempListView);
                                }
                                break;
                            case 7://CHEKED UNSUB
                                if (fmn.iEmailSearchMessageToRemove.Checked)
                                {
                                    UnSubscriptionsFromEmailMessage(fmn.EmailList);
                                }
                                else
                                {
                                    UnSubscriptions(tempListView);
                                }
                                break;

                        }
                    }
                    catch (System.Exception ex)
                    {
                        // Any failure in the jobs shows one generic error without the exception
                        // text, and the steps after the dialog still run.
                        MessageBox.Show(this, StringResource.OptInOutError, StringResource.ErrorTitle);
                        Cursor.Current = Cursors.Default;
                    }
                }
                UnsubsriptionISDone();
                LoadSettings();
                Cursor.Current = Cursors.Default;
            }
            else
            {
                if (MessageBox.Show(this, StringResource.FeatureAvailableOnlyInStadardOrPlus,
                    StringResource.FeatureNotAvailableTitle, System.Windows.Forms.MessageBoxButtons.YesNo,
                    MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    // Opens the editions page with the system's default handler only when the user
                    // answers Yes.
                    System.Diagnostics.Process.Start(WebSiteLinksResource.ApplicationProductPageAllEdition);
                }
            }

        }
        #endregion


        #endregion


      

    }

    #endregion


}
