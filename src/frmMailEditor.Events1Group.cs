/*
 * Handles the MailBee SMTP client's events for each outgoing message and the form's start and
 * finish of a send run over the contacts grid. The send events carry a Tag that names the grid
 * row, either as a plain number or, in fast-sending mode, as semicolon-separated text whose second
 * field is the row. The handlers push grid and status-bar updates to the UI thread with Invoke and
 * change the shared counters totalEmailsSent, totalEmailsSentFailed and totalEmailsToSend, which
 * decide when SendEmailsIsInProgress is cleared. StartTheSendProcess checks settings, SMTP
 * servers, sender details and the tracking account before it calls SendEmailNow. The
 * BackgroundWorker completion handlers then reset the pause, stop and error flags and the Send
 * menu items.
 */
using System;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using System.Data.OleDb;
using DevExpress.XtraGrid.Columns;
using System.IO;
using DevExpress.XtraBars;
using System.Net.Mail;
using System.ComponentModel;

namespace ZalriTro
{
    public partial class FrmMainMailEditor : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Records one delivered message. It marks the contact row as done, adds one to the row's
        /// send total, updates the provider entry, the SMTP server quota and the global totals,
        /// refreshes the status bar, and can write the last-sent file and a sent-history record. It
        /// runs on the mailer's thread, so every control update goes through Invoke. Once the try
        /// block is entered, the finally block always counts the message toward the hourly total
        /// and saves current changes, even when the body threw.
        /// </summary>
        private void SendDone(object sender, MailBee.SmtpMail.SmtpMessageSentEventArgs e)
        {

            // In fast-sending mode this handler returns before the try, so none of its counters or
            // its finally block run for that mode.
            if (useFastSending)
                return;
          
            // The guard keeps the pending count from going below zero when more completions arrive
            // than were counted as pending.
            if (pendindSending > 0)
                pendindSending--;
               

            // If the sender is not an Smtp instance, client is null; the catch blocks test it
            // before they disconnect.
            MailBee.SmtpMail.Smtp client = sender as MailBee.SmtpMail.Smtp;
            int i = 0;
            if (useFastSending)
            {
                // The tag is split on ';' and the second field is the row, so a tag of "x;12"
                // gives row 12.
                string[] dta = e.Tag.ToString().Split(new char[] { ';' });
                i = int.Parse(dta[1].ToString());
            }
            else
            {
                // Here the tag is the row handle as text. It is parsed outside the try, so a
                // non-numeric tag throws before the finally block is set up.
                i = int.Parse(e.Tag);
            }
            try
            {
                this.Invoke(new UpdateUIDelegate(UpdateControlText), new object[] { iStatusBarStatus, ZalriTro.Properties.Resources.Ready });
                // For a scheduler run with TaskSendOption 0, the row keeps its checked state and
                // only gets the scheduler success status. In every other case the row is unchecked
                // and gets the interactive or scheduler completion text.
                if (AppIsLoadingFromWindowsService && TaskSendOption == 0)
                    this.gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { colStatus, i, StringResource.JobCompletedWithSuccessByScheduler });
                else
                {
                    this.gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { colChecked, i, false });
                    if (!AppIsLoadingFromWindowsService)
                        this.gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { colStatus, i, StringResource.SendJobCompleted });
                    else
                        this.gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { colStatus, i, StringResource.JobCompletedWithSuccessByScheduler });

                }
           

                // Sets the row's progress back to 0 and stamps its last send date with the
                // message's Date header.
                this.gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { this.gridColumnProgress, i, 0 });
                this.gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { this.colLastSendDate, i, e.MailMessage.Date });
                int totalForThisRow = 0;
                // The current total is read from the displayed cell text. An empty or non-numeric
                // cell parses to 0, so the first success writes 1.
                int.TryParse(this.gridView1.GetRowCellDisplayText(i, this.colTotalSend), out totalForThisRow);

                this.gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { this.colTotalSend, i, totalForThisRow + 1 });

                if (EnableSendingLog)
                   this.Log(string.Format(StringResource.LogSendSuccessfully,e.MailMessage.To.AsString));
                // The carrier column's text is the key for both SendMethodController and
                // SendMethodQuotaController. This provider's SendMethodController entry is set
                // back to 0.
                string ProviderName = this.gridView1.GetRowCellDisplayText(i, this.colCarrier);
                SendMethodController[ProviderName] = 0;

                // Bookkeeping shared with the pickup-folder handler. The remaining count is total
                // minus (failed + sent), so 100 to send with 3 failed and 40 sent shows 57.
                totalSendProviderUsed--;
                totalEmailToSendBeforePause++;
                totalEmailsSent+=1;
                this.Invoke(new UpdateUIDelegate(UpdateControlText), new object[] { iStatusTotalSentSucess, string.Format(ZalriTro.Properties.Resources.SendTotalSuccess, totalEmailsSent) });
                this.Invoke(new UpdateUIDelegate(UpdateControlText), new object[] { iStatusTotalRemaing, string.Format(ZalriTro.Properties.Resources.SendTotalRemaing, totalEmailsToSend - (totalEmailsSentFailed + totalEmailsSent)) });

                int totalDayForMethod = 0;
                // TryGetValue leaves 0 when the provider has no entry.
                SendMethodQuotaController.TryGetValue(ProviderName, out totalDayForMethod);

                // The stored value is used one-based. After subtracting one it indexes
                // mySetting.SMTPServers, so a value of 2 adds to the month and day counts of
                // SMTPServers[1].
                totalDayForMethod--;
                //update quota
                mySetting.SMTPServers[totalDayForMethod].QuotaThisMonthTotalSent = mySetting.SMTPServers[totalDayForMethod].QuotaThisMonthTotalSent + 1;
                mySetting.SMTPServers[totalDayForMethod].QuotaThisTodayTotalSent = mySetting.SMTPServers[totalDayForMethod].QuotaThisTodayTotalSent + 1;
                //update quota - end

                if (totalEmailsToSend == totalEmailsSent + totalEmailsSentFailed)
                {
                    this.SaveSethings();
                    SendEmailsIsInProgress = false;
                }
                else
                {
                    // If the counts have gone past the total, the method returns without writing
                    // the last-sent file or the history record; the finally block still runs.
                    if ((totalEmailsSent + totalEmailsSentFailed) >= totalEmailsToSend)
                    {
                        SendEmailsIsInProgress = false;
                        return;
                    }
                    else
                    {
                        // Reached only when done is below the total. Because sent was just
                        // incremented, totalEmailsToSend is positive here. The division is
                        // integer, so 37 done of 120 gives 3700 / 120 = 30 percent.
                        int progress = ((totalEmailsSent + totalEmailsSentFailed) * 100) / totalEmailsToSend;
                        this.Invoke(new UpdateBarEditItemDelegate(UpdateBarEditItemObject), new object[] { iStatusBarPressbar, progress });


                    }
                }

                // Replaces the last-sent file with a small tagged record: the recipient, the list
                // file title, the one-based row and the local date and time. Any file error is
                // swallowed, so sending carries on.
                if (mySetting.ActivateTheAutoSaveLastSentEmail)
                {
                    try
                    {
                        //create file 
                        if (File.Exists(LastSentEmailFileName))
                            File.Delete(LastSentEmailFileName);

                        StringBuilder sb = new StringBuilder();
                        sb.Append("<MMNLastSentEmailInfo>\r\n");
                        // Angle brackets are removed from the recipient text before it is written.
                        sb.Append("<EmailAddress>" + client.To.ToString().Replace(">", "").Replace("<", "") + "</EmailAddress>\r\n");
                        sb.Append("<EclOrDbFileName>" + this._fileTitle + "</EclOrDbFileName>\r\n");
                        // The row is stored as i + 1, so row handle 0 is written as 1.
                        sb.Append("<RowID>" + (i + 1).ToString() + "</RowID>\r\n");
                        string dt = System.DateTime.Now.ToLongDateString() + ", " + System.DateTime.Now.ToLongTimeString();
                        sb.Append("<LastSentDate>" + dt + "</LastSentDate>\r\n");
                        sb.Append("</MMNLastSentEmailInfo>");

                        using (StreamWriter wr = new StreamWriter(LastSentEmailFileName,false))
                        {
                            wr.WriteLine(sb.ToString());
                        }
                    }
                    catch { }
                }

                //save to sent history
                if (SentDBExist && saveToSendDB)
                {
                    // Adds the recipient to the sent-history database only when that database
                    // exists and saving to it is switched on. Each record gets a fresh GUID, the
                    // first recipient's address and EmailMSGID. Open or insert errors are ignored,
                    // and the using block closes the connection.
                    using (System.Data.OleDb.OleDbConnection cn = new System.Data.OleDb.OleDbConnection(this.sentDatabaseConnection))
                    {
                        try
                        {
                            string Uid = Guid.NewGuid().ToString();
                            cn.Open();
                            // InsertNewRecord takes the connection by ref, and a using variable
                            // cannot be passed by ref, so a local copy is passed.
                            System.Data.OleDb.OleDbConnection connection = cn;
                            QUARITIXEmailCommon.DatabaseUtilities.InsertNewRecord(ref connection, Uid, client.To[0].Email, this.EmailMSGID);
                        }
                        catch { }
                    }
                }



            }
            catch (MailBee.MailBeeException mbex)
            {
                // On a MailBee error, the client is disconnected unless the run was aborted. A
                // failed disconnect is only logged in interactive mode with logging on.
                if ((client != null) && (!this.aborted))
                    if (client.IsConnected)
                        try
                        {
                            client.Disconnect();
                        }
                        catch (MailBee.MailBeeException ex)
                        {
                            if (!AppIsLoadingFromWindowsService)
                                if (EnableSendingLog)
                                    Log(ex.Message);

                        }

                this.Invoke(new UpdateUIDelegate(UpdateControlText), new object[] { iStatusBarStatus, "Failed" });

                // A connection failure is logged in interactive mode. Under the Windows service it
                // instead appends a timestamped server error and the job-aborted text to the task
                // history through SaveTask.
                if (mbex is MailBee.MailBeeConnectionException)
                {
                    if (!AppIsLoadingFromWindowsService)
                    {
                        if (EnableSendingLog)
                            Log(ZalriTro.Properties.Resources.SMTPServerError);
                    }
                    else
                    {
                        int SchedulerID = 0;
                        int.TryParse(this.TaskID, out SchedulerID);
                        string AddTextToSchedulerHistoryFile = System.DateTime.Now.ToString() + "   " + ZalriTro.Properties.Resources.SMTPServerError + "\r\n" + ZalriTro.Properties.Resources.JobAborded;
                        SaveTask(this.dsTasks, this.jobRow, AddTextToSchedulerHistoryFile);
                    }
                }
                else
                {
                    if (!AppIsLoadingFromWindowsService)
                        if (EnableSendingLog)
                            Log(mbex.Message);
                }

            }
            catch (Exception ex)
            {
                // Any other error is logged in interactive mode, and the client is disconnected if
                // it is still connected. Unlike the MailBee branch, this happens even when the run
                // was aborted.
                if (!AppIsLoadingFromWindowsService)
                    if (EnableSendingLog)
                        Log(ex.Message);
                if (client != null)
                    if (client.IsConnected)
                        try
                        {
                            client.Disconnect();
                        }
                        catch (Exception exc)
                        {
                            if (!AppIsLoadingFromWindowsService)
                                if (EnableSendingLog)
                                    Log(exc.Message);
                        }
            }
            finally
            {
                // The auto-save counter grows only when auto-save while sending is on. Unless the
                // run was aborted, reaching the total clears the in-progress flag, which covers
                // the paths where the try body threw before its own check.
                if (mySetting._ifAutoSaveWhileSending)
                {
                    autoSaveTotalController++;
                }
                if (!this.aborted)
                {
                    if (totalEmailsToSend == totalEmailsSent + totalEmailsSentFailed)
                    {
                        SendEmailsIsInProgress = false;

                    }


                }
                // Every handled event counts toward the hourly total, including those whose body
                // failed. SaveCurrentChanges then runs on the UI thread, and Invoke waits for it.
                CurrentHourTotalSent += 1;
                this.Invoke(new SaveCurrentChangesDelegate(this.SaveCurrentChanges));

            }
        }

        /// <summary>
        /// Adapter from the mailer's MessageSent event to the shared completion logic in SendDone.
        /// </summary>
        private void mailer_MessageSent(object sender, MailBee.SmtpMail.SmtpMessageSentEventArgs e)
        {
            SendDone(sender,e);
        }

        /// <summary>
        /// Builds errorMessageWhileSending from the error code, message and help link of e.Reason
        /// using three resource format strings joined by CRLF. If formatting throws, the previous
        /// message stays in place.
        /// </summary>
        private void mailer_ErrorOccurred(object sender, MailBee.ErrorEventArgs e)
        {
            try
            {

               
                
                    // Only the latest error is kept, because each error overwrites the previous
                    // message.
                    this.errorMessageWhileSending = string.Format(ZalriTro.Properties.Resources.SendingErrorMessageCode, e.Reason.ErrorCode) + "\r\n" 
                        + string.Format(ZalriTro.Properties.Resources.SendingErrorMessage, e.Reason.Message)+"\r\n"
                        + string.Format(ZalriTro.Properties.Resources.SendingErrorMessageHelpLink, e.Reason.HelpLink);    
                    
                
            }
            catch { }

        }


        /// <summary>
        /// Handles a message that was written to a pickup folder instead of being sent. The tag is
        /// parsed outside the try. In fast-sending mode only the row status and the log change.
        /// Otherwise it does the same counter bookkeeping as SendDone, without the quota, date,
        /// history or last-sent steps.
        /// </summary>
        private void mailer_MessageSubmittedToPickupFolder(object sender, MailBee.SmtpMail.SmtpMessageSubmittedToPickupFolderEventArgs e)
        {


            MailBee.SmtpMail.Smtp client = sender as MailBee.SmtpMail.Smtp;
            int i = int.Parse(e.Tag);
            try
            {
                this.Invoke(new UpdateUIDelegate(UpdateControlText), new object[] { iStatusBarStatus, ZalriTro.Properties.Resources.Ready });
                if (useFastSending)
                {
                    // The EmailIsGenerated text is used unformatted as the row status, and
                    // formatted with the recipient for the log line.
                    this.gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { colStatus, i, StringResource.EmailIsGenerated});
                    string f = string.Format(StringResource.EmailIsGenerated, e.MailMessage.To.AsString);
                    if (EnableSendingLog)
                        Log(f);
                }
                else
                {
                    // The row is unchecked and gets the pickup status before the shared counters
                    // are updated.
                    this.gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { colChecked, i, false });
                    this.gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { colStatus, i, ZalriTro.Properties.Resources.SubmitedToPickUpFolder });
                    string f = string.Format(ZalriTro.Properties.Resources.SubmitedToPickUpFolderWithSuccess, e.MailMessage.To.AsString);
                    if (EnableSendingLog)
                        Log(f);

                    totalSendProviderUsed--;
                    totalEmailToSendBeforePause++;
                    totalEmailsSent++;
                    this.Invoke(new UpdateUIDelegate(UpdateControlText), new object[] { iStatusTotalSentSucess, string.Format(ZalriTro.Properties.Resources.SendTotalSuccess, totalEmailsSent) });
                    this.Invoke(new UpdateUIDelegate(UpdateControlText), new object[] { iStatusTotalRemaing, string.Format(ZalriTro.Properties.Resources.SendTotalRemaing, totalEmailsToSend - (totalEmailsSentFailed + totalEmailsSent)) });

                    // In this branch the in-progress flag is cleared after each submitted message,
                    // whatever the remaining count. Progress is computed as in SendDone: 50 done
                    // of 200 gives 25.
                    SendEmailsIsInProgress = false;
                    int progress = ((totalEmailsSent + totalEmailsSentFailed) * 100) / totalEmailsToSend;
                    this.Invoke(new UpdateBarEditItemDelegate(UpdateBarEditItemObject), new object[] { iStatusBarPressbar, progress });
                }

            }
            catch (MailBee.MailBeeException mbex)
            {
                // On a MailBee error the status shows "Failed" and the message is logged in
                // interactive mode. Unlike SendDone, no disconnect is attempted.
                this.Invoke(new UpdateUIDelegate(UpdateControlText), new object[] { iStatusBarStatus, "Failed" });
                if (!AppIsLoadingFromWindowsService)
                    if (!AppIsLoadingFromWindowsService)
                        if (EnableSendingLog)
                            Log(mbex.Message);
                // A connection failure also logs a hint about a blocked SMTP port.
                if (mbex is MailBee.MailBeeConnectionException)
                {
                    if (!AppIsLoadingFromWindowsService)
                        if (EnableSendingLog)
                            Log("Typical reason is blocked SMTP port. The port may be blocked by\r\n" +
                                "                    firewall, antispam or antivirus software installed on your system or your ISP's network.");
                }
            }
            catch (Exception ex)
            {
                if (!AppIsLoadingFromWindowsService)
                    if (!AppIsLoadingFromWindowsService)
                        if (EnableSendingLog)
                            Log(ex.Message);

            }

            finally
            {
                // Same finally logic as SendDone, but with no hourly count and no saving of
                // changes.
                if (mySetting._ifAutoSaveWhileSending)
                {
                    autoSaveTotalController++;
                }

                if (!this.aborted)
                    if (totalEmailsToSend == totalEmailsSent + totalEmailsSentFailed)
                    {
                        SendEmailsIsInProgress = false;
                    }
            }
        }

        /// <summary>
        /// Reports upload progress for the message that is currently running.
        /// </summary>
        void mailer_MessageDataChunkSent(object sender, MailBee.SmtpMail.SmtpMessageDataChunkSentEventArgs e)
        {
            try
            {
                int iPercent;
                MailBee.SmtpMail.Smtp client = sender as MailBee.SmtpMail.Smtp;
                // With a single message the percentage comes from that message's bytes. Otherwise
                // totalBytesSent keeps adding the bytes of every chunk of every message.
                if (msgsToSend == 1)
                {
                    iPercent = (e.TotalBytesSent * 100) / e.DataTotalLength;

                }
                else
                {
                    totalBytesSent += e.BytesJustSent;
                    iPercent = (totalBytesSent * 100) / totalBytesToSend;
                }
                // Caps the percentage at 100.
                if (iPercent > 100)
                    iPercent = 100;

                int i = 0;
                if (useFastSending)
                {
                    // The row comes from the first running job's tag, in the same formats as in
                    // SendDone. If no job is running, this throws into the catch below.
                    string[] dtaH = client.JobsRunning[0].Tag.ToString().Split(new char[] { ';' });
                    i = int.Parse(dtaH[1].ToString());
                }
                else
                {
                    i = int.Parse(client.JobsRunning[0].Tag);
                }


                // The percentage of the current message, so 30,000 of 120,000 bytes gives 25.
                iPercent = (e.TotalBytesSent * 100) / e.DataTotalLength;
                // In fast mode the percent and size are written into the status column with
                // BeginInvoke, which does not wait. Otherwise the progress column is set with
                // Invoke, which blocks until the UI thread applies it.
                if(useFastSending)
                {
                    string msg = string.Format(ZalriTro.Properties.Resources.PercentSent, iPercent.ToString(),e.DataTotalLength.ToString());
                    this.gridControlContacts.BeginInvoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { colStatus, i, msg });

                }
                else
                    this.gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { this.gridColumnProgress, i, iPercent });
            }
            catch (Exception exc)
            {
                if (!AppIsLoadingFromWindowsService)
                    if (EnableSendingLog)
                        Log(exc.Message);
            }
        }


        private void ListViewItemCheckedItems()
        {

        }

        /// <summary>
        /// Returns true when the form's sender name or email is empty or whitespace. The name is
        /// checked first, and only one problem is reported. In interactive mode it shows a warning;
        /// in either mode it re-enables Start, disables Pause and Stop, and switches to the mail
        /// content tab.
        /// </summary>
        private bool SenderInfoIsRequired()
        {
            bool FoundError = false;
            if (txtFromName.Text.Trim() == string.Empty)
            {
                if (!AppIsLoadingFromWindowsService)
                    MessageBox.Show(this, StringResource.SenderNameError, StringResource.SenderNameErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                menuSend_StarOrContinue.Enabled = true;
                
                menuSend_PauseSendingEmail.Enabled = false;
                menuSend_StopSendingEmail.Enabled = false;
                
                this.xtraTabControl1.SelectedTabPage = xtraTabPageMailContent;
                FoundError = true;

            }
            else
            {
                if (txtFromEmail.Text.Trim() == string.Empty)
                {
                    if (!AppIsLoadingFromWindowsService)
                        MessageBox.Show(this, StringResource.SenderEmailError, StringResource.SenderEmailErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                    menuSend_StarOrContinue.Enabled = true;
                    
                    menuSend_PauseSendingEmail.Enabled = false;
                    menuSend_StopSendingEmail.Enabled = false;
                    
                    this.xtraTabControl1.SelectedTabPage = xtraTabPageMailContent;
                    FoundError = true;
                }
            }
            return FoundError;
        }

        private delegate void StartTheSendProcessDelegate();
        /// <summary>
        /// Called from a non-UI thread, it posts itself to the UI thread with BeginInvoke and
        /// returns at once. On the UI thread it loads settings, saves the contact list (always when
        /// untitled, otherwise only if the setting asks for it), makes sure SMTP servers exist,
        /// checks sender details and the tracking account, and finally calls SendEmailNow.
        /// </summary>
        private void StartTheSendProcess()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new StartTheSendProcessDelegate(StartTheSendProcess));
                return;
            }
            try
            {
                LoadSettings();
                if (!AppIsLoadingFromWindowsService)
                {
                    bool SaveListBeforeSend = this.mySetting.SaveExistingContactListBeforeSend;
                    if (this._fileTitle == "")
                        this.SaveFile(false);
                    else
                        if (SaveListBeforeSend)
                            this.SaveFile(false);

                }

                bool CheckServerSenders = false;
                // Loops until SMTP mode is off or at least one server is configured. The user is
                // offered the server options. If servers are still missing, SetSMTPServerSettings
                // may be offered, and the loop repeats while it returns true. Every other outcome
                // returns without sending, and under the Windows service SetSMTPServerSettings is
                // never tried.
                while (true)
                {
                    // A null settings object cancels the send with a warning.
                    if (this.mySetting==null)
                    {
                        MessageBox.Show(this, StringResource.SendCancelled, StringResource.SenderEmailErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    // In non-SMTP mode the server checks are skipped.
                    if (!this.mySetting._ifSMTP)
                        break;
                    if (this.mySetting.SMTPServers.Length != 0)
                    {
                        CheckServerSenders = true;
                        break;
                    }

                    if (MessageBox.Show(this, StringResource.SMTPServertIsNotSet, StringResource.SMTPServerNotSetTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        showOptions(QUARITIXEmailCommon.ENUMOptionstabToView.SMTPServers);
                        if (!this.mySetting._ifSMTP)
                            continue;
                        if (this.mySetting.SMTPServers.Length != 0)
                        {
                            CheckServerSenders = true;
                            break;
                        }
                        if (MessageBox.Show(this, StringResource.SMTPServerNotSetFinalError, StringResource.SMTPServerNotSetTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            if (!AppIsLoadingFromWindowsService)
                                if (SetSMTPServerSettings())
                                    continue;
                        }
                        return;
                    }

                    if (!AppIsLoadingFromWindowsService)
                        if (SetSMTPServerSettings())
                            continue;
                    return;
                }

                if (CheckServerSenders)
                {
                    string ErrorMessageForCredentials = "";
                    bool UserForced = false;
                    bool ThereIsANonEmptySenderEmail = false;
                    // For each server that specifies its own sender, an empty sender email or name
                    // adds a line naming that host to the error text; both checks use the same
                    // resource text. Any such server sets ThereIsANonEmptySenderEmail, even if its
                    // email is empty, so the form's own sender fields are required only when no
                    // server specifies a sender.
                    foreach (EmailSender.SMTPServer si in this.mySetting.SMTPServers)
                    {
                        if (si.IfSpecifySender)
                        {
                            //test sender's email is set
                            if (si.SenderEmail == "")
                            {
                                ErrorMessageForCredentials += ZalriTro.Properties.Resources.ServerSenderNameIsRequired + si.Host + "\r\n";
                                UserForced = true;
                            }
                            if (si.SenderName == "")
                            {
                                ErrorMessageForCredentials += ZalriTro.Properties.Resources.ServerSenderNameIsRequired + si.Host + "\r\n";
                                UserForced = true;
                            }
                            ThereIsANonEmptySenderEmail = true;
                        }
                    }
                    // Missing server sender details stop the send, show the collected lines,
                    // select the first tab and focus the sender email box.
                    if (UserForced)
                    {
                        MessageBox.Show(this, ZalriTro.Properties.Resources.smtp10ServerSenderInfoIsRequired + ErrorMessageForCredentials, ZalriTro.Properties.Resources.smtp10ServerSenderInfoIsRequiredTtile, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.xtraTabControl1.SelectedTabPageIndex = 0;
                        this.txtFromEmail.Focus();
                        return;
                    }

                    if (!ThereIsANonEmptySenderEmail)
                        if (SenderInfoIsRequired())
                        {

                            if (EnableSendingLog)
                                Log(StringResource.LogSenderInfoIsRequired);
                            return;
                        }
                }

            }
            catch (Exception)
            {
                // Any exception during these checks shows the servers-not-set error and unlocks
                // the controls.
                MessageBox.Show(this, StringResource.SMTPServerNotSetFinalError, StringResource.SMTPServerNotSetTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                UnlockControls();
                return;
            }
            // Clears the flags from a previous run before the new one starts.
            this.pauseClickedWaitingConfirmation = false;
            this.deleteGeneratedMessageNotSent = false;

            // Sending goes ahead only when MaximunContactPerVersionSend returns false.
            if (!this.MaximunContactPerVersionSend())
            {
                try
                {
                    // Tracking needs a user name, a non-empty password that is not the fixed
                    // string below, and an email ID. The validation dialog then decides the
                    // outcome: OK continues, Ignore continues with tracking switched off, and any
                    // other result stops the send.
                    if (this.checkEditEnableEmailTracking.Checked)
                    {
                        if (this.mySetting.EmailTrackingUserName == "" ||
                            this.mySetting.EmailTrackingPassword == "" ||
                            this.mySetting.EmailTrackingPassword == "I//AE/6RKcwpSbGPuqFSZH==")
                        {
                            MessageBox.Show(this, ZalriTro.Properties.Resources.onlineServiceAccountCheck,
                                ZalriTro.Properties.Resources.onlineServiceAccountCheckRequired,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;

                        }
                        if (this.txtEmailID.Text == "")
                        {

                            MessageBox.Show(this, ZalriTro.Properties.Resources.EmailIDRequired,
                                ZalriTro.Properties.Resources.EmailIDRequiredTitle,
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        QUARITIXEmailCommon.dlgOnlineServiceAccountValidation dwnload = new QUARITIXEmailCommon.dlgOnlineServiceAccountValidation(txtEmailID.Text.Trim(),
                            QUARITIXEmailCommon.ENUMOnlineServiceAccountServiceToGet.TrackAndAutoOptOut, this.mySetting);
                        dwnload.MySettings = this.mySetting;
                        dwnload.ShowDialog(this);
                        // Processes pending window messages before the dialog result is examined.
                        Application.DoEvents();
                        if (dwnload.DialogResult != DialogResult.OK)
                            if (dwnload.DialogResult == DialogResult.Ignore)
                            {
                                this.checkEditEnableEmailTracking.Checked = false;
                            }
                            else
                                return;
                    }



                    // Copies the advanced send options into the fields the send uses: the sent
                    // database path, the skip-if-already-sent flag and the save-to-sent flag.
                    // EmailMSGID is parsed from the email ID, and TryParse sets it to 0 when the
                    // text is not numeric.
                    SetTheEmailCharset();

                    if (userControlAdvanceSendController != null)
                    {
                        this.sentDB = userControlAdvanceSendController.txtDefaultSentDB.Text;
                        this.doNotSendIfInSentDB = this.userControlAdvanceSendController.checkEditDONotSendIfInSentDB.Checked;
                        this.saveToSendDB = this.userControlAdvanceSendController.checkEditSaveInSentDB.Checked;

                        if(this.txtEmailID.Text.Trim()!=string.Empty)
                            int.TryParse(this.txtEmailID.Text, out this.EmailMSGID);
                    }
                    SendEmailNow();

                }
                catch (Exception ex)
                {
                    // Any exception here is shown raw, and the controls are unlocked so the user
                    // can retry.
                    MessageBox.Show(ex.Message);
                    UnlockControls();
                }
            }
        }

   
        private void menuSend_StarOrContinue_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Lets pending UI messages run before the send checks begin.
            System.Windows.Forms.Application.DoEvents();
            StartTheSendProcess();
        }

        /// <summary>
        /// Hides the progress bar when the main worker ends. On an error it reports failure. On a
        /// clean finish (not stopped, paused or errored) it reports success and resets the Send
        /// menu. If m_erroFind is set, it clears the flags and shows the partial-error warning;
        /// this branch can also follow the error message. The cursor and status caption are always
        /// reset.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.iStatusBarPressbar.EditValue = 0;
            this.iStatusBarPressbar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            if (e.Error != null)
            {
                MessageBox.Show(this, StringResource.SendError, StringResource.ErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Resend = false;
            }
            else
            {
                if (!m_stop && !m_paused)
                {

                    if (!m_stop && !m_erroFind)
                    {

                        MessageBox.Show(this, StringResource.SendJobCompleted, StringResource.Success, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                        SetBusy(false);
                        menuSend_PauseSendingEmail.Enabled = false;
                        menuSend_StopSendingEmail.Enabled = false;
                        
                        menuSend_StarOrContinue.Enabled = true;
                        this.Resend = false;
                    }
                }
            }

            if (m_erroFind)
            {

                
                
                m_paused = false;
                m_stop = false;
                SetBusy(false);
                m_erroFind = false;
                this.Resend = false; 

                MessageBox.Show(this, StringResource.SendErrorPart, StringResource.SendErrorPartTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                menuSend_PauseSendingEmail.Enabled = false;
                menuSend_StopSendingEmail.Enabled = false;
                
                menuSend_StarOrContinue.Enabled = true;
                
            }

            Cursor.Current = Cursors.Default;
            iStatusBarStatus.Caption = StringResource.Completed;
        }

        /// <summary>
        /// Shows the worker's reported percentage on the status-bar progress item and the
        /// in-progress caption.
        /// </summary>
        private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            iStatusBarPressbar.EditValue = e.ProgressPercentage;
            
            
            iStatusBarStatus.Caption = StringResource.JobInProgress;
        }

        /// <summary>
        /// Treats the end of the SMTP worker as server-not-found. It resets the menu, sets
        /// m_erroFind so that the main worker's completion takes its partial-error branch, and asks
        /// the main worker to cancel. CancelAsync only requests cancellation.
        /// </summary>
        private void backgroundWorkerSendViaSMTP_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            menuSend_PauseSendingEmail.Enabled = false;
            menuSend_StopSendingEmail.Enabled = false;
            
            menuSend_StarOrContinue.Enabled = true;
            
            m_paused = false;
            m_stop = false;
            m_erroFind = true;
            backgroundWorker1.CancelAsync();

            if (MessageBox.Show(this, StringResource.SMTPServerNotFound, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                this.showOptions(QUARITIXEmailCommon.ENUMOptionstabToView.SMTPServers);
            }

        }

        /// <summary>
        /// Same handling as the SMTP worker's completion, with the SSL server-not-found text.
        /// </summary>
        private void backgroundWorkerSendViaGMail_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            menuSend_PauseSendingEmail.Enabled = false;
            menuSend_StopSendingEmail.Enabled = false;
            menuSend_StarOrContinue.Enabled = true;
            
            m_paused = false;
            m_stop = false;
            m_erroFind = true;
            backgroundWorker1.CancelAsync();

            if (MessageBox.Show(this, StringResource.SMTPServerNotFoundSSL, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                this.showOptions(QUARITIXEmailCommon.ENUMOptionstabToView.SMTPServers);
            }
        }

        /// <summary>
        /// Unlike the two handlers above, this one sets paused and stopped instead of the error
        /// flag. The main worker's completion therefore shows neither the success nor the
        /// partial-error message.
        /// </summary>
        private void backgroundWorkerGetList_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            menuSend_PauseSendingEmail.Enabled = false;
            menuSend_StopSendingEmail.Enabled = false;

            menuSend_StarOrContinue.Enabled = true;
            
            m_paused = true;
            m_stop = true;
            backgroundWorker1.CancelAsync();

            if (MessageBox.Show(this, StringResource.SMTPServerNotFound, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                this.showOptions(QUARITIXEmailCommon.ENUMOptionstabToView.SMTPServers);
            }
        }

    }
}
