namespace ZalriTro
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using DevExpress.XtraSpellChecker;
    using MailBee;
    using MailBee.SmtpMail;
    using QUARITIXAddInManager;
    using QUARITIXBulkMailLoading;
    using QUARITIXEmailCommon;
    using ZalriTro.Properties;
    using QUARITIXFileImport;
    using QUARITIXHtmlEditor;
    using QUARITIXImageLibrary;
    using QUARITIXScheduler;
    using SchedulerClass;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public partial class FrmMainMailEditor : DevExpress.XtraEditors.XtraForm
    {
        private bool emailIsInNoSendList(ref string connectionString, ref string OptOUtSQLQuery, ref string theEmailAddress, int row, string errorMessage, ENUMCHECKINGTYPEBEFORESEND checkingTypeBeforeSend)
        {
            OleDbConnection conn = null;
            try
            {
                conn = new OleDbConnection(connectionString);
                conn.Open();

                OleDbCommand commOptOut = new OleDbCommand();
                commOptOut.Parameters.Clear();
                string rawSQLForOptOut = "";
                if (!mySetting.OptOutUseUserSQLQuery && checkingTypeBeforeSend == ENUMCHECKINGTYPEBEFORESEND.TO)
                {
                    rawSQLForOptOut = TextMerge(OptOUtSQLQuery, row, "", "", "", false);
                }
                else
                {
                    rawSQLForOptOut = string.Format(OptOUtSQLQuery, "?");
                    int placeholderCount = Regex.Matches(OptOUtSQLQuery, @"\{0\}").Count;
                    for (int i = 0; i < placeholderCount; i++)
                    {
                        commOptOut.Parameters.AddWithValue("@email" + i, theEmailAddress ?? "");
                    }
                }

                commOptOut.CommandText = rawSQLForOptOut;
                commOptOut.Connection = conn;
                commOptOut.CommandType = CommandType.Text;

                int intOptOut = 0;
                if (OptOUtSQLQuery.ToLower().Contains("count(*)"))
                {
                    intOptOut = (int)commOptOut.ExecuteScalar();
                }
                else
                {
                    intOptOut = commOptOut.ExecuteScalar() == null ? 0 : 1;
                }
                conn.Close();
                if (intOptOut >= 1)
                {
                    gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { colStatus, row, errorMessage });
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception er)
            {
                gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { colStatus, row, er.Message });
                return true;
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                }
            }
        }
        private Dictionary<string, int> getTheSmallerValue(Dictionary<string, int> ListOfPickUpDirectory)
        {
            List<KeyValuePair<string, int>> valueList = new List<KeyValuePair<string, int>>(ListOfPickUpDirectory);

            valueList.Sort((first, second) => first.Value.CompareTo(second.Value));

            ListOfPickUpDirectory.Clear();
            int i = 0;
            foreach (KeyValuePair<string, int> kvp in valueList)
            {
                if (i == 0)
                {
                    ListOfPickUpDirectory.Add(kvp.Key, kvp.Value + 1);
                }
                else
                {
                    ListOfPickUpDirectory.Add(kvp.Key, kvp.Value);
                }
                i++;
            }
            return ListOfPickUpDirectory;
        }

        void RenameBadEmail()
        {
            System.ComponentModel.BackgroundWorker bw = new System.ComponentModel.BackgroundWorker();

            bw.WorkerReportsProgress = true;
            bw.WorkerSupportsCancellation = true;
            bw.ProgressChanged += new ProgressChangedEventHandler(moveFile_ProgressChanged);
            bw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(moveFile_RunWorkerCompleted);
            bw.DoWork += new DoWorkEventHandler(moveFile_DoWork);
            bw.RunWorkerAsync();
        }

        private void moveFile_DoWork(object sender, DoWorkEventArgs e)
        {
            moveFiles();
        }

        private void moveFiles()
        {
            if (Directory.Exists(PickUpFolderFailed))
            {
                foreach (string emlFileName in Directory.GetFiles(PickUpFolderFailed, "*.failed"))
                {
                    try
                    {
                        SendEmailsIsInProgress = true;
                        FileInfo emlInfo = new FileInfo(emlFileName);
                        string fileName = emlInfo.Name.Replace(emlInfo.Extension, ".eml");

                        System.IO.File.Move(emlFileName, fastSendPickUpFolder + "\\" + fileName);
                    }
                    catch { }
                }
            }
        }

        void moveFile_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        void moveFile_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }

        private void timeElapsed(Object sender, System.Timers.ElapsedEventArgs args)
        {
            System.ComponentModel.BackgroundWorker sendEmailsWorker = new System.ComponentModel.BackgroundWorker();
            sendEmailsWorker.DoWork += new DoWorkEventHandler(sendEmailsWorker_DoWork);
            sendEmailsWorker.WorkerSupportsCancellation = true;
            sendEmailsWorker.RunWorkerAsync();
        }

        private void sendEmailsWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            MailBee.SmtpMail.Smtp mailer = null;
            
                try
                {
                    if (m_stop == true)
                    {
                        emailSendingTimer.Stop();
                        return;
                    }
                    if (pauseClickedWaitingConfirmation == true)
                    {
                        return;
                    }

                    string[] fileEntries = System.IO.Directory.GetFiles(fastSendPickUpFolder);
                    if (!Directory.Exists(fastSendPickUpFolder))
                    {
                        emailSendingTimer.Stop();
                        emailSendingTimer.Enabled = false;
                        return;
                    }

                    if (fileEntries.Length < 1)
                    {
                        return;
                    }

                    mailer = new MailBee.SmtpMail.Smtp();
                    mailer.RaiseEvents = true;
                    mailer.RaiseEventsViaMessageLoop = true;
                    mailer.MaxThreadCount = mySetting._maxThreads;
                    mailer.StopJobsOnError = true;
                    mailer.ThrowExceptions = true;
                    mailer.MessageNotSent += new MailBee.SmtpMail.SmtpMessageNotSentEventHandler(mailer_MessageNotSent);
                    mailer.MessageSubmittedToServer += new MailBee.SmtpMail.SmtpMessageSubmittedToServerEventHandler(mail_MessageSubmittedToServer);
                    mailer.MessageRecipientSubmitted += new MailBee.SmtpMail.SmtpMessageRecipientSubmittedEventHandler(mail_MessageRecipientSubmitted);
                    SmtpServer tmpSmtpServer = new SmtpServer();
                    for (var i = 0; i < sMTPServerCollection.Count; i++)
                    {
                        mailer.SmtpServers.Add(sMTPServerCollection[i]);
                    }
                    mailer.StopJobsOnError = true;

                    int actualySendingEmail = 0;
                    foreach (string emlFileName in System.IO.Directory.GetFiles(fastSendPickUpFolder))
                    {
                        while (pauseClickedWaitingConfirmation == true)
                        {
                            System.Threading.Thread.Sleep(500);
                            if (deleteGeneratedMessageNotSent == true || m_stop == true)
                            {
                                break;
                            }
                        }
                        FileInfo emlInfo = new FileInfo(emlFileName);
                        if (emlInfo.Extension.ToLower() == ".eml")
                        {
                            mailer.Message.LoadMessage(emlFileName);
                            string messageID = "";
                            messageID = mailer.Message.MessageID;
                            mailer.Message.Builder.SetMessageIDOnSend = true;
                            mailer.AddJob(emlFileName + ";" + messageID, mailer.Message.From.Email, null);
                            actualySendingEmail++;
                            runningJob++;
                            try
                            {
                                System.IO.File.Delete(emlFileName);
                            }
                            catch { }
                        }
                        if (m_stop == true)
                        {
                            break;
                        }
                    }
                    if (!m_stop)
                    {
                        SendEmailsIsInProgress = true;
                        mailer.BeginSendJobs(null, null);
                    }
                    if (deleteGeneratedMessageNotSent == true)
                    {
                        moveFiles();
                        foreach (string emlFileName in System.IO.Directory.GetFiles(fastSendPickUpFolder))
                        {
                            FileInfo emlInfo = new FileInfo(emlFileName);
                            if (emlInfo.Extension.ToLower() == ".eml")
                            {
                                mailer.Message.LoadMessage(emlFileName);
                                string messageID = "";
                                messageID = mailer.Message.MessageID;
                                gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { colChecked, messageID, false });
                                gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { colStatus, messageID, StringResource.Queued});
                                try
                                {
                                    System.IO.File.Delete(emlFileName);
                                }
                                catch { }
                            }
                        }
                        if (mailer != null)
                        {
                            if (mailer.IsConnected)
                            {
                                mailer.Disconnect();
                            }
                            mailer = null;
                        }

                        if (System.IO.Directory.Exists(fastSendPickUpFolder))
                        {
                            System.IO.Directory.Delete(fastSendPickUpFolder, true);
                        }
                    }
                }
                catch (Exception er2)
                {
                    if (mailer != null)
                    {
                        if (mailer.IsConnected)
                        {
                            mailer.Disconnect();
                        }
                    }
                    string errorMessage = er2.Message;
                    SendEmailsIsInProgress = false;
                } 
            
        }

        #region Mail Sent Event

        void mail_MessageRecipientSubmitted(object sender, SmtpMessageRecipientSubmittedEventArgs e)
        {
            MailBee.SmtpMail.Smtp mailer = sender as MailBee.SmtpMail.Smtp;
            int intJobID = 0;
            {
                try
                {
                    if (useFastSending)
                    {
                        // The event's own job: its tag and message, not the jobs already done.
                        string[] theJobTags = e.Tag.Split(';');
                        intJobID = int.Parse(theJobTags[1].ToString());
                        ChangeTableStatusForSentEmails(e.MailMessage.To.ToString(), intJobID, e);
                        if (pendindSending > 0)
                        {
                            pendindSending--;
                        }
                    }
                    else
                    {
                        if (pendindSending > 0)
                        {
                            pendindSending--;
                        }
                        intJobID = int.Parse(e.Tag);
                        ChangeTableStatusForSentEmails(e.MailMessage.To.ToString(), intJobID, e);
                    }
                }
                catch (MailBeeException er)
                {
                    if (mailer != null && !aborted)
                    {
                        if (mailer.IsConnected)
                        {
                            try
                            {
                                mailer.Disconnect();
                            }
                            catch (MailBeeException er0)
                            {
                                if (!AppIsLoadingFromWindowsService)
                                {
                                    if (EnableSendingLog == true)
                                    {
                                        Log(er0.Message);
                                    }
                                }
                            }
                        }
                    }
                    this.Invoke(new UpdateUIDelegate(UpdateControlText), new object[] { iStatusBarStatus, "Failed" });


                    if (er is MailBeeConnectionException)
                    {
                        if (!AppIsLoadingFromWindowsService)
                        {
                            if (EnableSendingLog == true)
                            {
                                Log(Resources.SMTPServerError);
                            }
                        }
                        else
                        {
                            int theTaskID = 0;
                            int.TryParse(TaskID, out theTaskID);
                            string messageWriteLog = DateTime.Now.ToString() + "   " + Resources.SMTPServerError + "\r\n" + Resources.JobAborded;
                            SaveTask(dsTasks, jobRow, messageWriteLog);
                        }
                    }
                }
                catch (Exception etu2)
                {
                    if (!AppIsLoadingFromWindowsService)
                    {
                        if (EnableSendingLog == true)
                        {
                            Log(etu2.Message);
                        }
                    }
                    if (mailer != null)
                    {
                        if (mailer.IsConnected)
                        {
                            try
                            {
                                mailer.Disconnect();
                            }
                            catch (Exception er1)
                            {
                                if (!AppIsLoadingFromWindowsService)
                                {
                                    if (EnableSendingLog == true)
                                    {
                                        Log(er1.Message);
                                    }
                                }
                            }
                        }
                    }
                }
                finally
                {
                    if (mySetting._ifAutoSaveWhileSending == true)
                    {
                        autoSaveTotalController = autoSaveTotalController + 1;
                    }
                    if (!aborted)
                    {
                        if (totalEmailsToSend == totalEmailsSent + totalEmailsSentFailed)
                        {
                            SendEmailsIsInProgress = false;
                        }
                    }
                    CurrentHourTotalSent = CurrentHourTotalSent + 1;
                    this.Invoke(new SaveCurrentChangesDelegate(SaveCurrentChanges));
                }
            }
        }

        private void ChangeTableStatusForSentEmails(string emailAddress, int jobID, SmtpMessageRecipientSubmittedEventArgs e)
        {
            this.Invoke(new UpdateUIDelegate(UpdateControlText), new object[] { iStatusBarStatus, Resources.Ready });

            if (AppIsLoadingFromWindowsService && TaskSendOption == 0)
            {
                gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { colStatus, jobID, StringResource.JobCompletedWithSuccessByScheduler });
            }
            else
            {
                gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { colChecked, jobID, false });
                if (!AppIsLoadingFromWindowsService)
                {
                    gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { colStatus, jobID, StringResource.SendJobCompleted });
                }
                else
                {
                    gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { colStatus, jobID, StringResource.JobCompletedWithSuccessByScheduler });
                }
            }
            gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { gridColumnProgress, jobID, 0 });
            gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { colLastSendDate, jobID, e.MailMessage.Date });
            int currentTotalSendValue = 0;
            int.TryParse(gridView1.GetRowCellDisplayText(jobID, colTotalSend), out currentTotalSendValue);
            gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { colTotalSend, jobID, currentTotalSendValue + 1 });

            if (EnableSendingLog == true)
            {
                Log(string.Format(StringResource.LogSendSuccessfully, e.MailMessage.To.AsString));
            }
            string sendMethod = gridView1.GetRowCellDisplayText(jobID, colCarrier);
            SendMethodController[sendMethod] = 0;
            totalSendProviderUsed = totalSendProviderUsed - 1;
            totalEmailToSendBeforePause = totalEmailToSendBeforePause + 1;
            totalEmailsSent = totalEmailsSent + 1;

            this.Invoke(new UpdateUIDelegate(UpdateControlText), new object[] { iStatusTotalSentSucess, string.Format(Resources.SendTotalSuccess, totalEmailsSent) });
            this.Invoke(new UpdateUIDelegate(UpdateControlText), new object[] { iStatusTotalRemaing, string.Format(Resources.SendTotalRemaing, totalEmailsToSend - (totalEmailsSentFailed + totalEmailsSent)) });

            int theCounter = 0;
            SendMethodQuotaController.TryGetValue(sendMethod, out theCounter);
            theCounter = theCounter - 1;
            mySetting.SMTPServers[theCounter].QuotaThisMonthTotalSent = mySetting.SMTPServers[theCounter].QuotaThisMonthTotalSent + 1;
            mySetting.SMTPServers[theCounter].QuotaThisTodayTotalSent = mySetting.SMTPServers[theCounter].QuotaThisTodayTotalSent + 1;

            if (totalEmailsToSend == totalEmailsSent + totalEmailsSentFailed)
            {
                SaveSethings();
                SendEmailsIsInProgress = false;
            }
            else if (totalEmailsSent + totalEmailsSentFailed >= totalEmailsToSend)
            {
                SendEmailsIsInProgress = false;
                return;
            }

            int currentProgress = ((totalEmailsSent + totalEmailsSentFailed) * 100) / totalEmailsToSend;

            this.Invoke(new UpdateBarEditItemDelegate(UpdateBarEditItemObject), new object[] { iStatusBarPressbar, currentProgress });

            if (mySetting.ActivateTheAutoSaveLastSentEmail == true)
            {
                try
                {
                    if (System.IO.File.Exists(LastSentEmailFileName))
                    {
                        System.IO.File.Delete(LastSentEmailFileName);

                    }
                    StringBuilder writerBuilder = new StringBuilder();
                    writerBuilder.Append("<MMNLastSentEmailInfo>\r\n");
                    writerBuilder.Append("<EmailAddress>" + emailAddress.Replace(">", "").Replace("<", "") + "</EmailAddress>\r\n");
                    writerBuilder.Append("<EclOrDbFileName>" + _fileTitle + "</EclOrDbFileName>\r\n");
                    writerBuilder.Append("<RowID>" + (jobID + 1).ToString() + "</RowID>\r\n");
                    string LastSentDate = DateTime.Now.ToLongDateString() + ", " + DateTime.Now.ToLongTimeString();
                    writerBuilder.Append("<LastSentDate>" + LastSentDate + "</LastSentDate>\r\n");
                    writerBuilder.Append("</MMNLastSentEmailInfo>");

                    using (StreamWriter writer = new StreamWriter(LastSentEmailFileName, false))
                    {
                        writer.WriteLine(writerBuilder.ToString());
                    }
                }
                catch { }
            }
        }

        void mail_MessageSubmittedToServer(object sender, SmtpMessageSubmittedToServerEventArgs e)
        {
        }

        void mail_MessageNotSent(object sender, MailBee.SmtpMail.SmtpMessageNotSentEventArgs e)
        {
            try
            {
                errorMessageWhileSending = string.Format(ZalriTro.Properties.Resources.SendingErrorMessageCode, e.Reason.ErrorCode) + "\r\n" + string.Format(Resources.SendingErrorMessage, e.Reason.Message) + "\r\n" + string.Format(Resources.SendingErrorMessageHelpLink, e.Reason.HelpLink);
                runningJob = runningJob - 1;
                string[] theJobTags = e.Tag.ToString().Split(';');
                int intJobID = int.Parse(theJobTags[1].ToString());

                gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { colChecked, intJobID, false });
                gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { colStatus, intJobID, StringResource.Fail });
                FileInfo failedMessage = new FileInfo(e.Tag);
                e.MailMessage.MessageID = intJobID.ToString();
                e.MailMessage.SaveMessage(fastSendPickUpFolder + "\\" + failedMessage.Name.Replace(failedMessage.Extension, ".failed"));
            }
            catch
            {
            }
        }

        void mail_MessageSent(object sender, MailBee.SmtpMail.SmtpMessageSentEventArgs e)
        {
            MailBee.SmtpMail.Smtp mailer = sender as MailBee.SmtpMail.Smtp;
            runningJob = runningJob - 1;
            string[] theJobTags = e.Tag.ToString().Split(';');
            int intJobID = int.Parse(theJobTags[1].ToString());
            try
            {
                this.Invoke(new UpdateUIDelegate(UpdateControlText), new object[] { iStatusBarStatus, Resources.Ready });
                if (mailer.GetRefusedRecipients().Count > 0)
                {
                    if (!AppIsLoadingFromWindowsService)
                    {
                        if (!AppIsLoadingFromWindowsService && EnableSendingLog == true)
                        {
                            Log("The message was sent successfully to at least one recipient." + "However, it could not have been delivered to the following recipients:" + "\r\n                                    " + mailer.GetRefusedRecipients().ToString());
                        }
                    }
                }
                else
                {
                    if (AppIsLoadingFromWindowsService && TaskSendOption == 0)
                    {
                        gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { colStatus, intJobID, StringResource.JobCompletedWithSuccessByScheduler });
                    }
                    else
                    {
                        gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { colChecked, intJobID, false });
                        if (!AppIsLoadingFromWindowsService)
                        {
                            gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { colStatus, intJobID, StringResource.SendJobCompleted });
                        }
                        else
                        {
                            gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { colStatus, intJobID, StringResource.JobCompletedWithSuccessByScheduler });
                        }
                    }
                    gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { gridColumnProgress, intJobID, 0 });
                    gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { colLastSendDate, intJobID, e.MailMessage.Date });
                    int currentTotalSendValue = 0;
                    int.TryParse(gridView1.GetRowCellDisplayText(intJobID, colTotalSend), out currentTotalSendValue);
                    gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { colTotalSend, intJobID, currentTotalSendValue + 1 });

                    if (EnableSendingLog == true)
                    {
                        Log(string.Format(StringResource.LogSendSuccessfully, e.MailMessage.To.AsString));
                    }
                    string sendMethod = gridView1.GetRowCellDisplayText(intJobID, colCarrier);
                    SendMethodController[sendMethod] = 0;
                    totalSendProviderUsed = totalSendProviderUsed - 1;
                    totalEmailToSendBeforePause = totalEmailToSendBeforePause + 1;
                    totalEmailsSent = totalEmailsSent + 1;

                    this.Invoke(new UpdateUIDelegate(UpdateControlText), new object[] { iStatusTotalSentSucess, string.Format(Resources.SendTotalSuccess, totalEmailsSent) });
                    this.Invoke(new UpdateUIDelegate(UpdateControlText), new object[] { iStatusTotalRemaing, string.Format(Resources.SendTotalRemaing, totalEmailsToSend - (totalEmailsSentFailed + totalEmailsSent)) });

                    int theCounter = 0;
                    SendMethodQuotaController.TryGetValue(sendMethod, out theCounter);
                    theCounter = theCounter - 1;
                    mySetting.SMTPServers[theCounter].QuotaThisMonthTotalSent = mySetting.SMTPServers[theCounter].QuotaThisMonthTotalSent + 1;
                    mySetting.SMTPServers[theCounter].QuotaThisTodayTotalSent = mySetting.SMTPServers[theCounter].QuotaThisTodayTotalSent + 1;

                    if (totalEmailsToSend == totalEmailsSent + totalEmailsSentFailed)
                    {
                        SaveSethings();
                        SendEmailsIsInProgress = false;
                    }

                    int currentProgress = ((totalEmailsSent + totalEmailsSentFailed) * 100) / totalEmailsToSend;

                    this.Invoke(new UpdateBarEditItemDelegate(UpdateBarEditItemObject), new object[] { iStatusBarPressbar, currentProgress });

                    if (mySetting.ActivateTheAutoSaveLastSentEmail == true)
                    {
                        try
                        {
                            if (System.IO.File.Exists(LastSentEmailFileName))
                            {
                                System.IO.File.Delete(LastSentEmailFileName);
                               
                            }
                            StringBuilder writerBuilder = new StringBuilder();
                            writerBuilder.Append("<MMNLastSentEmailInfo>\r\n");
                            writerBuilder.Append("<EmailAddress>" + mailer.To.ToString().Replace(">", "").Replace("<", "") + "</EmailAddress>\r\n");
                            writerBuilder.Append("<EclOrDbFileName>" + _fileTitle + "</EclOrDbFileName>\r\n");
                            writerBuilder.Append("<RowID>" + (intJobID + 1).ToString() + "</RowID>\r\n");
                            string LastSentDate = DateTime.Now.ToLongDateString() + ", " + DateTime.Now.ToLongTimeString();
                            writerBuilder.Append("<LastSentDate>" + LastSentDate + "</LastSentDate>\r\n");
                            writerBuilder.Append("</MMNLastSentEmailInfo>");

                            using (StreamWriter writer = new StreamWriter(LastSentEmailFileName, false))
                            {
                                writer.WriteLine(writerBuilder.ToString());
                            }
                        }
                        catch { }
                    }
                }
            }
            catch (MailBeeException er)
            {
                if (mailer != null && !aborted)
                {
                    if (mailer.IsConnected)
                    {
                        try
                        {
                            mailer.Disconnect();
                        }
                        catch (MailBeeException er0)
                        {
                            if (!AppIsLoadingFromWindowsService)
                            {
                                if (EnableSendingLog == true)
                                {
                                    Log(er0.Message);
                                }
                            }
                        }
                    }
                }
                this.Invoke(new UpdateUIDelegate(UpdateControlText), new object[] { iStatusBarStatus, "Failed" });


                if (er is MailBeeConnectionException)
                {
                    if (!AppIsLoadingFromWindowsService)
                    {
                        if (EnableSendingLog == true)
                        {
                            Log(Resources.SMTPServerError);
                        }
                    }
                    else
                    {
                        int theTaskID = 0;
                        int.TryParse(TaskID, out theTaskID);
                        string messageWriteLog = DateTime.Now.ToString() + "   " + Resources.SMTPServerError + "\r\n" + Resources.JobAborded;
                        SaveTask(dsTasks, jobRow, messageWriteLog);
                    }
                }
            }
            catch (Exception etu2)
            {
                if (!AppIsLoadingFromWindowsService)
                {
                    if (EnableSendingLog == true)
                    {
                        Log(etu2.Message);
                    }
                }
            }
            finally
            {
                if (mySetting._ifAutoSaveWhileSending == true)
                {
                    autoSaveTotalController = autoSaveTotalController + 1;
                }
                CurrentHourTotalSent = CurrentHourTotalSent + 1;
                this.Invoke(new SaveCurrentChangesDelegate(SaveCurrentChanges));
            }
        }
        #endregion Mail Sent Event
    }
}
