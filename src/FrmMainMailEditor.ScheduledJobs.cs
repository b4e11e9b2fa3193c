/*
 * Runs the main form's background and scheduled work: a mailbox is read over IMAP, a saved
 * scheduled task is replayed, and several menu actions are handled. For the IMAP path,
 * InitializeMailBeeImap prepares the shared imp client. ConnectCallbackAndGetMessageListIMAP then
 * logs in, searches the Inbox and downloads envelopes on the callback thread, and it marshals
 * every UI change through Invoke. For a scheduled run, StartTheCheduledJob finds the active task
 * row by TaskID and stores its index in jobRow. It checks contacts according to TaskSendOption and
 * hands off to StartTheSendProcessForScheduler, which validates settings, appends failures to the
 * task's LogMessage through SaveTask and either sends or closes the application.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using QUARITIXEmailCommon;
using MailBee;
using MailBee.ImapMail;
using MailBee.Mime;
using QUARITIXHtmlEditor.Forms;
using System.Web;
using ScintillaNet;
using System.Net.Mail;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.Utils;
using QUARITIXMailQueueController;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.ViewInfo;
using GetSQLDataWithNET2;

namespace ZalriTro
    {
    public partial class FrmMainMailEditor : DevExpress.XtraEditors.XtraForm
        {
        #region Delete Emai From The Server
        /// <summary>
        /// Deletes one message by UID, reconnecting and logging in first when the shared imp
        /// session has been closed, because the listing callback disconnects once it finishes.
        /// </summary>
        private void DeleteEmailFromServerIMAP(string Uid)
            {
            if (!imp.IsConnected)
                {
                // Only the server and port from the opt-in settings are used here; the SSL flag
                // below only changes the authentication method.
                imp.Connect(mySetting._optInPOP3EmailServer, mySetting._optInOutPort);

                // With SSL enabled the library is allowed to negotiate the method (Auto);
                // otherwise plain Regular login is used, which matches the choice made in the
                // listing callback.
                AuthenticationMethods authentication =
                mySetting._ifOptInSSL ?
                AuthenticationMethods.Auto
                :
                AuthenticationMethods.Regular;

                // The stored password is kept encrypted in settings and is decrypted only for the
                // moment of login.
                string temppassWord = QUARITIXStringAndFileCrypto.Decrypt(mySetting._optInPassword, "ENCRYPTION_KEY_PLACEHOLDER");
                imp.Login(mySetting._optInUSerName, temppassWord, authentication);
                // The message is deleted from the Inbox, so that folder has to be selected before
                // DeleteMessages.
                imp.SelectFolder("Inbox");
                }
            // The true argument makes the string a UID rather than a message sequence number; UIDs
            // stay stable while other messages are removed.
            imp.DeleteMessages(Uid, true);
            }
        #endregion

        #region OnEnvelopeDownloadedIMAP
        /// <summary>
        /// Runs once for each envelope the server returns during DownloadEnvelopes;
        /// msgCountDownloaded is reset to zero just before the download, so the caption counts up
        /// from 1 to msgCountTotal.
        /// </summary>
        void OnEnvelopeDownloadedIMAP(Object sender, ImapEnvelopeDownloadedEventArgs e)
            {
            // Progress event handler.
            msgCountDownloaded++;
            iStatusBarStatus.Caption = string.Format("Downloading message headers list, approx. {0} of {1} received", msgCountDownloaded, msgCountTotal);
            }
        #endregion

        #region ConnectCallbackAndGetMessageListIMAP
        /// <summary>
        /// Completion callback of an asynchronous connect; it runs off the UI thread, which is why
        /// every status text and list update goes through this.Invoke.
        /// </summary>
        private void ConnectCallbackAndGetMessageListIMAP(IAsyncResult result)
            {
            UidCollection msgToDownload = null;
            // AsyncState carries the bool given when the connect was started; it is passed
            // unchanged to FillMessageListForImap to tell an automatic run from a manual one.
            bool ifautomatic = (bool)result.AsyncState;
            try
                {
                try
                    {
                    imp.EndConnect(); // Call it to ensure no exceptions will be missed.
                    // Each step reports its progress in the status bar before it starts, so a
                    // failure leaves the last attempted step visible until "Failed" replaces it.
                    this.Invoke(new UpdateUIDelegate(UpdateControlText), new Object[] { iStatusBarStatus, ZalriTro.Properties.Resources.LoggingStatus });

                    AuthenticationMethods authentication =
                        mySetting._ifOptInSSL ?
                        AuthenticationMethods.Auto
                        :
                        AuthenticationMethods.Regular;

                    string temppassWord = QUARITIXStringAndFileCrypto.Decrypt(mySetting._optInPassword, "ENCRYPTION_KEY_PLACEHOLDER");

                    imp.Login(mySetting._optInUSerName, temppassWord, authentication);
                    this.Invoke(new UpdateUIDelegate(UpdateControlText), new Object[] { iStatusBarStatus, ZalriTro.Properties.Resources.LoggingSelectingFolder });
                    imp.SelectFolder("Inbox");
                    this.Invoke(new UpdateUIDelegate(UpdateControlText), new Object[] { iStatusBarStatus, ZalriTro.Properties.Resources.LoggingSearchForEmail });
                    // The true argument asks for UIDs, so the result can be cast to UidCollection
                    // and later passed as a UID list to DownloadEnvelopes.
                    msgToDownload = (UidCollection)imp.Search(true, "ALL", null);
                    // When the Inbox is empty nothing is downloaded, and the code goes straight to
                    // disconnecting.
                    if (msgToDownload.Count > 0)
                        {
                        // Sets the total and resets the counter that the progress handler uses for
                        // its "x of y" caption; for example, 40 UIDs show "approx. 1 of 40" after
                        // the first envelope.
                        msgCountTotal = msgToDownload.Count;
                        msgCountDownloaded = 0;
                        // The progress handler is attached only for this download and detached in
                        // the finally block, so repeated runs never stack duplicate handlers on
                        // the shared imp object.
                        imp.EnvelopeDownloaded += new ImapEnvelopeDownloadedEventHandler(OnEnvelopeDownloadedIMAP);
                        try
                            {
                            // The download asks for the envelope headers plus UID, flags, internal
                            // date and size, with 0 body lines, so no message bodies are fetched.
                            envelopes = imp.DownloadEnvelopes(msgToDownload.ToString(), true, EnvelopeParts.MailBeeEnvelope | EnvelopeParts.Uid | EnvelopeParts.Flags | EnvelopeParts.InternalDate | EnvelopeParts.Size, 0);
                            }
                        finally
                            {
                            imp.EnvelopeDownloaded -= new ImapEnvelopeDownloadedEventHandler(OnEnvelopeDownloadedIMAP);
                            }
                        // Reverses the order in which the envelopes were returned before the list
                        // is filled from them.
                        envelopes.Reverse();
                        }

                    this.Invoke(new UpdateUIDelegate(UpdateControlText), new Object[] { iStatusBarStatus, "Disconnecting..." });
                    // The session is closed before the grid is filled; later deletes reconnect
                    // through DeleteEmailFromServerIMAP.
                    imp.Disconnect();

                    if (envelopes != null)
                        {
                        this.Invoke(new UpdateUIDelegate(UpdateControlText), new Object[] { iStatusBarStatus, "Populating the list with messages..." });
                        // Filling the list runs on the UI thread through Invoke, because it
                        // touches controls created there.
                        this.Invoke(new FillMessageListDelegate(FillMessageListForImap), new Object[] { ifautomatic });
                        }
                    this.Invoke(new UpdateUIDelegate(UpdateControlText), new Object[] { iStatusBarStatus, "Completed successfully" });
                    }
                catch (MailBeeException ex)
                    {
                    // After an abort the connection is left alone; otherwise a still-open session
                    // is closed. A second failure during that disconnect is shown on its own, and
                    // the original error is still reported.
                    if (!aborted && imp.IsConnected)
                        {
                        try
                            {
                            imp.Disconnect();
                            }
                        catch (MailBeeException ex2)
                            {
                            MessageBox.Show(ex2.Message, "Error");
                            }
                        }
                    // Any library error ends with the status set to "Failed" and the original
                    // message shown.
                    this.Invoke(new UpdateUIDelegate(UpdateControlText), new Object[] { iStatusBarStatus, "Failed" });
                    MessageBox.Show(ex.Message, "Error");
                    }
                catch (Exception ex)
                    {
                    MessageBox.Show(ex.Message);
                    // Non-library errors are shown first, and then the same disconnect attempt is
                    // made.
                    if (imp.IsConnected)
                        {
                        try
                            {
                            imp.Disconnect();
                            }
                        catch (MailBeeException ex2)
                            {
                            MessageBox.Show(ex2.Message, "Error");
                            }
                        }
                    }
                }
            finally
                {
                // Controls are unlocked whether the run succeeded or failed, but not after an
                // abort.
                if (!aborted)
                    {
                    // We use the call below instead of simply accessing controls from this thread because 
                    // otherwise "Cross-thread operation not valid: actCommandControlCounter[...] accessed from a thread other than the thread it was created on."
                    // exception may be generated as ActCommandControl created (initialized) in the main thread.
                    this.Invoke(new UnlockControlsDelegate(UnlockControls));

                    }
                }
            }
        #endregion

        #region Initializer MailBee Oject
        /// <summary>
        /// Makes sure imp holds a usable client before an IMAP operation; it returns false only
        /// when creating a new client throws, and it shows that error first.
        /// </summary>
        bool InitializeMailBeeImap()
            {
            // An aborted client cannot be used again, so it is replaced with a fresh instance
            // instead of being reused.
            if (imp != null && imp.IsAborted)
                {
                // Imap operation was previously aborted, so it must be recreated
                imp = new Imap();
                }
            if (imp == null)
                {
                try
                    {
                    imp = new Imap();
                    }
                catch (MailBeeException ex)
                    {
                    MessageBox.Show(ex.Message, "Error");
                    return false;
                    }
                }

            return true;
            }
        #endregion

        #region automaticOptIn_RunWorkerCompleted
        /// <summary>
        /// Completion handler for the opt-in background worker: the worker's bool result chooses
        /// which finishing routine runs, true for import and false for unsubscription.
        /// </summary>
        private void automaticOptIn_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
            this.Cursor = Cursors.Default;
            if ((bool)e.Result)
                {
                ImportISDone();
                }
            else
                {
                UnsubsriptionISDone();
                }
            // _ifModified is set by AddEmailToList, so the form is marked dirty only when at least
            // one contact was added during the run.
            if (_ifModified)//The list has been updated
                {
                IfDirty = true;
                }
            }
        #endregion

        #region automaticOptIn_ProgressChanged
        /// <summary>
        /// Reports the worker's progress percentage directly as the status-bar progress value.
        /// </summary>
        private void automaticOptIn_ProgressChanged(object sender, ProgressChangedEventArgs e)
            {
            iStatusBarPressbar.EditValue = e.ProgressPercentage;
            }
        #endregion

        #region AddEmailToList
        /// <summary>
        /// Appends a new, checked and enabled contact with zeroed counters and default send options
        /// to the in-memory contact table, but only when the file-type contact database is the one
        /// selected.
        /// </summary>
        void AddEmailToList(string fullName, string from)
            {
            DataRow dr = null;
            // With any other database type no row is added, yet _ifModified below is still set to
            // true.
            if (QUARITIX_CONTACT_DATABASE_TYPE_SELECTED == (int)DatabaseTypeEnum.QUARITIX_DATABASE)// Type File
                {
                //Add the contact to the contact list database
                dr = dataSetQUARITIXContactListDB.Tables[0].NewRow();
                dr["Checked"] = true;
                dr["Email"] = from;
                dr["FullName"] = fullName;
                dr["Status"] = StringResource.New;
                dr["Carrier"] = "";
                dr["ContactIsEnable"] = true;
                dr["ESSendOpenEmailMessage"] = true;
                dr["ESSendExternalEmailMessage"] = false;
                // Several columns are assigned twice in this block, and the later value is the one
                // that stays; ESExternalEmailMessagePath, for example, ends up null rather than
                // empty.
                dr["ESExternalEmailMessagePath"] = "";
                dr["ESSendSelectedtemplate"] = false;
                dr["ESSelectedTemplateName"] = "";
                dr["InformationToUseForTheInboxTo"] = 0;
                dr["InformationToUseForTheInboxToVisible"] = "";
                dr["UseContactSenderInfo"] = false;
                dr["DateAdd"] = DateTime.Now;
                dr["TotalSend"] = 0;
                dr["TotalViews"] = 0;
                dr["TotalClicks"] = 0;
                dr["ESSendOpenEmailMessage"] = true;
                dr["ESSendExternalEmailMessage"] = false;
                dr["ESExternalEmailMessagePath"] = null;
                dr["ESSendSelectedtemplate"] = false;
                dr["ESSelectedTemplateName"] = "";
                dr["InformationToUseForTheInboxTo"] = 0;
                dr["InformationToUseForTheInboxToVisible"] = "";
                dr["UseContactSenderInfo"] = false;
                dr["SendBCCTo"] = null;
                dr["SendCCTo"] = null;
                dr["EnableSendBCC"] = false;
                dr["EnableSendCC"] = false;
                dr["InformationToUseForTheInboxTo"] = 0;
                this.dataSetQUARITIXContactListDB.Tables[0].Rows.Add(dr);
                // AcceptChanges right after Add leaves the new row in the Unchanged state instead
                // of Added.
                dataSetQUARITIXContactListDB.AcceptChanges();
                }
            // This flag is what automaticOptIn_RunWorkerCompleted checks before marking the form
            // dirty.
            _ifModified = true;
            }
        #endregion

        #region iScheduler_ItemClick
        /// <summary>
        /// The scheduling editor is open only to editions other than Evaluation and Personal; those
        /// two get the demo message instead.
        /// </summary>
        private void iScheduler_ItemClick(object sender, ItemClickEventArgs e)
            {
		System.Windows.Forms.Application.DoEvents();
            if (APP_CURRENT_EDITION != QUARITIXEmailCommon.ENUMAppEditions_MassMailingNews.Evaluation && APP_CURRENT_EDITION != QUARITIXEmailCommon.ENUMAppEditions_MassMailingNews.PersonalEdition)
                {
                this.Cursor = Cursors.WaitCursor;
                QUARITIXScheduler.frmEditScheduling frm = new QUARITIXScheduler.frmEditScheduling();
                frm.ShowDialog(this);
                // Settings are reloaded after the dialog closes, so any scheduling changes take
                // effect in the form at once.
                LoadSettings();
                this.Cursor = Cursors.Default;
                }
            else
                {
                ShowDemoMessage(true);
                }
            }
        #endregion

        #region iToolsFilterEditor_ItemClick
        private void iToolsFilterEditor_ItemClick(object sender, ItemClickEventArgs e)
            {
            System.Windows.Forms.Application.DoEvents();
            // Opens the grid's filter editor with the Checked column as its starting column.
            gridView1.ShowFilterEditor(colChecked);
            }
        #endregion

        #region iToolColumnChooser_ItemClick
        private void iToolColumnChooser_ItemClick(object sender, ItemClickEventArgs e)
            {
            System.Windows.Forms.Application.DoEvents();
            ShowColumnSelector(true);
            }
        #endregion

        #region ShowColumnSelector
        /// <summary>
        /// The bool chooses the action: true opens the column customization window and switches to
        /// tab index 2, false closes that window.
        /// </summary>
        private void ShowColumnSelector(bool showForm)
            {
            if (showForm)
                {
                gridView1.ColumnsCustomization();
                xtraTabControl1.SelectedTabPageIndex = 2;
                return;
                }
            gridView1.DestroyCustomization();
            }
        #endregion

        #region iEmailTrackingSettings_ItemClick
        private void iEmailTrackingSettings_ItemClick(object sender, ItemClickEventArgs e)
            {
            showOptions(ENUMOptionstabToView.SchedulingTasks);
            }
        #endregion

        #region iSplitContactList_ItemClick
        private void iSplitContactList_ItemClick(object sender, ItemClickEventArgs e)
            {
	    System.Windows.Forms.Application.DoEvents();
            // Row count is taken from the view, so it counts the rows the grid currently shows and
            // not the whole underlying table.
            int totalCount = gridView1.RowCount;
            this.Cursor = Cursors.WaitCursor;
            dlgFileSplitOption frm = new dlgFileSplitOption(totalCount);
            if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    System.Windows.Forms.Application.DoEvents();
                    this.Cursor = Cursors.WaitCursor;
                    int TotalFiles = frm.TotalFiles;
                    // Drops the last four characters of the chosen name, which is the extension
                    // such as ".ecl", so each part gets its own range suffix and extension.
                    string FileName = frm.FileName.Substring(0, frm.FileName.Length - 4);
                    string fileNewName = "";
                    // TotalFiles is used as the number of contacts per part, so countind is the
                    // number of parts, rounded up. For example, 25 rows at 10 per part gives 25/10
                    // = 2, and since 2*10 < 25 it becomes 3.
                    int countind = totalCount / TotalFiles;
                    if (TotalFiles * countind < totalCount)
                        {
                        countind++;
                        }

                    ShowLogPanel(true);

                    for (int i = 0; i < countind; i++)
                        {
                        // Each part covers the half-open row range [min, max). With 10 per part,
                        // i=1 gives min 10 and max 20, and the file name shows the 1-based range
                        // 11-20.
                        int max = (i + 1) * TotalFiles;
                        int min = max - TotalFiles;
                        fileNewName = FileName + "-" + (min + 1) + "-" + max + ".ecl";
                        // The last part is cut off at the real row count; in the 25-row example it
                        // is named ...-21-25 and saves rows 20 through 24.
                        if (i + 1 == countind)// less
                            {
                            fileNewName = FileName + "-" + (min + 1) + "-" + totalCount + ".ecl";
                            max = totalCount;
                            }
                        // The flag is raised before each save, and the loop below waits until it
                        // is cleared, so only one part is written at a time.
                        savingIsInProgressForSplit = true;
                        SaveFilePart2(fileNewName, false, min, max);
                        Log(string.Format(ZalriTro.Properties.Resources.FileSaveTo, fileNewName));
                        while (savingIsInProgressForSplit)
                            {
                            // Messages are pumped every 500 ms while waiting, so the form keeps
                            // responding during each save.
                            System.Windows.Forms.Application.DoEvents();
                            Thread.Sleep(500);
                            }
                        }
                    System.Windows.Forms.Application.DoEvents();
                    MessageBox.Show(this, string.Format(ZalriTro.Properties.Resources.FilesSaved, countind), ZalriTro.Properties.Resources.JobDone, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            this.Cursor = Cursors.Default;
            }
        #endregion

        #region gridView1_SelectionChanged
        private void gridView1_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
            {
            // Shows how many grid rows are selected, and updates each time the selection changes.
            iStatusTotalSelection.Caption = string.Format(ZalriTro.Properties.Resources.TotalSelection,gridView1.SelectedRowsCount);
            }
        #endregion

        #region iFieldTextAndTagsEditor_ItemClick
        private void iFieldTextAndTagsEditor_ItemClick(object sender, ItemClickEventArgs e)
            {
		System.Windows.Forms.Application.DoEvents();
            dlgFieldsName dlg = new dlgFieldsName();
            if (dlg.ShowDialog(this) == DialogResult.OK)
                {
		System.Windows.Forms.Application.DoEvents();
                // The field-name settings are reloaded through BeginInvoke, so that load runs
                // after the current handler returns, while tag names are reloaded right away.
                BeginInvoke(new LoadFieldsNameSettingsDelegate(LoadFieldsNameSettings), new Object[] { true });
                LoadTagsNames();
                }
            }
        #endregion

        #region iToolsImageResizer_ItemClick
        private void iToolsImageResizer_ItemClick(object sender, ItemClickEventArgs e)
            {
            QUARITIXImageLibrary.frmImageCrop Frm = new QUARITIXImageLibrary.frmImageCrop();
            Frm.ShowDialog(this);
            }
        #endregion

        #region iUseContactListyManager_ItemClick
        private void iUseContactListyManager_ItemClick(object sender, ItemClickEventArgs e)
            {
            // Only the Evaluation edition is blocked: trying to switch the contact list manager on
            // is undone at once and the demo message is shown. Other editions keep the toggle
            // unchanged.
            if (APP_CURRENT_EDITION == QUARITIXEmailCommon.ENUMAppEditions_MassMailingNews.Evaluation)
                {
                if (iUseContactListyManager.Checked == true)
                    {
                    iUseContactListyManager.Checked = false;
                    ShowDemoMessage(true);
                    }
                }
            }
        #endregion

        #region iToolsFadeImageEditor_ItemClick
        private void iToolsFadeImageEditor_ItemClick(object sender, ItemClickEventArgs e)
            {
	    System.Windows.Forms.Application.DoEvents();
            try
                {
                // Cursor.Current is set to the wait cursor while the dialog is created and shown;
                // an exception skips the reset, and the error message is shown instead.
                Cursor.Current = Cursors.WaitCursor;
                QUARITIX.GradientMaker.frmGradientMaker Frm = new QUARITIX.GradientMaker.frmGradientMaker(true);
                Frm.ShowDialog(this);
                Cursor.Current = Cursors.Default;
                }
            catch (Exception ex)
                {
                MessageBox.Show(this, ex.Message);
                }
            }
        #endregion

        #region iSendMessageQueueManagement_ItemClick
        private void iSendMessageQueueManagement_ItemClick(object sender, ItemClickEventArgs e)
            {
		System.Windows.Forms.Application.DoEvents();
            if (APP_CURRENT_EDITION != QUARITIXEmailCommon.ENUMAppEditions_MassMailingNews.Evaluation)
                {
                this.Cursor = Cursors.WaitCursor;
                // The edition is first set to Evaluation and then overwritten by a cast of the
                // current edition, which maps between the two enum types by their numeric value.
                AppAddInManager.ENUMAppEditions_MassMailingNews CurrentEdition = AppAddInManager.ENUMAppEditions_MassMailingNews.Evaluation;
                QUARITIXAddInManager.ENUMLanguageList UILanguage = GetUILanguage();
                CurrentEdition = (AppAddInManager.ENUMAppEditions_MassMailingNews)APP_CURRENT_EDITION;
                dlgMessageQueueSettings Frm = new dlgMessageQueueSettings((ENUMAppName)AppAddInManager.ENUMAppName.MassMailingNews2007,
                    CurrentEdition, ComputerID, UILanguage);
                Frm.ShowDialog(this);
                this.Cursor = Cursors.Default;
                }
            else
                {
                ShowDemoMessage(true);
                }
            }
        #endregion

        #region GetUILanguage
        /// <summary>
        /// Maps the language menu checks to the add-in language enum; French wins when both French
        /// and Spanish are checked, and English is used when neither is.
        /// </summary>
        private QUARITIXAddInManager.ENUMLanguageList GetUILanguage()
            {
            QUARITIXAddInManager.ENUMLanguageList list = QUARITIXAddInManager.ENUMLanguageList.English;
            if (iViewLanguage_French.Checked == true)
                {
                list = QUARITIXAddInManager.ENUMLanguageList.French;
                }
            else if (iViewLanguage_Spanish.Checked == true)
                {
                list = QUARITIXAddInManager.ENUMLanguageList.Spanish;
                }
            else
                {
                list = QUARITIXAddInManager.ENUMLanguageList.English;
                }
            return list;
            }
        #endregion

        #region iToolsLinkLibrary_ItemClick
        private void iToolsLinkLibrary_ItemClick(object sender, ItemClickEventArgs e)
            {
	    System.Windows.Forms.Application.DoEvents();
            // The link library editor is given the tracking web-server address and the current tag
            // settings, and settings are reloaded after it closes.
            frmAddAndEditLinkLibrary Frm = new frmAddAndEditLinkLibrary(ZalriTro.Properties.Settings.Default.EmailTrackingLinkWebServerAddress, myTagsTextSettings);
            Frm.ShowDialog(this);
            LoadSettings();
            }
        #endregion

        #region gridView1_MouseDown
        private void gridView1_MouseDown(object sender, MouseEventArgs e)
            {
            SetOrRemovePopmenu(sender, e);
            }
        #endregion

        #region SetOrRemovePopmenu
        /// <summary>
        /// When a cell is being edited or the left button is pressed, the Undo/Redo shortcuts and
        /// the grid's context menu are removed. Any other button restores Ctrl+Z, Ctrl+Y and the
        /// recipient popup menu.
        /// </summary>
        void SetOrRemovePopmenu(object sender, MouseEventArgs e)
            {
            if (gridView1.IsEditing || e.Button == MouseButtons.Left)
                {
                iUndo.ItemShortcut = null;
                iRedo.ItemShortcut = null;
                barManager1.SetPopupContextMenu(gridControlContacts, null);
                return;
                }

            iUndo.ItemShortcut = new BarShortcut(Keys.Control | Keys.Z);
            iRedo.ItemShortcut = new BarShortcut(Keys.Control | Keys.Y);
            barManager1.SetPopupContextMenu(gridControlContacts, popupMenuRecipient);
            }
        #endregion

        #region linkSettings_LinkClicked
        private void linkSettings_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
            {
            showOptions(ENUMOptionstabToView.SchedulingTasks);
            }
        #endregion

        #region Scheduled Job Start
        /// <summary>
        /// Does anything only when the application was started by the Windows service. It reads the
        /// task XML from the common application-data folder, finds the active row whose TaskID
        /// matches, prepares the message body and the checked contacts, and then starts sending.
        /// </summary>
        private void StartTheCheduledJob()
            {
            try
                {
                if (AppIsLoadingFromWindowsService)
		    {
                    string pathTasks = System.Windows.Forms.Application.CommonAppDataPath + ZalriTro.Properties.Settings.Default.AppTaskSettingsFileName;
                    dsTasks.ReadXml(pathTasks);
                    // Reset before the task's own option is read, so a value that fails to parse
                    // later leaves 0, which means send to the already checked contacts.
                    TaskSendOption = 0;

                    bool ifTaskFound = false;
                    jobRow=0;
                    // jobRow counts rows until the match and becomes the index used for every
                    // later read and log write on this task. A row with the right ID that is
                    // inactive does not stop the search.
                    foreach (DataRow drA in dsTasks.Tables[tableName].Rows)
                        {
                        bool ActiveTask = true;
                        // When TaskIsActive cannot be parsed, TryParse sets ActiveTask to false,
                        // so that row is treated as inactive.
                        bool.TryParse(drA["TaskIsActive"].ToString(), out ActiveTask);
                        string ID = drA["TaskID"].ToString();
                        if (ID == TaskID)
                            {
                            if (ActiveTask == true)
                                {
                                ifTaskFound = true;
                                break;
                                }
                            }
                        jobRow++;
                        }
                    // Without an active matching task the form closes at once and nothing is sent.
                    if (ifTaskFound == false)
                        {
                        this.Close();
                        return;
                        }
                    //Load External html data	
                    if (UseExternalHTmlFileForTheSend)
                        {
                        try
                            {
                            if (File.Exists(ExternalHtmlFilePath))
                                {
                                using (StreamReader sr = new StreamReader(ExternalHtmlFilePath))
                                    {
                                    SchedulerMSGHTMlCode = sr.ReadToEnd();
                                    sr.Dispose();
                                    }
                                htmlEditorControl1.htmlEditor1.charset = theEmailCharset;
                                htmlEditorControl1.htmlEditor1.LoadDocument(SchedulerMSGHTMlCode, theEmailCharset);
                                // Spins with DoEvents until the HTML editor reports its ready
                                // state complete, so that the body is fully loaded before sending
                                // begins.
                                while (!htmlEditorControl1.HtmlEditorReadyStateComplete)
                                    {
                                    System.Windows.Forms.Application.DoEvents();
                                    }
                                }
                            }
                        catch
                            {
                            }
                        }
                    //Load External text data	
                    if (UseExternalTextFileForTheSend)
                        {
                        try
                            {
                            if (File.Exists(ExternalTextFilePath))
                                {
                                using (StreamReader sr = new StreamReader(ExternalTextFilePath))
                                    {
                                    SchedulerMSGText = sr.ReadToEnd();
                                    sr.Dispose();
                                    }
                                // The external text file, when present, replaces the plain-text
                                // body; read errors are ignored just as for the HTML file.
                                textBoxMessageTX.Text = SchedulerMSGText;
                                }
                            }
                        catch
                            {
                            }
                        }
					// TaskSendOption chooses the recipients: 0 (and any unknown value) sends to
					// the contacts already checked, 1 checks every contact first, and 2 checks
					// only the listed ranges.
					int.TryParse(dsTasks.Tables[this.tableName].Rows[jobRow]["TaskSendOption"].ToString(), out TaskSendOption);
                    gridView1.FocusedRowHandle = 0;
                    switch (TaskSendOption)
                        {
                        case 0:
                            //Send the email to all contact list (selected ones)
                            this.Invoke(new StartTheSendProcessForSchedulerDelegate(StartTheSendProcessForScheduler), new Object[] { dsTasks });
                            break;
                        case 1:
                            //Check all the contacts in the list
                            System.Windows.Forms.Application.DoEvents();

                            //Select All
                            gridView1.SelectAll();
                            selectionISInProgress = true;
                            // The check runs on the grid's thread through Invoke, and
                            // selectionISInProgress is waited on in 250 ms steps until it is
                            // cleared again.
                            gridControlContacts.Invoke(new UnCheckOrCheckSelectedItemDelegate(UnCheckOrCheckSelectedItem), new object[] { true, colChecked });
                            while (selectionISInProgress)
                                {
                                Thread.Sleep(250);
                                }
                            gridView1.ClearSelection();
                            //Send the mail to all
                            this.Invoke(new StartTheSendProcessForSchedulerDelegate(StartTheSendProcessForScheduler), new Object[] { dsTasks });
                            break;
                        case 2:
                            //Send the email to a specified set of contact
                            gridView1.ClearGrouping();
                            gridView1.ClearColumnsFilter();
                            gridView1.ClearSorting();
                            gridView1.SelectAll();
                            selectionISInProgress = true;
                            // Every contact is unchecked first, so only the listed ranges end up
                            // checked.
                            gridControlContacts.Invoke(new UnCheckOrCheckSelectedItemDelegate(UnCheckOrCheckSelectedItem), new object[] { false, colChecked });
                            while (selectionISInProgress)
                                {
                                Thread.Sleep(250);
                                }
                            string theRange = "";
                            theRange = dsTasks.Tables[0].Rows[jobRow]["TaskContactsSentMSG"].ToString();
                            // The task stores ranges such as "1-10;21-30", separated by commas or
                            // semicolons, with each range written as min-max.
                            string[] Sender = theRange.Split( ',',';');
                            for (int i = 0; i < Sender.Length; i++)
                                {
                                string[] rangeMinMaX = Sender[i].Split('-');
                                int min = 0;
                                int max = 0;
                                int.TryParse(rangeMinMaX[0].ToString(), out min);
                                int.TryParse(rangeMinMaX[1].ToString(), out max);
                                // Turns the 1-based numbers into 0-based row handles. A value that
                                // failed to parse stays 0, so "1-10" becomes rows 0 to 9.
                                if (min != 0)
                                    {
                                    min--;
                                    }
                                if (max != 0)
                                    {
                                    max--;
                                    }
                                gridView1.ClearSelection();
                                // Each range is selected on its own and checked before the next
                                // one, because the selection is cleared at the start of every
                                // pass.
                                gridView1.SelectRows(min, max);
                                selectionISInProgress = true;
                                gridControlContacts.Invoke(new UnCheckOrCheckSelectedItemDelegate(UnCheckOrCheckSelectedItem), new object[] { true, colChecked });
                                while (selectionISInProgress)
                                    {
                                    Thread.Sleep(250);
                                    }
                                }
                            gridView1.ClearSelection();
                            //Send the process
                            this.Invoke(new StartTheSendProcessForSchedulerDelegate(StartTheSendProcessForScheduler), new Object[] { dsTasks });
                            break;
                        default:
                            //Send the email to all contact list (selected ones)
                            this.Invoke(new StartTheSendProcessForSchedulerDelegate(StartTheSendProcessForScheduler), new Object[] { dsTasks });
                            break;
                        }
                    // CancelJob may be set during the send checks; in that case the form closes
                    // here instead of staying open.
                    if (CancelJob)
                        {
                        this.Close();
                        return;
                        }
                    }
                }
            catch (Exception ex)
                {
                MessageBox.Show(this, ex.Message);
                }
            }
        #endregion

        #region StartTheSendProcessForScheduler
        /// <summary>
        /// Checks the scheduled send before calling SendEmailNow. Each failed check writes a
        /// timestamped line to the task's LogMessage, saves the task file and then calls
        /// ForceCloseTheApp. Only the exceptions caught here close the application silently,
        /// without a log entry.
        /// </summary>
        void StartTheSendProcessForScheduler(DataSet DsTasks)
            {
            try
                {
                if (mySetting._ifSMTP)
                    {
                    string ReportLog = "";
                    // With SMTP sending chosen but no SMTP servers configured, the job is logged
                    // as cancelled.
                    if (mySetting.SMTPServers.Length == 0)
                        {
                        ReportLog = ZalriTro.Properties.Resources.JobCancelledSMTP;
                        DsTasks.Tables[tableName].Rows[jobRow]["LogMessage"] = System.DateTime.Now +  "   " + ReportLog + "\r\n";
                        DsTasks.Tables[tableName].AcceptChanges();
                        SaveTask(DsTasks, jobRow, ReportLog);
						CancelJob = true;
						ForceCloseTheApp();
                        }
                    EmailSender.SMTPServer tem = mySetting.SMTPServers[0];
                    // A first server that does not supply its own sender, together with required
                    // sender info, is logged as a warning; the log text says the job will
                    // continue.
                    if (!tem.IfSpecifySender && SenderInfoIsRequired())
                        {
                        ReportLog = StringResource.LogSenderInfoIsRequired + "\r\n" + ZalriTro.Properties.Resources.JobWillContinueAnyway;
                        DsTasks.Tables[tableName].Rows[jobRow]["LogMessage"] = System.DateTime.Now + "   " + ReportLog + "\r\n";
                        DsTasks.Tables[tableName].AcceptChanges();
                        SaveTask( dsTasks, jobRow, ReportLog);
			ForceCloseTheApp();
                        }
                    }
                }
            catch (Exception) 
            {
	  ForceCloseTheApp();
            }
            //Max change according to the update version
            if (!MaximunContactPerVersionSend())
                {
                try
                    {
                    //Email Tracking
                    if (checkEditEnableEmailTracking.Checked == true)
                        {
                        // Email tracking needs a user name and a password that is neither empty
                        // nor equal to the stored constant shown here; otherwise the job is
                        // cancelled.
                        if (mySetting.EmailTrackingUserName == "" || mySetting.EmailTrackingPassword == "" || mySetting.EmailTrackingPassword == "I//AE/6RKcwpSbGPuqFSZH==")
                            {
                            string ReportLog = ZalriTro.Properties.Resources.JobCancelledEmailTrackingError;
                            DsTasks.Tables[tableName].Rows[jobRow]["LogMessage"] = System.DateTime.Now + "   " + ReportLog + "\r\n";
                            DsTasks.Tables[tableName].AcceptChanges();
                            SaveTask(dsTasks, jobRow, ReportLog);
			    CancelJob = true;
			    ForceCloseTheApp();
                            }
                        //Campaign ID
                        if (txtEmailID.Text == "")
                            {
                            string ReportLog = ZalriTro.Properties.Resources.EmailIDRequired;
                            DsTasks.Tables[tableName].Rows[jobRow]["LogMessage"] = System.DateTime.Now +  "   " + ReportLog + "\r\n";
                            DsTasks.Tables[tableName].AcceptChanges();
                            SaveTask( dsTasks, jobRow, ReportLog);
			    CancelJob = true;
			    ForceCloseTheApp();
                            }
                        }
                    // The charset is set before SendEmailNow, so the message is encoded with the
                    // current charset choice.
                    SetTheEmailCharset();
                    SendEmailNow();
                    }
                catch (Exception) 
					{
					ForceCloseTheApp();
					}
                }
            else
                {
				string ReportLog = ZalriTro.Properties.Resources.JobAbordedTooMuchContact;
				SaveTask(DsTasks, jobRow, ReportLog);
				ForceCloseTheApp();
                }
            }
        #endregion

        #region SaveTask and SaveControllerTask
        /// <summary>
        /// Appends a timestamped line to the task's LogMessage after the existing text, then
        /// deletes and rewrites the whole task file without a schema. Any error, including an
        /// invalid jobRow, is swallowed, so the task file is left as it was when the write fails.
        /// </summary>
        void SaveTask(DataSet DsTasks, int jobRow, string logMSG)
            {
            try
                {
                string pathTasks = System.Windows.Forms.Application.CommonAppDataPath + ZalriTro.Properties.Settings.Default.AppTaskSettingsFileName;
                string theprevMsg = "";
                theprevMsg = DsTasks.Tables[tableName].Rows[jobRow]["LogMessage"].ToString();
                DsTasks.Tables[tableName].Rows[jobRow]["LogMessage"] = theprevMsg + "\r\n" + System.DateTime.Now + "   " + logMSG + "\r\n";
                DsTasks.Tables[tableName].AcceptChanges();
                // The existing file is deleted first, so WriteXml always writes a complete new
                // file.
                if (File.Exists(pathTasks))
                    { File.Delete(pathTasks); }
                DsTasks.WriteXml(pathTasks, XmlWriteMode.IgnoreSchema);
                }
            catch (Exception) { }
            }

        #endregion

        #region barManager1_QueryShowPopupMenu
        private void barManager1_QueryShowPopupMenu(object sender, QueryShowPopupMenuEventArgs e)
            {
            // Suppresses the grid's context menu when the right-click lands on the column header
            // panel or the group panel, so the menu shows only over the data area.
            if (e.Control is DevExpress.XtraGrid.GridControl)
                {
                DevExpress.XtraGrid.GridControl control = e.Control as DevExpress.XtraGrid.GridControl;
                DevExpress.XtraGrid.Views.Grid.GridView view = control.KeyboardFocusView as DevExpress.XtraGrid.Views.Grid.GridView;
                // Screen coordinates from the event are turned into grid-client coordinates before
                // the hit test.
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(control.PointToClient(e.Position));
                e.Cancel = hitInfo.InColumnPanel || hitInfo.InGroupPanel;
                }
            }
        #endregion

        #region helpTopics_ItemClick
        private void helpTopics_ItemClick(object sender, ItemClickEventArgs e)
            {
	     System.Windows.Forms.Application.DoEvents();
            try
                {
                string str = "en";
                // The language setting chooses the help file: "fr" opens the French file, while
                // "en", "es" and any other value open the English one; all of them open the same
                // chapter_2.htm topic.
                str = mySetting._programUILanguage;
                switch (str)
                    {
                case "en":
                    Help.ShowHelp(this, System.Windows.Forms.Application.StartupPath + @"\Help\MassMailingNewsHelp_en.chm", HelpNavigator.Topic, "chapter_2.htm");
                    break;
                case "fr":
                    Help.ShowHelp(this, System.Windows.Forms.Application.StartupPath + @"\Help\MassMailingNewsHelp_fr.chm", HelpNavigator.Topic, "chapter_2.htm");
                    break;
                case "es":
                    Help.ShowHelp(this, System.Windows.Forms.Application.StartupPath + @"\Help\MassMailingNewsHelp_en.chm", HelpNavigator.Topic, "chapter_2.htm");
                    break;
                default:
                    Help.ShowHelp(this, System.Windows.Forms.Application.StartupPath + @"\Help\MassMailingNewsHelp_en.chm", HelpNavigator.Topic, "chapter_2.htm");
                    break;
                    }
                }
            catch (Exception)
                {
                }
            }
        #endregion

        private void gridView1_Click(object sender, EventArgs e)
            {

            }

        private void repositoryItemCheckForSend_Click(object sender, EventArgs e)
            {

            }
        }
    }

/*** END OF FILE 'FrmMainMailEditor.cs' ***/
