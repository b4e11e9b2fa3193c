/*
 * Selects the main grid's contacts whose address appears in an imported source, adds contacts to
 * the contact table, and reapplies localized resources when the interface language changes. For a
 * text file, a regex pulls every address out of the file. The matches are joined with commas,
 * lowercased and wrapped in commas, and each grid row's address is then looked up as ",address,".
 * The text-file path runs one BackgroundWorker per chosen file, which reaches the grid only
 * through Invoke. Database sources go through an import dialog and are matched on the UI thread.
 * These paths share the CancelJob, totalJob, importIsInProgress and start1 fields and end in
 * UnsubsriptionISDone.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using GetSQLDataWithNET2;
using System.Xml.Serialization;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Views.Base;
using QUARITIXEmailCommon;
using System.Security;
using System.Security.Cryptography;
using System.Data;
using MailBee.Mime;
using MailBee.SmtpMail;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Threading;
using System.Globalization;
using System.ComponentModel;
using ZalriTro.Properties;

namespace ZalriTro
{
    public partial class FrmMainMailEditor : DevExpress.XtraEditors.XtraForm
    {
        TimeSpan ts;
        /// <summary>
        /// Start time of the latest selection run, set when a file worker is created or a database
        /// import begins. It is used to compute the elapsed time shown in the status bar. When
        /// several files are chosen, each new worker overwrites it, so it holds the last file's
        /// start.
        /// </summary>
        DateTime start1;

        #region File

        #region Select row Subscribed or UnSubscribed when importing email address

        int EmailExtractorAndSelect(string fn)
        {
            CancelJob = false;
            // The stream is handed to the StreamReader below, whose using block disposes it. If
            // the file cannot be opened, the exception goes to the caller.
            System.IO.FileStream FileReceiving1 = default(System.IO.FileStream);

            //Load the file in a filestream
            FileReceiving1 = new System.IO.FileStream(fn, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            using (StreamReader StreamReaderFileReceiving1 = new StreamReader(FileReceiving1))
            {
                // The whole file is held in memory as one string before matching.
                string FileReceivingContent1 = StreamReaderFileReceiving1.ReadToEnd();

                MatchCollection MatchCollection1;
                string strThemail1 = "";

                // The pattern needs a local part of letters, digits, underscore, hyphen or dot,
                // then "@". After that comes either a bracketed three-number prefix or one or more
                // dot-ended labels. It ends with 2 to 4 letters or 1 to 3 digits.
                MatchCollection1 = Regex.Matches(FileReceivingContent1, "([a-zA-Z0-9_\\-\\.]+)@((\\[[0-9]{1,3}" + "\\.[0-9]{1,3}\\.[0-9]{1,3}\\.)|(([a-zA-Z0-9\\-]+\\" + ".)+))([a-zA-Z]{2,4}|[0-9]{1,3})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace | RegexOptions.CultureInvariant);
                int matchNr1 = MatchCollection1.Count;


                // Output all matches.

                iStatusBarPressbar.Visibility = BarItemVisibility.Always;
                // The bar is shown and reset here, but nothing in this method advances it.
                iStatusBarPressbar.EditValue = 0;

                // Matches are appended in file order and duplicates are kept. Repeats are harmless
                // because the lookup below only tests whether an entry is present. DoEvents keeps
                // the window responsive while a long list is built.
                for (int M1 = 0; M1 < matchNr1; M1++)
                {
                    strThemail1 = strThemail1 + MatchCollection1[M1].Value + ",";
                    Cursor.Current = Cursors.WaitCursor;
                    Application.DoEvents();
                }

                StreamReaderFileReceiving1.Close();

                // The trailing comma is dropped here because the list is wrapped in commas again
                // below. When nothing matched, the list stays empty.
                if (strThemail1.EndsWith(","))
                    strThemail1 = strThemail1.Substring(0, strThemail1.Length - 1);

                // With no matches this becomes ",," and a blank grid address would be found in it,
                // which is why the test below also requires a non-empty value.
                string paddedEmails1 = "," + strThemail1.ToLower() + ",";
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    string colValue1 = gridView1.GetRowCellValue(i, colEmail).ToString().ToLower();
                    // This is a whole-entry test on the joined address list, so only an exactly
                    // matching, non-empty grid address is selected. Both sides are
                    // lowercased first, which makes the test case-insensitive.
                    if (colValue1.Length > 0 && paddedEmails1.IndexOf("," + colValue1 + ",") > -1)
                    {
                        // SelectRow adds to the existing selection, and the caption is refreshed
                        // after every hit.
                        gridView1.SelectRow(i);
                        iStatusBarStatus.Caption = string.Format(Resources.TotalSelected, (gridView1.SelectedRowsCount));
                    }
                }
            }
            return gridView1.SelectedRowsCount;
        }


        /// <summary>
        /// Runs only in the three listed editions; other editions get the demo message. Each file
        /// picked in the dialog gets its own BackgroundWorker. The workers are started one after
        /// another without waiting, so several can run at once, and they share CancelJob, totalJob,
        /// importIsInProgress and start1.
        /// </summary>
        private void iUnsubscribeTextFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();

            if (APP_CURRENT_EDITION == (ENUMAppEditions_MassMailingNews.MailingMax) || APP_CURRENT_EDITION == (ENUMAppEditions_MassMailingNews.Platinium) || APP_CURRENT_EDITION == (ENUMAppEditions_MassMailingNews.MailingMax_OEM))
            {
                openFileDialogECLFiles.Filter = StringResource.ImportAnyFileFormat;
                openFileDialogECLFiles.FilterIndex = 1;

                if (openFileDialogECLFiles.ShowDialog(this) == DialogResult.OK)
                {
                    Application.DoEvents();

                    iStatusBarStatus.Caption = Resources.Busy;

                    try
                    {
                        // The focused row is unselected first so it is not left selected unless a
                        // file matches it. totalJob is not reset on this path.
                        gridView1.UnselectRow(gridView1.FocusedRowHandle);

                        iStatusBarPressbar.Visibility = BarItemVisibility.Always;
                        Application.DoEvents();
                        CancelJob = false;
                        iImportCancel.Enabled = true;
                        iStatusBarStatus.Caption = Resources.SearchingForEmailToRemove;
                        iImportCancel.Visibility = BarItemVisibility.Always;
                        iImportCancel.Caption = Resources.CancelCurrentJob;
                        iStatusBarPressbar.Visibility = (BarItemVisibility.Always);
                        // Called once, before any worker starts.
                        DesactivateWhileImport();

                        Cursor.Current = Cursors.WaitCursor;
                        CancelJob = false;
                        BackgroundWorker bw;
                        foreach (string fn in openFileDialogECLFiles.FileNames)
                        {
                            //Force the user to open Grid Tab page
                            xtraTabControl1.SelectedTabPageIndex = 2;

                            start1 = DateTime.Now;

                            importIsInProgress = true;
                            bw = new BackgroundWorker();
                            //---------------------------------------------------------------
                            bw.WorkerReportsProgress = true;
                            bw.WorkerSupportsCancellation = true;
                            //---------------------------------------------------------------
                            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(UnsubscribFromTextFileBackgroundWorker_RunWorkerCompleted);
                            bw.ProgressChanged += new ProgressChangedEventHandler(UnsubscribFromTextFileBackgroundWorker_ProgressChanged);
                            bw.DoWork += new DoWorkEventHandler(UnsubscribFromTextFileBackgroundWorker_DoWork);
                            // The path is passed as e.Argument. RunWorkerAsync returns at once, so
                            // the loop moves on to the next file immediately.
                            bw.RunWorkerAsync(fn);
                        }



                    }
                    catch (Exception err)
                    {
                        // This only catches errors raised while the workers are set up. Failures
                        // inside DoWork arrive as e.Error in the completed handler.
                        MessageBox.Show(err.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            else
                ShowDemoMessage(true);
        }

        /// <summary>
        /// Runs on a thread-pool thread. The file reading and regex matching happen here, but every
        /// read or change of gridView1 goes through Invoke, which blocks until the UI thread has
        /// run the delegate. The matching uses the same comma-wrapped whole-entry rule as
        /// EmailExtractorAndSelect.
        /// </summary>
        void UnsubscribFromTextFileBackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            string theFile = e.Argument.ToString();

            // The flag is reset when this worker starts, so a cancel requested before that point
            // is cleared.
            CancelJob = false;
            System.IO.FileStream FileReceiving2 = default(System.IO.FileStream);

            //Load the file in a filestream
            FileReceiving2 = new System.IO.FileStream(theFile, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            using (StreamReader StreamReaderFileReceiving2 = new StreamReader(FileReceiving2))
            {
                string FileReceivingContent2 = StreamReaderFileReceiving2.ReadToEnd();
                MatchCollection MatchCollection2;
                string strThemail2 = "";

                MatchCollection2 = Regex.Matches(FileReceivingContent2, "([a-zA-Z0-9_\\-\\.]+)@((\\[[0-9]{1,3}" + "\\.[0-9]{1,3}\\.[0-9]{1,3}\\.)|(([a-zA-Z0-9\\-]+\\" + ".)+))([a-zA-Z]{2,4}|[0-9]{1,3})", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace | RegexOptions.CultureInvariant);
                int MatchNr2 = MatchCollection2.Count;

                // Output all matches.
                for (int M2 = 0; M2 <= MatchNr2 - 1; M2++)
                {
                    // Unlike the UI-thread version, there is no DoEvents here because this loop
                    // does not run on the UI thread.
                    strThemail2 = strThemail2 + MatchCollection2[M2].Value + ",";
                    Cursor.Current = Cursors.WaitCursor;

                }

                StreamReaderFileReceiving2.Close();

                if (strThemail2.EndsWith(","))
                    strThemail2 = strThemail2.Substring(0, strThemail2.Length - 1);

                int NbRowProcessed = 0;
                string STatusMessage = "";
                string paddedEmails2 = "," + strThemail2.ToLower() + ",";
                int rowCount = 0;
                // The row count is read once, so rows added to the grid while the worker runs are
                // not visited.
                Invoke((MethodInvoker)delegate { rowCount = gridView1.RowCount; });
                for (int i = 0; i < rowCount; i++)
                {
                    // Because Invoke is synchronous, the captured loop variable i still holds this
                    // row's index while the delegate runs.
                    Invoke((MethodInvoker)delegate
                    {
                        string colValue2 = gridView1.GetRowCellValue(i, colEmail).ToString().ToLower();
                        if (colValue2.Length > 0 && paddedEmails2.IndexOf("," + colValue2 + ",") > -1)
                        {
                            // A matching row is selected (true) and counted in the shared
                            // totalJob.
                            SelectOrUnselectGridviewRow(i, true);
                            totalJob++;

                        }
                    });
                    NbRowProcessed++;
                    // Progress is reported every 100 rows. Example with 250 rows: reports go out
                    // at i=99 (40%) and i=199 (80%). The last 50 rows send no report, so the bar
                    // stays at 80% until completion.
                    if (NbRowProcessed == 100)
                    {
                        // The status text is built on the UI thread and travels to ProgressChanged
                        // as UserState.
                        Invoke((MethodInvoker)delegate { STatusMessage = string.Format(Resources.TotalSelected, (gridView1.SelectedRowsCount)); });
                        int percent = ((i + 1) * 100) / rowCount;
                        worker.ReportProgress(percent, STatusMessage);
                        NbRowProcessed = 0;
                    }
                    // Cancellation is checked after each row through the shared flag, not through
                    // worker.CancellationPending.
                    if (CancelJob)
                        break;
                    // Each row costs at least 50 ms, so 1000 rows take at least 50 seconds.
                    Thread.Sleep(50);
                }
                Thread.Sleep(100);
            }
            // The flag is cleared when this worker finishes normally. If DoWork throws, this line
            // is not reached, and the completed handler clears the flag instead.
            importIsInProgress = false;
        }
        /// <summary>
        /// Raised on the UI thread because the worker was created there, so the bar and caption can
        /// be set directly.
        /// </summary>
        void UnsubscribFromTextFileBackgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            iStatusBarPressbar.EditValue = e.ProgressPercentage;
            iStatusBarStatus.Caption = e.UserState.ToString();
        }
        /// <summary>
        /// Runs on the UI thread once per file, whether the worker ended normally, through
        /// CancelJob, or with an exception. The error, if any, is shown before UnsubsriptionISDone
        /// is called.
        /// </summary>
        void UnsubscribFromTextFileBackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            DateTime now = DateTime.Now;
            TimeSpan interval = now - start1;
            Cursor.Current = Cursors.Default;
            if (e.Error != null)
            {
                importIsInProgress = false;
                MessageBox.Show(this, e.Error.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            UnsubsriptionISDone();
        }

        #endregion

        #region Select rows Subscribed or UnSubscribed from database definined from QUARITIX_Setting

        /// <summary>
        /// Allowed only in the two listed editions, a narrower set than the text-file path. The
        /// import dialog must return OK and report that the email mapping is done. Otherwise the
        /// DbUnsubcribeError warning is shown. Matching runs synchronously on the UI thread with
        /// the same comma-wrapped whole-entry rule, and the loop makes no DoEvents call.
        /// </summary>
        void RemoveFromDatabase(NET2CsSQL.UI.DatabaseTypeEnum theDBType)
        {
            if (APP_CURRENT_EDITION == (ENUMAppEditions_MassMailingNews.Platinium) || APP_CURRENT_EDITION == (ENUMAppEditions_MassMailingNews.MailingMax_OEM))
            {
                Cursor.Current = Cursors.WaitCursor;
                NET2CsSQL.UI.MainForm FormCsvImport1 = new NET2CsSQL.UI.MainForm(APP_CURRENT_EDITION, theDBType, true, mySetting);
                if (FormCsvImport1.ShowDialog(this) == DialogResult.OK && FormCsvImport1.EmailMappingIsDone == true)
                {
                    Application.DoEvents();
                    CancelJob = false;
                    Cursor.Current = Cursors.WaitCursor;

                    try
                    {
                        start1 = DateTime.Now;
                        iStatusBarPressbar.Visibility = (BarItemVisibility.Always);
                        NombredeContactAImporter = 0;
                        TotalContactsImported = 0;
                        Cursor.Current = Cursors.WaitCursor;

                        string mailList = "";

                        if (FormCsvImport1.DataSetFileImport.Tables[0] != null)
                        {
                            //Unselect the current
                            gridView1.UnselectRow(gridView1.FocusedRowHandle);
                            // Clearing the selection and the column filters means the row loop
                            // below walks every row, including ones a filter had hidden, and
                            // starts from an empty selection.
                            gridView1.ClearSelection();
                            gridView1.ClearColumnsFilter();
                            totalJob = 0;

                            // Each imported row must have an "Email" column. If it does not, the
                            // indexer throws, and the exception ends up in the catch below as a
                            // message box.
                            NombredeContactAImporter = FormCsvImport1.DataSetFileImport.Tables[0].Rows.Count;
                            // A null Email becomes an empty entry in the list. This is harmless
                            // because grid values must be non-empty to match.
                            for (int l = 0; l < NombredeContactAImporter; l++)
                                mailList = mailList + FormCsvImport1.DataSetFileImport.Tables[0].Rows[l]["Email"].ToString() + ",";


                            if (mailList.EndsWith(","))
                                mailList = mailList.Substring(0, mailList.Length - 1);

                            int NbRowProcessed = 0;
                            string paddedMailList = "," + mailList.ToLower() + ",";

                            for (int i = 0; i < gridView1.RowCount; i++)
                            {
                                string colValue1 = gridView1.GetRowCellValue(i, colEmail).ToString().ToLower();
                                // This uses the same whole-entry rule as the text-file path. A
                                // non-empty grid address is selected when it equals one entry of
                                // the joined imported list.
                                if (colValue1.Length > 0 && paddedMailList.IndexOf("," + colValue1 + ",") > -1)
                                {
                                    SelectOrUnselectGridviewRow(i, true);
                                    totalJob++;

                                }
                                NbRowProcessed++;
                                // Progress goes up every 100 rows. Example with 450 rows: i=99
                                // gives 22%, i=199 gives 44%, and i=399 gives 88%.
                                if (NbRowProcessed == 100)
                                {
                                    string STatusMessage1 = string.Format(Resources.TotalSelected, (gridView1.SelectedRowsCount));
                                    iStatusBarPressbar.EditValue = ((i + 1) * 100) / gridView1.RowCount;
                                    NbRowProcessed = 0;
                                }

                                if (CancelJob)
                                    break;
                            }
                        }


                        // AcceptChanges marks all pending changes in the contact table as
                        // unchanged.
                        dataSetQUARITIXContactListDB.Tables[0].AcceptChanges();
                        iStatusBarPressbar.EditValue = 0;
                        iStatusBarPressbar.Visibility = BarItemVisibility.Never;
                        DateTime endLoadTime = DateTime.Now;
                        TimeSpan loadedTimer = endLoadTime - start1;
                        // The elapsed time is shown in TimeSpan's default format, such as
                        // "00:00:02.5000000".
                        iStatusBarStatus.Caption = gridView1.SelectedRowsCount.ToString() + " " + Resources.FileLoadInSec + loadedTimer.ToString(); ;
                        Cursor.Current = Cursors.Default;
                        // This is the same completion hook that the text-file workers call,
                        // reached here after the synchronous loop.
                        UnsubsriptionISDone();

                    }
                    catch (Exception ex)
                    {

                        // If any step above throws, UnsubsriptionISDone is skipped and only the
                        // exception message is shown.
                        MessageBox.Show(ex.Message);
                    }
                }
                else
                {
                    MessageBox.Show(this, Resources.DbUnsubcribeError,
                    Resources.DbUnsubcribeErrorTile, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
                ShowDemoMessage(true);
        }
        #region Select rows Subscribed or UnSubscribed from an XML file

        /// <summary>
        /// Each of these menu handlers passes one source type to RemoveFromDatabase, where the
        /// edition check and the import dialog happen.
        /// </summary>
        private void iUnSubscribeXMLFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.DoEvents();
            //Open XML EditorForm
            RemoveFromDatabase(NET2CsSQL.UI.DatabaseTypeEnum.XMLFile);
        }

        #endregion
        #region Select rows Subscribed or UnSubscribed From Ms Access

        /// <summary>
        /// Access source; see RemoveFromDatabase.
        /// </summary>
        private void IUnsubscribeAccess_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.DoEvents();
            RemoveFromDatabase(NET2CsSQL.UI.DatabaseTypeEnum.Access);
        }

        #endregion
        #region Select rows Subscribed or UnSubscribed From MS SQL File

        /// <summary>
        /// SQL Server database file source; see RemoveFromDatabase.
        /// </summary>
        private void iUnsubscribeMSSQLFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.DoEvents();
            RemoveFromDatabase(NET2CsSQL.UI.DatabaseTypeEnum.MSSQL_FILE);
        }

        #endregion
        #region Select rows Subscribed or UnSubscribed From MS SQL Server

        /// <summary>
        /// SQL Server instance source; see RemoveFromDatabase.
        /// </summary>
        private void iUnsubscribeMSSQLServer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.DoEvents();
            RemoveFromDatabase(NET2CsSQL.UI.DatabaseTypeEnum.MSSQL_SERVER);
        }

        #endregion
        #region Select rows Subscribed or UnSubscribed From MySql

        /// <summary>
        /// MySQL source; see RemoveFromDatabase.
        /// </summary>
        private void iUnsubscribeMySQL_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.DoEvents();
            RemoveFromDatabase(NET2CsSQL.UI.DatabaseTypeEnum.MySQL);
        }

        #endregion

        #endregion
        #endregion

        #region Menu Subscribe

        /// <summary>
        /// The wait cursor is set before SubscriptionManager is called in add mode and reset after
        /// it returns.
        /// </summary>
        private void iSubscribeAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.DoEvents();

            Cursor.Current = Cursors.WaitCursor;

            SubscriptionManager(SubscribeEnum.AddContact);

            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Builds a comma-separated list from the second column (SubItems[1]) of every checked item
        /// and hands it to SearchAndSelectContact. With no checked items, the list is empty and
        /// Substring(0, -1) throws. The empty catch swallows that, so nothing is selected and
        /// IfDirty stays as it was.
        /// </summary>
        private void UnSubscriptions(ListView itmX)
        {
            //First Unselect all selected contact
            totalJob = 0;
            gridView1.ClearSelection();

            StringBuilder sb = new StringBuilder();

            foreach (ListViewItem itm in itmX.CheckedItems)
            {
                sb.Append(itm.SubItems[1].Text.Trim() + ",");
            }

            string result;

            try
            {
                result = sb.ToString().Substring(0, sb.ToString().Length - 1);
                SearchAndSelectContact(result);
                IfDirty = true;
            }
            catch
            {
            }

        }

        /// <summary>
        /// Unselects the grid's rows one handle at a time, from 0 to RowCount - 1.
        /// </summary>
        private void UnselectAllContact()
        {
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                //Unselect the current
                gridView1.UnselectRow(i);
            }
        }

        /// <summary>
        /// Only the dictionary's values are used; its keys are ignored. Each address becomes the
        /// search term for FindNextRecipient(true). IfDirty is set even when the dictionary is
        /// empty.
        /// </summary>
        private void UnSubscriptionsFromEmailMessage(System.Collections.Generic.Dictionary<string, string> EmailList)
        {
            //First Unselect all selected contact
            gridView1.ClearSelection();
            totalJob = 0;
            foreach (string Email in EmailList.Values)
            {
                m_FindWhat = Email;
                menuRecipients_FindNext.Enabled = true;
                FindNextRecipient(true);
            }

            IfDirty = true;
        }

        /// <summary>
        /// MaximunContactPerVersion is checked before every address, so the limit is tested again
        /// as rows are added. For the built-in database type, a row is added with Checked false and
        /// AcceptChanges is called on the whole DataSet, which leaves the row unchanged. For any
        /// other type value, no row is added, but IfDirty is still set.
        /// </summary>
        private void SubscriptionsFromEmailMessage(Dictionary<string, string> EmailListForSubscription)
        {
            DataRow newRow2;
            foreach (string Email in EmailListForSubscription.Values)
            {
                if (MaximunContactPerVersion() == false)
                {
                    newRow2 = null;
                    if (QUARITIX_CONTACT_DATABASE_TYPE_SELECTED == (int)DatabaseTypeEnum.QUARITIX_DATABASE)
                    {
                        newRow2 = dataSetQUARITIXContactListDB.Tables[0].NewRow();
                        newRow2["Checked"] = false;
                        newRow2["Email"] = Email;

                        dataSetQUARITIXContactListDB.Tables[0].Rows.Add(newRow2);
                        dataSetQUARITIXContactListDB.AcceptChanges();
                    }
                    else if (QUARITIX_CONTACT_DATABASE_TYPE_SELECTED == (int)DatabaseTypeEnum.SQL_SERVER_DATABASE)
                    {
                        // For the SQL Server contact type, a new grid row is added and the
                        // Email value from the message is written into it.
                        bindingSourceContactList.EndEdit();
                        gridView1.AddNewRow();
                        // After AddNewRow, the new row is the focused one, so FocusedRowHandle is
                        // where the address is written, and UpdateCurrentRow then commits it.
                        gridView1.SetRowCellValue(gridView1.FocusedRowHandle, colEmail, Email);
                        gridView1.UpdateCurrentRow();
                    }

                    IfDirty = true;
                }
            }
        }

        /// <summary>
        /// Clears the selection, lets FindNextRecipient act on the given address, and then deletes
        /// whatever rows are selected. The rows are deleted from the last handle to the first so
        /// that removing one does not shift the handles still waiting to be deleted.
        /// </summary>
        private void UnSubscriptionsWhileSubscribe(string emailToRemove)
        {
            //First Unselect all selected contact
            gridView1.ClearSelection();
            m_FindWhat = emailToRemove;
            menuRecipients_FindNext.Enabled = true;
            FindNextRecipient(true);
            if (gridView1.SelectedRowsCount > 0)
            {
                int[] selectedRows = gridView1.GetSelectedRows();
                for (int i = selectedRows.Length - 1; i >= 0; i--)
                {
                    //Remove all selected rows
                    gridView1.DeleteRow(selectedRows[i]);
                }
                IfDirty = true;
            }
        }
        #region Subscribe from working File

        /// <summary>
        /// For each checked item, the built-in database type passes its first two columns to
        /// AddEmailToList. The SQL Server type only appends an empty grid row. No contact-limit
        /// check is made here, unlike the single-contact add below.
        /// </summary>
        private void AddSubscription(System.Windows.Forms.ListView itmX)
        {
            foreach (ListViewItem itm in itmX.CheckedItems)
            {
                if (QUARITIX_CONTACT_DATABASE_TYPE_SELECTED == (int)DatabaseTypeEnum.QUARITIX_DATABASE)
                {
                    AddEmailToList(itm.SubItems[0].Text.Trim(), itm.SubItems[1].Text.Trim());
                }
                else if (QUARITIX_CONTACT_DATABASE_TYPE_SELECTED == (int)DatabaseTypeEnum.SQL_SERVER_DATABASE)
                {
                    bindingSourceContactList.EndEdit();
                    gridView1.AddNewRow();
                }

                IfDirty = true;
            }
        }

        /// <summary>
        /// Adds one contact with its full name, but only when MaximunContactPerVersion returns
        /// false. When the limit check stops the add, IfDirty is left unchanged.
        /// </summary>
        private void AddSubscriptionWhileUnSubscribe(string email, string fullName)
        {
            if (MaximunContactPerVersion() == false)
            {
                DataRow newRow1 = null;
                if (QUARITIX_CONTACT_DATABASE_TYPE_SELECTED == (int)DatabaseTypeEnum.QUARITIX_DATABASE)
                {
                    newRow1 = dataSetQUARITIXContactListDB.Tables[0].NewRow();
                    newRow1["Checked"] = false;
                    newRow1["Email"] = email;
                    newRow1["FullName"] = fullName;

                    dataSetQUARITIXContactListDB.Tables[0].Rows.Add(newRow1);
                    dataSetQUARITIXContactListDB.AcceptChanges();
                }
                else if (QUARITIX_CONTACT_DATABASE_TYPE_SELECTED == (int)DatabaseTypeEnum.SQL_SERVER_DATABASE)
                {
                    bindingSourceContactList.EndEdit();
                    gridView1.AddNewRow();
                }
                IfDirty = true;
            }
        }

        #endregion

        /// <summary>
        /// Passes UnsubscribeContact to SubscriptionManager.
        /// </summary>
        private void iSubscribeRemove_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SubscriptionManager(SubscribeEnum.UnsubscribeContact);
        }
        /// <summary>
        /// Passes BounceContact to SubscriptionManager.
        /// </summary>
        private void ISubscribeBounceBackEmail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SubscriptionManager(SubscribeEnum.BounceContact);
        }
        #endregion
        #region body and tools

        /// <summary>
        /// Checking this option makes the message text box writable. Unchecking it does not make
        /// the box read-only again. IfDirty is set on both the check and the uncheck event.
        /// </summary>
        private void radioButtonCusmtomText_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonCusmtomText.Checked == true)
                textBoxMessageTX.ReadOnly = false;
            IfDirty = true;
        }

        /// <summary>
        /// The message text box is disabled while the HTML option is checked and enabled otherwise.
        /// </summary>
        private void radioButtonUseHTMLText_CheckedChanged(object sender, EventArgs e)
        {
            IfDirty = true;
            if (radioButtonUseHTMLText.Checked == true)
                textBoxMessageTX.Enabled = false;
            else
                textBoxMessageTX.Enabled = true;
        }


        #region Subject

        /// <summary>
        /// Find availability is refreshed just before the subject menu opens.
        /// </summary>
        private void popupMenuSubject_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            EnableOrUnEnableFind();
        }

        private void mEdit_GetItemData(object sender, EventArgs e)
        {
            EnableOrUnEnableFind();
        }
        #endregion

        /// <summary>
        /// The three language items are made mutually exclusive by hand, and then English is
        /// applied. The Spanish and French handlers follow the same pattern.
        /// </summary>
        private void iViewLanguage_English_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            iViewLanguage_French.Checked = false;
            iViewLanguage_English.Checked = true;
            iViewLanguage_Spanish.Checked = false;
            ApplyUISelectedLanguage("en");
        }

        /// <summary>
        /// Stores and saves the language setting first, then switches the current thread's UI
        /// culture. After that, every lookup through ComponentResourceManager reads that culture's
        /// resources. Each control, bar item, tab page and column has its resources applied using
        /// its own Name as the key. The encoding combo's value is captured at the start and written
        /// back at the end, so reapplying resources leaves the chosen encoding as it was.
        /// </summary>
        void ApplyUISelectedLanguage(string UILanguage)
        {
            Cursor = Cursors.WaitCursor;

            if (htmlEditorControl1 != null)
                htmlEditorControl1.UILanguage = UILanguage;

            mySetting._programUILanguage = UILanguage;
            object Encode1 = comboBoxEditEncoding.EditValue;

            SaveSethings();
            // The editor document's charset is set to "utf-8" on every language change.
            htmlEditorControl1.htmlEditor1.HtmlDocument2.charset = "utf-8";

            // Only the calling thread's UI culture changes, and the resource lookups below depend
            // on it.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(UILanguage);
            try
            {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMainMailEditor));

                LoadFieldsNameSettings(true);

                checkEditEnableEmailTracking.Properties.Caption = resources.GetString("checkEditEnableEmailTracking.Properties.Caption");
                checkEditAutoAddLinkCode.Properties.Caption = resources.GetString("checkEditAutoAddLinkCode.Properties.Caption");

                resources.ApplyResources(panelControlSenderInfo, "panelControlSenderInfo");
                // Bar items are keyed by their Name, so an item whose name has no resource entry
                // keeps its current text.
                for (int i = 0; i < barManager1.Items.Count; i++)
                {
                    string blayMeteo1 = barManager1.Items[i].Name;
                    resources.ApplyResources(barManager1.Items[i], blayMeteo1);
                }


                for (int i = 0; i < xtraTabControl1.TabPages.Count; i++)
                {
                    string TabPageName1 = xtraTabControl1.TabPages[i].Name;
                    resources.ApplyResources(xtraTabControl1.TabPages[i], TabPageName1);
                }

                for (int i = 0; i < xtraTabControlEditor.TabPages.Count; i++)
                {
                    string TabEditorPageName1 = xtraTabControlEditor.TabPages[i].Name;
                    resources.ApplyResources(xtraTabControlEditor.TabPages[i], TabEditorPageName1);
                }

                for (int i = 0; i < xtraTabPageAttachments.Controls.Count; i++)
                {
                    string AttachmentsControl1 = xtraTabPageAttachments.Controls[i].Name;
                    resources.ApplyResources(xtraTabPageAttachments.Controls[i], AttachmentsControl1);
                }

                for (int i = 0; i < xtraTabPageRecipients.Controls.Count; i++)
                {
                    string Recipients1 = xtraTabPageRecipients.Controls[i].Name;
                    resources.ApplyResources(xtraTabPageRecipients.Controls[i], Recipients1);
                }

                for (int i = 0; i < xtraTabPageNotes.Controls.Count; i++)
                {
                    string xtraTabPageNotes1 = xtraTabPageNotes.Controls[i].Name;
                    resources.ApplyResources(xtraTabPageNotes.Controls[i], xtraTabPageNotes1);
                }

                for (int i = 0; i < panelControlRecipientTop.Controls.Count; i++)
                {
                    string panelControlRecipientTop1 = panelControlRecipientTop.Controls[i].Name;
                    resources.ApplyResources(panelControlRecipientTop.Controls[i], panelControlRecipientTop1);
                }

                for (int i = 0; i < panelControlSenderInfo.Controls.Count; i++)
                {
                    string panelControlSenderInfo1 = panelControlSenderInfo.Controls[i].Name;
                    resources.ApplyResources(panelControlSenderInfo.Controls[i], panelControlSenderInfo1);
                }

                // Maps list column index i to the key "columnHeader" + (i + 1), except that the
                // third column (i = 2) uses "columnHeader4". With four columns, the keys are
                // columnHeader1, columnHeader2, columnHeader4 and columnHeader4.
                for (int i = 0; i < listView1.Columns.Count; i++)
                {
                    int idx1 = i + 1;
                    if (idx1 == 3)
                        idx1 = 4;
                    string columnHeader1 = "columnHeader" + idx1;
                    resources.ApplyResources(listView1.Columns[i], columnHeader1);
                }

                //HTMLEditor
                if (htmlEditorControl1 != null)
                {
                    // The editor's controls are localized from the resources of the HtmlEditorForm
                    // type, not from this form's resources.
                    System.ComponentModel.ComponentResourceManager resources1 = new System.ComponentModel.ComponentResourceManager(typeof(ZalriTro.HtmlEditorForm));

                    for (int i = 0; i < htmlEditorControl1.Controls.Count; i++)
                    {
                        string HTMLEditorControlMain1 = htmlEditorControl1.Controls[i].Name;
                        resources1.ApplyResources(htmlEditorControl1.Controls[i], HTMLEditorControlMain1);
                    }

                    for (int i = 0; i < htmlEditorControl1.barManager1.Items.Count; i++)
                    {
                        string barManagerHTMLEditor1 = htmlEditorControl1.barManager1.Items[i].Name;
                        resources1.ApplyResources(htmlEditorControl1.barManager1.Items[i], barManagerHTMLEditor1);
                    }

                    for (int i = 0; i < htmlEditorControl1.vGridControl1.RepositoryItems.Count; i++)
                    {
                        string vGridControl1RepositoryItems = htmlEditorControl1.vGridControl1.RepositoryItems[i].Name;
                        resources1.ApplyResources(htmlEditorControl1.vGridControl1.RepositoryItems[i], vGridControl1RepositoryItems);
                    }

                    resources1.ApplyResources(htmlEditorControl1.vGridControl1, "vGridControl1");
                    for (int i = 0; i < htmlEditorControl1.vGridControl1.Rows.Count; i++)
                    {
                        string Rows = htmlEditorControl1.vGridControl1.Rows[i].Name;
                        // Property-grid row captions are read as Name + ".Properties.Caption".
                        // ResourceManager.GetString returns null for a missing key, which would
                        // clear the caption.
                        htmlEditorControl1.vGridControl1.Rows[i].Properties.Caption = resources1.GetString(Rows + ".Properties.Caption");
                        for (int j = 0; j < htmlEditorControl1.vGridControl1.Rows[i].ChildRows.Count; j++)
                        {
                            string ChildRows = htmlEditorControl1.vGridControl1.Rows[i].ChildRows[j].Name;
                            htmlEditorControl1.vGridControl1.Rows[i].ChildRows[j].Properties.Caption = resources1.GetString(ChildRows + ".Properties.Caption");
                        }
                    }
                }

                //Notes user control
                if (theNotes != null)
                {
                    // The notes control's children, grid columns and group-box controls are
                    // localized from the userControlNotes type's resources.
                    System.ComponentModel.ComponentResourceManager resources2 = new System.ComponentModel.ComponentResourceManager(typeof(QUARITIXEmailCommon.userControlNotes));

                    for (int i = 0; i < theNotes.Controls.Count; i++)
                    {
                        string userControlNotes1 = theNotes.Controls[i].Name;
                        resources2.ApplyResources(theNotes.Controls[i], userControlNotes1);
                    }

                    for (int i = 0; i < theNotes.gridViewNotes.Columns.Count; i++)
                    {
                        string gridViewNotes = theNotes.gridViewNotes.Columns[i].Name;
                        resources2.ApplyResources(theNotes.gridViewNotes.Columns[i], gridViewNotes);
                    }


                    for (int i = 0; i < theNotes.groupControl1.Controls.Count; i++)
                    {
                        string groupControl1EditNoteInfo = theNotes.groupControl1.Controls[i].Name;
                        resources2.ApplyResources(theNotes.groupControl1.Controls[i], groupControl1EditNoteInfo);
                    }
                }

            }
            catch
            {
                // Any exception stops the remaining steps, so controls not yet reached keep the
                // previous language. The cursor is reset here and again after the catch.
                Cursor = Cursors.Default;
            }

            Cursor = Cursors.Default;
            // Restores the encoding value captured before the resources were reapplied.
            comboBoxEditEncoding.EditValue = Encode1;
        }

        /// <summary>
        /// Selects Spanish, clears the other two language items, and applies "es".
        /// </summary>
        private void iViewLanguage_Spanish_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            iViewLanguage_French.Checked = false;
            iViewLanguage_English.Checked = false;
            iViewLanguage_Spanish.Checked = true;
            ApplyUISelectedLanguage("es");
        }

        /// <summary>
        /// Selects French, clears the other two language items, and applies "fr".
        /// </summary>
        private void iViewLanguage_French_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            iViewLanguage_French.Checked = true;
            iViewLanguage_English.Checked = false;
            iViewLanguage_Spanish.Checked = false;
            ApplyUISelectedLanguage("fr");
        }

        #endregion
    }
}
