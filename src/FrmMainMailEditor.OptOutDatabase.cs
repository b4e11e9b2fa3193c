/*
 * Handles the main mail editor form's events for grid layouts, embedded browser status, help
 * links, campaign and send options, and the opt-out (no-send) contact tools. Most handlers open a
 * modal dialog, copy its results into the shared mySetting object or into form fields, and then
 * call SaveSethings or AddContactManagerOrGroup. The no-send search runs on a BackgroundWorker.
 * iSelectNoSendEmails_ItemClick disables the UI and starts it, selectNoSendContactBW_DoWork marks
 * matching grid rows through SelectRow on the grid's thread, and
 * selectNoSendContactBW_RunWorkerCompleted parses a "selected;total" string and restores the UI.
 * The shared CancelJob flag lets the scan stop between rows. Opt-out lookups query an .mdb file
 * over Jet OLE DB, which is copied from a template in the Data folder when the configured file is
 * missing.
 */
using System;
using System.Text;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using System.Windows.Forms;
using System.IO;
using EmailSender;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using QUARITIXHtmlEditor;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Drawing.Imaging;
using System.Data.OleDb;
using QUARITIXEmailCommon;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using QUARITIXFileImport;
using QUARITIXDatabaseImport;
using System.Web;
using ScintillaNet;



namespace ZalriTro
{
    public partial class FrmMainMailEditor : DevExpress.XtraEditors.XtraForm
    {
        #region layout stuff

        private void iToolsLoadlayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            // The same resource string serves as both the dialog filter and the default extension,
            // so the load and save dialogs offer the same file type.
            string theFilter = Properties.Resources.WorkSpaceLayoutExt;
            openFileDialog1.Filter = theFilter;
            openFileDialog1.DefaultExt = theFilter;
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                Application.DoEvents();

                // A bad or unreadable layout file is reported to the user, and the grid keeps its
                // current layout.
                try
                {
                    this.gridView1.RestoreLayoutFromXml(openFileDialog1.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.Message);
                }
            }
        }

        private void iToolSaveLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            string theFilter = Properties.Resources.WorkSpaceLayoutExt;
            saveFileDialog1.Filter = theFilter;
            // Uses the same filter as the load handler, so saved layouts can be reopened there.
            saveFileDialog1.DefaultExt = theFilter;
            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                Application.DoEvents();
                SaveContactListLayout(saveFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Writes gridView1's layout as XML to fileName, deleting any existing file first. Any
        /// failure, whether in the delete or in the save, is swallowed, so the user gets no message
        /// and the old file may already be gone.
        /// </summary>
        private void SaveContactListLayout(string fileName)
        {
            try
            {
                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                }
                this.gridView1.SaveLayoutToXml(fileName);
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Restores a grid view layout from XML text held in memory rather than in a file. Null or
        /// empty text leaves the layout untouched, and any restore error is ignored.
        /// </summary>
        private void SetGridviewLayout(GridControl theGridControl, GridView theGridview, string layoutText)
        {
            try
            {
                if (layoutText != null && layoutText != "")
                {
                    // The text is encoded as UTF-8 bytes and wrapped in a MemoryStream because
                    // RestoreLayoutFromStream reads a stream, not a string.
                    Byte[] BA_Layout = Encoding.UTF8.GetBytes(layoutText);
                    MemoryStream MS_Layout = new MemoryStream(BA_Layout);
                    theGridview.RestoreLayoutFromStream(MS_Layout);
                    // The group panel is forced visible whatever the restored layout stored.
                    theGridview.OptionsView.ShowGroupPanel = true;
                }
            }
            catch (Exception)
            {
            }
        }
        #endregion


        #region net transfert indicator management

        /// <summary>
        /// Keeps the status-bar progress bar in step with the browser's download progress.
        /// </summary>
        private void webBrowser1_ProgressChanged(object sender, WebBrowserProgressChangedEventArgs e)
        {
            // MaximumProgress can equal the bar's Minimum, for example 0 and 0 before a download
            // starts. Adding 1 then gives Maximum 1, so the range is never empty. Otherwise
            // Maximum is MaximumProgress cast to int, for example 5000 stays 5000.
            repositoryItemProgressBar1.Maximum = (int)(e.MaximumProgress + (e.MaximumProgress == repositoryItemProgressBar1.Minimum ? 1 : 0));
            iStatusBarPressbar.EditValue = e.CurrentProgress;
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // The progress bar appears on Navigating and is hidden again here once the page has
            // loaded.
            iStatusBarPressbar.Visibility = BarItemVisibility.Never;
        }

        private void webBrowser1_StatusTextChanged(object sender, EventArgs e)
        {
            // The browser's status text may be URL-encoded, so it is decoded before it is shown in
            // the status bar.
            string theStatus = HttpUtility.UrlDecode(webBrowser1.StatusText);
            iStatusBarStatus.Caption = theStatus.Replace("&", "&&"); //applied in order to the '&' does not replace by '_' in toolbar 
        }

        private void webBrowser1_Navigating(object sender, WebBrowserNavigatingEventArgs e)
        {
            iStatusBarPressbar.Visibility = BarItemVisibility.Always;
        }
        #endregion

        #region help managment

        /// <summary>
        /// Opens the online help page chosen from the program's UI language. Only "fr" gets its own
        /// page; "en", "es" and any other value open the same English page.
        /// </summary>
        private void iHelpEmailtracking_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            try
            {
                // The "en" default is overwritten at once by the setting, so a null language falls
                // to the default branch.
                string myLanguage = "en";
                myLanguage = mySetting._programUILanguage;
                switch (myLanguage)
                {
                    case "en":
                        System.Diagnostics.Process.Start("http://www.mailhelpsite.example/help/en/index.html?overview.htm");
                        break;
                    case "fr":
                        System.Diagnostics.Process.Start("http://www.mailhelpsite.example/help/fr/index.html?overview.htm");
                        break;
                    case "es":
                        System.Diagnostics.Process.Start("http://www.mailhelpsite.example/help/en/index.html?overview.htm");
                        break;
                    default:
                        System.Diagnostics.Process.Start("http://www.mailhelpsite.example/help/en/index.html?overview.htm");
                        break;
                }

            }
            catch (Exception)
            {
            }
        }
        #endregion

        #region send management
        /// <summary>
        /// Replaces the stored campaign list as a whole with the one edited in the dialog and saves
        /// the settings.
        /// </summary>
        private void iToolInternalMarketingManager_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();

            Cursor.Current = Cursors.WaitCursor;

            try
            {
                frmCampaignSettings frmCampaignSettings = new frmCampaignSettings();
                if (frmCampaignSettings.ShowDialog(this) == DialogResult.OK)
                {
                    Application.DoEvents();
                    if (mySetting != null)
                    {
                        // The list is cleared before the dialog's items are added, so entries
                        // removed in the dialog do not survive.
                        mySetting.ClearCampaignList();
                        foreach (CampaignsList item in frmCampaignSettings.CampaignArrayList)
                        {
                            mySetting.AddCampaign(item);
                        }
                        SaveSethings();
                        // The wait cursor is reset here only when the dialog returned OK and
                        // mySetting exists, or in the catch block.
                        Cursor.Current = Cursors.Default;
                    }
                }
            }
            catch
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Both change-status menu items go through ShowStatusSlectionWin, forwarding sender and e
        /// unchanged.
        /// </summary>
        private void iTools_ChangeSelectedContactStatus_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            ShowStatusSlectionWin(sender, e);
        }

        private void iTool_ChangeAllContactStatus_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            ShowStatusSlectionWin(sender, e);
        }

        /// <summary>
        /// Asks for a contact status and stores it in F_Status before AddContactManagerOrGroup
        /// runs, because that shared routine reads F_Status.
        /// </summary>
        private void ShowStatusSlectionWin(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            dlgChangeStatus DlgChangeStatus = new dlgChangeStatus();
            if (DlgChangeStatus.ShowDialog(this) == DialogResult.OK)
            {
                Application.DoEvents();
                F_Status = DlgChangeStatus.ContactStatus;
                // An empty status cancels the job with a warning, and AddContactManagerOrGroup is
                // not called.
                if (F_Status == String.Empty)
                {
                    MessageBox.Show(this, Properties.Resources.JobCancelledStatus, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                AddContactManagerOrGroup(sender, e);
            }
        }

        /// <summary>
        /// Syncs the "reveal tag" menu check mark with the HTML editor's glyph visibility each time
        /// the View menu opens.
        /// </summary>
        private void iMenuView_Popup(object sender, EventArgs e)
        {
            if (htmlEditorControl1 != null)
            {
                menuView_Revealtag.Checked = htmlEditorControl1.htmlEditor1.GlyphsAreVisible;
            }
        }


        /// <summary>
        /// Passes the current advanced-sending flag into the dialog and stores and saves the new
        /// value only when the user confirms with OK.
        /// </summary>
        private void iSendAdvanceSendOptions_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            dlgAdvanceSendOptions frm = new dlgAdvanceSendOptions(mySetting.ActivateTheAdvanceSendingFeature, ENUMAppName.AppMassMailing); 
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                Application.DoEvents();
                mySetting.ActivateTheAdvanceSendingFeature = frm.ActivateTheAdvanceSendingFeature;
                SaveSethings();
            }
        }

        /// <summary>
        /// Opens the options window directly on its layout settings tab.
        /// </summary>
        private void iToolDefaultWorkspaceLayout_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            showOptions(ENUMOptionstabToView.LayoutSettings);
        }
        #endregion

        #region view

        private void iSendViewLog_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();

            // The wait cursor stays set while the modal log dialog is open and is reset after it
            // closes.
            this.Cursor = Cursors.WaitCursor;
            // Passes the current send-log and auto-save flags so the dialog can show the log file
            // named in the settings.
            dlgLastSentEmails theGlastSentEmails = new dlgLastSentEmails(mySetting.SendingLogTextFileName, mySetting.EnableSMTPSendingLog, mySetting.ActivateTheAutoSaveLastSentEmail,mySetting.SendingLogTextFileName);
            theGlastSentEmails.ShowDialog(this);
            this.Cursor = Cursors.Default;
        }

        private void iHelpBuyNow_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start(WebSiteLinksResource.ApplicationProductPageAllEdition);
                this.DialogResult = DialogResult.Yes;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the online opt-out import dialog with the shared settings object. Nothing is
        /// copied back or saved here.
        /// </summary>
        private void iSubscriptionSynchroniser_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            this.Cursor = Cursors.WaitCursor;
            dlgImportOnlineOptOutContact frm = new dlgImportOnlineOptOutContact(mySetting);
            frm.ShowDialog(this);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Edits the opt-out database settings in a dialog. On OK, only the opt-out fields are
        /// copied from the dialog's settings back into mySetting and then saved. On cancel, nothing
        /// changes.
        /// </summary>
        private void iSubscriptionSetup_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();

            this.Cursor = Cursors.WaitCursor;
           
            dlgOptOutSettings frmUnSubsSettings = new dlgOptOutSettings(mySetting);
            if(frmUnSubsSettings.ShowDialog(this)==DialogResult.OK)
            {
                Application.DoEvents();

                mySetting.OptInOutDatabaseType = frmUnSubsSettings.MySetting.OptInOutDatabaseType;

                mySetting.OptOutExistingDB = frmUnSubsSettings.MySetting.OptOutExistingDB;
                mySetting.OptOutDatabaseFileOrServer = frmUnSubsSettings.MySetting.OptOutDatabaseFileOrServer;
                mySetting.OptOutUseUserSQLQuery = frmUnSubsSettings.MySetting.OptOutUseUserSQLQuery;
                mySetting.OptOutUserQuery = frmUnSubsSettings.MySetting.OptOutUserQuery;
               
                mySetting.OptOutBatabaseNameOrIP = frmUnSubsSettings.MySetting.OptOutBatabaseNameOrIP;
                mySetting.OptOutBatabasePassword = frmUnSubsSettings.MySetting.OptOutBatabasePassword;
                mySetting.OptOutBatabaseUserName = frmUnSubsSettings.MySetting.OptOutBatabaseUserName;
                mySetting.OptOutCheckIfEmailIsInOptOutDB = frmUnSubsSettings.MySetting.OptOutCheckIfEmailIsInOptOutDB;
                SaveSethings();
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The CC and BCC menu items for selected contacts and for all contacts both use the same
        /// routine and forward sender and e.
        /// </summary>
        private void iToolAddCCToSelectedContacts_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            
            AddCCANdBCCToSelectedOrAllContacts(sender, e);
        }

        private void iToolAddCCToAllContacts_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
           
            AddCCANdBCCToSelectedOrAllContacts(sender, e);
        }

        /// <summary>
        /// Stores the CC and BCC text and their enable flags in form fields before calling
        /// AddContactManagerOrGroup, which reads them. The order matters: setting the fields after
        /// the call would apply the old values.
        /// </summary>
        private void AddCCANdBCCToSelectedOrAllContacts(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
           
            dlgAddCCOrBCCToContact frm = new dlgAddCCOrBCCToContact();
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                Application.DoEvents();
                F_SendBccTo = frm.memoEditBCC.Text;
                F_SendCcTo = frm.memoEditCC.Text;
                F_EnableSendBCCTo = frm.checkEditBCC.Checked;
                F_EnableSendCCTo = frm.checkEditCC.Checked;
                AddContactManagerOrGroup(sender, e);
            }
        }

        /// <summary>
        /// Starts the background search that selects grid contacts found in the no-send list or in
        /// the opt-out database. The Test and Express editions only see the demo message and
        /// return.
        /// </summary>
        private void iSelectNoSendEmails_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            if (APP_CURRENT_EDITION == ENUMAppEditions_MassMailingNews.Test || APP_CURRENT_EDITION == ENUMAppEditions_MassMailingNews.Express)
            {
                ShowDemoMessage(true);
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            // Settings are reloaded so the search uses the current no-send list and opt-out
            // database path.
            LoadSettings();
            try
            {
                // The focused row is unselected so that, as far as this step goes, only matches
                // end up selected. Errors from an empty or busy grid are ignored.
                if (gridView1.RowCount > 0)
                {
                    gridView1.UnselectRow(gridView1.FocusedRowHandle);
                }
            }
            catch (Exception ex)
            {
            }
            // List mode is the default. Only choosing the first option in dlgDatabaseToUse and
            // pressing OK switches to opt-out database mode. Cancelling the dialog still runs the
            // search in list mode.
            bool searchEmailIdInsentence = true;
            dlgDatabaseToUse frm = new dlgDatabaseToUse();
            if (frm.ShowDialog(this) == DialogResult.OK && frm.radioGroup1.SelectedIndex == 0)
            {
                searchEmailIdInsentence = false;
            }

            start1 = DateTime.Now;
            
            // CancelJob is cleared before the worker starts so a cancel from an earlier job does
            // not stop this one at once. The cancel button shown below sets it during the scan.
            CancelJob = false;
            //activate jobcancellation
            iImportCancel.Enabled = true;
            iStatusBarStatus.Caption = Properties.Resources.JobInProgress;
            iImportCancel.Visibility = BarItemVisibility.Always;
            iImportCancel.Caption = Properties.Resources.SuspendCurrentJob;
            iStatusBarPressbar.Visibility = BarItemVisibility.Always;
            // UI controls are disabled until selectNoSendContactBW_RunWorkerCompleted calls
            // ActivateAfterImport.
            DesactivateWhileImport();
            BackgroundWorker selectNoSendContactBW = new BackgroundWorker();
            selectNoSendContactBW.DoWork += new DoWorkEventHandler(selectNoSendContactBW_DoWork);
            selectNoSendContactBW.WorkerReportsProgress = true;
            selectNoSendContactBW.WorkerSupportsCancellation = true;
            selectNoSendContactBW.RunWorkerCompleted += new RunWorkerCompletedEventHandler(selectNoSendContactBW_RunWorkerCompleted);
            // The search mode is passed as the worker argument and unboxed in DoWork.
            selectNoSendContactBW.RunWorkerAsync(searchEmailIdInsentence);
        }

        /// <summary>
        /// Runs when the no-send search finishes: it restores the status bar and UI, then reports
        /// how many contacts were selected out of how many no-send entries.
        /// </summary>
        private void selectNoSendContactBW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            iStatusBarStatus.Caption = Properties.Resources.Ready;
            iStatusBarPressbar.EditValue = 0;
            iStatusBarPressbar.Visibility = BarItemVisibility.Never;
            iProgressbarMarquee.Visibility = BarItemVisibility.Never;
            ActivateAfterImport();

            // Both counts stay 0 when DoWork returned early without a result, for example when the
            // database file is missing or the no-send list is empty.
            int selectNoSendEmailCount = 0;int searchNoSendEmailDone=0;
            if (e.Result != null)
            {
                // The result has the form "selected;total", for example "3;120", which gives 3
                // contacts found out of 120 list entries. With a single part, both counts read
                // that same value.
                string[] data = e.Result.ToString().Split(new char[] { ',', ';' });
                selectNoSendEmailCount = int.Parse(data[0].ToString());
                searchNoSendEmailDone = int.Parse(data[data.Length > 1 ? 1 : 0].ToString());
            }

            MessageBox.Show(this, string.Format(Properties.Resources.TotalEmailFoundInNoSendListEmail, selectNoSendEmailCount, searchNoSendEmailDone), Properties.Resources.BlackListelSearchTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            for (int i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                gridView1.FocusedRowHandle = i;
                return;
            }

            Cursor.Current = Cursors.Default;
           
        }
               
        /// <summary>
        /// Scans every grid row on the worker thread and counts rows it selects. In list mode it
        /// compares each row's email with the no-send entries. In database mode it asks the opt-out
        /// file for each row.
        /// </summary>
        private void selectNoSendContactBW_DoWork(object sender, DoWorkEventArgs e)
        {
            bool searchEmailIdInsentence = (bool)e.Argument;
            int selectedCount = 0;
            int total = 0;
            // total is the no-send list size even in database mode, where it is only reported and
            // not used for matching.
            total =mySetting.noSendList.Count;
            if (!searchEmailIdInsentence)
            {
                // Database mode needs an existing opt-out file. Without one, the method returns
                // with no result and the completed handler shows zero counts.
                if (mySetting.OptOutDatabaseFileOrServer == null)
                {
                    return;
                }
                if (!File.Exists(mySetting.OptOutDatabaseFileOrServer))
                {
                    return;
                }
            }
            // An empty no-send list ends the search before any row is read, except in database mode.
            if (total > 0 || !searchEmailIdInsentence)
            {
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    if (searchEmailIdInsentence)
                    {
                        foreach (string item in mySetting.noSendList)
                        {
                            if (gridView1.GetRowCellDisplayText(i, colEmail) != null)
                            {
                                string currentEmailAddress = gridView1.GetRowCellDisplayText(i, colEmail).ToLower();

                                if (currentEmailAddress == item.ToLower())
                                {
                                    // Row selection changes the grid control, so it is marshalled
                                    // to the control's thread through Invoke.
                                    gridControlContacts.Invoke(new SelectRowDelegate(SelectRow), i);
                                    selectedCount++;
                                    break;
                                }
                            }
                            // CancelJob is checked inside the entry loop and again after each row,
                            // so a long list can stop mid-row.
                            if (CancelJob == true)
                            {
                                break;
                            }
                        }                
                    }
                    else
                    {
                        if (SelectContactFromDB(i))
                        {
                            selectedCount++;
                        }
                    }
                    if (CancelJob == true)
                    {
                        break;
                    }
                }
                
            }
            else
            {
                return;
            }

            // The ';' separator must match one of the characters the completed handler splits on.
            e.Result = selectedCount.ToString() + ";" + total;
        }

        /// <summary>
        /// Selects a grid row when its email, lower-cased, is found in the opt-out database.
        /// Returns true only when the row was selected.
        /// </summary>
        private bool SelectContactFromDB(int row)
        {
            if (gridView1.GetRowCellDisplayText(row, colEmail) != null)
            {
                string currentEmailAddress = gridView1.GetRowCellDisplayText(row, colEmail).ToLower();
                bool isOPtOut = EmailIsInOPtOutDB(currentEmailAddress);
                if (isOPtOut == true)
                {
                    // Invoke blocks the worker until the UI thread has selected the row.
                    gridControlContacts.Invoke(new SelectRowDelegate(SelectRow), row);
                    return true;
                }
                else
                {
                    return false;
                }

            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Counts matching rows in QUARITIXOptOutContactList through Jet OLE DB. Any failure, such
        /// as a missing file or table, yields false, so the contact is treated as not opted out.
        /// </summary>
        private bool EmailIsInOPtOutDB(string emailAddress)
        {
            // Each call builds a new command and opens a new connection held in the shared
            // dbConnection field, which the finally block closes. The method is called once per
            // grid row.
            OleDbCommand theCommand = new OleDbCommand();
            string selectCmd = "SELECT Count(*) FROM QUARITIXOptOutContactList WHERE (Email =@Email)";
            int result = 0;
            theCommand.Parameters.Clear();

            try
            {
                theCommand.CommandText = selectCmd;
                dbConnection = new OleDbConnection();
                string fileName1 = mySetting.OptOutDatabaseFileOrServer;
                // The database path is quoted so paths with spaces or semicolons stay one Data
                // Source value.
                string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"" + fileName1 + "\"";
                dbConnection.ConnectionString = connectionString;
                dbConnection.Open();

                theCommand.CommandType = CommandType.Text;
                // OLE DB binds parameters by position, not by name, so this single parameter fills
                // the one placeholder.
                theCommand.Parameters.AddWithValue("@Email", emailAddress);
                theCommand.Connection = dbConnection;

                result = (int)theCommand.ExecuteScalar();
                // Any count of 1 or more, including duplicate rows for the same email, counts as
                // opted out.
                if (result >= 1)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch
            {
                if (dbConnection != null)
                {
                    dbConnection.Close();
                }
                return false;
            }
            finally
            {
                if (dbConnection != null)
                {
                    dbConnection.Close();
                }
            }
        }


        /// <summary>
        /// Target of SelectRowDelegate, invoked from the worker so selection happens on the grid's
        /// thread.
        /// </summary>
        private void SelectRow(int row)
        {
            gridView1.SelectRow(row);
        }

        #endregion

        #region grid stuff

        /// <summary>
        /// Adds row styles keyed on the ContactIsEnable column. Enabled contacts show in the
        /// regular font, and disabled contacts show struck out and in the dimmed control colour.
        /// Rows with any other value get neither style.
        /// </summary>
        private void ConditionsAdjustment()
        {
            StyleFormatCondition condition1 = new StyleFormatCondition(DevExpress.XtraGrid.FormatConditionEnum.Equal, gridView1.Columns["ContactIsEnable"], null, true);
            condition1.ApplyToRow = true;
            condition1.Appearance.Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont, FontStyle.Regular);
            gridView1.FormatConditions.Add(condition1);

            StyleFormatCondition condition2 = new StyleFormatCondition(DevExpress.XtraGrid.FormatConditionEnum.Equal, gridView1.Columns["ContactIsEnable"], null, false);
            condition2.ApplyToRow = true;
            condition2.Appearance.Font = new Font(DevExpress.Utils.AppearanceObject.DefaultFont, FontStyle.Strikeout);
            condition2.Appearance.ForeColor = SystemColors.ControlDark;
            gridView1.FormatConditions.Add(condition2);
        }
        /// <summary>
        /// Adds a count summary to each group row, computed on the GroupClassification field.
        /// </summary>
        private void SetGroupSummary()
        {
            gridView1.GroupSummary.Add(DevExpress.Data.SummaryItemType.Count, "GroupClassification");
        }
        #endregion

        #region Opt-Out Database Viewer

        /// <summary>
        /// Opens the opt-out database viewer. When the configured file is missing, the template
        /// database from the program's Data folder is first copied to the configured path.
        /// </summary>
        private void iSubscriptionsOptOutDatabase_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
            string DB_Connection="";
            try
            {
                if (!File.Exists(mySetting.OptOutDatabaseFileOrServer))
                {
                    // The Documents subfolders are created whether or not the configured path lies
                    // inside them, so a path elsewhere still needs its own folder to exist for the
                    // copy.
                    string myAppDataPath = mySetting.OptOutDatabaseFileOrServer;
                    string docsPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    if (!Directory.Exists(docsPath + "\\Mass Mailing News"))
                    {
                        Directory.CreateDirectory(docsPath + "\\Mass Mailing News");
                    }
                    if (!Directory.Exists(docsPath + "\\Mass Mailing News" + @"\database"))
                    {
                        Directory.CreateDirectory(docsPath + "\\Mass Mailing News" + @"\database");
                    }
                    string destin_Optout_FileName = myAppDataPath;

                    string origin_OptOut_FileName = Application.StartupPath + "\\Data\\OptOutDB.mdb";
                    // A directory with the target file's name would block File.Copy, so it is
                    // removed first when it is empty.
                    if (Directory.Exists(destin_Optout_FileName))
                    {
                        // Directory.Delete with recursive false throws on a non-empty folder; the
                        // catch block then leaves the connection string empty.
                        Directory.Delete(destin_Optout_FileName, false);
                    }
                    if (!File.Exists(destin_Optout_FileName))
                    {
                        // File.Copy does not overwrite; the check above keeps an existing file
                        // from raising an error.
                        File.Copy(origin_OptOut_FileName, destin_Optout_FileName);
                    }
                    myAppDataPath = destin_Optout_FileName;
                    DB_Connection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"" + destin_Optout_FileName + "\"";
                    // The setting is updated in memory only; it is not saved here.
                    mySetting.OptOutDatabaseFileOrServer = destin_Optout_FileName;
                }
                else
                {
                    DB_Connection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"" + mySetting.OptOutDatabaseFileOrServer + "\"";
                }
            }
            catch (Exception)
            {
            }
            dlgOptOutDatabaseViewer dlgOptOutDatabaseViewRetore = new dlgOptOutDatabaseViewer(DB_Connection);
            dlgOptOutDatabaseViewRetore.ShowDialog(this);
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Lets the user choose a tracking email ID with the stored tracking credentials and, on
        /// OK, copies the chosen email, account and campaign identifiers into form fields.
        /// </summary>
        private void linkLabelGetEmailID_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            dlgGetEmailIDList DLG_EMAILIDListManger;
            DLG_EMAILIDListManger = new dlgGetEmailIDList(mySetting.EmailTrackingAccountID, mySetting.EmailTrackingUserName, mySetting.EmailTrackingPassword);
            if (DLG_EMAILIDListManger.ShowDialog(this) == DialogResult.OK)
            {
                Application.DoEvents();
                txtEmailID.Text = DLG_EMAILIDListManger.EmailID;
                AgencyAccountID = DLG_EMAILIDListManger.AccountID;
                AgencyAccountName = DLG_EMAILIDListManger.AccountName;
                CampaignID = DLG_EMAILIDListManger.CampaignID;
                CampaignName = DLG_EMAILIDListManger.CampaignName;
                EmailName = DLG_EMAILIDListManger.EmailName;
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Opens the online account page in the default browser. The wait cursor is reset only if
        /// the launch succeeds.
        /// </summary>
        private void iHelpTrackingAccountLink_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;
                System.Diagnostics.Process.Start(WebSiteLinksResource.OnlineServiceAccount);
                Cursor.Current = Cursors.Default;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same launch pattern as the account link, for the results guidance page.
        /// </summary>
        private void iHelpHowToGetBetterResults_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                Application.DoEvents();
                Cursor.Current = Cursors.WaitCursor;
                System.Diagnostics.Process.Start(WebSiteLinksResource.HowToGetBetterResults);
                Cursor.Current = Cursors.Default;
            }
            catch
            {
            }
        }
        #endregion

        #region attachments

        /// <summary>
        /// Describes one attachment entry. ToString returns FileName so list controls display the
        /// file name, while TempName and IsNew are kept as given.
        /// </summary>
        public class AttachItem
        {
            public string FileName;
            public string TempName;
            public bool IsNew;

            public AttachItem(string fileName, string tempName, bool isNew)
            {
                FileName = fileName;
                TempName = tempName;
                IsNew = isNew;
            }

            public override string ToString()
            {
                return FileName;
            }
        }
        #endregion

        #region delegates

        /// <summary>
        /// These delegate types match form methods so worker threads can call them through
        /// Control.Invoke, as SelectRowDelegate does in the no-send search.
        /// </summary>
        protected delegate void AddAttachmentDelegate(string fn, string groups, bool sendToGroupOnly);
        protected delegate void AddToMostRecentFilesDelegate(string name, BarListItem list);
        protected delegate bool CheckAddressDelegate(int row);
        private delegate void CheckDuplicateDelegate();
        private delegate void CheckInternetConnectionDelegate();
        protected delegate void ClearOrApplyFilterDelegate(bool applyFilter);
        protected delegate void DeleteTheSelectedRecipientDelegate();
        protected delegate void DispStatusDelegate();
        private delegate void FillMessageListDelegate(bool subcription);
        protected delegate void GetTotalCOntactDelegate();
        private delegate void InverseSelectionDelegate();
        protected delegate void LoadDocDelegate(string value, string charset);
        protected delegate void LoadFieldsNameSettingsDelegate(bool loadDefaultFieldName);
        protected delegate void LoadSettingsDelegate();
        protected delegate void LoadTagsNamesDelegate();
        protected delegate void LogDelegate(string pMsg);
        protected delegate void MaximunContactPerVersionReachedMessageDelegate();
        protected delegate void RemoveFileFromListDelegate(string fileName);
        protected delegate void SaveCurrentChangesDelegate();
        protected delegate void SaveDefaultSettingsDelegate();
        protected delegate void SelectBadEmailsDelegate();
        protected delegate void SelectContactByStatutDelegate(string statut, bool whereStutusIsEqual);
        protected delegate void SelectDuplicatedContactsDelegate();
        protected delegate void SelectOrUnselectGridviewRowDeledate(int row, bool select);
        protected delegate void SelectRowDelegate(int row);
        protected delegate void SendDelegate(MailBee.SmtpMail.Smtp mailer);
        protected delegate void SendMailFailDelegate(string err, int row);
        protected delegate void SendTheEmailsDelegate(MailBee.SmtpMail.Smtp mailer, MailBee.SmtpMail.SmtpServerCollection sMTPServerCollection, string fromName, string fromEmail, string replyEmail, string to, string toName, int jobID, string cc, string bcc, string charSet, string htmlMessage, string textMessage, string sendProviderNameID, int cnt, ENUMSeletedSendMethod sendMethod, string pickUpFolderPath, string contactGroups, bool sendBCCIsEnable, bool sendCCIsEnable, string sendCCTo, string sendBCCTo);
        protected delegate void SetBarListItemFieldValueDelegate(string listName);
        protected delegate void SetBusyDelegate(bool isBusy);
        protected delegate void SetCheckBovValueDelegate(RadioButton FieldName, bool value);
        protected delegate void SetCheckedCheckBoxDelegate(CheckEdit checkBox, bool isChecked);
        protected delegate void SetComboBoxEditFieldValueDelegate(ComboBoxEdit FieldName, int selectedIndex);
        protected delegate void SetComboBoxEditFieldValueDelegate2(ComboBoxEdit FieldName, string text);
        protected delegate void SetContactGridviewRowCellValueDelegate(GridColumn columnName, int row, object columnValue);
        protected delegate void SetCursorDelegate(bool IsWait);
        protected delegate void SetEmailProgressionLogDelegate(string value);
        protected delegate void SetGridviewLayoutDelegate(GridControl theGridControl, GridView theGridview, string layoutText);
        protected delegate void SetGridviewRowCellValueDelegate(GridControl theGridControl, GridView theGridview, GridColumn columnName, int row, object columnValue, bool clearCurrentValue);
        protected delegate void SetGridviewRowCellValueDelegate2(GridControl theGridControl, GridView theGridview, string fieldName, int row, object columnValue);
        protected delegate void SetLogPanelVisibleDelegate(DevExpress.XtraBars.Docking.DockVisibility visibility);
        private delegate void SetMainWindowsTextDelegate(string value);
        protected delegate void SetPopupContainerFieldValueDelegate(PopupContainerEdit FieldName, string fieldText);
        protected delegate void SetSysTextBoxFieldValueDelegate(TextBox FieldName, string text);
        protected delegate void SetTextEditFieldValueDelegate(TextEdit FieldName, string fieldText);
        protected delegate void SetgridControlContactsBindDelegate();
        protected delegate void ShowMessageDelegate(string theMessage, string theMessageTitle, MessageBoxButtons messageBoxButtons, MessageBoxIcon messageBoxIcon);
        protected delegate void ShowSMTPServerErrorsStatusBoxDelegate();

        #endregion
    }
}
