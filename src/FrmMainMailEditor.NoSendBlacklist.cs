/*
 * Runs the contact grid's bulk actions on BackgroundWorkers: adding contacts to the no-send list,
 * the email blacklist or the domain blacklist, and applying a manager, group, sender info or
 * similar change to the selected rows or to every row. A menu click starts a worker with the menu
 * item's name as its argument. DoWork walks the children of the focused group row, or else the
 * selected rows or all rows, and reports progress to the status bar. RunWorkerCompleted restores
 * the UI and lowers JobsPendingTotal. Blacklist entries go either into the lists on mySetting or
 * into an Access opt-out database, where InsertContactIntoDB opens the shared dbConnection field
 * that InsertNewRecord then uses. CancelJob, start1 and the F_ fields are form state that both the
 * handlers and the workers read or set.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.IO;
using System.Web;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Repository;

using DevExpress.XtraSpellChecker;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraVerticalGrid;
using UICultureChanger;
using QUARITIXImageLibrary;
using QUARITIXEmailCommon;
using QUARITIXDatabaseImport;
using QUARITIXFileImport;
using QUARITIXAddInManager;
using QUARITIXBulkMailLoading;
using Microsoft.Win32;
using Microsoft.VisualBasic.ApplicationServices;

namespace ZalriTro
{
    public partial class FrmMainMailEditor : XtraForm
    {
        /// <summary>
        /// Add select contacts to no send list
        /// </summary>
        /// <param name="senderName"></param>
        private void AddToNosendList(string senderName)
        {
            // Each call creates its own worker. DoWork fills the lists or the database,
            // ProgressChanged updates the status bar, and RunWorkerCompleted finishes the UI work.
            BackgroundWorker myWorker = new BackgroundWorker();
            myWorker.WorkerReportsProgress = true;
            myWorker.WorkerSupportsCancellation = true;
            myWorker.DoWork += new DoWorkEventHandler(BackgroundWorkerAddSelectContactToNoSendList_DoWork);
            myWorker.ProgressChanged += new ProgressChangedEventHandler(BackgroundWorkerAddSelectContactToNoSendList_ProgressChanged);
            myWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorkerAddSelectContactToNoSendList_RunWorkerCompleted);
            // The menu item name is passed as the argument. DoWork compares it with
            // "iToolsAddSelectedContactBlackList" and "iToolsAddSelectedToBlackDomainList" to
            // choose the target list, and any other value means the no-send list.
            myWorker.RunWorkerAsync(senderName);
        }
        /// <summary>
        /// Add select contact to no send list.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void BackgroundWorkerAddSelectContactToNoSendList_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // While unsubscriotionJobInProgress is set, the status bar reset, the delete prompt
            // and the settings save are skipped, but the pending-job count below is still lowered.
            if (!unsubscriotionJobInProgress)
            {
                AddToListCompleted(sender, e);
            }
            // BackgroundWorker raises this event once per run, so each run lowers JobsPendingTotal
            // by exactly one, whichever branch ran above.
            JobsPendingTotal--;
        }


        /// <summary>
        /// Add to no send list competed .
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void AddToListCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The status bar is reset before any message box, so the bar is cleared even when an
            // error ends the method early.
            iStatusBarStatus.Caption = Properties.Resources.Ready;
            iStatusBarPressbar.EditValue = 0;
            iStatusBarPressbar.Visibility = BarItemVisibility.Never;
            iProgressbarMarquee.Visibility = BarItemVisibility.Never;
            DateTime end = System.DateTime.Now;
            TimeSpan t = (System.DateTime.Now) - start1;
            // ActivateAfterImport runs before the checks below, so the controls are enabled again
            // on every path, including the early returns.
            ActivateAfterImport();
            Cursor.Current = Cursors.Default;
            // An exception thrown in DoWork, including one rethrown by InsertContactIntoDB,
            // arrives here through e.Error. Its message is shown, and SaveSethings is not reached.
            if (e.Error != null)
            {
                MessageBox.Show(this, e.Error.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // DoWork sets Result to "error" only when the first child of the focused group row is
            // not a data row. The user is warned and nothing is saved.
            if (e.Result != null)
                if (e.Result.ToString() == "error")
                {
                    MessageBox.Show(this, Properties.Resources.SelectedGroupIsNotValid, Properties.Resources.OperationIsNotValid, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            // After a successful run the user may remove the selected rows from the grid. The
            // default button is No, so pressing Enter keeps the rows.
            if (MessageBox.Show(this, Properties.Resources.DeleteSelectedContactMSG, Properties.Resources.DeleteSelectedContactTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                Cursor.Current = Cursors.WaitCursor;
                gridView1.DeleteSelectedRows();
                #region Show Message
                // The total is recounted after the deletion so that the status bar matches the
                // grid.
                iStatusBarTotal.Caption = string.Format(StringResource.TotalRecipients, gridView1.RowCount);
                IfDirty = true;
                #endregion
                Cursor.Current = Cursors.Default;
            }
            // SaveSethings runs whether the user answered Yes or No; only the two early returns
            // above skip it.
            SaveSethings();
        }

        #region BackgroundWorkerAddSelectContactToNoSendList events
        /// <summary>
        /// BackgroundWorkerAddSelectContactToNoSendList_ProgressChanged to no send list .
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void BackgroundWorkerAddSelectContactToNoSendList_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

            // The percentage comes from AddEmailOrDomainToBlackList as processed count × 100 /
            // selected count, using integer division.
            iStatusBarPressbar.EditValue = e.ProgressPercentage;
            // UserState is the formatted message from AddEmailOrDomainToBlackList, the only caller
            // of ReportProgress in this job. The database branch reports no progress, so the bar
            // stays still there.
            iStatusBarStatus.Caption = e.UserState.ToString();



        }
        /// <summary>
        /// Add select contact to no send list.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void BackgroundWorkerAddSelectContactToNoSendList_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            string senderName = e.Argument.ToString();
            // The selection size is the progress denominator, even when the children of a focused
            // group are walked instead of the selection.
            int totalSelectedEmail = gridView1.SelectedRowsCount;
            // row counts the processed rows starting at 1. It feeds only the progress figures and
            // never addresses a grid row.
            int row = 0;

            // The opt-out database path comes from the settings. When no file exists there, a copy
            // of the bundled database is put at that path before connecting.
            string connectionDBStr = mySetting.OptOutDatabaseFileOrServer;
            if (!System.IO.File.Exists(connectionDBStr))
            {
                // Creates "Mass Mailing News" and its "database" subfolder under My Documents, one
                // level at a time.
                string userDataDirPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                if (!Directory.Exists(userDataDirPath + "\\Mass Mailing News"))
                {
                    Directory.CreateDirectory(userDataDirPath + "\\Mass Mailing News");
                }
                if (!Directory.Exists(userDataDirPath + "\\Mass Mailing News\\database"))
                {
                    Directory.CreateDirectory(userDataDirPath + "\\Mass Mailing News\\database");
                }
                string sourceDB = connectionDBStr;
                // The template database is Data\OptOutDB.mdb under the application's startup
                // folder.
                string destDb = Application.StartupPath + "\\Data\\OptOutDB.mdb";
                // A directory with the same name as the target file would make File.Copy fail, so
                // it is removed first when it is empty.
                if (Directory.Exists(sourceDB))
                {
                    // With recursive set to false, a directory that is not empty makes
                    // Directory.Delete throw. That ends the job, and the message reaches the user
                    // through e.Error.
                    Directory.Delete(sourceDB, false);
                }
                if (!System.IO.File.Exists(sourceDB))
                {
                    // File.Copy is called without overwrite, so an existing file at the target is
                    // kept by the check above it.
                    System.IO.File.Copy(destDb, sourceDB);
                }
                connectionDBStr = sourceDB;
            }
            // Uses the Jet 4.0 OLE DB provider. The path is quoted so that spaces in it are
            // allowed. Each InsertContactIntoDB call opens a new connection from this string.
            string connection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"" + connectionDBStr + "\"";

            // If the focused row is a group row, the job covers that group's children and ignores
            // the selection. Otherwise it covers the selected rows.
            int RowPos = gridView1.FocusedRowHandle;
            if (gridView1.IsGroupRow(RowPos))
            {
                // Group rows have negative handles in the grid, so a negative first child means
                // the group holds nested groups, not data rows. The job then stops with the
                // "error" result.
                int GroupRow = gridView1.GetChildRowHandle(RowPos, 0);
                if (GroupRow < 0)
                {
                    worker.CancelAsync();
                    e.Result = "error";
                }
                else
                {
                    // The children are taken as consecutive handles starting at the first child.
                    // For example, first child 4 with three children gives handles 4, 5 and 6.
                    for (int i = 0; i < gridView1.GetChildRowCount(RowPos); i++)
                    {
                        row++;
                        // When useDefaultSettingDB is "1", addresses go into the lists on
                        // mySetting. Any other value writes them to the opt-out database.
                        if (useDefaultSettingDB == "1")
                        {
                            // The grid handle goes in as the row to read, while row is the 1-based
                            // count used for the progress figures.
                            AddEmailOrDomainToBlackList(worker, senderName, GroupRow, row, totalSelectedEmail);

                        }
                        else
                        {
                            // SetColumnValue runs for each row before its insert.
                            // InsertContactIntoDB reads the F_ fields, not the grid.
                            SetColumnValue(GroupRow, true);
                            if (senderName == "iToolsAddSelectedContactBlackList")
                            {
                                // The flags are, in order, no-send, email blacklist and domain
                                // blacklist. Exactly one of them is true on each branch.
                                InsertContactIntoDB(false, true, false, connection);
                            }
                            else if (senderName == "iToolsAddSelectedToBlackDomainList")
                            {
                                InsertContactIntoDB(false, false, true, connection);
                            }
                            else
                            {
                                InsertContactIntoDB(true, false, false, connection);
                            }
                        }
                        GroupRow++;
                        // CancelJob is checked after each row. Rows already written stay in the
                        // list or the database.
                        if (CancelJob) break;

                    }
                }
            }
            else
            {
                foreach (int r in gridView1.GetSelectedRows())
                {
                    row++;
                    // The data source index goes to SetColumnValue, while
                    // AddEmailOrDomainToBlackList receives the grid handle r.
                    int index = gridView1.GetDataSourceRowIndex(r);
                    if (useDefaultSettingDB == "1")
                    {
                        AddEmailOrDomainToBlackList(worker, senderName, r, row, totalSelectedEmail);

                    }
                    else
                    {
                        // This branch passes false as the second argument, where the group branch
                        // passes true.
                        SetColumnValue(index, false);
                        if (senderName == "iToolsAddSelectedContactBlackList")
                        {
                            InsertContactIntoDB(false, true, false, connection);
                        }
                        else if (senderName == "iToolsAddSelectedToBlackDomainList")
                        {
                            InsertContactIntoDB(false, false, true, connection);
                        }
                        else
                        {
                            InsertContactIntoDB(true, false, false, connection);
                        }
                    }
                    // CancelJob is checked after each row, as in the group branch.
                    if (CancelJob) break;
                }
            }
            senderName = null;
        }

        /// <summary>
        /// Insert Contact into DB.
        /// </summary>
        /// <param name="fromNoSendist"></param>
        /// <param name="fromBlackListed"></param>
        /// <param name="domainBlackList"></param>
        /// <param name="connectionDB"></param>
        private void InsertContactIntoDB(bool fromNoSendist, bool fromBlackListed, bool domainBlackList, string connectionDB)
        {
            try
            {
                // The connection is kept in the dbConnection field because InsertNewRecord takes
                // it from there. It must be open before that call.
                dbConnection = new OleDbConnection();
                dbConnection.ConnectionString = connectionDB;
                dbConnection.Open();
                // A new GUID is made for each insert, so ContactID differs even when the same
                // address is sent twice. InsertNewRecord still rejects the second one by Email.
                string contactID = Guid.NewGuid().ToString();
                string emailAddress = F_Email;
                int emailID = 0;

                DateTime CustomField9, CustomField10, LastBouncedDate, Birthday, ResubscribeDate, SubscribeDate;

                // Each date field is converted to text and parsed. A value that is empty or cannot
                // be parsed becomes DateTime.MinValue, so "" gives MinValue.
                if (!DateTime.TryParse(Convert.ToString(F_CustomField9), out CustomField9))
                {
                    CustomField9 = DateTime.MinValue;
                }
                if (!DateTime.TryParse(Convert.ToString(F_CustomField10), out CustomField10))
                {
                    CustomField10 = DateTime.MinValue;
                }

                // F_ValidationDate is passed as the ValidationDate parameter, F_LastSendDate as
                // LastSendDate and F_DateAdd as DateAdd, despite the local names.
                if (!DateTime.TryParse(Convert.ToString(F_ValidationDate), out LastBouncedDate))
                {
                    LastBouncedDate = DateTime.MinValue;
                }
                if (!DateTime.TryParse(Convert.ToString(F_Birthday), out Birthday))
                {
                    Birthday = DateTime.MinValue;
                }
                if (!DateTime.TryParse(Convert.ToString(F_LastSendDate), out ResubscribeDate))
                {
                    ResubscribeDate = DateTime.MinValue;
                }
                if (!DateTime.TryParse(Convert.ToString(F_DateAdd), out SubscribeDate))
                {
                    SubscribeDate = DateTime.MinValue;
                }

                // TryParse writes 0 on failure, so emailID is 0 when the text is empty or not a
                // whole number.
                int.TryParse(txtEmailID.Text, out emailID);

                // Only contactID, emailAddress, emailID and the three flags reach the SQL. The
                // other arguments are accepted by InsertNewRecord but not stored.
                InsertNewRecord(contactID, emailAddress, emailID,
                 F_Title, F_FullName, F_JobTitle,
                 F_Company, F_Memo, F_Status, F_Carrier,
                 F_FirstName, F_LastName, F_NickName, F_GroupClassification,
                 F_HomePhone, F_Phone, F_ext, F_Fax,
                 F_Mobile, F_OtherPhone, F_Address, F_City,
                 F_State, F_ZipCode, F_Country, F_WebSite,
                 F_Address2, F_ValidationType, F_ValidationNote, LastBouncedDate,
                 F_ValidationStatus, F_SelectForValidation, F_CustomerID,
                Birthday, F_SaveToOutlook, F_HomeAddress, F_HomeAddress2,

                 F_HomeCity, F_HomeState, F_HomeZipCode,
                 F_HomeCountry,
                 F_OtherAddress, F_OtherAddress2, F_OtherCity,
                 F_OtherState, F_OtherZipCode,
                F_OtherCountry, F_CustomField1, F_CustomField2,
                 F_CustomField3, F_CustomField4, F_CustomField5,
                 F_CustomField6, F_CustomField7, F_CustomField8,
                 CustomField9, CustomField10, F_ESSendOpenEmailMessage,
                F_ESSendExternalEmailMessage, F_ESExternalEmailMessagePath, F_ESSendSelectedtemplate,
                F_ESSelectedTemplateName,
                F_ESContactIsPartOfCampaigns, F_InformationToUseForTheInboxTo, F_UseContactSenderInfo,
                F_UseContactSenderInfo,
                F_ContactFromEmail, F_ContactManagerName, F_ContactManagerMobile, F_ContactManagerPhone,
                F_ContactManagerPhoneExt,
                 F_ContactIsActive, SubscribeDate, ResubscribeDate,
                 F_TotalSend, F_TotalViews, F_TotalClicks, F_SendCcTo,
                 F_EnableSendCCTo, F_EnableSendBCCTo, F_SendBccTo,
                fromNoSendist, fromBlackListed, domainBlackList
                );

            }
            catch (Exception)
            {
                // Exceptions are passed on to the worker; finally closes the connection again, and calling
                // Close twice on an OleDbConnection is allowed.
                if (dbConnection != null) dbConnection.Close();
                // The rethrow keeps the original stack and goes through DoWork to e.Error in
                // AddToListCompleted. Errors from the commands themselves are caught inside
                // InsertNewRecord and do not get here.
                throw;
            }
            finally
            {
                // The connection is closed after each contact, success or failure, so it is not
                // reused between rows.
                if (dbConnection != null) dbConnection.Close();
            }
        }
        /// <summary>
        /// Insert new record into database.
        /// </summary>
        /// <param name="Email"></param>
        /// <param name="EmailID"></param>
        /// <param name="FirstName"></param>
        /// <param name="LastName"></param>
        /// <param name="GroupClassification"></param>
        /// <returns></returns>
        public bool InsertNewRecord(string contactID, string emailAddress, int emailID,
            string Title, string FullName, string JobTitle,
            string Company, string Memo, string Status, string Carrier,
            string FirstName, string LastName, string NickName, string GroupClassification,
           string HomePhone, string WorkPhone, string WorkPhoneExt, string WorkFax,
            string Mobile, string OtherPhone, string WorkAddress, string WorkCity,
            string WorkState, string WorkZipCode, string WorkCountry, string WorkWebSite,
            string Address2,
            int pValidationType,
            string ValidationNote, DateTime ValidationDate,
            int ValidationStatus, bool SelectForValidation, string CustomerID,
            DateTime Birthday, bool SaveToOutlook, string HomeAddress, string HomeAddress2,
            string HomeCity, string HomeState, string HomeZipCode, string HomeCountry,
            string OtherAddress, string OtherAddress2, string OtherCity,
            string OtherState, string OtherZipCode, string OtherCountry,
            string CustomField1, string CustomField2, string CustomField3,
            string CustomField4, string CustomField5, string CustomField6,
            string CustomField7, string CustomField8, DateTime CustomField9, DateTime CustomField10,
            bool ESSendOpenEmailMessage, bool ESSendExternalEmailMessage, string ESExternalEmailMessagePath, bool ESSendSelectedtemplate,
            string ESSelectedTemplateName, string ESContactIsPartOfCampaigns, int InformationToUseForTheInboxTo, bool UseContactSenderInfo, bool ContactFromEmail, string ContactReplyEmail,
            string ContactManagerName, string ContactManagerMobile, string ContactManagerPhone,
            string ContactManagerPhoneExt,
            bool ContactIsEnable, DateTime DateAdd, DateTime LastSendDate, int TotalSend, int TotalViews, int TotalClicks, string SendCCTo,
            bool EnableSendCC, bool EnableSendBCC, string SendBCCTo,
            bool EmailIsFromNoSendList, bool EmailIsFromBlackList, bool EmailDomainIsFromBlackList)
        {
            // The command runs on the dbConnection field, which the caller has already opened.
            OleDbCommand cmd = new OleDbCommand();
            // OleDb binds parameters by position, not by name, so the AddWithValue order below
            // must match the placeholder order in this INSERT.
            string Insert = "INSERT INTO QUARITIXOptOutContactList(ContactID,Email,EmailID,EmailIsFromNoSendList,EmailIsFromBlackList,EmailDomainIsFromBlackList) VALUES(@ContactID,@Email,@EmailID,@EmailIsFromNoSendList,@EmailIsFromBlackList,@EmailDomainIsFromBlackList)";
            // Duplicates are found by Email alone, so an address already stored under one flag is
            // not added again under another.
            string select = "SELECT Count(*) FROM QUARITIXOptOutContactList WHERE (Email =@Email)";
            int rowsAffected = 0;

            cmd.Parameters.Clear();

            try
            {
                cmd.CommandText = select;
                cmd.CommandType = CommandType.Text;
                cmd.Parameters.AddWithValue("@Email", emailAddress);
                cmd.Connection = dbConnection;
                // ExecuteScalar returns the Count(*) value boxed, and it is unboxed to int here.
                rowsAffected = (int)cmd.ExecuteScalar();
                // Any existing row for the address returns false and inserts nothing.
                if (rowsAffected >= 1)
                {
                    return false;
                }
                else
                {
                    // The parameters are cleared so that @Email from the count query is not bound
                    // as the first INSERT value.
                    cmd.Parameters.Clear();
                    cmd.CommandText = Insert;
                    cmd.CommandType = CommandType.Text;
                    cmd.Parameters.AddWithValue("@ContactID", contactID);
                    cmd.Parameters.AddWithValue("@Email", emailAddress);
                    cmd.Parameters.AddWithValue("@EmailID", emailID);
                    cmd.Parameters.AddWithValue("@EmailIsFromNoSendList", EmailIsFromNoSendList);//From No Send
                    cmd.Parameters.AddWithValue("@EmailIsFromBlackList", EmailIsFromBlackList);//From black list
                    cmd.Parameters.AddWithValue("@EmailDomainIsFromBlackList", EmailDomainIsFromBlackList);//from black list


                    cmd.Connection = dbConnection;
                    rowsAffected = cmd.ExecuteNonQuery();
                    // ExecuteNonQuery returns the number of rows inserted; 0 returns false.
                    if (rowsAffected == 0)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }

                }

            }
            catch (Exception err)
            {
                // Errors are shown here and not rethrown, so the catch in InsertContactIntoDB does
                // not see failures from these two commands.
                MessageBox.Show(err.Message, "Error");
            }
            return true;
        }

        /// <summary>
        /// Add rows from no send list.
        /// </summary>
        /// <param name="worker"></param>
        /// <param name="senderName"></param>
        /// <param name="row"></param>
        /// <param name="totalAddToNoSendList"></param>
        /// <param name="totalSelectedContacts"></param>
        private void AddEmailOrDomainToBlackList(BackgroundWorker worker, string senderName,
            int row, int totalAddToNoSendList, int totalSelectedContacts)
        {
            // The address is the display text of colEmail for the given grid handle.
            string email = gridView1.GetRowCellDisplayText(row, colEmail);
            // A null or empty address adds nothing, but progress is still reported for that row.
            if (email != null && email != "")
            {
                if (senderName == "iToolsAddSelectedContactBlackList")
                {
                    mySetting.emailBlackList.Add(email.ToLower());
                }
                else if (senderName == "iToolsAddSelectedToBlackDomainList")
                {
                    // The domain is extracted by DomainOfTheEmail and lower-cased before it is
                    // stored.
                    string domainStr = DomainOfTheEmail(gridView1.GetRowCellDisplayText(row, colEmail));
                    mySetting.domainBlackList.Add(domainStr.ToLower());
                }
                else
                {
                    mySetting.noSendList.Add(email.ToLower());
                }
            }
            // With 3 done of 12, the message is formatted with 3 and 12, and the percentage is 300
            // / 12 = 25. Integer division truncates, so 1 of 3 gives 33.
            string msg = string.Format(Properties.Resources.AddContactInfoToBlackList, totalAddToNoSendList, totalSelectedContacts);
            worker.ReportProgress((totalAddToNoSendList * 100) / totalSelectedContacts, msg);
        }
        #endregion

        /// <summary>
        /// Both blacklist menu items share the no-send click handler.
        /// </summary>
        private void iToolsAddSelectedContactBlackList_ItemClick(object sender, ItemClickEventArgs e)
        {
            iToolsAddContactToNoSendList_ItemClick(sender, e);
        }

        private void iToolsAddSelectedToBlackDomainList_ItemClick(object sender, ItemClickEventArgs e)
        {
            iToolsAddContactToNoSendList_ItemClick(sender, e);
        }

        private void iToolEnableSendForAllSelected_ItemClick(object sender, ItemClickEventArgs e)
        {
            // DoEvents processes pending window messages before the edition check and the job
            // start.
            Application.DoEvents();
            // Only the Agency and Solo editions start the job. Other editions get
            // ShowDemoMessage(true) and nothing runs.
            if (APP_CURRENT_EDITION == ENUMAppEditions_MassMailingNews.MassMailingNewsAgency ||
                APP_CURRENT_EDITION == ENUMAppEditions_MassMailingNews.MassMailingNewsSolo)
            {
                AddContactManagerOrGroup(sender, e);
            }
            else
            {
                ShowDemoMessage(true);
            }
        }
        /// <summary>
        /// Add manager or group job completed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void jobCompletedSimple(object sender, RunWorkerCompletedEventArgs e)
        {
            // The status bar is reset in the same way as in AddToListCompleted.
            iStatusBarStatus.Caption = Properties.Resources.Ready;
            iStatusBarPressbar.EditValue = 0;
            iStatusBarPressbar.Visibility = BarItemVisibility.Never;
            iProgressbarMarquee.Visibility = BarItemVisibility.Never;
            DateTime end = DateTime.Now;
            TimeSpan t = end - start1;
            ActivateAfterImport();
            titleList = null;
            // CloseEditor commits any open cell edit before the dataset accepts changes.
            gridView1.CloseEditor();
            // AcceptChanges marks every row unchanged in the dataset. IfDirty then flags the form
            // as changed.
            dataSetQUARITIXContactListDB.AcceptChanges();
            Cursor.Current = Cursors.Default;
            IfDirty = true;
            // clearGroup is reset here, so a later group job does not clear groups unless a clear
            // handler sets it again.
            clearGroup = false;
            #region Message
            // "error" means the focused group's first child was not a data row. The warning
            // replaces the completion message.
            if (e.Result != null)
                if (e.Result.ToString() == "error")
                {
                    MessageBox.Show(this, Properties.Resources.SelectedGroupIsNotValid, Properties.Resources.OperationIsNotValid, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            // This message is shown on every other outcome, including a job stopped early through
            // CancelJob.
            MessageBox.Show(this, Properties.Resources.JobCompleteted, Properties.Resources.JobDone, MessageBoxButtons.OK, MessageBoxIcon.Information);
            #endregion


        }

        private void iToolsDesactivateSenderInfoForSelectedContacts_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            // Same edition check as above: Agency or Solo runs the job, and any other edition gets
            // the demo message.
            if (APP_CURRENT_EDITION == ENUMAppEditions_MassMailingNews.MassMailingNewsAgency ||
                APP_CURRENT_EDITION == ENUMAppEditions_MassMailingNews.MassMailingNewsSolo)
            {
                AddContactManagerOrGroup(sender, e);
            }
            else
            {
                ShowDemoMessage(true);
            }
        }

        private void iToolsDesactivateSenderInforForAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            // Same edition check as above.
            if (APP_CURRENT_EDITION == ENUMAppEditions_MassMailingNews.MassMailingNewsAgency||
                APP_CURRENT_EDITION == ENUMAppEditions_MassMailingNews.MassMailingNewsSolo)
            {
                AddContactManagerOrGroup(sender, e);
            }
            else
            {
                ShowDemoMessage(true);
            }
        }
        /// <summary>
        /// Set gridview row cell value.
        /// </summary>
        /// <param name="theGridControl"></param>
        /// <param name="theGridview"></param>
        /// <param name="columnName"></param>
        /// <param name="row"></param>
        /// <param name="columnValue"></param>
        /// <param name="clearCurrentValue"></param>
        private void SetGridviewRowCellValue(GridControl theGridControl, GridView theGridview,
            GridColumn columnName, int row, object columnValue, bool clearCurrentValue)
        {
            try
            {
                // true replaces the cell value. false merges the new value into the old one, both
                // separated by "|".
                if (clearCurrentValue == true)
                {
                    // Locks on the view object, as the other setters in this class do.
                    lock (theGridview)
                    {
                        theGridview.SetRowCellValue(row, columnName, columnValue);
                    }
                }
                else
                {
                    // Old parts missing from the new value are appended. For example, old "A|B"
                    // and new "B|C" give "B|C|A".
                    string fieldDIsplayText = theGridview.GetRowCellDisplayText(row, columnName);
                    string[] oldValueFields = fieldDIsplayText.Split(char.Parse("|"));
                    string[] newValues = columnValue.ToString().Split(char.Parse("|"));
                    string fieldValue = columnValue.ToString();
                    foreach (string f in oldValueFields)
                    {
                        // IndexOf is a substring test, so old "ann" counts as present in new
                        // "joanne". Empty display text splits to one "" part, and IndexOf("") is
                        // 0, so nothing is appended.
                        if (fieldValue.IndexOf(f) == -1)
                        {
                            fieldValue = fieldValue + "|" + f;
                            string[] fieldValues = fieldValue.Split(char.Parse("|"));
                        }
                    }
                    lock (theGridview)
                    {
                        theGridview.SetRowCellValue(row, columnName, fieldValue);
                    }
                }
            }
            catch { }
        }


        private void SetGridviewRowCellValue(GridColumn columnName, int row, object columnValue)
        {
            try
            {
                // Invoke runs synchronously on the thread that owns gridControlContacts, so a
                // worker thread waits here until the value is set. Exceptions are dropped.
                gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValueForDelagate), new object[] { columnName, row, columnValue });
            }
            catch { }
        }

        private void SetGridviewRowCellValueForDelagate(GridColumn columnName, int row, object columnValue)
        {
            try
            {
                // Runs on the UI thread through the delegate above.
                lock (gridView1)
                {
                    gridView1.SetRowCellValue(row, columnName, columnValue);
                }
            }
            catch { }
        }


        private void SetGridviewRowCellValue(GridControl theGridControl, GridView theGridview, string fieldName, int row, object columnValue)
        {
            // When called from another thread, BeginInvoke posts the same call to the UI thread
            // and returns at once. The reposted call sees InvokeRequired false and sets the value
            // there.
            if (theGridControl.InvokeRequired)
            {
                theGridControl.BeginInvoke(new SetGridviewRowCellValueDelegate2(SetGridviewRowCellValue), new object[] { theGridControl, theGridview, fieldName, row, columnValue });

            }
            else
            {


                try
                {
                    lock (theGridview)
                    {
                        // This overload sets the cell by field name instead of by column object.
                        theGridview.SetRowCellValue(row, fieldName, columnValue);
                    }
                }
                catch
                { }
            }
        }


        private void iToolEnableSendForAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            // Same edition check as above.
            if (APP_CURRENT_EDITION == ENUMAppEditions_MassMailingNews.MassMailingNewsAgency ||
                APP_CURRENT_EDITION == ENUMAppEditions_MassMailingNews.MassMailingNewsSolo)
            {
                AddContactManagerOrGroup(sender, e);
            }
            else
            {
                ShowDemoMessage(true);
            }
        }

        private void iToolsAddAManagerForAllSelectedContact_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            Application.DoEvents();
            if ((APP_CURRENT_EDITION == ENUMAppEditions_MassMailingNews.MassMailingNewsAgency)
                || (APP_CURRENT_EDITION == ENUMAppEditions_MassMailingNews.MassMailingNewsSolo))
            {
                // Only an OK result copies the dialog values. Cancelling starts no job.
                frmAddContactSenderManager frmAddSenderManager = new frmAddContactSenderManager();
                if (frmAddSenderManager.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    Application.DoEvents();
                    // The values are stored in the F_ fields before the worker starts.
                    // F_ContactFromEmail and F_ContactReplyEmail both take the from-email text.
                    F_ContactFromEmail = frmAddSenderManager.txtManagerFromEmail.Text;
                    F_ContactManagerMobile = frmAddSenderManager.txtManagerMobile.Text;
                    F_ContactManagerName = frmAddSenderManager.cbManagerFullName.Text;
                    F_ContactManagerPhone = frmAddSenderManager.txtManagerTelephone.Text;
                    F_ContactManagerPhoneExt = frmAddSenderManager.txtManagerPost.Text;
                    F_ContactReplyEmail = frmAddSenderManager.txtManagerFromEmail.Text;
                    F_UseContactSenderInfo = frmAddSenderManager.checkEditUseContactSenderInfo.Checked;
                    AddContactManagerOrGroup(sender, e);
                }
            }
            else
            {
                ShowDemoMessage(true);
            }
        }

        private void iToolClearGroupFromSelectedContacts_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Asks for confirmation, with No as the default button.
            if (MessageBox.Show(this, StringResource.ConfirmClearGroup, StringResource.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                // clearGroup is set and the group emptied before the job starts.
                // jobCompletedSimple resets clearGroup when the job ends.
                clearGroup = true;
                F_GroupClassification = "";
                AddContactManagerOrGroup(sender, e);
            }
        }

        private void iToolClearGroupFromAllContacts_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Same confirmation as above, using the message for all contacts.
            if (MessageBox.Show(this, StringResource.ConfirmClearAllGroup, StringResource.Confirmation, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == System.Windows.Forms.DialogResult.Yes)
            {
                clearGroup = true;
                F_GroupClassification = "";
                AddContactManagerOrGroup(sender, e);
            }
        }
        /// <summary>
        /// Add manager or group .
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddContactManagerOrGroup(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            // start1 records the job start, which both completion handlers read.
            start1 = System.DateTime.Now;
            // CancelJob is reset so that an earlier cancel does not stop this job. Each DoWork
            // loop checks it after every row.
            CancelJob = false;
            iImportCancel.Enabled = true;
            iStatusBarStatus.Caption = Properties.Resources.JobInProgress;
            iImportCancel.Visibility = BarItemVisibility.Always;
            iImportCancel.Caption = Properties.Resources.SuspendCurrentJob;
            iStatusBarPressbar.Visibility = BarItemVisibility.Always;

            // DesactivateWhileImport locks the UI until ActivateAfterImport runs in
            // jobCompletedSimple.
            DesactivateWhileImport();
            Cursor.Current = Cursors.WaitCursor;
            var BackgroundWorker = new BackgroundWorker();
            BackgroundWorker.WorkerReportsProgress = true;
            BackgroundWorker.WorkerSupportsCancellation = true;
            BackgroundWorker.DoWork += new DoWorkEventHandler(BackgroundWorkerAddContactManager_DoWork);
            BackgroundWorker.ProgressChanged += new ProgressChangedEventHandler(BackgroundWorkerAddContactManager_ProgressChanged);
            BackgroundWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorkerAddContactManager_RunWorkerCompleted);
            // A null e passes "", which DoWork handles as a selection-scoped action.
            if (e != null)
            {
                BackgroundWorker.RunWorkerAsync(e.Item.Name);
            }
            else
            {
                BackgroundWorker.RunWorkerAsync("");
            }
        }

        #region Background for Adding Contact manager

        /// <summary>
        /// Background add contact manager completed  JobsPendingTotal--;
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void BackgroundWorkerAddContactManager_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Same pattern as the no-send worker: the UI finish is skipped during an
            // unsubscription job, but the count is always lowered.
            if (!unsubscriotionJobInProgress)
            {
                jobCompletedSimple(sender, e);
            }
            JobsPendingTotal--;
        }
        /// <summary>
        /// Add contact manager progress changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void BackgroundWorkerAddContactManager_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Only the bar moves here. The status text is set from DoWork through Invoke.
            iStatusBarPressbar.EditValue = e.ProgressPercentage;
        }

        /// <summary>
        /// Add contact manager do work.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void BackgroundWorkerAddContactManager_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            String senderName = e.Argument.ToString();
            int totalSelectedEmail = 0;
            int row = 0;
            // The listed names and "" act on the focused group or the selection. Every other name,
            // such as the enable-for-all items, acts on all rows.
            if (senderName == "iToolsAddAManagerForAllSelectedContact" || senderName == "iToolsAddSelectedContactsToGroup"
                || senderName == "iToolClearGroupFromSelectedContacts" || senderName == "iToolsSetEmailTemplateForAllSelectedContacts"
                || senderName == "iToolsGenerateFullName" || senderName == "iToolsGenerateFirstName"
                || senderName == "iToolsChangeInboxInfoForSelectedContact" || senderName == "iToolsGenerateLastName"
                || senderName == "iTools_ChangeSelectedContactStatus" || senderName == ""
                || senderName == "iToolAddCCToSelectedContacts")
            {
                totalSelectedEmail = gridView1.SelectedRowsCount;

                int RowPos = gridView1.FocusedRowHandle;
                if (gridView1.IsGroupRow(RowPos))
                {
                    int GroupVisibleIndex = gridView1.GetVisibleIndex(RowPos);

                    // GroupedColumns[0] exists whenever the focused row is a group row, because
                    // grouping needs at least one grouped column.
                    string sweGorupValue = gridView1.GroupedColumns[0].Name;
                    int GroupRow = gridView1.GetChildRowHandle(RowPos, 0);
                    if (GroupRow < 0)
                    {
                        worker.CancelAsync();
                        e.Result = "error";
                    }
                    else
                    {
                        // The children are taken as consecutive handles, as in the no-send worker.
                        for (int i = 0; i < gridView1.GetChildRowCount(RowPos); i++)
                        {
                            row++;
                            SetGridViewValueForBackgroundWorkerAddContactManager(worker, senderName, GroupRow, row, totalSelectedEmail);
                            GroupRow++;
                            // i starts at 0, so the first report is 0%. Child 5 of 10 gives 50%.
                            int prc1 = ((i * 100) / totalSelectedEmail);
                            worker.ReportProgress(prc1);
                            // Invoke blocks until UpdateControlText has run on the UI thread. The
                            // text shows GroupRow after its increment.
                            this.Invoke(new UpdateUIDelegate(UpdateControlText), new object[] { iStatusBarStatus, "Total " + GroupRow + " of " + totalSelectedEmail });
                            if (CancelJob) break;

                        }
                    }
                }
                else
                {
                    foreach (int r in gridView1.GetSelectedRows())
                    {
                        row++;
                        SetGridViewValueForBackgroundWorkerAddContactManager(worker, senderName, r, row, totalSelectedEmail);
                        // Row 3 of 12 gives 300 / 12 = 25%.
                        int prc = ((row * 100) / totalSelectedEmail);
                        worker.ReportProgress(prc);
                        this.Invoke(new UpdateUIDelegate(UpdateControlText), new object[] { iStatusBarStatus, "Total " + row + " of " + totalSelectedEmail });
                        if (CancelJob) break;

                    }
                }
            }
            else
            {
                // For every row, the total is the view's row count, and the loop index i is used
                // as the row handle, from 0 to RowCount − 1.
                totalSelectedEmail = gridView1.RowCount;

                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    row++;
                    SetGridViewValueForBackgroundWorkerAddContactManager(worker, senderName, i, row, totalSelectedEmail);
                    int prc = ((row * 100) / totalSelectedEmail);
                    worker.ReportProgress(prc);
                    this.Invoke(new UpdateUIDelegate(UpdateControlText), new object[] { iStatusBarStatus, "Total " + row + " of " + totalSelectedEmail });
                    // CancelJob is checked after each row, and rows already changed keep their new
                    // values.
                    if (CancelJob) break;
                }
            }
            senderName = null;
        }

        #endregion
    }
}
