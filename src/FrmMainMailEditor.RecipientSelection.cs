/*
 * Implements the Edit, Tools, autosave and export menu commands that act on the contact grid
 * gridView1, mostly by selecting, checking or removing its rows. The selection commands scan every
 * grid row and compare cell display text against blacklists from mySetting, a status value or an
 * e-mail test, then add matching rows to the selection and show a count. Duplicate search runs on
 * a BackgroundWorker: it reads the e-mails once on the window's thread, sends each select or
 * unselect back to that thread, and offers to delete the duplicates when it completes. The fields
 * CancelJob, _ht, pauseForSaving, _blnExportAll and IfDirty carry state between these handlers and
 * the rest of the form.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Media;
using System.Resources;
using System.Windows.Forms;
using System.Xml.XPath;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Microsoft.Win32;

namespace ZalriTro
{
    public partial class FrmMainMailEditor : XtraForm
    {
        #region Menu

        #region Edit

        #region Selection

        /// <summary>
        /// Selects every row whose e-mail domain equals an entry of the domain blacklist, then
        /// reports how many rows matched against how many blacklist entries.
        /// </summary>
        private void iSelectBlackListedDomains_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            // The Lite and Personal editions get the demo message instead of the search.
            if (APP_CURRENT_EDITION == QUARITIXEmailCommon.ENUMAppEditions_MassMailingNews.Lite || APP_CURRENT_EDITION == QUARITIXEmailCommon.ENUMAppEditions_MassMailingNews.Personal)
            {
                ShowDemoMessage(true);
                return;
            }

            Cursor.Current = Cursors.WaitCursor;

            // An empty grid shows a message and returns before the settings are read, so mySetting
            // is not reloaded in that case.
            if (gridView1.RowCount == 0)
            {
                EmptyListMessage();
                return;
            }

            // Reloads mySetting so the search uses the blacklist as it is currently saved.
            LoadSettings();

            int SearchResult = 0;
            int NumberBlkLstDom = 0;
            NumberBlkLstDom = mySetting.domainBlackList.Count;
            if (NumberBlkLstDom > 0)
            {
                // The focused row is usually selected already, so it is cleared first; otherwise
                // it would stay in the selection without matching.
                gridView1.UnselectRow(this.gridView1.FocusedRowHandle);

                for (int LoopBlackedDomain = 0; LoopBlackedDomain < this.gridView1.RowCount; LoopBlackedDomain++)
                {
                    string PariclDomain = "";
                    foreach (string BlackDomain in mySetting.domainBlackList)
                    {
                        if (gridView1.GetRowCellDisplayText(LoopBlackedDomain, colEmail) != null)
                        {
                            PariclDomain = DomainOfTheEmail(gridView1.GetRowCellDisplayText(LoopBlackedDomain, colEmail));
                            if (PariclDomain.ToLower() == (BlackDomain.ToLower().Replace("http://www.", "").Replace("https://www.", "").Replace("http://", "").Replace("https://", "")))
                            {
                                gridView1.SelectRow(LoopBlackedDomain);
                                SearchResult++;
                                // Stops at the first matching entry, so each row is selected and
                                // counted at most once even if several entries match it.
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                MessageBox.Show(this, Properties.Resources.DomainBlackListIsEmpty, Properties.Resources.DomainBlackListIsEmptyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            MessageBox.Show(this, string.Format(Properties.Resources.TotalBlackListedDomainFound, SearchResult, NumberBlkLstDom), Properties.Resources.BlackListelSearchTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);

            for (int i = 0; i < this.gridView1.SelectedRowsCount; i++)
            {
                gridView1.FocusedRowHandle = i;
                return;
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Selects the rows whose first name, last name or full name, chosen in a dialog, equals an
        /// entry of the name blacklist, ignoring case, then reports the count.
        /// </summary>
        private void iSelectBlackListedName_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            if (APP_CURRENT_EDITION == QUARITIXEmailCommon.ENUMAppEditions_MassMailingNews.Lite || APP_CURRENT_EDITION == QUARITIXEmailCommon.ENUMAppEditions_MassMailingNews.Personal)
            {
                ShowDemoMessage(true);
                return;
            }

            int SearchResult = 0;
            int NumberBlkLstName = 0;
            string ColName = colFirsName.Name;

            if (gridView1.RowCount == 0)
            {
                EmptyListMessage();
                return;
            }
            // Nothing happens if the column dialog is closed without OK.
            QUARITIXEmailCommon.frmSelectColumnToSearch FrmCol = new QUARITIXEmailCommon.frmSelectColumnToSearch();
            if (FrmCol.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                Application.DoEvents();
                int SeelctedCol = FrmCol.SelectedColumnIndex;
                // Maps the dialog's choice 0, 1 or 2 to the codes 9, 10 and 3 that the row loop
                // below switches on. Any other index keeps its value and matches no case there.
                switch (SeelctedCol)
                {
                    case 0:
                        SeelctedCol = 9;//this is the First Name row
                        break;
                    case 1:
                        SeelctedCol = 10; //this is the Last Name row
                        break;
                    case 2:
                        SeelctedCol = 3; //this is the Full Nameow
                        break;
                }
                // Settings are reloaded only after the column is chosen, so the list read below is
                // the current one.
                LoadSettings();
                NumberBlkLstName = mySetting.nameBlackList.Count;
                string ListOfBlackNames = "";
                if (NumberBlkLstName > 0)
                {
                    this.gridView1.UnselectRow(this.gridView1.FocusedRowHandle);
                    //Build the black list string
                    foreach (string BlackName in mySetting.nameBlackList)
                    {
                        ListOfBlackNames += BlackName + ",";
                    }
                    // Lowercasing the joined list once, like each cell value below, makes the
                    // comparison case-insensitive.
                    ListOfBlackNames = ListOfBlackNames.ToLower();
                    string paddedBlackNames = "," + ListOfBlackNames;
                    string PariclName = "";
                    for (int LoopBlackedName = 0; LoopBlackedName < this.gridView1.RowCount; LoopBlackedName++)
                    {
                        PariclName = "";
                        // With an unmapped column code no case runs, PariclName stays empty and
                        // the test below never selects the row.
                        switch (SeelctedCol)
                        {
                            case 9:
                                if (gridView1.GetRowCellDisplayText(LoopBlackedName, colFirsName) != null)
                                {
                                    PariclName = gridView1.GetRowCellDisplayText(LoopBlackedName, colFirsName).ToLower();
                                }
                                else
                                {
                                    // A row with no display text in the chosen column is skipped
                                    // entirely.
                                    continue;
                                }
                                break;
                            case 10:
                                if (gridView1.GetRowCellDisplayText(LoopBlackedName, colLastName) != null)
                                {
                                    PariclName = gridView1.GetRowCellDisplayText(LoopBlackedName, colLastName).ToLower();
                                }
                                else
                                {
                                    continue;
                                }
                                break;
                            case 3:
                                if (gridView1.GetRowCellDisplayText(LoopBlackedName, colFullName) != null)
                                {
                                    PariclName = gridView1.GetRowCellDisplayText(LoopBlackedName, colFullName).ToLower();
                                }
                                else
                                {
                                    continue;
                                }
                                break;
                        }
                        // The name matches when it equals a whole entry of the comma-joined list. For
                        // example, with the list "bob,ann," the name "ann" is found as ",ann,".
                        // Empty names are excluded because IndexOf("") returns 0 and would match
                        // every row.
                        if (paddedBlackNames.IndexOf("," + PariclName + ",") != -1 && PariclName != "")
                        {
                            this.gridView1.SelectRow(LoopBlackedName);
                            SearchResult++;
                        }
                    }
                }
                else
                {
                    MessageBox.Show(this, Properties.Resources.NameBlackListIsEmpty, Properties.Resources.NameBlackListIsEmptyTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                MessageBox.Show(this, String.Format(Properties.Resources.TotalBlackListedNamesFound, SearchResult, NumberBlkLstName), Properties.Resources.BlackListelSearchTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);

                for (int i = 0; i < this.gridView1.SelectedRowsCount; i++)
                {
                    this.gridView1.FocusedRowHandle = i;
                    return;
                }
            }
        }

        /// <summary>
        /// Returns a cell value as an object, or "" when no row is given (-1), when the value is
        /// null or its text is empty, or when reading it throws. With useDatasetRowID the row
        /// number indexes the first table of the DataSet directly; otherwise it is a grid row
        /// handle.
        /// </summary>
        private object GetSelectedContactRowColumnValue(int FocusRow, string ColumnName, bool useDatasetRowID)
        {
            // Determinate if row was selected.
            if (FocusRow == -1)
                return "";
            // A row index or column name the table or view does not have ends in the catch and
            // yields "" instead of an exception.
            try
            {
                object ColValue = null;
                if (useDatasetRowID)
                {
                    // Get value of the row and column selected.
                    ColValue = dataSetQUARITIXContactListDB.Tables[0].Rows[FocusRow][ColumnName];
                }
                else
                {
                    ColValue = gridView1.GetRowCellValue(FocusRow, ColumnName);
                }

                if (ColValue != null)
                {
                    // Values whose text is empty, such as an empty string, become the same "" as a
                    // missing value, so callers test for only one empty form.
                    if (ColValue.ToString() == "")
                    {
                        return "";
                    }
                    else
                    {
                        return ColValue;
                    }
                }
                else
                    return "";

            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// BeginInvoke queues the search, so the menu click returns before the search begins.
        /// </summary>
        private void menuRecipients_SelectDuplicates_ItemClick(object sender, ItemClickEventArgs e)
        {
            gridControlContacts.BeginInvoke(new SelectDuplicatedContactsDelegate(SelectDuplicatedContacts));
        }

        /// <summary>
        /// Prepares the status bar and cancel button, disables the form with DesactivateWhileImport
        /// and starts the duplicate search on a BackgroundWorker. The completed handler re-enables
        /// the form with ActivateAfterImport.
        /// </summary>
        private void SelectDuplicatedContacts()
        {
            Application.DoEvents();
            // CancelJob is cleared before the worker starts, so an earlier cancel does not stop
            // this run at once.
            CancelJob = false;
            iImportCancel.Enabled = true;
            iStatusBarStatus.Caption = Properties.Resources.SearchForDuplicatesStandby;
            iImportCancel.Caption = Properties.Resources.CancelButtonStopSearchForDuplicates;
            iStatusBarPressbar.Visibility = BarItemVisibility.Always;
            DesactivateWhileImport();
            iImportCancel.Visibility = BarItemVisibility.Always;

            Cursor.Current = Cursors.WaitCursor;

            // The worker is started from the window's thread, so its ProgressChanged and
            // RunWorkerCompleted handlers run on that thread and may touch the grid directly.
            BackgroundWorker ImportWorker = new BackgroundWorker();
            ImportWorker.WorkerReportsProgress = true;
            ImportWorker.WorkerSupportsCancellation = true;
            ImportWorker.DoWork += new DoWorkEventHandler(BackgroundWorkerSearchForDuplicated_DoWork);
            ImportWorker.ProgressChanged += new ProgressChangedEventHandler(BackgroundWorkerSearchForDuplicated_ProgressChanged);
            ImportWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorkerSearchForDuplicated_RunWorkerCompleted);
            ImportWorker.RunWorkerAsync();
        }

        /// <summary>
        /// UserState is always the "Current Item" text that DoWork passes with each report.
        /// </summary>
        private void BackgroundWorkerSearchForDuplicated_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            iStatusBarPressbar.EditValue = e.ProgressPercentage;
            iStatusBarStatus.Caption = e.UserState.ToString();
        }

        /// <summary>
        /// Runs once the scan ends, after a normal finish, a cancel or an error. It always restores
        /// the UI, clears _ht and resets CancelJob, whichever way the scan ended.
        /// </summary>
        private void BackgroundWorkerSearchForDuplicated_RunWorkerCompleted(
                                        object sender,
                                        RunWorkerCompletedEventArgs e)
        {
            if (e.Error == null && !e.Cancelled && gridView1.SelectedRowsCount > 0)
            {
                // Duplicates are deleted only after the user answers Yes; answering No leaves them
                // selected.
                if (MessageBox.Show(this, string.Format(Properties.Resources.TotalDuplicatesFound, gridView1.SelectedRowsCount.ToString()), Properties.Resources.TotalDuplicatesFoundTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == System.Windows.Forms.DialogResult.Yes)
                {
                    Cursor.Current = Cursors.WaitCursor;
                    this.gridView1.DeleteSelectedRows();
                }
            }
            else if (e.Error == null && !e.Cancelled)
            {
                MessageBox.Show(this, string.Format(Properties.Resources.TotalDuplicatesFoundOnly, gridView1.SelectedRowsCount.ToString()), Properties.Resources.TotalDuplicatesFoundTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1); ;
            }

            ActivateAfterImport();
            Cursor.Current = Cursors.Default;
            iStatusBarTotal.Caption = string.Format(StringResource.TotalRecipients, gridView1.RowCount);
            iImportCancel.Visibility = BarItemVisibility.Never;
            _ht.Clear();
            iStatusBarStatus.Caption = StringResource.Ready;
            // Commits the deletions to the DataSet, so deleted rows are removed from it rather
            // than kept as pending deletions.
            dataSetQUARITIXContactListDB.AcceptChanges();
            CancelJob = false;
        }

        /// <summary>
        /// Runs on the worker thread. For each row in grid order, the first time an e-mail text
        /// appears it is recorded in _ht and the row is unselected; every later row with the same
        /// text is selected. So the first copy of each address is kept and only its repeats are
        /// marked.
        /// </summary>
        private void BackgroundWorkerSearchForDuplicated_DoWork(
                                        object sender,
                                        DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            _ht.Clear();
            // The displayed e-mails are read once, on the window's thread, which owns the grid.
            string[] emails = null;
            // Invoke blocks until the window's thread has filled the array, so the loop below
            // never reads the grid from the worker thread.
            this.Invoke((MethodInvoker)delegate
            {
                emails = new string[gridView1.RowCount];
                for (int row = 0; row < emails.Length; row++) emails[row] = this.gridView1.GetRowCellDisplayText(row, colEmail);
            });
            int IfDuplicatedCounter = emails.Length;
            int TempIfDuplicatedCounter = 0; ;
            int UpdatePercent = 0;
            for (int i = 0; i < IfDuplicatedCounter; i++)
            {
                string email = emails[i];
                if (_ht.ContainsKey(email))
                {
                    SelectOrUnselectGridviewRow(i, true);
                }
                else
                {
                    SelectOrUnselectGridviewRow(i, false);
                    _ht.Add(email, null);
                }

                // Reports progress once every 250 rows. With 1000 rows the first report comes at i
                // = 250 with 250 * 100 / 1000 = 25 percent.
                if (TempIfDuplicatedCounter == 250)
                {
                    UpdatePercent = i * 100 / IfDuplicatedCounter;
                    worker.ReportProgress(UpdatePercent, "Current Item: " + i + 1);
                    TempIfDuplicatedCounter = 0;
                    Application.DoEvents();
                }
                TempIfDuplicatedCounter++;
                // CancelJob is checked after every row; setting e.Cancel makes RunWorkerCompleted
                // see Cancelled and skip the delete prompt.
                if (CancelJob)
                {
                    e.Cancel = true;
                    break;
                }
            }

            return;
        }

        /// <summary>
        /// Selects or unselects one grid row. When called off the window's thread, such as from
        /// DoWork, it posts itself back with BeginInvoke and returns without waiting.
        /// </summary>
        private void SelectOrUnselectGridviewRow(int row, bool select)
        {
            if (groupControlSearch.InvokeRequired)
            {
                gridControlContacts.BeginInvoke(new SelectOrUnselectGridviewRowDeledate(SelectOrUnselectGridviewRow), new object[] { row, select });
                return;
            }

            if (select)
                gridView1.SelectRow(row);
            else
                gridView1.UnselectRow(row);
        }

        /// <summary>
        /// "Unsent" means any status other than the send-completed text, so rows with failed or
        /// empty status are selected too.
        /// </summary>
        private void menuRecipients_SelectUnsent_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            gridView1.UnselectRow(this.gridView1.FocusedRowHandle);
            SelectContactByStatut(StringResource.RecipientStatusSendCompleted, false);
        }

        /// <summary>
        /// Selects each row whose status display text equals statut when whereStutusIsEqual is
        /// true, or differs from it when false. It never unselects rows, so rows that were already
        /// selected stay selected, and the count shown includes them.
        /// </summary>
        private void SelectContactByStatut(string statut, bool whereStutusIsEqual)
        {
            if (gridControlContacts.InvokeRequired)
            {
                gridControlContacts.BeginInvoke(new SelectContactByStatutDelegate(SelectContactByStatut), new object[] { statut, whereStutusIsEqual });
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            for (int LoopRowsGrid = 0; LoopRowsGrid < gridView1.RowCount; LoopRowsGrid++)
            {
                if (!whereStutusIsEqual)
                {
                    if (gridView1.GetRowCellDisplayText(LoopRowsGrid, colStatus).ToString() != statut)
                    {
                        gridView1.SelectRow(LoopRowsGrid);
                    }
                }
                else
                {
                    if (gridView1.GetRowCellDisplayText(LoopRowsGrid, colStatus).ToString() == statut)
                    {
                        gridView1.SelectRow(LoopRowsGrid);
                    }
                }
            }
            MessageBox.Show(this, string.Format(Properties.Resources.TotalSelection, this.gridView1.SelectedRowsCount), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);

            this.Cursor = Cursors.Default;
        }

        private void menuRecipients_SelectSent_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            gridView1.UnselectRow(this.gridView1.FocusedRowHandle);
            SelectContactByStatut(StringResource.RecipientStatusSendCompleted, true);
        }

        private void menuRecipients_SelectFailed_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            gridView1.UnselectRow(this.gridView1.FocusedRowHandle);
            SelectContactByStatut(StringResource.RecipientStatusSendFailed, true);
        }

        /// <summary>
        /// Selects every row whose e-mail text IsEmail rejects, after clearing the focused row, and
        /// shows the size of the whole selection.
        /// </summary>
        private void SelectBadEmails()
        {
            if (gridControlContacts.InvokeRequired)
            {
                gridControlContacts.BeginInvoke(new SelectBadEmailsDelegate(SelectBadEmails));
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            gridView1.UnselectRow(this.gridView1.FocusedRowHandle);
            for (int i = 0; i < gridView1.RowCount; i++)
            {
                if (IsEmail(gridView1.GetRowCellDisplayText(i, colEmail)) == false)
                {
                    gridView1.SelectRow(i);
                }
            }

            MessageBox.Show(this, string.Format(Properties.Resources.TotalSelection, this.gridView1.SelectedRowsCount), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);

            this.Cursor = Cursors.Default;
        }


        private void menuRecipients_SelectBadEmail_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            SelectBadEmails();
        }


        private void menuRecipients_SelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            gridView1.SelectAll();
        }

        /// <summary>
        /// Marks every item in the attachment list view as selected.
        /// </summary>
        private void SelectAllAttachments()
        {
            foreach (ListViewItem LvAttachment in listView1.Items)
            {
                LvAttachment.Selected = true;
            }
        }

        private void menuRecipients_InverseSelect_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            InverseSelection();
        }

        /// <summary>
        /// Flips the selection state of each row handle from 0 to RowCount - 1, then shows the new
        /// selection count.
        /// </summary>
        private void InverseSelection()
        {
            if (gridControlContacts.InvokeRequired)
            {
                gridControlContacts.BeginInvoke(new InverseSelectionDelegate(InverseSelection));
                return;
            }

            for (int i = 0; i < gridView1.RowCount; i++)
            {
                gridView1.InvertRowSelection(i);
            }
            MessageBox.Show(this, string.Format(Properties.Resources.TotalSelection, this.gridView1.SelectedRowsCount), Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion Selection

        #region Check/unCheck
        /// <summary>
        /// Invoke runs the update synchronously, so the handler returns only after every cell has
        /// been written.
        /// </summary>
        private void iContactActivateSelectedContacts_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            gridControlContacts.Invoke(new UnCheckOrCheckSelectedItemDelegate(UnCheckOrCheckSelectedItem), new object[] { true, colContactIsEnable });
        }

        private void iContactDeactivateSelectedContact_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            gridControlContacts.Invoke(new UnCheckOrCheckSelectedItemDelegate(UnCheckOrCheckSelectedItem), new object[] { false, colContactIsEnable });
        }

        private void menuRecipients_CheckSelect_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            gridControlContacts.Invoke(new UnCheckOrCheckSelectedItemDelegate(UnCheckOrCheckSelectedItem), new object[] { true, colChecked });
        }

        private void menuRecipients_UncheckSelect_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            gridControlContacts.Invoke(new UnCheckOrCheckSelectedItemDelegate(UnCheckOrCheckSelectedItem), new object[] { false, colChecked });
        }

        private delegate void UnCheckOrCheckSelectedItemDelegate(bool Check, GridColumn column);
        /// <summary>
        /// Writes Check into the given check column: for the children of the focused group row when
        /// one is focused, otherwise for every selected row. It then marks the document dirty and
        /// may show a summary.
        /// </summary>
        private void UnCheckOrCheckSelectedItem(bool Check, GridColumn column)
        {
            Cursor.Current = Cursors.WaitCursor;

            int UpdateCounter = 0; ;
            int FocusRowHandle = this.gridView1.FocusedRowHandle;
            // When a group row has the focus, the rows are reached by taking its first child
            // handle and adding one per step.
            if (gridView1.IsGroupRow(FocusRowHandle))
            {
                int VisibleIndexOfRow = gridView1.GetVisibleIndex(FocusRowHandle);
                string FocusGroupColumnName = gridView1.GroupedColumns[0].Name;
                int RowHandle = gridView1.GetChildRowHandle(FocusRowHandle, 0);
                // A group row with no child row handle leaves the method here, before the cursor
                // and selectionISInProgress are reset.
                if (RowHandle < 0)
                {
                    return;
                }

                // With several rows selected, as many consecutive rows as are selected are
                // written, starting at the group's first child, using the overload that also takes
                // the grid control and view.
                if (this.gridView1.SelectedRowsCount > 1)
                {
                    for (int iVisibleGir = 0; iVisibleGir < this.gridView1.SelectedRowsCount; iVisibleGir++)
                    {
                        SetGridviewRowCellValue(gridControlContacts, gridView1, column, RowHandle, Check, true);
                        RowHandle++;
                    }
                }
                else
                {
                    // With at most one row selected, all child rows of the focused group are
                    // written.
                    for (int iVisibleGir = 0; iVisibleGir < gridView1.GetChildRowCount(FocusRowHandle); iVisibleGir++)
                    {
                        SetGridviewRowCellValue(column, RowHandle, Check);
                        RowHandle++;
                    }
                }
            }
            else
            {
                // Only this branch counts updates, so IfDirty and the summary message depend on
                // rows changed here.
                foreach (int SelectedRow in this.gridView1.GetSelectedRows())
                {
                    SetGridviewRowCellValue(column, SelectedRow, Check);
                    UpdateCounter++;
                }
            }

            Cursor.Current = Cursors.Default;
            if (UpdateCounter > 0)
            {
                IfDirty = true;
            }
            if (AppIsLoadingFromWindowsService == false)
            {
                // The summary is shown only for large jobs and only when the app was not started
                // from the Windows service; for example 25000 checked rows show JobDoneCheckItems
                // with 25000.
                if (UpdateCounter > 20000)
                {
                    if (Check == true)
                    {
                        MessageBox.Show(this, string.Format(Properties.Resources.JobDoneCheckItems, UpdateCounter), Properties.Resources.JobDone, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(this, string.Format(Properties.Resources.JobDoneUnCheckItems, UpdateCounter), Properties.Resources.JobDone, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            selectionISInProgress = false;
        }

        #endregion Check/uncheck
        #endregion Edit

        #region Tools

        /// <summary>
        /// Imports one or more files into the contact list, choosing the parser from the filter
        /// selected in the dialog, and shows the total number of records imported.
        /// </summary>
        private void menuRecipients_ImportExtFiles_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            // The order of these filters fixes FilterIndex, which is 1-based: 1 comma, 2 tab, 3
            // XML, 4 semicolon. The switch below must follow the same order.
            openFileDialog2.Filter = StringResource.CommaDelimitedTextFile + "|" +
                                 StringResource.TabDelimited + "|" +
                                 StringResource.XMLFile + "|" +
                                 Properties.Resources.DelimiterSemiColon + "(*.txt)|*.txt";
            openFileDialog2.FilterIndex = 1;
            if (openFileDialog2.ShowDialog(this) == DialogResult.OK)
            {
                int ImportCounter = 0;
                iStatusBarStatus.Caption = StringResource.Busy;

                try
                {
                    // The same parser is used for every selected file, and the per-file counts are
                    // added together.
                    foreach (string FileImport in openFileDialog2.FileNames)
                    {
                        switch (openFileDialog2.FilterIndex)
                        {
                            case 1:
                                ImportCounter = ImportCounter + DoDelimitedImport(FileImport, new[] { ',' });
                                break;
                            case 2:
                                ImportCounter = ImportCounter + DoDelimitedImport(FileImport, new[] { '\t' });
                                break;
                            case 3:
                                ImportCounter = ImportCounter + DoXMLImport(FileImport);
                                break;
                            case 4:
                                ImportCounter = ImportCounter + DoDelimitedImport(FileImport, new[] { ';' });
                                break;
                        }
                    }
                    MessageBox.Show(string.Format(StringResource.ImportedRecordCount, ImportCounter), mOldFormTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                catch (Exception ex)
                {
                    // An exception stops the remaining files and shows its full text.
                    MessageBox.Show(ex.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                iStatusBarStatus.Caption = string.Format(StringResource.ImportedRecordCount, ImportCounter) + "  ";
                iStatusBarStatus.Caption = StringResource.Ready;
                //Update the Caption for the Grid
                iStatusBarTotal.Caption = StringResource.Total + " " + gridView1.RowCount.ToString();
            }
        }

        #endregion Tools
        #endregion


        #region Save data

        #region Save data in program tmr

        /// <summary>
        /// Autosave timer: saves only when the document already has a file title and auto-save
        /// while sending is off.
        /// </summary>
        private void tmrSaveFile_Tick(object sender, EventArgs e)
        {
            if (pauseForSaving)
                return;
            if (_fileTitle != "")
            {
                if (mySetting._ifAutoSaveWhileSending)
                    return;
                // While a job is in progress, pauseForSaving is set before saving, so later ticks
                // return at the first check until it is cleared again.
                if (JobIsInProgress)
                    pauseForSaving = true;
                SaveFile(false);
            }
        }

        #endregion Save data in program tmr

        #region Export

        #region Personalize Grid

        /// <summary>
        /// _blnExportAll tells Export whether to write only the selected rows (false) or every row
        /// (true).
        /// </summary>
        private void menuRecipients_ExportSelectedToFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            _blnExportAll = false;
            Export();
        }

        private void menuRecipients_ExportAllToFile_ItemClick(object sender, ItemClickEventArgs e)
        {
            _blnExportAll = true;
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
            Export();
        }

        #endregion Personalize Grid

        #endregion Export
        #endregion Save data
    }
}
