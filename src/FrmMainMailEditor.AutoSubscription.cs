/*
 * Runs the send-control, log, contact drag-and-drop and automatic opt-in/opt-out commands of the
 * main mail editor form. Pause and stop set form-level flags (m_paused, m_stop,
 * SendEmailsIsInProgress, pauseClickedWaitingConfirmation, deleteGeneratedMessageNotSent). They
 * then start a BackgroundWorker that stamps a status on checked rows, and its completion handler
 * runs ChangeColumnSelectedEmailForSendProperties to restore the grid and menus. Automatic
 * subscription checks the edition and asks whether matched messages stay on the server. It then
 * either connects asynchronously over IMAP through MailBee, ending in FillMessageListForImap, or
 * runs a BackgroundWorker that reads POP3 messages through LumiSoft. Matched senders are added to
 * the list for opt-in; for opt-out their addresses are joined with commas and
 * SearchAndSelectContact selects the matching grid rows.
 */
#region Namespace

using System;
using System.Data;
using System.ComponentModel;
using System.Text;
using System.Threading;
using System.Runtime.CompilerServices;


using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Microsoft.Win32;

using System.Windows.Forms;
using ZalriTro.Properties;
using QUARITIXEmailCommon;
using DevExpress.XtraBars;
using System.Drawing;

using DevExpress.XtraVerticalGrid;

using DevExpress.XtraSpellChecker;
using System.CodeDom.Compiler;

using System.Xml.Serialization;

using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

using ScintillaNet;

#endregion

namespace ZalriTro
{
    public partial class FrmMainMailEditor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Counts the rows whose Checked cell prints as "True", then sets e.Cancel if a cancel was
        /// requested while the loop ran.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            int countOfEmailChecked = 0;

            for (int i = 0; i < this.gridView1.RowCount; i++)
            {
                // bool.ToString() yields "True", so this text comparison matches a checked boolean
                // cell.
                if (this.gridView1.GetRowCellValue(i, this.colChecked).ToString() == "True")
                {
                    countOfEmailChecked++; ;
                }
            }

            if ((this.backgroundWorker1.CancellationPending == true))
            {
                e.Cancel = true;
            }
        }

        private void SendTheCheckRecipients()
        {


        }
        /// <summary>
        /// Pausing sets m_paused and pauseClickedWaitingConfirmation first, then leaves only
        /// continue and stop enabled. In fast-sending mode it asks whether already generated
        /// messages should still go out: Yes keeps sending in progress and clears the delete flag,
        /// No marks generated-but-unsent messages for deletion and ends the in-progress state. Both
        /// answers clear pauseClickedWaitingConfirmation. In normal mode it hides the progress bar
        /// and starts a worker that stamps Paused on checked rows.
        /// </summary>
        private void menuSend_PauseSendingEmail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.m_paused = true;

            this.pauseClickedWaitingConfirmation = true;
            this.Log(StringResource.Pausing);
            this.menuSend_PauseSendingEmail.Enabled = false;
            this.menuSend_StarOrContinue.Enabled = true;

            // Set to true here. Only the fast-sending No answer and the normal-mode branch below
            // turn it back to false.
            this.SendEmailsIsInProgress = true;
            this.menuSend_StopSendingEmail.Enabled = true;
            this.iStatusBarStatus.Caption = StringResource.Paused;

            if (this.useFastSending == true)
            {

                // The Yes path returns at once, so the Paused caption and the menu states set
                // above stay in place and no grid reset runs.
                if (MessageBox.Show(this, Resources.SendGeneratedMessage, Resources.Confirm, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    this.deleteGeneratedMessageNotSent = false;
                    this.pauseClickedWaitingConfirmation = false;
                    this.SendEmailsIsInProgress = true;

                    return;


                }
                else
                {
                    this.deleteGeneratedMessageNotSent = true;
                    this.SendEmailsIsInProgress = false;
                    this.pauseClickedWaitingConfirmation = false;
                }



            }
            else
            {
                this.iStatusBarPressbar.Visibility = BarItemVisibility.Never;
                this.iStatusBarStatus.Caption = StringResource.Stopping;
                this.SendEmailsIsInProgress = false;
                // This local worker hides the form's backgroundWorker1 field. Only the pause
                // handlers wired below take part, not backgroundWorker1_DoWork.
                System.ComponentModel.BackgroundWorker backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
                backgroundWorker1.WorkerReportsProgress = true;
                backgroundWorker1.WorkerSupportsCancellation = true;
                backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BackgroundWorkerPauseSendind_ProgressChanged);
                backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorkerPauseSendind_RunWorkerCompleted);
                backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorkerPauseSendind_DoWork);
                backgroundWorker1.RunWorkerAsync();

            }



        }

        /// <summary>
        /// Walks the child rows of one group in gridView1, where group row handles are negative (-1
        /// for the first group, -2 for the second). With a single group it uses -1. Otherwise the
        /// Checked sort order picks the group: descending puts true first (-1), ascending puts it
        /// second (-2). From the group's first child the handle is stepped by one per child, so
        /// with childCount 3 and first child 5 it visits rows 5, 6 and 7.
        /// </summary>
        private void BackgroundWorkerPauseSendind_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (this.useFastSending == false)
            {
                // These starting values are replaced on every branch below before use.
                int row = 1;
                int groupSortSide = -2;
                if (totalGroupAfterApplToSendFilder == 1)
                {
                    row = this.gridView1.GetChildRowHandle(-1, 0);
                    groupSortSide = -1;
                }
                else
                {
                    if (this.colChecked.SortOrder == DevExpress.Data.ColumnSortOrder.Descending)
                    {
                        row = this.gridView1.GetChildRowHandle(-1, 0);
                        groupSortSide = -1;
                    }
                    else
                    {
                        row = this.gridView1.GetChildRowHandle(-2, 0);
                        groupSortSide = -2;
                    }

                }

                // The loop runs once per child of the chosen group, so the count bounds how far
                // the handle is stepped.
                int childCount = this.gridView1.GetChildRowCount(groupSortSide);
                for (int i = 0; i < childCount; i++)
                {

                    if ((bool)this.gridView1.GetRowCellValue(row, this.colChecked) == true)
                    {
                        // DoWork runs off the UI thread, so the status write is marshalled through
                        // Invoke to the grid's thread, which blocks until the cell is set.
                        this.gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(this.SetGridviewRowCellValue), new object[] { this.colStatus, row, StringResource.Paused });
                    }
                    row = row + 1;
                }
            }
        }
        /// <summary>
        /// Once the worker has finished marking rows, restores the grid and menus on the thread
        /// that started the worker.
        /// </summary>
        private void BackgroundWorkerPauseSendind_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            this.ChangeColumnSelectedEmailForSendProperties();
        }

        private void BackgroundWorkerPauseSendind_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Resets the grid and the status bar after a pause or stop. The filter panel is always
        /// shown, rows reposition at once, and the Checked column is made filterable and ungrouped.
        /// Progress is cleared and hidden, every menu item is enabled through
        /// EnableOrUnEnableAllMenuItems, and the busy state ends. The send menu is left with only
        /// start/continue enabled and the status reads Ready.
        /// </summary>
        private void ChangeColumnSelectedEmailForSendProperties()
        {
            this.gridView1.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.ShowAlways;
            this.gridView1.OptionsBehavior.ImmediateUpdateRowPosition = true;
            this.gridView1.Columns["Checked"].OptionsFilter.AllowFilter = true;
            this.gridView1.Columns["Checked"].OptionsFilter.ImmediateUpdateAutoFilter = true;

            this.iStatusBarPressbar.EditValue = 0;
            // All ten flags are true, so the menu items are enabled as a whole. The send-menu
            // lines further down then disable pause and stop again.
            this.EnableOrUnEnableAllMenuItems(true, true, true, true, true, true, true, true, true,true);
            // Ungrouping removes the Checked grouping that the pause and stop workers depend on,
            // so it must come after their row walks, which is why it runs from the completion
            // handlers.
            this.gridView1.Columns["Checked"].UnGroup();
            SetBusy(false);
            this.iStatusBarStatus.Caption = StringResource.Ready;



            this.iStatusBarPressbar.Visibility = BarItemVisibility.Never;

            this.menuSend_StarOrContinue.Enabled = true;
            this.iStatusTotalEmailsToSend.Visibility = BarItemVisibility.Never;
            this.iStatusTotalRemaing.Visibility = BarItemVisibility.Never;
            this.iStatusBarPressbar.Visibility = BarItemVisibility.Never;
            this.gridColumnProgress.Visible = false;
            this.iStatusBarStatus.Caption = StringResource.Ready;

            this.menuSend_PauseSendingEmail.Enabled = false;
            this.menuSend_StopSendingEmail.Enabled = false;
            this.menuSend_StarOrContinue.Enabled = true;
        }

        /// <summary>
        /// Stopping sets m_stop, clears all three pause-related flags and leaves only start
        /// enabled. It logs the stop, then starts a worker that stamps Stopped on checked rows; its
        /// completion resets the grid. Unlike pause, there is no fast-sending branch, and the
        /// worker does not report progress.
        /// </summary>
        private void menuSend_StopSendingEmail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.m_stop = true;
            this.SendEmailsIsInProgress = false;
            this.pauseClickedWaitingConfirmation = false;
            this.deleteGeneratedMessageNotSent = false;

            this.menuSend_PauseSendingEmail.Enabled = false;
            this.menuSend_StopSendingEmail.Enabled = false;
            this.menuSend_StarOrContinue.Enabled = true;

            Log(StringResource.Stopping);
            this.iStatusBarPressbar.Visibility = BarItemVisibility.Never;
            this.iStatusBarStatus.Caption = StringResource.Stopping;
            System.ComponentModel.BackgroundWorker backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            backgroundWorker1.WorkerSupportsCancellation = true;
            backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BackgroundWorkerStopSending_ProgressChanged);
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BackgroundWorkerStopSending_DoWork); ;
            backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BackgroundWorkerStopSending_RunWorkerCompleted);
            backgroundWorker1.RunWorkerAsync();
           
        }

        private void BackgroundWorkerStopSending_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

            this.ChangeColumnSelectedEmailForSendProperties();
        }

        /// <summary>
        /// Uses the same group choice and contiguous handle walk as the pause worker, but runs
        /// whatever useFastSending holds and writes Stopped instead of Paused.
        /// </summary>
        private void BackgroundWorkerStopSending_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            int row = 1;
            int groupSortSide = -2;
            if (totalGroupAfterApplToSendFilder == 1)
            {
                row = this.gridView1.GetChildRowHandle(-1, 0);
                groupSortSide = -1;
            }
            else
            {
                if (this.colChecked.SortOrder == DevExpress.Data.ColumnSortOrder.Descending)
                {
                    row = this.gridView1.GetChildRowHandle(-1, 0);
                    groupSortSide = -1;
                }
                else
                {
                    row = this.gridView1.GetChildRowHandle(-2, 0);
                    groupSortSide = -2;
                }

            }

            int childCount = this.gridView1.GetChildRowCount(groupSortSide);
            for (int i = 0; i < childCount; i++)
            {
                if ((bool)this.gridView1.GetRowCellValue(row, this.colChecked) == true)
                {
                    this.gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(this.SetGridviewRowCellValue), new object[] { this.colStatus, row, StringResource.Stopped });
                }
                row = row + 1;
            }
        }
        private void BackgroundWorkerStopSending_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {

        }

        /// <summary>
        /// Removes every log row after a Yes on a warning box titled with mOldFormTitle. An empty
        /// log shows no prompt.
        /// </summary>
        private void menuSend_DeleteLog_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.gridViewLog.RowCount > 0)
            {
                DialogResult res = MessageBox.Show(StringResource.LogRemoveAll, this.mOldFormTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                if (res == DialogResult.Yes)
                {
                    this.gridViewLog.SelectAll();
                    this.gridViewLog.DeleteSelectedRows();
                }
            }

        }

        /// <summary>
        /// The Delete key reuses the delete-selected command. That handler ignores its arguments,
        /// so nulls are passed.
        /// </summary>
        private void gridViewLog_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                this.menuSend_DeleteSelectedLog_ItemClick(null, null);
            }
        }

        /// <summary>
        /// Deletes only the selected log rows, without confirmation.
        /// </summary>
        private void menuSend_DeleteSelectedLog_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            if (this.gridViewLog.RowCount > 0)
            {
                this.gridViewLog.DeleteSelectedRows();
            }
        }

        /// <summary>
        /// Handles a drop of a contact row onto the grid. The names run opposite to their roles:
        /// targetDataRow holds the dragged row, while sourceDataRow holds the row under the
        /// pointer. A negative handle from GetDragObject means the data did not come from this grid
        /// and the drop is ignored. For each grouped column, the dragged row (or its copy) takes
        /// the value of the row it was dropped on, which moves it into that row's group.
        /// </summary>
        private void gridControlContacts_DragDrop(object sender, DragEventArgs e)
        {
            GridHitInfo info = this.gridView1.CalcHitInfo(this.gridControlContacts.PointToClient(new Point(e.X, e.Y)));
            int sourceRowHandle = GetDragObject(sender, e.Data);
            if (sourceRowHandle < 0) return;

            if (info.InRow)
            {
                DataRowView targetDataRow = this.gridView1.GetRow(sourceRowHandle) as DataRowView;


                int targetRowHandle = info.RowHandle;
                // A negative handle is a group row: it is expanded and swapped for its first data
                // row, so dropping on a group header adopts that group's values.
                if (targetRowHandle < 0)
                {
                    this.gridView1.SetRowExpanded(targetRowHandle, true, true);
                    targetRowHandle = this.gridView1.GetDataRowHandleByGroupRowHandle(targetRowHandle);
                }

                DataRow sourceDataRow = this.gridView1.GetDataRow(targetRowHandle);

                DataRowView newRow = null;

                // With Ctrl held (see DragOver) a new DataView row is added, every grid column is
                // copied from the dragged row, and the copy becomes the row whose group values
                // change, so the dragged row is left as it was.
                if (e.Effect == DragDropEffects.Copy)
                {
                    newRow = (this.gridView1.DataSource as DataView).AddNew();
                    for (int i = 0; i < this.gridView1.Columns.Count; i++)
                        newRow.Row[this.gridView1.Columns[i].FieldName] = targetDataRow[this.gridView1.Columns[i].FieldName];

                    targetDataRow = newRow;
                }

                for (int i = 0; i < this.gridView1.SortInfo.GroupCount; i++)
                {
                    targetDataRow.Row[this.gridView1.GroupedColumns[i].FieldName] = sourceDataRow[this.gridView1.GroupedColumns[i].FieldName];
                }

                // Count is read after AddNew, so it includes the pending row: with 10 rows the
                // copy gets id 11.
                if (newRow != null)
                    newRow.Row["id"] = (this.gridView1.DataSource as DataView).Count; ;
                // EndEdit commits the group-column changes, and the added row in the Copy case.
                targetDataRow.EndEdit();
            }
        }

        /// <summary>
        /// Sets the drag effect: Copy when KeyState bit 8 (Ctrl) is set, Move otherwise. It gives
        /// None when the pointer is not over a row, the data is not from this grid, or the pointer
        /// is over the dragged row itself.
        /// </summary>
        private void gridControlContacts_DragOver(object sender, DragEventArgs e)
        {

            GridHitInfo info = this.gridView1.CalcHitInfo(this.gridControlContacts.PointToClient(new Point(e.X, e.Y)));
            int sourceRowHandle = GetDragObject(sender, e.Data);
            if (info.InRow && sourceRowHandle >= 0 && sourceRowHandle != info.RowHandle)
            {
                if ((e.KeyState & 8) != 0)
                    e.Effect = DragDropEffects.Copy;
                else
                    e.Effect = DragDropEffects.Move;
            }
            else
                e.Effect = DragDropEffects.None;
        }


        /// <summary>
        /// Reads the object[] payload built in MouseMove. It returns -2 when there is no such
        /// payload or the event did not come from the contacts grid, -1 when the first element is
        /// not an int, and otherwise that row handle. Callers accept only handles of 0 or more, so
        /// a dragged group row, which has a negative handle, is also refused.
        /// </summary>
        int GetDragObject(object sender, IDataObject data)
        {
            object[] myData = data.GetData(typeof(object[])) as object[];
            if (myData == null || !sender.Equals(this.gridControlContacts)) return -2;
            return myData[0] is int ? (int)myData[0] : -1;
        }

        /// <summary>
        /// Begins a drag once the left button is down and the pointer leaves a system drag
        /// rectangle centred on hitInfo.HitPoint, but only if that hit was inside a row. With a 4x4
        /// drag size and a hit at (100,50), the rectangle spans x 98 to 101, so moving to (103,50)
        /// starts the drag. The payload carries the row handle and the grid itself.
        /// </summary>
        private void gridControlContacts_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.hitInfo == null) return;

            if (e.Button != MouseButtons.Left) return;

            Rectangle dragRect;
            Size dragSize = SystemInformation.DragSize;
            Point p = this.hitInfo.HitPoint;
            dragRect = new Rectangle(new Point(p.X - dragSize.Width / 2,
                this.hitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);


            if (!dragRect.Contains(new Point(e.X, e.Y)) && this.hitInfo.InRow)
                this.gridControlContacts.DoDragDrop(new object[] { this.hitInfo.RowHandle, this.gridControlContacts }, DragDropEffects.All);
        }

        /// <summary>
        /// Each mouse press on the contacts grid detaches any bar-manager popup menu from it.
        /// </summary>
        private void gridControlContacts_MouseDown(object sender, MouseEventArgs e)
        {
            this.barManager1.SetPopupContextMenu(this.gridControlContacts, null);
        }

        private void gridView1_CustomColumnGroup(object sender, CustomColumnSortEventArgs e)
        {
        }

        /// <summary>
        /// Rewrites the group caption text before drawing so that a one-item group reads "1 item".
        /// </summary>
        private void gridView1_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            GridGroupRowInfo info = e.Info as GridGroupRowInfo;
            info.GroupText = info.GroupText.Replace("1 items", "1 item");
        }

        /// <summary>
        /// This and the following sender, name, subject, reply and copy handlers only mark the
        /// message as dirty; none compares old and new values.
        /// </summary>
        private void txtFromEmail_EditValueChanged(object sender, EventArgs e)
        {
            this.IfDirty = true;
        }

        private void txtFromName_EditValueChanged(object sender, EventArgs e)
        {
            this.IfDirty = true;
        }

        private void txtSubject_TextChanged(object sender, EventArgs e)
        {
            this.IfDirty = true;
        }

        private void txtReply_EditValueChanged(object sender, EventArgs e)
        {
            this.IfDirty = true;
        }

        private void TXTCopy_EditValueChanged(object sender, EventArgs e)
        {
            this.IfDirty = true;
        }

        /// <summary>
        /// DoEvents handles pending window messages before the mailbox setup starts; true selects
        /// opt-in.
        /// </summary>
        private void iSubscriptionAuto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.DoEvents();
            this.AutomaticSubscription(true);
        }

        /// <summary>
        /// Same entry as above with false, which selects opt-out.
        /// </summary>
        private void iUnSubscriptionAuto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.DoEvents();
            this.AutomaticSubscription(false);
        }
        /// <summary>
        /// Only Platinum, POP3 and IMAP editions proceed; others get the demo message. For opt-in
        /// with leave-on-server off, a Yes/No/Cancel prompt runs: No turns leave-on-server on,
        /// Cancel aborts, Yes keeps deletion. Otherwise, for opt-out with its own leave-on-server
        /// off, a Yes/No prompt lets No turn it on. Setup then clears CancelJob, the filter and the
        /// selection, shows progress and disables controls. EmailServerTypeOpt 1 takes the IMAP
        /// path; any other value takes the POP3 worker.
        /// </summary>
        private void AutomaticSubscription(Boolean Subscription)
        {
            if (APP_CURRENT_EDITION == ENUMAppEditions_MassMailingNews.Platinum 
                || APP_CURRENT_EDITION == ENUMAppEditions_MassMailingNews.POP3 
                || APP_CURRENT_EDITION == ENUMAppEditions_MassMailingNews.IMAP)
            {
                // `&` evaluates both sides, which gives the same result as `&&` for these two
                // bools. When opt-in already leaves messages on the server, control falls into the
                // else branch, which only prompts for opt-out.
                if (this.mySetting.AutomaticOptInLeaveOnServer == false & Subscription == true)
                {
                    DialogResult dlg = MessageBox.Show(this, StringResource.DeleteMessageFromServer, StringResource.Confirmation, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                    if (dlg == DialogResult.No)
                    {
                        this.mySetting.AutomaticOptInLeaveOnServer = true;
                    }
                    else if (dlg == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                else
                {
                    if (this.mySetting.AutomaticOptOutLeaveOnServer == false)
                    {
                        if (Subscription == false)
                        {
                            DialogResult dlg = MessageBox.Show(this, StringResource.DeleteMessageFromServer, StringResource.Confirmation, MessageBoxButtons.YesNo,
                                       MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
                            if (dlg == DialogResult.No)
                            {
                                this.mySetting.AutomaticOptOutLeaveOnServer = true;
                            }
                        }
                    }
                }

                // CancelJob is reset before either path starts, because both the POP3 loop and
                // SearchAndSelectContact stop when it is true.
                this.CancelJob = false;
                this.gridView1.ClearColumnsFilter();
                this.gridView1.ClearSelection();
                this.iImportCancel.Caption = Resources.CancelButtonSuspendOptin;
                this.iStatusBarPressbar.Visibility = BarItemVisibility.Always;
                this.DesactivateWhileImport();

                if (this.mySetting.EmailServerTypeOpt == 1)
                {

                    if (this.InitializeMailBeeImap())
                    {
                        this.msgCountDownloaded = 0;


                        // A client still connected from an earlier run selects Inbox, is closed
                        // and is replaced with a fresh instance before being configured.
                        if (imp.IsConnected)
                        {
                            imp.SelectFolder("Inbox");
                            imp.Close();
                            imp = new MailBee.ImapMail.Imap();
                        }

                        imp.SslMode = MailBee.Security.SslStartupMode.OnConnect;
                        imp.Timeout = 40000;

                        // Connects without blocking, using the same server and port settings as
                        // the POP3 path. The Subscription flag travels as the async state to
                        // ConnectCallbackAndGetMessageListIMAP.
                        imp.BeginConnect(mySetting._optInPOP3EmailServer, mySetting._optInOutPort, null, null, new AsyncCallback(this.ConnectCallbackAndGetMessageListIMAP), Subscription);
                    }
                }
                else
                {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                    // The worker gets the Subscription flag as its argument, reports progress and
                    // can be cancelled; its handlers do the download and update the UI.
                    System.ComponentModel.BackgroundWorker bw = new System.ComponentModel.BackgroundWorker();
                    bw.WorkerReportsProgress = true;
                    bw.WorkerSupportsCancellation = true;


                    bw.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.automaticOptIn_ProgressChanged);
                    bw.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.automaticOptIn_RunWorkerCompleted);
                    bw.DoWork += new System.ComponentModel.DoWorkEventHandler(this.automaticOptIn_DoWork);
                    bw.RunWorkerAsync(Subscription);
                }
            }
            else
            {
                ShowDemoMessage(true);
            }
        }
        /// <summary>
        /// Runs on the worker thread. It connects over POP3 (SSL per setting), authenticates and
        /// visits every message in order. For each one it shows a status via Invoke, parses the
        /// header (top 0 lines) for the sender address, display name and lowercased subject, and
        /// tests the subject against the opt-in or opt-out rules. A match either adds the contact
        /// or queues the address for selection. A match is deleted from the server unless
        /// leave-on-server is set.
        /// </summary>
        private void automaticOptIn_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            TotalContactsImported = 0;
            int progress = 0;

            System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker;
            StringBuilder optouts = null;
            bool subcription = (bool)e.Argument;
            if (!subcription)
            {
                optouts = new StringBuilder();
            }
            try
            {
                using (LumiSoft.Net.POP3.Client.POP3_Client p3Client = new LumiSoft.Net.POP3.Client.POP3_Client())
                {
                    string optInPassword ="";
                    // The stored password is decrypted only when one is saved; otherwise
                    // authentication gets an empty string.
                    if (mySetting._optInPassword != string.Empty)
                    {
                        optInPassword = QUARITIXStringAndFileCrypto.Decrypt(mySetting._optInPassword, "ENCRYPTION_KEY_PLACEHOLDER");
                    }
                    p3Client.Connect(mySetting._optInPOP3EmailServer, mySetting._optInOutPort, mySetting._ifOptInSSL);
                    p3Client.Authenticate(mySetting._optInUSerName, optInPassword, true);

                    LumiSoft.Net.POP3.Client.POP3_MessagesInfo messages = p3Client.GetMessagesInfo();
                    foreach (LumiSoft.Net.POP3.Client.POP3_MessageInfo item in messages.Messages)
                    {
                        this.Invoke(new UpdateUIDelegate(this.UpdateControlText), new object[] { this.iStatusBarStatus, string.Format(ZalriTro.Properties.Resources.OPtInAndOutManagerDownloading, item.MessageNumber, messages.Count) });
                                

                        byte[] buffer = p3Client.GetMessage(item.MessageNumber);
                        LumiSoft.Net.Mime.Mime msg = LumiSoft.Net.Mime.Mime.Parse(buffer);


                        byte[] header = p3Client.GetTopOfMessage(item.MessageNumber, 0);
                        // msg is replaced by the header-only parse, so From and Subject come from
                        // the header fetch.
                        msg = LumiSoft.Net.Mime.Mime.Parse(header);
                        string fromText = "";
                        string fromDisplay = "";
                        if (msg.MainEntity.From != null)
                        {
                            fromText = msg.MainEntity.From.ToAddressListString();
                            LumiSoft.Net.Mime.MailboxAddress address = LumiSoft.Net.Mime.MailboxAddress.Parse(fromText);
                            fromText = address.EmailAddress;
                            if (address.DisplayName != null)
                            {
                                fromDisplay = address.DisplayName;
                            }
                        }

                        string subject = "";
                        if (msg.MainEntity.Subject != null)
                        {
                            subject = msg.MainEntity.Subject.ToLower();
                        }

                        if (subcription)
                        {
                            // Both sides are lowercased, so matching ignores case. Equal and
                            // contains are separate switches, and receive-all matches every
                            // message.
                            if ((mySetting.AutomaticOptInWhereSubjectIsEqual && subject == mySetting._optInSubject.ToLower())
                                || (mySetting.AutomaticOptInWhereSubjectContain && subject.Contains(mySetting._optInSubject.ToLower()))
                                || mySetting.AutomaticOptInReceiveAll)
                            {
                                AddEmailToList(fromDisplay, fromText);
                                TotalContactsImported++;
                                if (!mySetting.AutomaticOptInLeaveOnServer)
                                    p3Client.DeleteMessage(item.MessageNumber);
                            }
                        }
                        else
                        {
                            if ((mySetting.AutomaticOptOutWhereSubjectIsEqual && subject == mySetting._optOutSubject.ToLower())
                                || (mySetting.AutomaticOptOutWhereSubjectContain && subject.Contains(mySetting._optOutSubject.ToLower()))
                                || mySetting.AutomaticOptOutReceiveAll)
                            {
                                // Each address is followed by a comma, so the joined list ends
                                // with one that is trimmed after the loop.
                                optouts.Append(fromText + ",");
                                TotalContactsImported++;
                                if (!mySetting.AutomaticOptOutLeaveOnServer)
                                    p3Client.DeleteMessage(item.MessageNumber);
                            }
                        }

                        // Cancellation is checked after a message is fully handled, including any
                        // deletion, so the current message is never left half done.
                        if (this.CancelJob == true)
                            break;

                        // Progress is the message number as a whole percent of the count: message
                        // 3 of 8 gives 300/8 = 37.
                        progress = (item.MessageNumber * 100) / messages.Count;
                        worker.ReportProgress(progress);
                    }



                    if (optouts != null)
                    {
                        if (!subcription)
                        {
                            string email = optouts.ToString().Substring(0, Math.Max(0, optouts.ToString().Length - 1));
                            this.SearchAndSelectContact(email);
                        }
                    }

                }
                optouts = null;
                // The mode is returned as the result on both the success and error paths, so the
                // completion handler always gets it.
                e.Result = subcription;


            }
            catch (Exception ex)
            {

                this.ShowMessage(StringResource.ErrorTitle + ":" + ex.Message + " " + StringResource.OPtInAndOutManagerErrorCheckSetting,
                    StringResource.ErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                e.Result = subcription;
            }
        }

        /// <summary>
        /// Resets totalJob, then counts and selects every grid row whose email appears in the
        /// comma-joined list, stopping early when CancelJob is set. Both sides are lowercased, so
        /// case is ignored.
        /// </summary>
        private void SearchAndSelectContact(string email)
        {
            this.totalJob = 0;
            string paddedEmails = "," + email.ToLower() + ",";
            for (int i = 0; i < this.gridView1.RowCount; i++)
            {
                string gridemail=this.gridView1.GetRowCellValue(i, this.colEmail).ToString().ToLower();
                // The grid address must equal one whole entry of the comma-joined list. An empty
                // grid email never matches.
                if (gridemail.Length > 0 && paddedEmails.IndexOf("," + gridemail + ",") > -1)
                {
                    this.totalJob++;
                    this.SelectOrUnselectGridviewRow(i, true);
                }

                if (this.CancelJob == true)
                    break;
            }
        }

        /// <summary>
        /// Applies the opt-in or opt-out rules to the IMAP envelopes already held in envelopes.
        /// Despite its name, fromText holds the lowercased subject. Here the equal and contains
        /// rules match only when leave-on-server is off, while receive-all matches regardless. Each
        /// pass handles pending window messages and returns at once when aborted is set, which
        /// skips the opt-out selection and the closing below.
        /// </summary>
        private void FillMessageListForImap(bool subcription)
        {
            string optOutEmails = "";
            TotalContactsImported = 0;


            foreach (MailBee.ImapMail.Envelope env in envelopes)
            {
                string fromText = env.Subject;
                fromText = fromText.ToLower();
                string fromDisplay = env.From.DisplayName;
                string fromMail = env.From.Email;

                if (subcription)
                {
                    if ((mySetting.AutomaticOptInWhereSubjectIsEqual && !mySetting.AutomaticOptInLeaveOnServer && fromText == mySetting._optInSubject.ToLower())
                        || (mySetting.AutomaticOptInWhereSubjectContain && !mySetting.AutomaticOptInLeaveOnServer && fromText.Contains(mySetting._optInSubject.ToLower()))
                        || mySetting.AutomaticOptInReceiveAll)
                    {
                        AddEmailToList(fromDisplay, fromMail);
                        TotalContactsImported++;
                        // A matched message is deleted whenever leave-on-server is off.
                        if (!mySetting.AutomaticOptInLeaveOnServer)
                            DeleteEmailFromServerIMAP(env.Uid.ToString());
                    }
                }
                else
                {
                    if ((mySetting.AutomaticOptOutWhereSubjectIsEqual && !mySetting.AutomaticOptOutLeaveOnServer && fromText == mySetting._optOutSubject.ToLower())
                        || (mySetting.AutomaticOptOutWhereSubjectContain && !mySetting.AutomaticOptOutLeaveOnServer && fromText.Contains(mySetting._optOutSubject.ToLower()))
                        || mySetting.AutomaticOptOutReceiveAll)
                    {
                        optOutEmails = optOutEmails + "," + fromMail;
                        TotalContactsImported++;
                        if (!mySetting.AutomaticOptOutLeaveOnServer)
                            DeleteEmailFromServerIMAP(env.Uid.ToString());
                    }
                }
                Application.DoEvents();
                if (aborted)
                    return;
            }

            if (optOutEmails.EndsWith(","))
            {
                optOutEmails = optOutEmails.Substring(0, optOutEmails.Length - 1);
            }
            // Only opt-out selects rows; opt-in contacts were already added one by one inside the
            // loop.
            if (!subcription)
            {
                this.SearchAndSelectContact(optOutEmails);
            }

            //  Open and select Inbox folder
            if (imp.IsConnected)
            {
                imp.SelectFolder("Inbox");
                imp.Close();
            }
        }
    }
}
