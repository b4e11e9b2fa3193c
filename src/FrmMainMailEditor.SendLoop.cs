/*
 * Runs one bulk-send job on a background worker thread, taking the message HTML and a unique email
 * id from the worker argument. It first cleans the HTML and may add a footer or wrap the body in a
 * full-size table. It then reads the sending method, sender defaults, hourly limits and the
 * opt-out and sent databases from the settings. Next it walks the child rows of one grid group row
 * by row, picking an SMTP server by quota, a pick-up folder or direct DNS delivery for each row,
 * and passes each row to SendTheEmails. All grid and status-bar updates go through Invoke or
 * BeginInvoke. The m_paused and m_stop fields, the SendMethodController and
 * SendMethodQuotaController dictionaries and the provider and send counters are read and changed
 * across rows.
 */
#region USING_DIRECTIVES

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Security;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraVerticalGrid;

using DevExpress.XtraBars;

using MailBee;
using MailBee.SmtpMail;
using MailBee.Mime;

using QUARITIXHtmlEditor;
using QUARITIXBulkMailLoading;
using ZalriTro.Properties;
using QUARITIXFileImport;
using QUARITIXDatabaseImport;
using QUARITIXImageLibrary;
using QUARITIXEmailCommon;
using UICultureChanger;
using QUARITIXAddInManager;
using QUARITIXScheduler;
using QUARITIXMailQueueController;

#endregion USING_DIRECTIVES

namespace ZalriTro
{
    public partial class FrmMainMailEditor : DevExpress.XtraEditors.XtraForm
    {
        #region THREAD_METHODS

        /// <summary>
        /// The worker argument must be a string array whose element 0 is the message HTML and
        /// element 1 is the unique email id. A null argument aborts the job. An empty SMTP server
        /// list sets e.Result to "NoSMTPServerIsActive", and quota exhaustion on every server sets
        /// it to "SMTPQUOTAREACH". A pause or stop returns with no result. Any exception is caught
        /// at the end and shown as a message box.
        /// </summary>
        private void backgroundWorkerSendEmails_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Per-run state is reset before anything else, so a new run does not inherit error
                // flags, save requests or counters from the previous one.
                errorMessageWhileSending = "";
                string mailEmailaddress = string.Empty;
                string totalMessage = string.Empty;

                totalJob = 0;

                // JobIsInProgress is set before any check that can return early, and the early
                // returns below do not clear it.
                JobIsInProgress = true;

                // autoSaveTotalController is compared with the auto-save threshold inside the row
                // loop. pauseForSaving starts false so that the save wait loop does not block the
                // first row.
                autoSaveTotalController = 0;
                pauseForSaving = false;
                errorWhileSendingTheEmails = false;
                jobCompleteMessageAlreadyDisplayed = false;

                string emailSenderName = "";

                // CC, BCC, charset and priority are read once from the form controls, so edits
                // made while the job runs do not affect it.
                cc = TXTCopy.Text.Trim();
                bcc = TXTBCC.Text.Trim();
                charSet = comboBoxEditEncoding.Text.ToLower();
                // The priority comes from the combo box's AccessibleName property, not from its
                // displayed Text.
                E_Priority = comboBoxEditPriority.Properties.AccessibleName.ToString();

                totalSendProviderUsed = 0;
                totalEmailsSentFailed = 0;

                string uniqueEmailId = "";

                string[] emailEditorArgument;

                // When an argument is given, element 1 is read before element 0, so the array must
                // have at least two entries.
                if (e.Argument != null)
                {
                    emailEditorArgument = (string[])e.Argument;

                    if (emailEditorArgument[1] != null)
                    {
                        // A null id element leaves uniqueEmailId empty.
                        uniqueEmailId = emailEditorArgument[1].ToString();
                    }
                    else
                    {
                        uniqueEmailId = "";
                    }

                    if (emailEditorArgument[0] != null)
                    {
                        htmlMessage = emailEditorArgument[0].Replace("file:///", "").Replace("%20", " ").Replace("ýÿ", "").Replace("ÿþ", "").Replace("’", "'");
                        // UrlDecode also turns every "+" into a space and decodes any remaining
                        // %XX escapes as UTF-8, so literal plus signs in the HTML do not survive
                        // this step.
                        htmlMessage = System.Web.HttpUtility.UrlDecode(htmlMessage, System.Text.Encoding.UTF8);
                    }
                    else
                    {
                        // A null HTML element gives an empty message; the rest of the job still
                        // runs on it.
                        htmlMessage = "";
                    }
                }
                else
                {
                    // With no argument, the status bar shows the aborted message through a
                    // synchronous Invoke, and the method returns without setting e.Result.
                    UpdateUIDelegate update = UpdateControlText;
                    Invoke(update, new object[] { iStatusBarStatus, ZalriTro.Properties.Resources.JobAborded });

                    return;
                }

                // In the Basic edition, the closing body tag is replaced by a footer resource that
                // must itself close the body. Only the all-upper and all-lower spellings are
                // replaced, so "</Body>" is left as it is.
                if ((ENUMAppEditions_MassMailingNews)APP_CURRENT_EDITION == ENUMAppEditions_MassMailingNews.Basic)
                {
                    htmlMessage = htmlMessage.Replace("</BODY>", ZalriTro.Properties.ResourcesMessageHeadAndFoot.PoweredByQUARITIX);
                    htmlMessage = htmlMessage.Replace("</body>", ZalriTro.Properties.ResourcesMessageHeadAndFoot.PoweredByQUARITIX);

                }

                // CHECK IF SEND TABLE PARENT IS ACTIVE, THEN APPLY THIS LOGIC

                #region SEND Table Parent

                if (mySetting.AddTableWithBodyProperties)
                {
                    // The pattern needs a space after "BODY", so a bare "<BODY>" with no
                    // attributes does not match and gets no wrapper table. Group 1 captures the
                    // attributes up to the first ">".
                    string pattern = @"<BODY (.*?)>";

                    // IgnoreCase lets lower- and mixed-case body tags match. Singleline lets the
                    // lazy ".*?" cross line breaks when the attributes span several lines.
                    // Multiline has no effect because the pattern uses no ^ or $.
                    Regex rx2 = new Regex(pattern, RegexOptions.Compiled | RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.Multiline);
                    MatchCollection mtchs2 = rx2.Matches(htmlMessage);

                    // After the opening TABLE tag, this opens the TBODY, a top-aligned TR and the
                    // TD that will hold the original body content.
                    string tableParentHtml = "<TBODY>\r\n<TR vAlign=top>\r\n<TD>";
                    string tableHtml1 = @"<TABLE ";
                    // This closes the opening TABLE tag: full width and height, no spacing,
                    // padding or border, with the body's own attributes placed before it.
                    string tableHtml2 = @" height=""100%"" cellSpacing=0 cols=1 cellPadding=0 width=""100%"" align=left border=0>";

                    string lastTdTrBody = @"</BODY>";
                    // This replaces the closing body tag, so the TD, TR, TBODY and TABLE opened
                    // after the body tag are closed just before the body ends.
                    string lastTdTr = @"</TD></TR></TBODY></TABLE></BODY>";

                    // precess matches table containers without tBodies tag

                    string tableParentHtmlLower = tableParentHtml.ToLower();
                    // Lower-case copies are used when the body tag is not written in upper case.
                    // They keep the inserted markup in the same case as the document.
                    string tableHtml1Lower = tableHtml1.ToLower();
                    string lastTdTrLower = lastTdTr.ToLower();
                    string lastTdTrBodyLower = lastTdTrBody.ToLower();

                    // Each body tag is followed by an opening TABLE that repeats the body
                    // attributes, then a TBODY, TR and TD. One Replace call is made, with
                    // upper-case table markup for an upper-case body tag and lower-case table
                    // markup otherwise, so only one wrapper is inserted.
                    for (int i = 0; i < mtchs2.Count; i++)
                    {
                        // Example: for '<body bgcolor="#fff">', group 1 is 'bgcolor="#fff"'. The
                        // tag becomes '<body bgcolor="#fff"><table bgcolor="#fff" height="100%"
                        // cellSpacing=0 cols=1 cellPadding=0 width="100%" align=left
                        // border=0><tbody>' followed by the lower-case tr and td markup.
                        string tableGroups = mtchs2[i].Groups[1].Value;
                        string tableContainerValue = mtchs2[i].Value;

                        // StartsWith is case-sensitive, so a mixed-case tag such as "<Body" takes
                        // the lower-case branch.
                        if (tableContainerValue.StartsWith("<BODY"))
                        {
                            // String.Replace changes every occurrence of the matched tag text, not
                            // only the occurrence found at this match's position.
                            htmlMessage = htmlMessage.Replace(tableContainerValue, tableContainerValue + tableHtml1 + tableGroups + tableHtml2 + tableParentHtml);
                        }
                        else
                        {
                            htmlMessage = htmlMessage.Replace(tableContainerValue, tableContainerValue + tableHtml1Lower + tableGroups + tableHtml2 + tableParentHtmlLower);
                        }
                    }

                    // Both case variants of the closing tag are replaced, but a mixed-case
                    // "</Body>" is not, so in that case the wrapper is left unclosed.
                    htmlMessage = htmlMessage.Replace(lastTdTrBody, lastTdTr);
                    htmlMessage = htmlMessage.Replace(lastTdTrBodyLower, lastTdTrLower);
                }

                #endregion

                // totalEmailsSent is cleared only when no send is already flagged as in progress.
                // When SendEmailsIsInProgress is still true from an earlier run, the count carries
                // over.
                if (!SendEmailsIsInProgress)
                {
                    totalEmailsSent = 0;
                }

                SendEmailsIsInProgress = true;

                bool ifCheckedBox = false;
                // The value 3 is only a starting value; every branch below overwrites it with the
                // child row count of the chosen group.
                totalEmailsToSend = 3;
                string currentSMTPServer = "";
                int currentSMTPServerID = 0;

                string sendFromEmail = "";
                string sendFromName = "";
                string sendFromNameReplyto = "";

                int uniqueID = 0;
                // A TaskID that is not a number leaves uniqueID at 0.
                int.TryParse(TaskID, out uniqueID);

                totalEmailToSendBeforePause = 0;


                int firstGridRow = 0;
                // The contacts to send are the children of one group row, identified by a negative
                // group handle. -1 is the first group and -2 is the second.
                int totalGridRow = -2;

                // With a single group left after filtering, it is the first group (-1). Otherwise
                // the sort order of colChecked decides whether the wanted group is first or
                // second.
                if (totalGroupAfterApplToSendFilder == 1)
                {
                    // firstGridRow is the handle of the first child data row. It is then increased
                    // by one per row, which relies on the group's child data row handles being
                    // consecutive.
                    firstGridRow = gridView1.GetChildRowHandle(-1, 0);
                    totalEmailsToSend = gridView1.GetChildRowCount(-1);

                    totalGridRow = -1;
                }
                else
                {
                    if (colChecked.SortOrder == DevExpress.Data.ColumnSortOrder.Descending)
                    {
                        firstGridRow = gridView1.GetChildRowHandle(-1, 0);
                        totalGridRow = -1;

                        totalEmailsToSend = gridView1.GetChildRowCount(-1);
                    }
                    else
                    {
                        firstGridRow = gridView1.GetChildRowHandle(-2, 0);

                        totalGridRow = -2;
                        totalEmailsToSend = gridView1.GetChildRowCount(-2);
                    }
                }

                // The four status-bar counters start at 0 failed, 0 sent, and the selected total
                // for both remaining and selected. Invoke blocks the worker until the UI thread
                // has applied each update.
                UpdateUIDelegate update123 = UpdateControlText;
                Invoke(update123, new object[] { iStatusFailed, string.Format(ZalriTro.Properties.Resources.SendTotalFail, 0) });

                update123 = UpdateControlText;
                Invoke(update123, new object[] { iStatusTotalSentSucess, string.Format(ZalriTro.Properties.Resources.SendTotalSuccess, 0) });

                update123 = UpdateControlText;
                Invoke(update123, new object[] { iStatusTotalRemaing, string.Format(ZalriTro.Properties.Resources.SendTotalRemaing, totalEmailsToSend) });

                update123 = UpdateControlText;
                Invoke(update123, new object[] { iStatusTotalEmailsToSend, string.Format(ZalriTro.Properties.Resources.SendTotalSelected, totalEmailsToSend) });

                // SMTP is the default. The flags are tested in the order SMTP, pick-up folder,
                // direct, then MAPI, and the first one that is true wins.
                ENUMSeletedSendMethod seletedMethod = ENUMSeletedSendMethod.SEND_VIA_SMTP_SERVER;
                if (mySetting._ifSMTP)
                {
                    seletedMethod = ENUMSeletedSendMethod.SEND_VIA_SMTP_SERVER;

                    // The active server list is rebuilt for every run. Later, servers that reach
                    // their quota are removed from this same list while the job runs.
                    sMTPServerCollection = theSMTPServerCollection();

                    if (sMTPServerCollection.Count == 0)
                    {
                        // With no server, a run started from the Windows service saves the task
                        // with a log message, while an interactive run returns
                        // "NoSMTPServerIsActive". jobCompleteMessageAlreadyDisplayed is set so
                        // that the normal completion message is not shown as well.
                        if (AppIsLoadingFromWindowsService)
                        {
                            string message = StringResource.LogNoCheckedAddress + Environment.NewLine + ZalriTro.Properties.Resources.JobAborded;

                            SaveTask(dsTasks, jobRow, message);
                        }
                        else
                        {
                            jobCompleteMessageAlreadyDisplayed = true;

                            e.Result = "NoSMTPServerIsActive";
                        }

                        return;
                    }
                }
                else if (mySetting._ifSendPickUpRepository)
                {
                    seletedMethod = ENUMSeletedSendMethod.SEND_VIA_PICK_UP_REPOSITORY_FOLDER;
                    PickUpFoldersList();
                }
                else if (mySetting._ifSendDirect)
                {
                    seletedMethod = ENUMSeletedSendMethod.SEND_VIA_DIRECT;
                }
                else if (mySetting._ifSendviaMAPI)
                {
                    seletedMethod = ENUMSeletedSendMethod.SEND_VIA_OUTLOOK;
                }


                // A blank reply box falls back to the from address.
                if (txtReply.Text.Trim() != "")
                {
                    replyEmail = txtReply.Text.Trim();
                }
                else
                {
                    replyEmail = txtFromEmail.Text.Trim();
                }


                // fromName is changed only when the box is not blank and is stored untrimmed. A
                // blank box keeps whatever value the field already held.
                if (txtFromName.Text.Trim() != "")
                {
                    fromName = txtFromName.Text;
                }

                fromEmail = txtFromEmail.Text.Trim();

                #region CHECK IF ADVANCE SENDING OPTION IS ACTIVE

                // ScurrentHour records the hour to which the current allowance belongs. Each row
                // compares it with DateTime.Now.Hour to notice when the hour changes.
                DateTime CURRENTTIME = DateTime.Now;
                int ScurrentHour = CURRENTTIME.Hour;
                int currentHour = ScurrentHour;

                // pendindSending is added to the sent count in the hourly throttle check, so it
                // must start at 0 for each run.
                pendindSending = 0;

                // A new dataset and binding source are created for every run. They must exist
                // before LoadAdvanceSendingSettings is called, and the daily reload later reads
                // row 0 of this dataset's table.
                dataSetQUARITIXAdvanceSendingOptions = new QUARITIXEmailCommon.Datasets.DataSetQUARITIXAdvanceSendingOptions();

                this.dataSetQUARITIXAdvanceSendingOptions.DataSetName = "DataSetQUARITIXAdvanceSendingOptions";
                this.dataSetQUARITIXAdvanceSendingOptions.SchemaSerializationMode = System.Data.SchemaSerializationMode.ExcludeSchema;

                this.quariTixAdvanceSendingOptionsBindingSource = new System.Windows.Forms.BindingSource(this.components);

                this.quariTixAdvanceSendingOptionsBindingSource.DataMember = "QUARITIXAdvanceSendingOptions";
                this.quariTixAdvanceSendingOptionsBindingSource.DataSource = this.dataSetQUARITIXAdvanceSendingOptions;

                LoadAdvanceSendingSettings();

                int allowTotaltoSendInThisHour = 0;
                // This value matters only when the advance sending feature is on; the block below
                // may replace it.
                allowTotaltoSendInThisHour = GetCurrentHourTotalToSend();

                CurrentHourTotalSent = GetCurrentHourTotalSent();

                // Simple mode uses one fixed number per hour. Otherwise the allowance comes from
                // GetCurrentHourTotalToSend for the current hour.
                if (mySetting.ActivateTheAdvanceSendingFeature)
                {
                    if (AdvanceSendingIsSimpleMode)
                    {
                        allowTotaltoSendInThisHour = AdvanceSendingSimpleModeTotalToSend;
                    }
                    else
                    {
                        allowTotaltoSendInThisHour = GetCurrentHourTotalToSend();
                    }
                }

                #endregion

                string icontrol = "";

                bool enablerow = true;
                bool checkRow = false;
                string currentCampaignGroupName = "";

                DateTime toDayDateActualCampaign = DateTime.Now;

                // The short date string is compared with today's date on every row to detect a new
                // day while the job runs.
                string todayDate = toDayDateActualCampaign.ToShortDateString();

                string checkEmailsQuery = string.Empty;

                // CHECK CUSTOM CHECKING PROCESS 

                bool dbFileExist = false;

                // This is a Jet OLE DB connection string pointing at the opt-out database file
                // given in the settings.
                string checkOptOutConnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"" + mySetting.OptOutDatabaseFileOrServer + "\"";

                if (System.IO.File.Exists(mySetting.OptOutDatabaseFileOrServer))
                {
                    dbFileExist = true;
                }

                // checkEmailsQuery stays empty unless the opt-out check is on and the file exists.
                // When OptOutUseUserSQLQuery is true, the fixed Count(*) query with a {0}
                // placeholder for the email is used; when it is false, the query text from the
                // settings is used.
                if (mySetting.OptOutCheckIfEmailIsInOptOutDB)
                {
                    if (dbFileExist)
                    {
                        if (mySetting.OptOutUseUserSQLQuery)
                        {
                            checkEmailsQuery = @"SELECT Count(*) FROM QUARITIXOptOutContactList WHERE (Email={0})";
                        }
                        else
                        {
                            checkEmailsQuery = mySetting.OptOutUserQuery;
                        }
                    }
                }

                // These flags and addresses are declared outside the row loop, so a row whose CC
                // or BCC flag cell is not boolean keeps the previous row's flag and address.
                bool useEmailBCC = false;
                bool useEmailCC = false;
                string emailccto = null;
                string emailbccto = null;

                sentDatabaseConnection = "";
                SentDBExist = false;
                // The sent-database connection is built when rows are either skipped because they
                // are already in it or saved to it. SentDBExist is true only if the file is
                // present now.
                if (doNotSendIfInSentDB || saveToSendDB)
                {

                    sentDatabaseConnection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"" + sentDB + "\"";

                    if (System.IO.File.Exists(sentDB))
                    {

                        SentDBExist = true;

                    }

                }

                useFastSending = false;
                totalSendProviderUsed = 0;

                // The child row count is read again on every pass. The loop counter i only counts
                // passes, while firstGridRow holds the actual row handle.
                for (int i = 0; i < gridView1.GetChildRowCount(totalGridRow); i++)
                {
                    // Pause and stop are checked before each row, so the current row finishes
                    // before the loop ends.
                    if (m_paused || m_stop) break;

                    // HERE WE PERFORM OTHER TASKS THINGS LIKE CHECK ADVANCE SENDING BEFORE GO TO THE NEXT 
                    string currentDate = DateTime.Now.ToShortDateString();

                    if (mySetting.ActivateTheAdvanceSendingFeature)
                    {
                        //set every new day for advance sending
                        if (todayDate != currentDate)
                        {
                            // When the date changes, the settings are saved by a synchronous
                            // Invoke on the UI thread. The advance sending options are then
                            // reloaded from the dataset, and the hourly allowance and sent count
                            // are fetched again.
                            base.Invoke(new SaveDefaultSettingsDelegate(this.SaveDefaultSettings));
                            todayDate = currentDate;

                            // This reads row 0 of the options table. If the table is empty, an
                            // exception is thrown and the outer catch ends the job.
                            object[] row11 = dataSetQUARITIXAdvanceSendingOptions.QUARITIXAdvanceSendingOptions.Rows[0].ItemArray;
                            loadAdvanceSendingAll(row11, true);
                            LoadAdvanceSendingSettings();

                            allowTotaltoSendInThisHour = GetCurrentHourTotalToSend();

                            CurrentHourTotalSent = GetCurrentHourTotalSent();
                            if (mySetting.ActivateTheAdvanceSendingFeature)
                            {
                                if (AdvanceSendingIsSimpleMode)
                                {
                                    allowTotaltoSendInThisHour = AdvanceSendingSimpleModeTotalToSend;
                                }
                                else
                                {
                                    allowTotaltoSendInThisHour = GetCurrentHourTotalToSend();
                                }
                            }
                        }

                        // advance sending control
                        currentHour = DateTime.Now.Hour;
                        // When the clock hour differs from the recorded hour, the allowance and
                        // sent count are reloaded. CurrentHourTotalSentOriginalValue keeps the
                        // count as fetched at the start of the new hour.
                        if (ScurrentHour != currentHour)
                        {
                            CURRENTTIME = DateTime.Now;
                            ScurrentHour = CURRENTTIME.Hour;

                            // load a new total allow to send
                            if (AdvanceSendingIsSimpleMode)
                            {
                                allowTotaltoSendInThisHour = AdvanceSendingSimpleModeTotalToSend;
                            }
                            else
                            {
                                allowTotaltoSendInThisHour = GetCurrentHourTotalToSend();
                            }

                            CurrentHourTotalSent = GetCurrentHourTotalSent();
                            CurrentHourTotalSentOriginalValue = CurrentHourTotalSent;
                        }

                        // This waits while the sent plus pending count has reached the allowance.
                        // Example: with an allowance of 100, 98 sent and 2 pending, 100 >= 100, so
                        // it waits until the hour changes and the counts are reloaded.
                        while (CurrentHourTotalSent + pendindSending >= allowTotaltoSendInThisHour)
                        {
                            #region LOCK THREAD TO AVOID SENDING EMAILS BECAUSE ADVANCE SENDING SETTINGS

                            DateTime CURRENTTIME2 = DateTime.Now;
                            CURRENTTIME2 = CURRENTTIME2.AddHours(1);
                            // The next hour is shown without zero padding. At 23:xx, AddHours(1)
                            // gives 0, so the message reads "0:00"; at 08:xx it reads "9:00".
                            string nextHour = CURRENTTIME2.Hour.ToString();

                            string messageAllowTotalToSendHourReached = string.Format(ZalriTro.Properties.Resources.MaximunSentPerHourReached, nextHour + ":00");

                            // BeginInvoke does not wait, so the status text is written to the
                            // current row on the UI thread while this thread goes on to sleep.
                            gridControlContacts.BeginInvoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), colStatus, firstGridRow, messageAllowTotalToSendHourReached);

                            // Each wait step is 20 seconds, so a pause or stop during throttling
                            // takes effect within about 20 seconds.
                            System.Threading.Thread.Sleep(20000);

                            currentHour = DateTime.Now.Hour;

                            if (ScurrentHour != currentHour)
                            {
                                CURRENTTIME = DateTime.Now;
                                ScurrentHour = CURRENTTIME.Hour;


                                // load a new total allow to send
                                if (AdvanceSendingIsSimpleMode)
                                {
                                    allowTotaltoSendInThisHour = AdvanceSendingSimpleModeTotalToSend;
                                }
                                else
                                {
                                    allowTotaltoSendInThisHour = GetCurrentHourTotalToSend();
                                }

                                CurrentHourTotalSent = GetCurrentHourTotalSent();
                                CurrentHourTotalSentOriginalValue = CurrentHourTotalSent;

                                // On an hour change inside the wait, the settings are saved
                                // without waiting for the UI thread.
                                base.BeginInvoke(new SaveDefaultSettingsDelegate(this.SaveDefaultSettings));
                            }

                            // This break leaves only the throttle wait. The check after the
                            // advance sending block then leaves the row loop.
                            if (m_paused || m_stop) break;

                            #endregion
                        }
                    }

                    if (m_paused || m_stop) break;

                    // Auto-save starts when the counter is strictly greater than the setting.
                    // Example: with a threshold of 50, it starts once the counter reaches 51. The
                    // counter is reset at that point, and the file is saved only when it has a
                    // title.
                    if (mySetting._ifAutoSaveWhileSending && autoSaveTotalController > mySetting.AutoSaveWhileSendingAfterTotalSent)
                    {
                        pauseForSaving = true;
                        autoSaveTotalController = 0;

                        totalMessage = ZalriTro.Properties.Resources.AutoSaveIsSaving;

                        gridControlContacts.BeginInvoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), colStatus, firstGridRow, totalMessage);


                        if (EnableSendingLog) { Log(totalMessage); }


                        if (_fileTitle != "")
                        {
                            SaveFile(false);
                        }
                    }

                    // The row loop is held in 250 ms steps while pauseForSaving is true. Only that
                    // flag turning false, or a pause or stop, ends the wait.
                    while (pauseForSaving)
                    {
                        Thread.Sleep(250);
                        if (m_paused || m_stop) break;
                    }

                    // The per-row sender values are cleared so that one row's contact or server
                    // sender never carries over to the next row.
                    sendFromEmail = "";
                    sendFromNameReplyto = "";
                    sendFromName = "";

                    // Rows that fail CheckAddress are not sent. They only move firstGridRow on,
                    // without touching any counter.
                    if (CheckAddress(firstGridRow))
                    {
                        currentCampaignGroupName = gridView1.GetRowCellDisplayText(firstGridRow, colGroupClassification);

                        // The enable cell may hold a value that is not boolean, such as a database
                        // null. In that case the row counts as enabled; a sender-info cell that is
                        // not boolean counts as off.
                        if (isBoolean(gridView1.GetRowCellValue(firstGridRow, colContactIsEnable)))
                        {
                            enablerow = (bool)gridView1.GetRowCellValue(firstGridRow, colContactIsEnable);
                        }
                        else
                        {
                            enablerow = true;
                        }

                        // The checked cell is cast directly, so it must always hold a bool, or the
                        // outer catch ends the job.
                        ifCheckedBox = (bool)gridView1.GetRowCellValue(firstGridRow, colChecked);



                        if (isBoolean(gridView1.GetRowCellValue(firstGridRow, colUseContactSenderInfo)))
                        {
                            useContactManagerSenderInfo = (bool)gridView1.GetRowCellValue(firstGridRow, colUseContactSenderInfo);
                        }
                        else
                        {
                            useContactManagerSenderInfo = false;
                        }

                        // Contact-level sender data takes precedence. The server's or folder's
                        // sender settings are applied later only when this is false.
                        if (useContactManagerSenderInfo)
                        {
                            sendFromEmail = gridView1.GetRowCellDisplayText(firstGridRow, colContactFromEmail);
                            sendFromName = gridView1.GetRowCellDisplayText(firstGridRow, colContactManagerName);
                            sendFromNameReplyto = gridView1.GetRowCellDisplayText(firstGridRow, colContactReplyEmail);
                        }

                        // A disabled contact is marked inactive and unchecked, and the change is
                        // logged. It is then counted in totalEmailsSent so that the totals still
                        // add up, and totalSendProviderUsed is lowered by one if it is above zero.
                        if (enablerow == false)
                        {
                            gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), colStatus, firstGridRow, ZalriTro.Properties.Resources.ContactIsNotActive);
                            gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), colChecked, firstGridRow, false);

                            mailEmailaddress = gridView1.GetRowCellValue(firstGridRow, colEmail).ToString();

                            totalMessage = string.Format(ZalriTro.Properties.Resources.ContactIsNotActiveNoEmailWillBeSent, mailEmailaddress);
                            if (EnableSendingLog) { Log(totalMessage); }

                            if (totalSendProviderUsed > 0) { totalSendProviderUsed = totalSendProviderUsed - 1; }

                            totalEmailsSent = totalEmailsSent + 1;

                            firstGridRow = firstGridRow + 1;
                            continue;
                        }

                        // Unchecked but enabled rows skip this block and go straight to the row
                        // advance and per-connection delay check below.
                        if (ifCheckedBox && enablerow)
                        {
                            mailEmailaddress = gridView1.GetRowCellValue(firstGridRow, colEmail).ToString();

                            if (mySetting.OptOutCheckIfEmailIsInOptOutDB)
                            {
                                if (dbFileExist)
                                {
                                    // When the address is found in the opt-out database, the row
                                    // is skipped; emailIsInNoSendList receives the status text to
                                    // use for it.
                                    if (emailIsInNoSendList(ref checkOptOutConnection, ref checkEmailsQuery, ref mailEmailaddress, firstGridRow, ZalriTro.Properties.Resources.ContactIsInTheNoSendList, ENUMCHECKINGTYPEBEFORESEND.OPT_OUT_DATABASE))
                                    {
                                        firstGridRow = firstGridRow + 1;
                                        continue;
                                    }
                                }
                            }

                            if (doNotSendIfInSentDB)
                            {
                                // SentDBExist is tested first, so a missing sent-database file
                                // never triggers a lookup. The same checkEmailsQuery built for the
                                // opt-out check is passed here.
                                if (SentDBExist && emailIsInNoSendList(ref sentDatabaseConnection, ref checkEmailsQuery, ref mailEmailaddress, firstGridRow, ZalriTro.Properties.Resources.EmailIsInSentDB, ENUMCHECKINGTYPEBEFORESEND.SENDDATABASE))
                                {
                                    firstGridRow = firstGridRow + 1;
                                    continue;
                                }
                            }

                            if (isBoolean(gridView1.GetRowCellValue(firstGridRow, colEnableSendCC)))
                            {
                                useEmailCC = (bool)gridView1.GetRowCellValue(firstGridRow, colEnableSendCC);
                            }

                            if (useEmailCC == true)
                            {
                                emailccto = gridView1.GetRowCellDisplayText(firstGridRow, colSendCCTo);
                            }

                            if (isBoolean(gridView1.GetRowCellValue(firstGridRow, colEnableSendBCC)))
                            {
                                useEmailBCC = (bool)gridView1.GetRowCellValue(firstGridRow, colEnableSendBCC);
                            }

                            if (useEmailBCC == true)
                            {
                                emailbccto = gridView1.GetRowCellDisplayText(firstGridRow, colSendBCCTo);
                            }

                            // A new mailer is created for each row. It gets its own event handlers
                            // and a limit of 10 threads, plus a MailBee log file with hidden
                            // passwords when SMTP logging is on.
                            Smtp mailer = new Smtp();

                            if (mySetting.EnableSMTPSendingLog == true)
                            {
                                mailer.Log.Enabled = true;
                                mailer.Log.Filename = mySetting.SendingLogTextFileName;
                                mailer.Log.HidePasswords = true;
                            }

                            mailer.MessageDataChunkSent += new SmtpMessageDataChunkSentEventHandler(mailer_MessageDataChunkSent);

                            mailer.MessageSent += new SmtpMessageSentEventHandler(mailer_MessageSent);

                            mailer.MaxThreadCount = 10;

                            mailer.MessageNotSent += new SmtpMessageNotSentEventHandler(mailer_MessageNotSent);
                            mailer.LogNewEntry += new MailBee.LogNewEntryEventHandler(mailer_LogNewEntry);
                            mailer.MessageSubmittedToPickupFolder += new SmtpMessageSubmittedToPickupFolderEventHandler(mailer_MessageSubmittedToPickupFolder);
                            mailer.ErrorOccurred += new MailBee.ErrorEventHandler(mailer_ErrorOccurred);

                            mailer.MessageDirectSendDone += new SmtpMessageDirectSendDoneEventHandler(mailer_MessageDirectSendDone);

                            mailer.MessageMXLookupDone += new SmtpMessageMXLookupDoneEventHandler(mailer_MessageMXLookupDone);

                            // isContinue receives a controller value, where 1 marks a provider in
                            // use. newSendQuotaParam receives a 1-based index into the settings
                            // list, and i2 is the 1-based position of the server being tried.
                            int isContinue = 0;
                            int newSendQuotaParam = 1;
                            int i2 = 0;

                            // The choice is repeated only while a server was dropped for quota on
                            // this row (checkRow) and servers remain. For the folder and direct
                            // methods, checkRow stays false, so there is one pass.
                            do
                            {
                                switch (seletedMethod)
                                {
                                    case ENUMSeletedSendMethod.SEND_VIA_SMTP_SERVER:

                                        string currentSMTPServer2 = "";
                                        // Servers are tried in list order. The value for position
                                        // s is read from the Keys and Values of both controller
                                        // dictionaries, so all three must list the servers in the
                                        // same order.
                                        for (int s = 0; s < sMTPServerCollection.Count; s++)
                                        {
                                            i2 = s + 1;

                                            checkRow = false;
                                            bool serverSelected = false;

                                            while (true)
                                            {
                                                // The lists are rebuilt on every pass because quota
                                                // removals and new busy marks change the
                                                // dictionaries.
                                                List<int> vals = new List<int>(SendMethodQuotaController.Values);
                                                newSendQuotaParam = vals[s];

                                                List<string> keys2 = new List<string>(SendMethodController.Keys);
                                                currentSMTPServer2 = keys2[s];

                                                List<int> vals2 = new List<int>(SendMethodController.Values);
                                                isContinue = vals2[s];

                                                // The stored index is 1-based. For example, a stored
                                                // 3 selects mySetting.SMTPServers[2].
                                                newSendQuotaParam = newSendQuotaParam - 1;

                                                // Quota type 0 is a daily total and type 1 is a
                                                // monthly total. A server under its quota is marked
                                                // busy and used. A server at its quota is removed
                                                // from the collection and the controllers, and the
                                                // row is flagged so that the do-loop tries again.
                                                if (mySetting.SMTPServers[newSendQuotaParam].UseQuotaController && isContinue < 1)
                                                {
                                                    if (mySetting.SMTPServers[newSendQuotaParam].QuotaType == 0)
                                                    {
                                                        // A daily quota has room while today's count is
                                                        // below the total. Example: with a QuotaTotal of
                                                        // 500, 499 sent today selects the server, while 500
                                                        // drops it.
                                                        if ((mySetting.SMTPServers[newSendQuotaParam].QuotaThisTodayTotalSent < mySetting.SMTPServers[newSendQuotaParam].QuotaTotal))
                                                        {
                                                            // Like the monthly branch and the no-quota branch,
                                                            // the daily branch marks the entry by
                                                            // SMTPServerName.
                                                            SendMethodController[mySetting.SMTPServers[newSendQuotaParam].SMTPServerName] = 1;

                                                            currentSMTPServer = sMTPServerCollection[s].Name;
                                                            mailer.SmtpServers.Add(sMTPServerCollection[s]);

                                                            totalSendProviderUsed = totalSendProviderUsed + 1;
                                                            serverSelected = true;
                                                            break;
                                                        }

                                                        // A server at its daily quota is removed from both
                                                        // controllers and from the active list, and its name
                                                        // is shown as the row's carrier along with the quota
                                                        // message. SendEmailsIsInProgress is cleared at the
                                                        // same time.
                                                        SendMethodController.Remove(currentSMTPServer2);
                                                        SendMethodQuotaController.Remove(currentSMTPServer2);

                                                        SendEmailsIsInProgress = false;

                                                        gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), colCarrier, firstGridRow, sMTPServerCollection[s].Name);

                                                        totalMessage = string.Format(ZalriTro.Properties.Resources.SendCheckQuotaDailyIsReachSMTPServer, sMTPServerCollection[s].Name);
                                                        if (EnableSendingLog) { Log(totalMessage); }

                                                        gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), colStatus, firstGridRow, totalMessage);

                                                        // After RemoveAt, the next server has moved into
                                                        // slot s, but the for loop's next step is s + 1.
                                                        // With checkRow set, the do-loop starts a fresh scan
                                                        // from the first server.
                                                        this.sMTPServerCollection.RemoveAt(s);

                                                        checkRow = true;
                                                        break;
                                                    }
                                                    else if (mySetting.SMTPServers[newSendQuotaParam].QuotaType == 1)
                                                    {
                                                        // A monthly quota has room while this month's count
                                                        // is below the total. When it is full, the same
                                                        // removal as for the daily quota follows, with the
                                                        // monthly message and no carrier update.
                                                        if ((mySetting.SMTPServers[newSendQuotaParam].QuotaThisMonthTotalSent < mySetting.SMTPServers[newSendQuotaParam].QuotaTotal))
                                                        {
                                                            SendMethodController[mySetting.SMTPServers[newSendQuotaParam].SMTPServerName] = 1;

                                                            currentSMTPServer = sMTPServerCollection[s].Name;
                                                            mailer.SmtpServers.Add(sMTPServerCollection[s]);

                                                            totalSendProviderUsed = totalSendProviderUsed + 1;
                                                            serverSelected = true;
                                                            break;
                                                        }

                                                        SendMethodController.Remove(currentSMTPServer2);
                                                        SendMethodQuotaController.Remove(currentSMTPServer2);

                                                        SendEmailsIsInProgress = false;

                                                        totalMessage = string.Format(ZalriTro.Properties.Resources.SendCheckQuotaMonthlyIsReachSMTPServer, currentSMTPServer2);
                                                        if (EnableSendingLog) { Log(totalMessage); }

                                                        gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), colStatus, firstGridRow, totalMessage);

                                                        this.sMTPServerCollection.RemoveAt(s);

                                                        checkRow = true;
                                                        break;
                                                    }

                                                    // A quota type other than 0 or 1 selects nothing,
                                                    // and the for loop goes on to the next server.
                                                    break;
                                                }
                                                else
                                                {
                                                    // A busy server that is not the last in the list is
                                                    // passed over. At the last position, the loop waits
                                                    // while every provider is in use, then re-reads the
                                                    // same slot until its controller value allows use.
                                                    if (isContinue >= 1)
                                                    {
                                                        if (i2 != sMTPServerCollection.Count)
                                                        {
                                                            break;
                                                        }

                                                        if (totalSendProviderUsed == sMTPServerCollection.Count)
                                                        {
                                                            totalMessage = ZalriTro.Properties.Resources.SendCheckAllSMTPServerIsBusy;

                                                            gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), colStatus, firstGridRow, totalMessage);

                                                            if (EnableSendingLog) { Log(totalMessage); }
                                                        }

                                                        // Nothing in this loop lowers totalSendProviderUsed,
                                                        // and it does not check pause or stop, so the wait
                                                        // ends only when the field changes elsewhere.
                                                        while (totalSendProviderUsed == sMTPServerCollection.Count)
                                                        {
                                                            System.Threading.Thread.Sleep(250);
                                                        }

                                                        continue;
                                                    }
                                                    else
                                                    {
                                                        // A free server with no quota controller is marked
                                                        // as in use in SendMethodController, added to the
                                                        // mailer and counted as a provider in use.
                                                        SendMethodController[mySetting.SMTPServers[newSendQuotaParam].SMTPServerName] = 1;

                                                        currentSMTPServer = sMTPServerCollection[s].Name;
                                                        mailer.SmtpServers.Add(sMTPServerCollection[s]);

                                                        totalSendProviderUsed = totalSendProviderUsed + 1;

                                                        checkRow = false;
                                                        serverSelected = true;

                                                        break;
                                                    }
                                                }
                                            }

                                            if (serverSelected)
                                            {
                                                break;
                                            }
                                        }

                                        // On pause or stop, the mailer is dropped and no message
                                        // is sent; the check after the switch then returns from
                                        // the method.
                                        if (m_paused || m_stop)
                                        {
                                            mailer = null;
                                        }
                                        else if (!checkRow)
                                        {
                                            // Sender precedence: contact-row data first; otherwise
                                            // the server's own sender; if the server's sender
                                            // email is blank, the form's from, name and reply
                                            // values.
                                            if (!useContactManagerSenderInfo)
                                            {
                                                if (mySetting.SMTPServers[newSendQuotaParam].IfSpecifySender)
                                                {
                                                    sendFromEmail = mySetting.SMTPServers[newSendQuotaParam].SenderEmail;
                                                    sendFromName = mySetting.SMTPServers[newSendQuotaParam].SenderName;
                                                    sendFromNameReplyto = mySetting.SMTPServers[newSendQuotaParam].ReplyEmail;

                                                    if (sendFromEmail == "")
                                                    {
                                                        sendFromEmail = fromEmail;
                                                        sendFromName = fromName;
                                                        sendFromNameReplyto = replyEmail;
                                                    }
                                                }
                                                else if (!mySetting.SMTPServers[newSendQuotaParam].IfSpecifySender)
                                                {
                                                    sendFromEmail = fromEmail;
                                                    sendFromName = fromName;
                                                    sendFromNameReplyto = replyEmail;
                                                }
                                            }

                                            mailEmailaddress = gridView1.GetRowCellValue(firstGridRow, colEmail).ToString();
                                            emailSenderName = GetContactName(firstGridRow);

                                            // The carrier column shows the controller key of the
                                            // last slot read, and that key is what identifies the
                                            // server in both dictionaries.
                                            gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), colCarrier, firstGridRow, currentSMTPServer2);

                                            mailer.RaiseEvents = true;

                                            // Each row is handed to SendTheEmails with its chosen
                                            // mailer, sender values, recipient, CC and BCC choices
                                            // and the prepared HTML. The name of the selected
                                            // server is also passed.
                                            SendTheEmails(mailer, sMTPServerCollection, sendFromName, sendFromEmail, sendFromNameReplyto, mailEmailaddress, emailSenderName, firstGridRow, cc, bcc, charSet, htmlMessage, uniqueEmailId, currentSMTPServer, totalEmailToSendBeforePause, seletedMethod, icontrol, currentCampaignGroupName, useEmailBCC, useEmailCC, emailccto, emailbccto);
                                        }

                                        break;

                                    case ENUMSeletedSendMethod.SEND_VIA_PICK_UP_REPOSITORY_FOLDER:
                                        useFastSending = false;

                                        int totalPickFoldernotExist = 0;
                                        int totalAccess = 0;

                                        // With several folders, the controller is replaced by the
                                        // result of getTheSmallerValue before each scan. The first
                                        // usable key in that order is taken for the row.
                                        if (SendMethodQuotaController.Count > 1)
                                        {
                                            bool searchAgain = true;

                                            while (searchAgain)
                                            {
                                                searchAgain = false;
                                                totalPickFoldernotExist = 0;
                                                totalAccess = 0;

                                                SendMethodController = getTheSmallerValue(SendMethodController);

                                                // Each key is tried in order. totalAccess counts the
                                                // keys tried and totalPickFoldernotExist counts the
                                                // missing folders, so both are compared with the
                                                // quota controller's size to decide when a scan is
                                                // complete.
                                                foreach (string currentKey in SendMethodController.Keys)
                                                {
                                                    totalAccess = totalAccess + 1;

                                                    SendMethodController.TryGetValue(currentKey, out isContinue);
                                                    SendMethodQuotaController.TryGetValue(currentKey, out newSendQuotaParam);
                                                    newSendQuotaParam = newSendQuotaParam - 1;

                                                    icontrol = currentKey;

                                                    // A folder that does not exist on disk is counted as
                                                    // missing, and the branches below decide whether to
                                                    // try the next key, scan again or stop the job.
                                                    if (!System.IO.Directory.Exists(mySetting.PickUpFolders[newSendQuotaParam].FolderPath))
                                                    {
                                                        totalPickFoldernotExist = totalPickFoldernotExist + 1;

                                                        // When every provider is in use and a folder is
                                                        // missing, the row is marked. The job stops if every
                                                        // folder was missing; otherwise the scan runs again.
                                                        if (totalSendProviderUsed == SendMethodQuotaController.Count)
                                                        {
                                                            gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), colStatus, firstGridRow, ZalriTro.Properties.Resources.PickUpFolderNotExist);

                                                            if (totalPickFoldernotExist == SendMethodQuotaController.Count) { m_stop = true; }

                                                            searchAgain = !m_stop;
                                                            break;
                                                        }
                                                        else
                                                        {
                                                            // With providers still free, a missing folder at the
                                                            // last key stops the job if all folders were
                                                            // missing, or rescans if not. Before the last key,
                                                            // it moves to the next key; past the count, it only
                                                            // marks the row.
                                                            if (totalAccess == SendMethodQuotaController.Count)
                                                            {
                                                                if (totalPickFoldernotExist == SendMethodQuotaController.Count) { m_stop = true; }

                                                                searchAgain = !m_stop;
                                                                break;
                                                            }
                                                            else if (totalAccess < SendMethodQuotaController.Count)
                                                            {
                                                                continue;
                                                            }
                                                            else
                                                            {
                                                                gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), colStatus, firstGridRow, ZalriTro.Properties.Resources.PickUpFolderNotExist);
                                                            }
                                                        }
                                                    }

                                                    // The first usable folder supplies the sender data
                                                    // and counts as a provider in use. Since searchAgain
                                                    // stays false, the scan ends here.
                                                    GetSenderInfo(ENUMSeletedSendMethod.SEND_VIA_PICK_UP_REPOSITORY_FOLDER, newSendQuotaParam, useContactManagerSenderInfo, firstGridRow);
                                                    totalSendProviderUsed = totalSendProviderUsed + 1;

                                                    break;
                                                }
                                            }
                                        }
                                        else if (SendMethodQuotaController.Count == 1)
                                        {
                                            //quote pick up repository

                                            SendMethodController.TryGetValue(mySetting.PickUpFolders[0].FolderPath, out isContinue);
                                            // With one folder, both controllers are keyed by that
                                            // folder's path. A missing folder while every provider
                                            // is in use sets CancelJob and m_stop, and the break
                                            // leaves the switch so that the pause and stop check
                                            // can return.
                                            SendMethodQuotaController.TryGetValue(mySetting.PickUpFolders[0].FolderPath, out newSendQuotaParam);
                                            newSendQuotaParam = newSendQuotaParam - 1;

                                            icontrol = mySetting.PickUpFolders[0].FolderPath;

                                            if (!System.IO.Directory.Exists(icontrol))
                                            {

                                                totalPickFoldernotExist = totalPickFoldernotExist + 1;

                                                if (totalSendProviderUsed == SendMethodQuotaController.Count)
                                                {
                                                    gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), colStatus, firstGridRow, ZalriTro.Properties.Resources.PickUpFolderNotExist);

                                                    CancelJob = true;
                                                    m_stop = true;

                                                    break;
                                                }
                                            }
                                        }

                                        // The same sender precedence as for SMTP applies, using
                                        // the chosen pick-up folder entry from the settings.
                                        if (!useContactManagerSenderInfo)
                                        {
                                            if (mySetting.PickUpFolders[newSendQuotaParam].IfSpecifySender)
                                            {
                                                sendFromEmail = mySetting.PickUpFolders[newSendQuotaParam].SenderEmail;
                                                sendFromName = mySetting.PickUpFolders[newSendQuotaParam].SenderName;
                                                sendFromNameReplyto = mySetting.PickUpFolders[newSendQuotaParam].ReplyEmail;

                                                if (sendFromEmail == "")
                                                {
                                                    sendFromEmail = fromEmail;
                                                    sendFromName = fromName;
                                                    sendFromNameReplyto = replyEmail;
                                                }
                                            }
                                            else if (!mySetting.PickUpFolders[newSendQuotaParam].IfSpecifySender)
                                            {
                                                sendFromEmail = fromEmail;
                                                sendFromName = fromName;
                                                sendFromNameReplyto = replyEmail;
                                            }
                                        }

                                        mailEmailaddress = gridView1.GetRowCellValue(firstGridRow, colEmail).ToString();
                                        emailSenderName = GetContactName(firstGridRow);

                                        // The carrier column shows the path of the folder used for
                                        // this row.
                                        gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), colCarrier, firstGridRow, mySetting.PickUpFolders[newSendQuotaParam].FolderPath);

                                        if (m_paused || m_stop)
                                        {
                                            mailer = null;
                                        }
                                        else if (mailer != null)
                                        {
                                            mailer.RaiseEvents = true;


                                            // No server name is passed for folder delivery.
                                            // icontrol carries the folder key instead.
                                            SendTheEmails(mailer, sMTPServerCollection, sendFromName, sendFromEmail, sendFromNameReplyto, mailEmailaddress, emailSenderName, firstGridRow, cc, bcc, charSet, htmlMessage, uniqueEmailId, null, totalEmailToSendBeforePause, ENUMSeletedSendMethod.SEND_VIA_PICK_UP_REPOSITORY_FOLDER, icontrol, currentCampaignGroupName, useEmailBCC, useEmailCC, emailccto, emailbccto);
                                        }

                                        break;

                                    case ENUMSeletedSendMethod.SEND_VIA_DIRECT:

                                        // Direct sending has no per-server sender, so rows without
                                        // contact sender data use the form's from, name and reply
                                        // values.
                                        if (!useContactManagerSenderInfo)
                                        {
                                            sendFromEmail = fromEmail;
                                            sendFromName = fromName;
                                            sendFromNameReplyto = replyEmail;
                                        }

                                        // DNS servers are added in list order with priorities 1,
                                        // 2, 3 and so on, so two entries get priorities 1 and 2.
                                        // An entry whose Add throws switches the mailer to the
                                        // system's autodetected DNS servers, and an empty list
                                        // autodetects from the start.
                                        int dnscont = 1;
                                        if (mySetting.DNS.Count > 0)
                                        {
                                            foreach (string dnsServer in mySetting.DNS)
                                            {
                                                try
                                                {
                                                    string myDnsServer = dnsServer.Trim();
                                                    mailer.DnsServers.Add(myDnsServer, dnscont);
                                                    dnscont = dnscont + 1;
                                                }
                                                catch
                                                {
                                                    mailer.DnsServers.Autodetect();
                                                }
                                            }
                                        }
                                        else
                                        {
                                            mailer.DnsServers.Autodetect();
                                        }

                                        mailEmailaddress = gridView1.GetRowCellValue(firstGridRow, colEmail).ToString();

                                        emailSenderName = GetContactName(firstGridRow);

                                        if (mailer != null)
                                        {
                                            mailer.RaiseEvents = true;

                                            SendTheEmails(mailer, sMTPServerCollection, sendFromName, sendFromEmail, sendFromNameReplyto, mailEmailaddress, emailSenderName, firstGridRow, cc, bcc, charSet, htmlMessage, uniqueEmailId, null, totalEmailToSendBeforePause, ENUMSeletedSendMethod.SEND_VIA_DIRECT, icontrol, currentCampaignGroupName, useEmailBCC, useEmailCC, emailccto, emailbccto);
                                        }

                                        break;
                                }

                                // When useFastSending is set, the do-loop is left after a single
                                // send.
                                if (useFastSending)
                                {
                                    break;
                                }

                                // A pause or stop ends the whole method here without setting
                                // e.Result, so the current row is not moved past.
                                if (m_paused || m_stop)
                                {
                                    return;
                                }

                                // BEFORE SENDING, MAKE SURE THE THREAD IS OPEN, OTHERWISE IF USER HITS START BUTTON TWICE A DEADLOCK EXCEPTION IS GENERATED
                                if (totalEmailsToSend == (totalEmailsSent + totalEmailsSentFailed + 1))
                                {
                                    // Example: with 10 to send, 7 sent and 2 failed, 10 equals 7 +
                                    // 2 + 1, so this is the last row and the thread waits in 250
                                    // ms steps. This wait does not check pause or stop.
                                    while (SendEmailsIsInProgress)
                                    {
                                        System.Threading.Thread.Sleep(250);
                                    }
                                }

                                // If every SMTP server was dropped for quota while this row was
                                // still waiting for one, the job ends with "SMTPQUOTAREACH".
                                if (sMTPServerCollection != null)
                                {
                                    if (sMTPServerCollection.Count == 0)
                                    {
                                        if (checkRow)
                                        {
                                            e.Result = "SMTPQUOTAREACH";
                                            return;
                                        }

                                    }
                                }
                            } while (sMTPServerCollection != null && sMTPServerCollection.Count > 0 && checkRow != false);
                        }

                        // The row handle moves on before the per-connection check, so the delay
                        // status below is written to the next contact's row.
                        firstGridRow = firstGridRow + 1;

                        // Once totalEmailToSendBeforePause reaches the per-connection limit, the
                        // thread logs and shows the delay and then sleeps. The setting is in
                        // seconds; for example, 30 gives a 30000 ms sleep, after which the counter
                        // is cleared.
                        if (mySetting._ifLimitPerConn == true)
                        {
                            if (totalEmailToSendBeforePause >= mySetting._limitPerConn)
                            {
                                if (EnableSendingLog) { Log(string.Format(StringResource.LogMaxEmailPerConnection, mySetting._perConnDelay, mySetting._limitPerConn)); }

                                gridControlContacts.Invoke(new SetContactGridviewRowCellValueDelegate(SetGridviewRowCellValue), colStatus, firstGridRow, string.Format(StringResource.LogDelaying, mySetting._perConnDelay));

                                int delay = mySetting._perConnDelay * 1000;

                                System.Threading.Thread.Sleep(delay);

                                totalEmailToSendBeforePause = 0;
                            }
                        }
                    }
                    else
                    {
                        // Rows that fail the address check only move the handle on, and they skip
                        // the per-connection delay check.
                        firstGridRow = firstGridRow + 1;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the run with a message box. e.Result is not set, and the
                // in-progress flags set earlier in this method are left as they are.
                ShowMessage(ex.Message, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        #endregion

    }
}
