using System;
using System.Drawing;
using System.IO;
using System.Media;
using System.Windows.Forms;
using Microsoft.Win32;
using MailBee;
using MailBee.Mime;
using MailBee.SmtpMail;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using ZalriTro.Properties;
using System.Web;  


using QUARITIXEmailCommon.Datasets;
using QUARITIXHtmlEditor;

using System.Resources;

using System.Data.SqlClient;


using System.ComponentModel;

using QUARITIXAddInManager;
using QUARITIXScheduler;

namespace ZalriTro
{
    public partial class FrmMainMailEditor : DevExpress.XtraEditors.XtraForm
    {   
        /// <summary>
        /// SaveCurrentChanges
        /// </summary>
        void SaveCurrentChanges()
        {
            // Any failure, such as an empty table, a missing column or a clock hour with no case,
            // is swallowed, and the count is then not stored.
            try
            {
                // The hour comes from the local clock. Hour 0 maps to the 12AM column and hour 12
                // to the 12PM column.
                int hour = DateTime.Now.Hour;
                int currentTotal = 0;
                string nodeName = "";
                // The lock on the options table keeps two completion handlers from reading the
                // same count and both writing count + 1.
                lock (dataSetQUARITIXAdvanceSendingOptions.Tables[0])
                {
                    switch (hour)
                    {
                        case 0:
                            // TryParse leaves currentTotal at 0 when the cell is empty, DBNull or
                            // not a number, so an unset hour starts counting from zero.
                            int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt12AM"].ToString(), out currentTotal);
                            nodeName = "ASOTotalSentAt12AM";
                            break;
                        case 1:
                            int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt1AM"].ToString(), out currentTotal);
                            nodeName = "ASOTotalSentAt1AM";
                            break;
                        case 2:
                            int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt2AM"].ToString(), out currentTotal);
                            nodeName = "ASOTotalSentAt2AM";
                            break;
                        case 3:
                            int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt3AM"].ToString(), out currentTotal);
                            nodeName = "ASOTotalSentAt3AM";
                            break;
                        case 4:
                            int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt4AM"].ToString(), out currentTotal);
                            nodeName = "ASOTotalSentAt4AM";
                            break;
                        case 5:
                            int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt5AM"].ToString(), out currentTotal);
                            nodeName = "ASOTotalSentAt5AM";
                            break;
                        case 6:
                            int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt6AM"].ToString(), out currentTotal);
                            nodeName = "ASOTotalSentAt6AM";
                            break;
                        case 7:
                            int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt7AM"].ToString(), out currentTotal);
                            nodeName = "ASOTotalSentAt7AM";
                            break;
                        case 8:
                            int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt8AM"].ToString(), out currentTotal);
                            nodeName = "ASOTotalSentAt8AM";
                            break;
                        case 9:
                            int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt9AM"].ToString(), out currentTotal);
                            nodeName = "ASOTotalSentAt9AM";
                            break;
                        case 10:
                            int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt10AM"].ToString(), out currentTotal);
                            nodeName = "ASOTotalSentAt10AM";
                            break;
                        case 11:
                            int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt11AM"].ToString(), out currentTotal);
                            nodeName = "ASOTotalSentAt11AM";
                            break;
                        case 12:
                            int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt12PM"].ToString(), out currentTotal);
                            nodeName = "ASOTotalSentAt12PM";
                            break;
                        case 13:
                            int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt1PM"].ToString(), out currentTotal);
                            nodeName = "ASOTotalSentAt1PM";
                            break;
                        case 14:
                            int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt2PM"].ToString(), out currentTotal);
                            nodeName = "ASOTotalSentAt2PM";
                            break;
                        case 15:
                            int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt3PM"].ToString(), out currentTotal);
                            nodeName = "ASOTotalSentAt3PM";
                            break;
                        case 16:
                            int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt4PM"].ToString(), out currentTotal);
                            nodeName = "ASOTotalSentAt4PM";
                            break;
                        case 17:
                            int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt5PM"].ToString(), out currentTotal);
                            nodeName = "ASOTotalSentAt5PM";
                            break;
                        case 18:
                            int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt6PM"].ToString(), out currentTotal);
                            nodeName = "ASOTotalSentAt6PM";
                            break;
                        case 19:
                            int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt7PM"].ToString(), out currentTotal);
                            nodeName = "ASOTotalSentAt7PM";
                            break;
                        case 20:
                            int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt8PM"].ToString(), out currentTotal);
                            nodeName = "ASOTotalSentAt8PM";
                            break;
                        case 21:
                            int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt9PM"].ToString(), out currentTotal);
                            nodeName = "ASOTotalSentAt9PM";
                            break;
                        case 22:
                            int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt10PM"].ToString(), out currentTotal);
                            nodeName = "ASOTotalSentAt10PM";
                            break;
                        case 23:
                            int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt11PM"].ToString(), out currentTotal);
                            nodeName = "ASOTotalSentAt11PM";
                            break;
                    }
                    // Only the first row of the options table holds the counters. If nodeName were
                    // still empty here, the indexer would throw and the catch would drop the
                    // update.
                    dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0][nodeName] = (currentTotal + 1);
                    // AcceptChanges commits the new count as the row's original value, so the row
                    // no longer reads as modified.
                    dataSetQUARITIXAdvanceSendingOptions.Tables[0].AcceptChanges();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// GetCurrentHourTotalToSend
        /// </summary>
        int GetCurrentHourTotalToSend()
        {
            // The hour is read again here, so a call made just after the hour turns reads the next
            // hour's column.
            int hour = DateTime.Now.Hour;
            int currentTotal = 0;
            switch (hour)
            {
                case 0:
                    // The cell holds the quota for this hour. An empty or unparsable value gives
                    // 0.
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalToSendAt12AM"].ToString(), out currentTotal);
                    break;
                case 1:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalToSendAt1AM"].ToString(), out currentTotal);
                    break;
                case 2:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalToSendAt2AM"].ToString(), out currentTotal);
                    break;
                case 3:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalToSendAt3AM"].ToString(), out currentTotal);
                    break;
                case 4:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalToSendAt4AM"].ToString(), out currentTotal);
                    break;
                case 5:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalToSendAt5AM"].ToString(), out currentTotal);
                    break;
                case 6:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalToSendAt6AM"].ToString(), out currentTotal);
                    break;
                case 7:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalToSendAt7AM"].ToString(), out currentTotal);
                    break;
                case 8:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalToSendAt8AM"].ToString(), out currentTotal);
                    break;
                case 9:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalToSendAt9AM"].ToString(), out currentTotal);
                    break;
                case 10:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalToSendAt10AM"].ToString(), out currentTotal);
                    break;
                case 11:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalToSendAt11AM"].ToString(), out currentTotal);
                    break;
                case 12:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalToSendAt12PM"].ToString(), out currentTotal);
                    break;
                case 13:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalToSendAt1PM"].ToString(), out currentTotal);
                    break;
                case 14:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalToSendAt2PM"].ToString(), out currentTotal);
                    break;
                case 15:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalToSendAt3PM"].ToString(), out currentTotal);
                    break;
                case 16:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalToSendAt4PM"].ToString(), out currentTotal);
                    break;
                case 17:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalToSendAt5PM"].ToString(), out currentTotal);
                    break;
                case 18:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalToSendAt6PM"].ToString(), out currentTotal);
                    break;
                case 19:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalToSendAt7PM"].ToString(), out currentTotal);
                    break;
                case 20:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalToSendAt8PM"].ToString(), out currentTotal);
                    break;
                case 21:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalToSendAt9PM"].ToString(), out currentTotal);
                    break;
                case 22:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalToSendAt10PM"].ToString(), out currentTotal);
                    break;
                case 23:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalToSendAt11PM"].ToString(), out currentTotal);
                    break;
            }
            // With no parsable quota the result is 0, and the caller decides what a zero quota
            // means.
            return currentTotal;
        }
        /// <summary>
        /// GetCurrentHourTotalSent
        /// </summary>
        int GetCurrentHourTotalSent()
        {
            // This is the same column choice SaveCurrentChanges makes, so it returns the count
            // that method last stored for the current hour.
            int hour = DateTime.Now.Hour;
            int currentTotal = 0;
            switch (hour)
            {
                case 0:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt12AM"].ToString(), out currentTotal);
                    break;
                case 1:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt1AM"].ToString(), out currentTotal);
                    break;
                case 2:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt2AM"].ToString(), out currentTotal);
                    break;
                case 3:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt3AM"].ToString(), out currentTotal);
                    break;
                case 4:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt4AM"].ToString(), out currentTotal);
                    break;
                case 5:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt5AM"].ToString(), out currentTotal);
                    break;
                case 6:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt6AM"].ToString(), out currentTotal);
                    break;
                case 7:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt7AM"].ToString(), out currentTotal);
                    break;
                case 8:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt8AM"].ToString(), out currentTotal);
                    break;
                case 9:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt9AM"].ToString(), out currentTotal);
                    break;
                case 10:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt10AM"].ToString(), out currentTotal);
                    break;
                case 11:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt11AM"].ToString(), out currentTotal);
                    break;
                case 12:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt12PM"].ToString(), out currentTotal);
                    break;
                case 13:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt1PM"].ToString(), out currentTotal);
                    break;
                case 14:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt2PM"].ToString(), out currentTotal);
                    break;
                case 15:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt3PM"].ToString(), out currentTotal);
                    break;
                case 16:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt4PM"].ToString(), out currentTotal);
                    break;
                case 17:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt5PM"].ToString(), out currentTotal);
                    break;
                case 18:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt6PM"].ToString(), out currentTotal);
                    break;
                case 19:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt7PM"].ToString(), out currentTotal);
                    break;
                case 20:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt8PM"].ToString(), out currentTotal);
                    break;
                case 21:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt9PM"].ToString(), out currentTotal);
                    break;
                case 22:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt10PM"].ToString(), out currentTotal);
                    break;
                case 23:
                    int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt11PM"].ToString(), out currentTotal);
                    break;
            }
            return currentTotal;
        }
 
        /// <summary>
        /// MXLook
        /// </summary>
        private void mailer_MessageMXLookupDone(object sender, SmtpMessageMXLookupDoneEventArgs e)
        {
            // Expected byte volume is the number of domains whose MX lookup succeeded times the
            // message size. For example, 3 domains × 20,000 bytes gives 60,000.
            msgsToSend = e.SuccessfulDomains.Count;
            totalBytesSent = 0;
            totalBytesToSend = msgsToSend * e.MailMessage.Size;
        }

        private void mailer_MessageDirectSendDone(object sender, SmtpMessageDirectSendDoneEventArgs e)
        {
            Smtp mailer = sender as Smtp;
            // The row index travels in the Tag of the first running job as a decimal string, so
            // the handler assumes one job per mailer and a numeric Tag.
            int rowIndex = int.Parse(mailer.JobsRunning[0].Tag);
            try
            {
                this.Invoke(new UpdateUIDelegate(UpdateControlText), new object[] { iStatusBarStatus, "Ready" });
                // When some recipients were refused, only the status bar changes here: the row,
                // the sent count and the remaining count stay as they are.
                if (mailer.GetRefusedRecipients().Count > 0)
                {
                    if (!AppIsLoadingFromWindowsService)
                    {
                        // This dialog appears only when the program runs interactively. Under the
                        // Windows service every message box here is skipped.
                        MessageBox.Show("The message was sent successfully to at least one recipient." +
                        "However, it could not have been delivered to the following recipients:\r\n" +
                        "                                    " + mailer.GetRefusedRecipients().ToString());
                    }
                }
                else
                {
                    gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { gridColumnProgress, rowIndex, 0 });
                    gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { this.colChecked, rowIndex, false });
                    gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { this.colStatus, rowIndex, StringResource.SendJobCompleted });

                    if (EnableSendingLog)
                    {
                        Log(string.Format(StringResource.LogSendSuccessfully, e.MailMessage.To.AsString));
                    }

                    // One send slot is handed back and the counters move by one. Every finished
                    // message must land in either totalEmailsSent or totalEmailsSentFailed, or the
                    // remaining count and the completion check never balance.
                    totalSendProviderUsed = totalSendProviderUsed - 1;
                    totalEmailToSendBeforePause++;
                    totalEmailsSent++;
                    this.Invoke(new UpdateUIDelegate(UpdateControlText), new object[] { iStatusTotalSentSucess,
                                                            string.Format(ZalriTro.Properties.Resources.SendTotalSuccess, totalEmailsSent) });

                    // Remaining is the total less both outcomes. For example, 100 to send with 40
                    // sent and 5 failed shows 55.
                    this.Invoke(new UpdateUIDelegate(UpdateControlText), new object[] { iStatusTotalRemaing, 
                                                            string.Format(ZalriTro.Properties.Resources.SendTotalRemaing, totalEmailsToSend - (totalEmailsSentFailed + totalEmailsSent)) });
                    SendEmailsIsInProgress = false;
                }
            }
            catch (MailBeeException mbException)
            {
                if (mailer != null)
                {
                    // After an abort, a MailBee error ends the whole application instead of only
                    // disconnecting.
                    if (aborted)
                    {
                        Application.Exit();
                    }
                    else if (mailer.IsConnected)
                    {
                        try
                        {
                            mailer.Disconnect();
                        }
                        catch (MailBeeException mbe)
                        {
                            if (!AppIsLoadingFromWindowsService)
                            {
                                MessageBox.Show(mbe.Message, "Error");
                            }
                        }
                    }
                }
                this.Invoke(new UpdateUIDelegate(UpdateControlText), new object[] { iStatusBarStatus, "Failed" });
                if (!AppIsLoadingFromWindowsService)
                {
                    MessageBox.Show(mbException.Message, "Error");
                }

                // A connection exception gets a second dialog on top of the error message.
                if (mbException is MailBeeConnectionException && !AppIsLoadingFromWindowsService)
                {
                    MessageBox.Show("Typical reason is blocked SMTP port. The port may be blocked by\r\n" +
                        "                    firewall, antispam or antivirus software installed on your system or your ISP's network.");
                }
            }
            catch (Exception ex)
            {
                if (!AppIsLoadingFromWindowsService)
                {
                    MessageBox.Show(ex.Message);
                }
                if (mailer != null && mailer.IsConnected)
                {
                    try
                    {
                        mailer.Disconnect();
                    }
                    catch (MailBeeException mbe)
                    {
                        if (!AppIsLoadingFromWindowsService)
                        {
                            MessageBox.Show(mbe.Message, "Error");
                        }
                    }
                }
            }
            finally
            {
                // Sending counts as finished once the sent and failed counts add up to the total.
                // After an abort the flag is left untouched.
                if (!aborted)
                {
                    if (totalEmailsToSend == (totalEmailsSent + totalEmailsSentFailed))
                    {
                        SendEmailsIsInProgress = false;
                    }
                }
                // This runs on every outcome, success, refusal or exception, so the hourly count
                // grows by one for each delivery attempt.
                CurrentHourTotalSent++;
                // The saver runs on the UI thread through Invoke, and the per-hour counter is
                // changed there under the table lock.
                this.Invoke(new SaveCurrentChangesDelegate(SaveCurrentChanges));
            }
        }

        private void mailer_LogNewEntry(object sender, LogNewEntryEventArgs e)
        {
            if (EnableSendingLog)
            {
                Log(e.NewEntry.MessageText);
            }
        }
        
        private void mailer_MessageNotSent(object sender, SmtpMessageNotSentEventArgs e)
        {
            Smtp mailer = sender as Smtp;
            errorWhileSendingTheEmails = true;
            int rowIndex = 0;
            {
                // The pending count is lowered only while it is above zero, so it never goes
                // negative.
                if (pendindSending > 0)
                {
                    pendindSending--;
                }
                if (useFastSending)
                {
                    // In fast sending the Tag has the form "file;row", and the field after the
                    // first ';' is the grid row index.
                    string[] data = e.Tag.ToString().Split(';');
                    rowIndex = int.Parse(data[1].ToString());
                    gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { colChecked, rowIndex, true });
                    gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { this.colStatus, rowIndex, StringResource.Fail });
                    // FileInfo gets the whole Tag, so the saved name is built from the tag's file
                    // name with its extension swapped for ".failed".
                    FileInfo fi = new FileInfo(e.Tag);
                    // The row index is put into the MessageID, so the saved failed message carries
                    // the grid row it came from.
                    e.MailMessage.MessageID = rowIndex.ToString();
                    e.MailMessage.SaveMessage(PickUpFolderFailed + "\\" + fi.Name.Replace(fi.Extension, ".failed"));
                }
                else
                {
                    // Without fast sending the Tag is just the row index.
                    rowIndex = int.Parse(e.Tag);
                    gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { colChecked, rowIndex, false });
                    gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { gridColumnProgress, rowIndex, 0 });
                }

                // The status cell shows the reason message followed by "Help: " and the help link,
                // with no space before "Help".
                gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { colStatus, rowIndex, e.Reason.Message + "Help: " + e.Reason.HelpLink });
                if (EnableSendingLog)
                {
                    Log(string.Format(StringResource.LogErrorSendingTo, rowIndex.ToString()));
                }

                // When the mailer has SMTP servers configured, the controller entry for this row's
                // carrier is set to 0.
                if (mailer.SmtpServers.Count > 0)
                {
                    string carrier = this.gridView1.GetRowCellDisplayText(rowIndex, this.colCarrier);
                    SendMethodController[carrier] = 0;
                }

                totalSendProviderUsed = totalSendProviderUsed - 1;
                totalEmailToSendBeforePause++;
                totalEmailsSentFailed++;
                this.Invoke(new UpdateUIDelegate(UpdateControlText), new object[] { iStatusFailed, 
                                                        string.Format(ZalriTro.Properties.Resources.SendTotalFail, totalEmailsSentFailed) });
                
                this.Invoke(new UpdateUIDelegate(UpdateControlText), new object[] { iStatusTotalRemaing, 
                                                        string.Format(ZalriTro.Properties.Resources.SendTotalRemaing, totalEmailsToSend - (totalEmailsSentFailed + totalEmailsSent)) });
                
                // Progress is an integer percentage of attempts finished. For example, 45 of 120
                // gives 45 × 100 / 120 = 37.
                this.Invoke(new UpdateBarEditItemDelegate(UpdateBarEditItemObject), new object[] { iStatusBarPressbar,
                                                       (totalEmailsSent + totalEmailsSentFailed) * 100 / totalEmailsToSend });
                // In fast sending, the in-progress flag is not cleared per failure.
                if (!useFastSending)
                {
                    SendEmailsIsInProgress = false;
                }
                // Both branches end with the Checked cell set to true, so a failed row stays
                // checked even where the branch above cleared it.
                gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), new object[] { colChecked, rowIndex, true });
            }
        }

        private void backgroundWorkerSendEmails_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
        }
        /// <summary>
        /// While sending is in progress, every row is made visible and the filter is bypassed, so
        /// rows the send handlers address by index stay in view.
        /// </summary>
        private void gridView1_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
            if (SendEmailsIsInProgress)
            {
                e.Visible = true;
                e.Handled = true;
            }
        }
        /// <summary>
        /// This fills the replyEmail, fromName and fromEmail fields for one message. Later sources
        /// win: the form fields first, then the contact's manager columns, then a send method set
        /// to specify its own sender.
        /// </summary>
        private void GetSenderInfo(ENUMSeletedSendMethod sendMethod, Int32 sendMethodID, Boolean useContactManagerSenderInfo, Int32 ContactRowID)
        {
            String contactFromEmail = "";
            String contactReplyEmail = "";
            String contactManagerName = "";
            // An empty reply box falls back to the From address.
            if (this.txtReply.Text.Trim() != "")
            {
                replyEmail = this.txtReply.Text.Trim();
            }
            else
            {
                replyEmail = this.txtFromEmail.Text.Trim();
            }
            // An empty From name box leaves fromName at whatever value it held before this call.
            if (this.txtFromName.Text.Trim() != "")
            {
                fromName = this.txtFromName.Text;
            }
            // The From address is always reset from the form before the overrides, so no earlier
            // message's contact address carries over.
            fromEmail = this.txtFromEmail.Text.Trim();
            if (useContactManagerSenderInfo)
            {
                // Contact values are read as grid display text. An empty cell keeps the form
                // value.
                contactFromEmail = this.gridView1.GetRowCellDisplayText(ContactRowID, this.colContactFromEmail);
                contactReplyEmail = this.gridView1.GetRowCellDisplayText(ContactRowID, this.colContactReplyEmail);
                contactManagerName = this.gridView1.GetRowCellDisplayText(ContactRowID, this.colContactManagerName);

                if (contactFromEmail != "")
                {
                    fromEmail = contactFromEmail;
                }

                if (contactReplyEmail != "")
                {
                    replyEmail = contactReplyEmail;
                }

                if (contactManagerName != "")
                {
                    fromName = contactManagerName;
                }
            }
            switch (sendMethod)
            {
                case ENUMSeletedSendMethod.SEND_VIA_SMTP_SERVER:
                    // sendMethodID is an index into the configured SMTP servers. It must be in
                    // range, or the lookup throws.
                    EmailSender.SMTPServer smtp = mySetting.SMTPServers[sendMethodID];
                    // A server that specifies its sender replaces the From address even when a
                    // contact supplied one. Its reply address falls back to its own sender
                    // address.
                    if (smtp.IfSpecifySender)
                    {
                        if (smtp.ReplyEmail != "")
                        {
                            replyEmail = smtp.ReplyEmail;
                        }
                        else
                        {
                            replyEmail = smtp.SenderEmail;
                        }
                        if (smtp.SenderName != "")
                        {
                            fromName = smtp.SenderName;
                        }
                        fromEmail = smtp.SenderEmail;
                    }
                    break;
                case ENUMSeletedSendMethod.SEND_VIA_PICK_UP_REPOSITORY_FOLDER:
                    // The pick-up folder entries follow the same rules as the SMTP servers,
                    // indexed by sendMethodID into PickUpFolders.
                    EmailSender.PickUpFolder pickUpRepository = mySetting.PickUpFolders[sendMethodID];
                    if (pickUpRepository.IfSpecifySender)
                    {
                        if (pickUpRepository.ReplyEmail != "")
                        {
                            replyEmail = pickUpRepository.ReplyEmail;
                        }
                        else
                        {
                            replyEmail = pickUpRepository.SenderEmail;
                        }
                        if (pickUpRepository.SenderName != "")
                        {
                            fromName = pickUpRepository.SenderName;
                        }
                        fromEmail = pickUpRepository.SenderEmail;
                    }
                    break;
            }
        }
    }
}
