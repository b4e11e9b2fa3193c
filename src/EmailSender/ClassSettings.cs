using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using ZalriTro.Properties;

namespace EmailSender
{
    // The program's options, kept as XML through XmlSerializer; the initial values are the ones
    // used when no settings file exists yet.
    public partial class ClassSettings
    {
        public string _programUILanguage = "";
        public bool _ifAutoSave, _ifAutoSaveAfterSend, _ifAutoSaveWhileSending, _ifRetryFail, _ifLimitPerConn, _ifOptInSSL;
        public int _autoSaveInterval = 60, _maxThreads = 10, _limitPerConn = 100, _perConnDelay = 5, _optInOutPort = 110;
        public bool _ifSMTP = true, _ifSendDirect, _ifSendPickUpRepository, _ifSendviaMAPI, _chkDuplicate = true;
        public bool _ifUseDefaulXMailer = true, _ifUseCustomXMailer, _ifDonnotUseXMailer;
        public string _customXMailerName = "";
        public string _optInPOP3EmailServer = "127.0.0.1", _optInUSerName = "", _optInPassword = "", _optInSubject = "subscribe", _optOutSubject = "unsubscribe";
        public int EmailServerTypeOpt, AutoSaveWhileSendingAfterTotalSent = 100, DefaultDictionary, OptInOutDatabaseType;
        public bool AutomaticOptInLeaveOnServer = true, AutomaticOptInReceiveAll, AutomaticOptInWhereSubjectContain, AutomaticOptInWhereSubjectIsEqual = true;
        public bool AutomaticOptOutLeaveOnServer = true, AutomaticOptOutReceiveAll, AutomaticOptOutWhereSubjectContain, AutomaticOptOutWhereSubjectIsEqual = true;
        public bool CheckEmailSyntaxe = true, CheckIfContactNameIsBlackListed = true, CheckIfEmailDomainIsBlackListed = true, CheckIfEmailIsBlackListed = true, CheckIfEmailIsinNosendList = true;
        public bool ActivateTheAdvanceSendingFeature, ActivateTheAutoSaveLastSentEmail = true, AddTableWithBodyProperties, ClearAdvanceLogBeforeNew = true;
        public bool EnableFastSending, EnableSMTPSendingLog, EnableSendingLog = true, EnableonContactListTableEdit, HTMLCodeGenerationDefault = true;
        public bool SaveExistingContactListBeforeSend, UseBreakLineBR, UseCustomContactListWorkspace, UseLinkEditor = true, UserContactListManager;
        public string CustomContactListWorkspaceFilePath = "";
        public string CustomDictionary = Application.UserAppDataPath + Settings.Default.AppDefaultCustomDic;
        public string SendingLogTextFileName = Path.Combine(Application.UserAppDataPath, "SendingLog.txt");
        public string EmailTrackingAccountID = "", EmailTrackingUserName = "", EmailTrackingPassword = "";
        public bool EmailTrackingEnableMoreInfo, EmailTrackingEnableMoreInfoAccountID, EmailTrackingEnableMoreInfoCompanyName, EmailTrackingEnableMoreInfoFirstName,
            EmailTrackingEnableMoreInfoFullName, EmailTrackingEnableMoreInfoLastName, EmailTrackingEnableMoreInfoPhone, EmailTrackingEnableMoreInfoPhoneExt, EmailTrackingEnableMoreInfoTitle;
        public bool OptOutCheckIfEmailIsInOptOutDB, OptOutExistingDB, OptOutUseUserSQLQuery;
        public string OptOutDatabaseFileOrServer = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Mass Mailing News", "database", "OptOutDB.mdb");
        public string OptOutUserQuery = "", OptOutBatabaseNameOrIP = "127.0.0.1", OptOutBatabaseUserName = "", OptOutBatabasePassword = "";
        public ArrayList DNS = new ArrayList(), emailBlackList = new ArrayList(), domainBlackList = new ArrayList(), nameBlackList = new ArrayList(), noSendList = new ArrayList();
        public SMTPServer[] SMTPServers = new SMTPServer[0];
        public PickUpFolder[] PickUpFolders = new PickUpFolder[0];
        public TemplateMSGList[] Templates = new TemplateMSGList[0];
        public SignaturesList[] SignaturesLists = new SignaturesList[0];
        public DictionariesList[] DictionariesLists = new DictionariesList[0];
        public ContactGroup[] ContactGroups = new ContactGroup[0];
        public CampaignsList[] CampaignsLists = new CampaignsList[0];

        static T[] Append<T>(T[] list, T item)
        {
            Array.Resize(ref list, list.Length + 1);
            list[list.Length - 1] = item;
            return list;
        }

        public void AddSMTPServer(SMTPServer s) { SMTPServers = Append(SMTPServers, s); }
        public void SMTPClearServers() { SMTPServers = new SMTPServer[0]; }
        public void AddEmailMSGTemplate(TemplateMSGList t) { Templates = Append(Templates, t); }
        public void AddSignature(SignaturesList s) { SignaturesLists = Append(SignaturesLists, s); }
        public void ClearSignatures() { SignaturesLists = new SignaturesList[0]; }
        public void AddContactGroup(ContactGroup g) { ContactGroups = Append(ContactGroups, g); }
        public void ClearContactGroups() { ContactGroups = new ContactGroup[0]; }
        public void AddCampaign(CampaignsList c) { CampaignsLists = Append(CampaignsLists, c); }
        public void ClearCampaignList() { CampaignsLists = new CampaignsList[0]; }
    }
}
