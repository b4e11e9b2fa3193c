using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace ZalriTro
{
    public partial class FrmMainMailEditor
    {
        // The main window's state for sending, scheduled tasks, subscriptions and the message file.
        private bool EnableSendingLog, SendEmailsIsInProgress, m_stop, m_paused, useFastSending, jobCompleteMessageAlreadyDisplayed, useContactManagerSenderInfo, pauseClickedWaitingConfirmation;
        private bool addressIsCheckingResponse, AdvanceSendingIsSimpleMode, deleteGeneratedMessageNotSent, pauseForSaving, errorWhileSendingTheEmails, saveToSendDB, doNotSendIfInSentDB, SentDBExist;
        private bool m_busy, MyContinueFlag, JobIsInProgress, Resend, aborted, CheckingSubject, unsubscriotionJobInProgress, Subscription;
        private bool UseExternalTextFileForTheSend, UseExternalHTmlFileForTheSend, EnableEmailTracking, EnableAutoLinkTracking, _useHTMLTextBody, _useCustomTextBody;
        private int totalEmailsSent, totalSendProviderUsed, totalEmailsToSend, totalEmailsSentFailed, JobsPendingTotal, totalEmailToSendBeforePause, pendindSending, CurrentHourTotalSent;
        private int CurrentHourTotalSentOriginalValue, autoSaveTotalController, totalGroupAfterApplToSendFilder, AdvanceSendingSimpleModeTotalToSend, runningJob, _cntQueued, msgsToSend, totalBytesSent;
        private int totalBytesToSend, m_cntFail, m_cntSuccess, m_Total, EmailMSGID, totalRunningThread, m_LoopCount, EMailCount;
        private int msgCountDownloaded, msgCountTotal, jobRow, TaskSendOption, AgencyAccountID, CampaignID, _priority;
        private string htmlMessage, replyEmail, fromName, fromEmail, fastSendPickUpFolder, PickUpFolderFailed, LastSentEmailFileName, errorMessageWhileSending;
        private string useDefaultSettingDB, settingAdvanceSendingFileNameDefault, settingAdvanceSendingFileName, AdvanceSendingFileToSentPerHour, userMailToSendAppParth, sentDatabaseConnection, charSet, cc;
        private string bcc, sentDB, E_Priority, tempMailAddress, sendMailCC, sendMailBCC, MailReplyAddressEncoded, DefaultXMailer;
        private string tableName, TaskID, SchedulerMSGText, SchedulerMSGHTMlCode, ExternalTextFilePath, ExternalHtmlFilePath, configPath, AgencyAccountName;
        private string CampaignName, EmailName, EmailNameID, _format, _subject, _reply, _fromName, _fromEmail;
        private string _encoding, _cc, _bcc;
        private MailBee.SmtpMail.SmtpServerCollection sMTPServerCollection;
        private Dictionary<string, int> SendMethodController = new Dictionary<string, int>(), SendMethodQuotaController = new Dictionary<string, int>();
        private System.Timers.Timer emailSendingTimer;
        private ArrayList attachedFile = new ArrayList();
        private List<MyOE.Utils.Message.MimeEntry> _attachments = new List<MyOE.Utils.Message.MimeEntry>();
        private MailBee.AuthenticationMethods[] authMethodArray;
        private MailBee.ImapMail.Imap imp;
        private MailBee.ImapMail.EnvelopeCollection envelopes;
        private DataSet dsTasks = new DataSet();

        protected delegate void UpdateUIDelegate(DevExpress.XtraBars.BarStaticItem ctl, object propertyValue);
        protected delegate void UpdateBarEditItemDelegate(DevExpress.XtraBars.BarEditItem ctl, object propertyValue);
        protected delegate void UnlockControlsDelegate();
        protected delegate void StartTheSendProcessForSchedulerDelegate(DataSet DsTasks);

        private void AddAttachment(string fn, string groups, bool sendToGroupOnly)
        {
            foreach (System.Windows.Forms.ListViewItem item in listView1.Items)
                if (item.Text == fn) return;
            // The send code reads the groups from the third column (FrmMainMailEditor.SendStartup.cs and .MessageComposition.cs).
            listView1.Items.Add(new System.Windows.Forms.ListViewItem(new[] { fn, groups, groups }) { Checked = sendToGroupOnly });
        }

        private void Stopped()
        {
            m_paused = false;
            SetBusy(false);
            UnlockControls();
        }
    }
}
