using DevExpress.XtraBars;

namespace ZalriTro
{
    partial class FrmMainMailEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMainMailEditor));
            this.barManager1 = new BarManager(this.components);
            this.barMainMenu = new Bar();
            this.barTools = new Bar();
            this.barStatus = new Bar();
            this.barDockControlTop = new BarDockControl();
            this.barDockControlBottom = new BarDockControl();
            this.barDockControlLeft = new BarDockControl();
            this.barDockControlRight = new BarDockControl();
            this.iMenuFile = new BarSubItem();
            this.iNew = new BarButtonItem();
            this.menuFile_NewEmailFromTemplates = new BarButtonItem();
            this.menuComposeEmail_LoadEmail = new BarButtonItem();
            this.iOpen = new BarButtonItem();
            this.mnuFileNew = new BarButtonItem();
            this.mnuFileOpen = new BarButtonItem();
            this.mnuFileMerge = new BarButtonItem();
            this.mnuFileSave = new BarButtonItem();
            this.menuFile_SaveASProfile = new BarButtonItem();
            this.iFileOpenPortableMailingList = new BarButtonItem();
            this.iFileOpenBackUpMailingList = new BarButtonItem();
            this.iFileSaveMailingListParkage = new BarButtonItem();
            this.barButtonItemSaveAsHtmlFile = new BarButtonItem();
            this.iFileSaveHtmlMessageParkage = new BarButtonItem();
            this.iPrint = new BarButtonItem();
            this.iprintPreview = new BarButtonItem();
            this.iFileRecentFiles = new BarSubItem();
            this.liMostRecentFiles = new BarListItem();
            this.iClose = new BarButtonItem();
            this.iExit = new BarButtonItem();
            this.iMenuEdit = new BarSubItem();
            this.iUndo = new BarButtonItem();
            this.iRedo = new BarButtonItem();
            this.iCut = new BarButtonItem();
            this.iCopy = new BarLargeButtonItem();
            this.iPaste = new BarLargeButtonItem();
            this.iClear = new BarButtonItem();
            this.iSelectAll = new BarButtonItem();
            this.EditmenuTextSelectNone = new BarButtonItem();
            this.iEditSelectContact = new BarButtonItem();
            this.iFind = new BarButtonItem();
            this.iReplace = new BarButtonItem();
            this.EditItemReadOnly = new BarButtonItem();
            this.InsertItemOverWrite = new BarButtonItem();
            this.IEditEnableEditContactOnTable = new BarCheckItem();
            this.iMenuView = new BarSubItem();
            this.menuView_MAilConttent = new BarButtonItem();
            this.menuView_Recipients = new BarButtonItem();
            this.menuView_Attachment = new BarButtonItem();
            this.menuView_Log = new BarButtonItem();
            this.barButtonItemHtmlEdit = new BarButtonItem();
            this.barButtonItemViewHtmlCode = new BarButtonItem();
            this.ViewItemWebPage = new BarButtonItem();
            this.AffichagemenuDocumentScrollbar = new BarButtonItem();
            this.menuView_TableMode = new BarSubItem();
            this.menuView_StandardView = new BarCheckItem();
            this.menuView_LayoutView = new BarCheckItem();
            this.menuView_ShowZeroBorderAtRuntime = new BarCheckItem();
            this.menuView_Rulers = new BarSubItem();
            this.menuView_ShowRulers = new BarCheckItem();
            this.menuView_HorizontalRuler = new BarCheckItem();
            this.menuView_VeticalRuler = new BarCheckItem();
            this.iToolRulerShowMouseTracking = new BarCheckItem();
            this.menuView_ShowGrids = new BarCheckItem();
            this.menuView_Revealtag = new BarCheckItem();
            this.menuView_LineBreak = new BarCheckItem();
            this.iToolBoxShowSenderInfoPanel = new BarButtonItem();
            this.IViewContactSearchpanel = new BarCheckItem();
            this.IViewContactListHeaderPanel = new BarCheckItem();
            this.iViewGroup = new BarButtonItem();
            this.iViewShowNoteGroupHeader = new BarCheckItem();
            this.menuView_EmailBlackList = new BarButtonItem();
            this.menuView_NameBlackList = new BarButtonItem();
            this.menuView_DomainBlackList = new BarButtonItem();
            this.menuView_NoSendList = new BarButtonItem();
            this.iViewLanguage = new BarSubItem();
            this.iViewLanguage_English = new BarCheckItem();
            this.iViewLanguage_French = new BarCheckItem();
            this.iViewLanguage_Spanish = new BarCheckItem();
            this.iPaintStyle = new BarSubItem();
            this.ipsDefault = new BarButtonItem();
            this.ipsWXP = new BarButtonItem();
            this.ipsOXP = new BarButtonItem();
            this.ipsO2K = new BarButtonItem();
            this.ipsO3 = new BarButtonItem();
            this.menuView_Options = new BarButtonItem();
            this.iMenuInsertion = new BarSubItem();
            this.menuInsertFields = new BarSubItem();
            this.menuComposeEmail_EmailField = new BarButtonItem();
            this.menuComposeEmail_Title = new BarButtonItem();
            this.menuComposeEmail_Name = new BarButtonItem();
            this.menuComposeEmail_FirstName = new BarButtonItem();
            this.menuComposeEmail_LastName = new BarButtonItem();
            this.menuComposeEmail_NickName = new BarButtonItem();
            this.menuComposeEmail_JobTitle = new BarButtonItem();
            this.menuComposeEmail_Company = new BarButtonItem();
            this.menuComposeEmail_Memo = new BarButtonItem();
            this.iFieldToMergeCustomerID = new BarButtonItem();
            this.iFieldToMergeBirthday = new BarButtonItem();
            this.menuComposeEmail_Phone = new BarButtonItem();
            this.menuComposeEmail_PhoneExt = new BarButtonItem();
            this.menuComposeEmail_Fax = new BarButtonItem();
            this.menuComposeEmail_Mobile = new BarButtonItem();
            this.menuComposeEmail_HomePhone = new BarButtonItem();
            this.menuComposeEmail_OtherPhone = new BarButtonItem();
            this.menuComposeEmail_Address = new BarButtonItem();
            this.menuComposeEmail_City = new BarButtonItem();
            this.menuComposeEmail_State = new BarButtonItem();
            this.menuComposeEmail_ZipCode = new BarButtonItem();
            this.menuComposeEmail_Country = new BarButtonItem();
            this.iFieldToMergeHomeAddress = new BarButtonItem();
            this.iFieldToMergeHomeAddress2 = new BarButtonItem();
            this.iFieldToMergeHomeCity = new BarButtonItem();
            this.iFieldToMergeHomeState = new BarButtonItem();
            this.iFieldToMergeHomeZipCode = new BarButtonItem();
            this.iFieldToMergeHomeCountry = new BarButtonItem();
            this.menuComposeEmail_FromName = new BarButtonItem();
            this.menuComposeEmail_ReplyEmail = new BarButtonItem();
            this.menuComposeEmail_Time = new BarButtonItem();
            this.iFieldToMergeDate = new BarButtonItem();
            this.iFieldToMergeDateAdd = new BarButtonItem();
            this.iFieldToMergeLastSendDate = new BarButtonItem();
            this.iFieldToMergeTotalSend = new BarButtonItem();
            this.iFieldToMergeTotalViews = new BarButtonItem();
            this.iFieldToMergeTotalClicks = new BarButtonItem();
            this.iFieldToMergeOtherAddress = new BarSubItem();
            this.iFieldToMergeOtherAddress1 = new BarButtonItem();
            this.iFieldToMergeOtherAddress2 = new BarButtonItem();
            this.iFieldToMergeOtherCity = new BarButtonItem();
            this.iFieldToMergeOtherState = new BarButtonItem();
            this.iFieldToMergeOtherCountry = new BarButtonItem();
            this.iFieldToMergeSenderInfo = new BarSubItem();
            this.iFieldToMergeCMFullName = new BarButtonItem();
            this.iFieldToMergeCMPhone = new BarButtonItem();
            this.iFieldToMergeCMExt = new BarButtonItem();
            this.iFieldToMergeCMMobile = new BarButtonItem();
            this.iFieldToMergeCMFromEmail = new BarButtonItem();
            this.iFieldToMergeCMReplyEmail = new BarButtonItem();
            this.iFieldToMergeCustom = new BarSubItem();
            this.iFieldToMergeCF1 = new BarButtonItem();
            this.iFieldToMergeCF2 = new BarButtonItem();
            this.iFieldToMergeCF3 = new BarButtonItem();
            this.iFieldToMergeCF4 = new BarButtonItem();
            this.iFieldToMergeCF5 = new BarButtonItem();
            this.iFieldToMergeCF6 = new BarButtonItem();
            this.iFieldToMergeCF7 = new BarButtonItem();
            this.iFieldToMergeCF8 = new BarButtonItem();
            this.iFieldToMergeCF9 = new BarButtonItem();
            this.iFieldToMergeCF10 = new BarButtonItem();
            this.iInsertConditionalFieldToMerge = new BarButtonItem();
            this.iRecipientsFields = new BarSubItem();
            this.iRecipientsFields_Email = new BarButtonItem();
            this.iRecipientsFields_Title = new BarButtonItem();
            this.iRecipientsFields_Name = new BarButtonItem();
            this.iRecipientsFields_JobTitle = new BarButtonItem();
            this.iRecipientsFields_Company = new BarButtonItem();
            this.iRecipientsFields_Memo = new BarButtonItem();
            this.iRecipientsFields_Status = new BarButtonItem();
            this.iRecipientsFields_Carrier = new BarButtonItem();
            this.iRecipientsFields_FirstName = new BarButtonItem();
            this.iRecipientsFields_LastName = new BarButtonItem();
            this.iRecipientsFields_NickName = new BarButtonItem();
            this.iRecipientsFields_Group = new BarButtonItem();
            this.iRecipientsFields_HomePhone = new BarButtonItem();
            this.iRecipientsFields_WorkPhone = new BarButtonItem();
            this.iRecipientsFields_WorkPhoneExt = new BarButtonItem();
            this.iRecipientsFields_Fax = new BarButtonItem();
            this.iRecipientsFields_Mobile = new BarButtonItem();
            this.iRecipientsFields_OtherPhone = new BarButtonItem();
            this.iRecipientsFields_Address = new BarButtonItem();
            this.iRecipientsFields_City = new BarButtonItem();
            this.iRecipientsFields_State = new BarButtonItem();
            this.iRecipientsFields_Zip = new BarButtonItem();
            this.iRecipientsFields_Country = new BarButtonItem();
            this.iRecipientsFields_WebSite = new BarButtonItem();
            this.MenuInsert_Image = new BarSubItem();
            this.iImageInsertion = new BarButtonItem();
            this.barButtonItemInternalImage = new BarButtonItem();
            this.barButtonItemExterneImages = new BarButtonItem();
            this.iInsertBAckImage = new BarButtonItem();
            this.iAttachFiles = new BarButtonItem();
            this.IJointFile = new BarButtonItem();
            this.barButtonItemInsertWebLink = new BarButtonItem();
            this.iWebLink = new BarButtonItem();
            this.iWeb = new BarButtonItem();
            this.menuInsert_EmailLink = new BarButtonItem();
            this.menuInsert_NamedAnchor = new BarButtonItem();
            this.iHorizontalLigne = new BarButtonItem();
            this.MenuInser_Symbol = new BarSubItem();
            this.barButtonItem15 = new BarButtonItem();
            this.InsertionmenuInsertTable = new BarButtonItem();
            this.barButtonItemInserHtml = new BarButtonItem();
            this.barButtonItemInsertTexte = new BarButtonItem();
            this.barButtonItemInsertLocalFile = new BarButtonItem();
            this.barButtonItemHtmlDoc = new BarButtonItem();
            this.iInsertSIgnatures = new BarButtonItem();
            this.iMenuFormat = new BarSubItem();
            this.MenuFormat_Typography = new BarSubItem();
            this.FormatmenuTextFontNormal = new BarButtonItem();
            this.FormatmenuTextFontBold = new BarButtonItem();
            this.barButtonItem2 = new BarButtonItem();
            this.FormatmenuTextFontUnderline = new BarButtonItem();
            this.barButtonItem5 = new BarButtonItem();
            this.barButtonItem6 = new BarButtonItem();
            this.FormatmenuTextFontStrikeout = new BarButtonItem();
            this.FormatmenuTextFontIncrease = new BarButtonItem();
            this.FormatmenuTextFontDecrease = new BarButtonItem();
            this.FormatmenuTextFontColor = new BarButtonItem();
            this.iFont = new BarButtonItem();
            this.iFontStyle = new BarButtonItem();
            this.iFontColor = new BarButtonItem();
            this.TextemenuJustifyLeft = new BarButtonItem();
            this.TextemenuJustifyCenter = new BarButtonItem();
            this.FormatmenuJustifyRight = new BarButtonItem();
            this.iAlign = new BarButtonItem();
            this.FormatmenuTextFontListOrdered = new BarButtonItem();
            this.FormatmenuTextFontListUnordered = new BarButtonItem();
            this.iNumberBullet = new BarButtonItem();
            this.iBullets = new BarButtonItem();
            this.FormatmenuTextFontIndent = new BarButtonItem();
            this.FormatmenuTextFontOutdent = new BarButtonItem();
            this.menuTable = new BarSubItem();
            this.FormatmenuTableProperties = new BarButtonItem();
            this.FormatmenuTableInsertRow = new BarButtonItem();
            this.FormatmenuTableInserColumnToLeft = new BarButtonItem();
            this.FormatmenuTableInserColumnToRight = new BarButtonItem();
            this.FormatmenuTableDeleteRow = new BarButtonItem();
            this.FormatmenuTableDeleteColumn = new BarButtonItem();
            this.MenuFormatBackground = new BarSubItem();
            this.barButtonItemBackground = new BarButtonItem();
            this.barButtonItemForeground = new BarButtonItem();
            this.barButtonItemFormatCSS = new BarButtonItem();
            this.FormatmenuDocumentWordwrap = new BarButtonItem();
            this.iProtected = new BarButtonItem();
            this.iFormatHtml = new BarCheckItem();
            this.iFormatTextBrut = new BarCheckItem();
            this.iMenuRecipient = new BarSubItem();
            this.menuRecipients_AddNewEmail = new BarButtonItem();
            this.menuRecipients_ContactProperties = new BarButtonItem();
            this.menuRecipients_DeleteSelectedEmail = new BarButtonItem();
            this.menuRecipients_Find = new BarButtonItem();
            this.menuRecipients_FindNext = new BarButtonItem();
            this.iRecipientsImport = new BarSubItem();
            this.menuRecipients_ImportFIle = new BarButtonItem();
            this.menuRecipients_ImportExtFiles = new BarButtonItem();
            this.iImportXML = new BarButtonItem();
            this.menuRecipients_ExtractionEmailFromTxt = new BarButtonItem();
            this.iImportEmailFromEMLFile = new BarButtonItem();
            this.iImportFromExcel = new BarButtonItem();
            this.iImportAccess = new BarButtonItem();
            this.iImportSQLServerExpressfile = new BarButtonItem();
            this.iRecipientImportMWSQLDB = new BarButtonItem();
            this.iImportMYSQLDB = new BarButtonItem();
            this.iIMportOutlookContacts = new BarButtonItem();
            this.menuRecipients_ImportTxtOption = new BarButtonItem();
            this.iRecipientsExport = new BarSubItem();
            this.menuRecipients_ExportAllToFile = new BarButtonItem();
            this.menuRecipients_ExportSelectedToFile = new BarButtonItem();
            this.iExportSelecvtedContactToOutlook = new BarButtonItem();
            this.iRecipientsSelect = new BarSubItem();
            this.menuRecipients_SelectAll = new BarButtonItem();
            this.menuRecipients_InverseSelect = new BarButtonItem();
            this.menuRecipients_CheckSelect = new BarButtonItem();
            this.menuRecipients_UncheckSelect = new BarButtonItem();
            this.menuRecipients_SelectDuplicates = new BarButtonItem();
            this.menuRecipients_SelectBadEmail = new BarButtonItem();
            this.menuRecipients_SelectSent = new BarButtonItem();
            this.menuRecipients_SelectUnsent = new BarButtonItem();
            this.menuRecipients_SelectFailed = new BarButtonItem();
            this.iSelectBlackListEmails = new BarButtonItem();
            this.iSelectBlackListedName = new BarButtonItem();
            this.iSelectBlackListedDomains = new BarButtonItem();
            this.iSelectNoSendEmails = new BarButtonItem();
            this.iContactActivateSelectedContacts = new BarButtonItem();
            this.iContactDeactivateSelectedContact = new BarButtonItem();
            this.iTools_ChangeSelectedContactStatus = new BarButtonItem();
            this.iTool_ChangeAllContactStatus = new BarButtonItem();
            this.iSplitContactList = new BarButtonItem();
            this.iUseContactListyManager = new BarCheckItem();
            this.iMenuSend = new BarSubItem();
            this.menuSend_StarOrContinue = new BarButtonItem();
            this.menuSend_PauseSendingEmail = new BarButtonItem();
            this.menuSend_StopSendingEmail = new BarButtonItem();
            this.iSendMethodhtml = new BarCheckItem();
            this.iSendMethodText = new BarCheckItem();
            this.barCheckItemPriorityhigth = new BarCheckItem();
            this.barCheckItemPriorityNormal = new BarCheckItem();
            this.barCheckItemPriorityLow = new BarCheckItem();
            this.menuSend_ReadReceipt = new BarButtonItem();
            this.iSendAdvanceSendOptions = new BarButtonItem();
            this.iSendMessageQueueManagement = new BarButtonItem();
            this.iScheduler = new BarButtonItem();
            this.iSendViewLog = new BarButtonItem();
            this.menuSend_DeleteLog = new BarButtonItem();
            this.menuSend_DeleteSelectedLog = new BarButtonItem();
            this.iMenuSubscription = new BarSubItem();
            this.iSubscribeAdd = new BarButtonItem();
            this.iSubscribeRemove = new BarButtonItem();
            this.ISubscribeBounceBackEmail = new BarButtonItem();
            this.iUnsubscribeTextFile = new BarButtonItem();
            this.iUnSubscribeXMLFile = new BarButtonItem();
            this.IUnsubscribeAccess = new BarButtonItem();
            this.iUnsubscribeMSSQLFile = new BarButtonItem();
            this.iUnsubscribeMSSQLServer = new BarButtonItem();
            this.iUnsubscribeMySQL = new BarButtonItem();
            this.iSubscriptionAuto = new BarButtonItem();
            this.iUnSubscriptionAuto = new BarButtonItem();
            this.iSubscriptionSetup = new BarButtonItem();
            this.iSubscriptionSynchroniser = new BarButtonItem();
            this.iSubscriptionsOptOutDatabase = new BarButtonItem();
            this.iToolSubscribtionOptions = new BarButtonItem();
            this.iMenuTools = new BarSubItem();
            this.iToolsContacts = new BarSubItem();
            this.iToolsGenerateFirstName = new BarButtonItem();
            this.iToolsGenerateLastName = new BarButtonItem();
            this.iToolsGenerateFullName = new BarButtonItem();
            this.iToolGenerateFirstNameAll = new BarButtonItem();
            this.iToolsGenerateLastNameForAll = new BarButtonItem();
            this.iToolsGenerateFullNameForAll = new BarButtonItem();
            this.iToolsAddSelectedContactsToGroup = new BarButtonItem();
            this.iToolsAddAllContactsToGroup = new BarButtonItem();
            this.iToolsAddAndEditGroups = new BarButtonItem();
            this.iToolClearGroupFromSelectedContacts = new BarButtonItem();
            this.iToolClearGroupFromAllContacts = new BarButtonItem();
            this.iToolsAddAManagerForAllSelectedContact = new BarButtonItem();
            this.iToolsAddAManagerForAll = new BarButtonItem();
            this.iToolAddCCToSelectedContacts = new BarButtonItem();
            this.iToolAddCCToAllContacts = new BarButtonItem();
            this.iToolsChangeInboxInfoForSelectedContact = new BarButtonItem();
            this.iToolsChangeInboxInfoForAll = new BarButtonItem();
            this.iToolEnableSendForAllSelected = new BarButtonItem();
            this.iToolEnableSendForAll = new BarButtonItem();
            this.iToolsDesactivateSenderInfoForSelectedContacts = new BarButtonItem();
            this.iToolsDesactivateSenderInforForAll = new BarButtonItem();
            this.iToolsSetEmailTemplateForAllSelectedContacts = new BarButtonItem();
            this.iToolsSetEmailTemplateForAllContacts = new BarButtonItem();
            this.iToolsAddSelectedContactBlackList = new BarButtonItem();
            this.iToolsAddSelectedToBlackDomainList = new BarButtonItem();
            this.iToolsAddContactToNoSendList = new BarButtonItem();
            this.iToolsLayout = new BarSubItem();
            this.iToolsFilterEditor = new BarButtonItem();
            this.iToolColumnChooser = new BarButtonItem();
            this.iToolSaveLayout = new BarButtonItem();
            this.iToolsLoadlayout = new BarButtonItem();
            this.iToolDefaultWorkspaceLayout = new BarButtonItem();
            this.iSpellCheckEmailMesage = new BarButtonItem();
            this.iSpellCheckSubject = new BarButtonItem();
            this.iDictionnaire = new BarButtonItem();
            this.iSynonyme = new BarButtonItem();
            this.iToolsImageResizer = new BarButtonItem();
            this.iToolsFadeImageEditor = new BarButtonItem();
            this.iToolsLinkLibrary = new BarButtonItem();
            this.iToolInternalMarketingManager = new BarButtonItem();
            this.iFieldTextAndTagsEditor = new BarButtonItem();
            this.iToolDownloadFreeEmailTemplates = new BarButtonItem();
            this.itoolBuyEmailTemplate = new BarButtonItem();
            this.iEmailTrackingSettings = new BarButtonItem();
            this.iUserManager = new BarButtonItem();
            this.iSecurityLevel = new BarButtonItem();
            this.iChangePassword = new BarButtonItem();
            this.barButtonItem19 = new BarButtonItem();
            this.mHelp = new BarSubItem();
            this.helpTopics = new BarButtonItem();
            this.iHelp_Help = new BarButtonItem();
            this.iOnlineHelp = new BarButtonItem();
            this.iHelpFAQ = new BarButtonItem();
            this.iHelpVideo = new BarButtonItem();
            this.iHelpHowToGetBetterResults = new BarButtonItem();
            this.iHelpEmailtracking = new BarButtonItem();
            this.iHelpTrackingAccountLink = new BarButtonItem();
            this.iHElp_SendFeedBAck = new BarButtonItem();
            this.iHelpTestInternetConnection = new BarButtonItem();
            this.menuHelp_CheckForUpdate = new BarButtonItem();
            this.iHelpBuyNow = new BarButtonItem();
            this.menuHelp_ActivateProduct = new BarButtonItem();
            this.iHelpTransferLicense = new BarButtonItem();
            this.menuHelp_About = new BarButtonItem();
            this.iToolNew = new BarButtonItem();
            this.iToolSave = new BarButtonItem();
            this.iToolBox_ShowSenderInfoPanel = new BarButtonItem();
            this.iBold = new BarButtonItem();
            this.iItalic = new BarButtonItem();
            this.iUnderline = new BarButtonItem();
            this.iSpellCheck = new BarButtonItem();
            this.iSearchButton = new BarButtonItem();
            this.iStatusBarStatus = new BarStaticItem();
            this.iStatusBarTotal = new BarStaticItem();
            this.iStatusTotalSelection = new BarStaticItem();
            this.iStatusTotalEmailsToSend = new BarStaticItem();
            this.iStatusTotalSentSucess = new BarStaticItem();
            this.iStatusSuccess = new BarStaticItem();
            this.iStatusFailed = new BarStaticItem();
            this.iStatusTotalRemaing = new BarStaticItem();
            this.iStatusBarPressbar = new BarEditItem();
            this.iProgressbarMarquee = new BarEditItem();
            this.iImportCancel = new BarButtonItem();
            this.menuRecipients_ContactProperties1 = new BarButtonItem();
            this.popupMenuNewMessage = new PopupMenu(this.components);
            this.popupMenuRecipient = new PopupMenu(this.components);
            this.popupMenuSubject = new PopupMenu(this.components);
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanelLog = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanelLog_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.gridControlLog = new DevExpress.XtraGrid.GridControl();
            this.gridViewLog = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnLogDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLogMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataSetLog = new System.Data.DataSet();
            this.dataTableLog = new System.Data.DataTable();
            this.dataColumnLogDate = new System.Data.DataColumn();
            this.dataColumnLogMessage = new System.Data.DataColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageMailContent = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageAttachments = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageRecipients = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageNotes = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageAdvanceSendingController = new DevExpress.XtraTab.XtraTabPage();
            this.panelControlSenderInfo = new DevExpress.XtraEditors.PanelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtFromEmail = new DevExpress.XtraEditors.PopupContainerEdit();
            this.txtReply = new DevExpress.XtraEditors.PopupContainerEdit();
            this.TXTCopy = new DevExpress.XtraEditors.PopupContainerEdit();
            this.TXTBCC = new DevExpress.XtraEditors.PopupContainerEdit();
            this.txtFromName = new DevExpress.XtraEditors.TextEdit();
            this.txtSubject = new DevExpress.XtraEditors.TextEdit();
            this.txtEmailID = new DevExpress.XtraEditors.TextEdit();
            this.txtScript = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditPriority = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditEncoding = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditEnableEmailTracking = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAutoAddLinkCode = new DevExpress.XtraEditors.CheckEdit();
            this.linkLabelGetEmailID = new System.Windows.Forms.LinkLabel();
            this.xtraTabControlEditor = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageEditor = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageHtmlCode = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPagePreview = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageText = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageTextPreview = new DevExpress.XtraTab.XtraTabPage();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.panelControlText = new DevExpress.XtraEditors.PanelControl();
            this.radioButtonUseHTMLText = new System.Windows.Forms.RadioButton();
            this.radioButtonCusmtomText = new System.Windows.Forms.RadioButton();
            this.btnGetHTMLText = new DevExpress.XtraEditors.SimpleButton();
            this.textBoxMessageTX = new System.Windows.Forms.TextBox();
            this.textBoxMessageTXTPreview = new System.Windows.Forms.TextBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuAttachments = new System.Windows.Forms.ContextMenu();
            this.menuItem_AddAttachment = new System.Windows.Forms.MenuItem();
            this.menuItem_DeleteAttachment = new System.Windows.Forms.MenuItem();
            this.menuItemView = new System.Windows.Forms.MenuItem();
            this.panelControlAttachments = new DevExpress.XtraEditors.PanelControl();
            this.ButtonAddFile = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonRemoveFile = new DevExpress.XtraEditors.SimpleButton();
            this.ButtonRemoveAllAttachment = new DevExpress.XtraEditors.SimpleButton();
            this.panelControlRecipientTop = new DevExpress.XtraEditors.PanelControl();
            this.groupControlSearch = new DevExpress.XtraEditors.GroupControl();
            this.textEditSearch = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditSeach = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditSearchCondition = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditSearchOptions = new DevExpress.XtraEditors.ComboBoxEdit();
            this.SearchdateBegin = new DevExpress.XtraEditors.DateEdit();
            this.SearchdateEnd = new DevExpress.XtraEditors.DateEdit();
            this.gridControlContacts = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroupClassification = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactIsEnable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalSend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastSendDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBirthday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarrier = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactFromEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactManagerMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactManagerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactManagerPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactManagerPhoneExt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContactReplyEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomField1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomField10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomField2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomField3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomField4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomField5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomField6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomField7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomField8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomField9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateAdd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnableSendBCC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEnableSendCC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colESContactIsPartOfCampaigns = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colESExternalEmailMessagePath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colESSelectedTemplateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colESSendExternalEmailMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colESSendOpenEmailMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colESSendSelectedtemplate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHomeAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHomeAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHomeCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHomeCountry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHomePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHomeState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHomeZipCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInformationToUseForTheInboxTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInformationToUseForTheInboxToVisible = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNickName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOtherAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOtherAddress2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOtherCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOtherCountry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOtherPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOtherState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOtherZipCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaveToOutlook = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSelectForValidation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendBCCTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSendCCTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalClicks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalViews = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUseContactSenderInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValidationDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValidationNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValidationStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValidationType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkCountry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkPhoneExt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkState = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkWebSite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkZipCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnProgress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBoxEmailValidationStatus = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBoxValidationType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBoxInformationToUseForInbox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.bindingSourceContactList = new System.Windows.Forms.BindingSource(this.components);
            this.quariTixAdvanceSendingOptionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetQUARITIXContactListDB = new MWSEmailCommon.Datasets.DataSetMWSContactList();
            this.quaritixContactListTableAdapter1 = new QUARITIXEmailCommon.Datasets.DataSetQUARITIXContactListTableAdapters.QUARITIXContactListTableAdapter();
            this.dataSetMWSContactListDB = (MWSEmailCommon.Datasets.DataSetMWSContactList)this.dataSetQUARITIXContactListDB;
            this.dataSetQUARITIXAdvanceSendingOptions = new QUARITIXEmailCommon.Datasets.DataSetQUARITIXAdvanceSendingOptions();
            this.userControlAdvanceSendController = new ZalriTro.userControlAdvanceSendingController();
            this.spellChecker1 = new DevExpress.XtraSpellChecker.SpellChecker();
            this.sharedDictionaryStorage1 = new DevExpress.XtraSpellChecker.SharedDictionaryStorage();
            this.uiCultureChanger1 = new global::UICultureChanger.UICultureChanger(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialogECLFiles = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialogMMN = new System.Windows.Forms.SaveFileDialog();
            this.tmrSaveFile = new System.Windows.Forms.Timer(this.components);
            this.tmrFailRetry = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerGetList = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerImportContact = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerSendViaGMail = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerSendViaSMTP = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPageMailContent.SuspendLayout();
            this.panelControlSenderInfo.SuspendLayout();
            this.xtraTabControlEditor.SuspendLayout();
            this.xtraTabPageText.SuspendLayout();
            this.panelControlText.SuspendLayout();
            this.xtraTabPageAttachments.SuspendLayout();
            this.panelControlAttachments.SuspendLayout();
            this.xtraTabPageRecipients.SuspendLayout();
            this.panelControlRecipientTop.SuspendLayout();
            this.groupControlSearch.SuspendLayout();
            this.xtraTabPageAdvanceSendingController.SuspendLayout();
            this.dockPanelLog.SuspendLayout();
            this.dockPanelLog_Container.SuspendLayout();
            this.SuspendLayout();
            this.barManager1.Bars.AddRange(new Bar[] {
            this.barMainMenu,
            this.barTools,
            this.barStatus});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageList1;
            this.barManager1.Items.AddRange(new BarItem[] {
            this.iMenuFile,
            this.iNew,
            this.menuFile_NewEmailFromTemplates,
            this.menuComposeEmail_LoadEmail,
            this.iOpen,
            this.mnuFileNew,
            this.mnuFileOpen,
            this.mnuFileMerge,
            this.mnuFileSave,
            this.menuFile_SaveASProfile,
            this.iFileOpenPortableMailingList,
            this.iFileOpenBackUpMailingList,
            this.iFileSaveMailingListParkage,
            this.barButtonItemSaveAsHtmlFile,
            this.iFileSaveHtmlMessageParkage,
            this.iPrint,
            this.iprintPreview,
            this.iFileRecentFiles,
            this.liMostRecentFiles,
            this.iClose,
            this.iExit,
            this.iMenuEdit,
            this.iUndo,
            this.iRedo,
            this.iCut,
            this.iCopy,
            this.iPaste,
            this.iClear,
            this.iSelectAll,
            this.EditmenuTextSelectNone,
            this.iEditSelectContact,
            this.iFind,
            this.iReplace,
            this.EditItemReadOnly,
            this.InsertItemOverWrite,
            this.IEditEnableEditContactOnTable,
            this.iMenuView,
            this.menuView_MAilConttent,
            this.menuView_Recipients,
            this.menuView_Attachment,
            this.menuView_Log,
            this.barButtonItemHtmlEdit,
            this.barButtonItemViewHtmlCode,
            this.ViewItemWebPage,
            this.AffichagemenuDocumentScrollbar,
            this.menuView_TableMode,
            this.menuView_StandardView,
            this.menuView_LayoutView,
            this.menuView_ShowZeroBorderAtRuntime,
            this.menuView_Rulers,
            this.menuView_ShowRulers,
            this.menuView_HorizontalRuler,
            this.menuView_VeticalRuler,
            this.iToolRulerShowMouseTracking,
            this.menuView_ShowGrids,
            this.menuView_Revealtag,
            this.menuView_LineBreak,
            this.iToolBoxShowSenderInfoPanel,
            this.IViewContactSearchpanel,
            this.IViewContactListHeaderPanel,
            this.iViewGroup,
            this.iViewShowNoteGroupHeader,
            this.menuView_EmailBlackList,
            this.menuView_NameBlackList,
            this.menuView_DomainBlackList,
            this.menuView_NoSendList,
            this.iViewLanguage,
            this.iViewLanguage_English,
            this.iViewLanguage_French,
            this.iViewLanguage_Spanish,
            this.iPaintStyle,
            this.ipsDefault,
            this.ipsWXP,
            this.ipsOXP,
            this.ipsO2K,
            this.ipsO3,
            this.menuView_Options,
            this.iMenuInsertion,
            this.menuInsertFields,
            this.menuComposeEmail_EmailField,
            this.menuComposeEmail_Title,
            this.menuComposeEmail_Name,
            this.menuComposeEmail_FirstName,
            this.menuComposeEmail_LastName,
            this.menuComposeEmail_NickName,
            this.menuComposeEmail_JobTitle,
            this.menuComposeEmail_Company,
            this.menuComposeEmail_Memo,
            this.iFieldToMergeCustomerID,
            this.iFieldToMergeBirthday,
            this.menuComposeEmail_Phone,
            this.menuComposeEmail_PhoneExt,
            this.menuComposeEmail_Fax,
            this.menuComposeEmail_Mobile,
            this.menuComposeEmail_HomePhone,
            this.menuComposeEmail_OtherPhone,
            this.menuComposeEmail_Address,
            this.menuComposeEmail_City,
            this.menuComposeEmail_State,
            this.menuComposeEmail_ZipCode,
            this.menuComposeEmail_Country,
            this.iFieldToMergeHomeAddress,
            this.iFieldToMergeHomeAddress2,
            this.iFieldToMergeHomeCity,
            this.iFieldToMergeHomeState,
            this.iFieldToMergeHomeZipCode,
            this.iFieldToMergeHomeCountry,
            this.menuComposeEmail_FromName,
            this.menuComposeEmail_ReplyEmail,
            this.menuComposeEmail_Time,
            this.iFieldToMergeDate,
            this.iFieldToMergeDateAdd,
            this.iFieldToMergeLastSendDate,
            this.iFieldToMergeTotalSend,
            this.iFieldToMergeTotalViews,
            this.iFieldToMergeTotalClicks,
            this.iFieldToMergeOtherAddress,
            this.iFieldToMergeOtherAddress1,
            this.iFieldToMergeOtherAddress2,
            this.iFieldToMergeOtherCity,
            this.iFieldToMergeOtherState,
            this.iFieldToMergeOtherCountry,
            this.iFieldToMergeSenderInfo,
            this.iFieldToMergeCMFullName,
            this.iFieldToMergeCMPhone,
            this.iFieldToMergeCMExt,
            this.iFieldToMergeCMMobile,
            this.iFieldToMergeCMFromEmail,
            this.iFieldToMergeCMReplyEmail,
            this.iFieldToMergeCustom,
            this.iFieldToMergeCF1,
            this.iFieldToMergeCF2,
            this.iFieldToMergeCF3,
            this.iFieldToMergeCF4,
            this.iFieldToMergeCF5,
            this.iFieldToMergeCF6,
            this.iFieldToMergeCF7,
            this.iFieldToMergeCF8,
            this.iFieldToMergeCF9,
            this.iFieldToMergeCF10,
            this.iInsertConditionalFieldToMerge,
            this.iRecipientsFields,
            this.iRecipientsFields_Email,
            this.iRecipientsFields_Title,
            this.iRecipientsFields_Name,
            this.iRecipientsFields_JobTitle,
            this.iRecipientsFields_Company,
            this.iRecipientsFields_Memo,
            this.iRecipientsFields_Status,
            this.iRecipientsFields_Carrier,
            this.iRecipientsFields_FirstName,
            this.iRecipientsFields_LastName,
            this.iRecipientsFields_NickName,
            this.iRecipientsFields_Group,
            this.iRecipientsFields_HomePhone,
            this.iRecipientsFields_WorkPhone,
            this.iRecipientsFields_WorkPhoneExt,
            this.iRecipientsFields_Fax,
            this.iRecipientsFields_Mobile,
            this.iRecipientsFields_OtherPhone,
            this.iRecipientsFields_Address,
            this.iRecipientsFields_City,
            this.iRecipientsFields_State,
            this.iRecipientsFields_Zip,
            this.iRecipientsFields_Country,
            this.iRecipientsFields_WebSite,
            this.MenuInsert_Image,
            this.iImageInsertion,
            this.barButtonItemInternalImage,
            this.barButtonItemExterneImages,
            this.iInsertBAckImage,
            this.iAttachFiles,
            this.IJointFile,
            this.barButtonItemInsertWebLink,
            this.iWebLink,
            this.iWeb,
            this.menuInsert_EmailLink,
            this.menuInsert_NamedAnchor,
            this.iHorizontalLigne,
            this.MenuInser_Symbol,
            this.barButtonItem15,
            this.InsertionmenuInsertTable,
            this.barButtonItemInserHtml,
            this.barButtonItemInsertTexte,
            this.barButtonItemInsertLocalFile,
            this.barButtonItemHtmlDoc,
            this.iInsertSIgnatures,
            this.iMenuFormat,
            this.MenuFormat_Typography,
            this.FormatmenuTextFontNormal,
            this.FormatmenuTextFontBold,
            this.barButtonItem2,
            this.FormatmenuTextFontUnderline,
            this.barButtonItem5,
            this.barButtonItem6,
            this.FormatmenuTextFontStrikeout,
            this.FormatmenuTextFontIncrease,
            this.FormatmenuTextFontDecrease,
            this.FormatmenuTextFontColor,
            this.iFont,
            this.iFontStyle,
            this.iFontColor,
            this.TextemenuJustifyLeft,
            this.TextemenuJustifyCenter,
            this.FormatmenuJustifyRight,
            this.iAlign,
            this.FormatmenuTextFontListOrdered,
            this.FormatmenuTextFontListUnordered,
            this.iNumberBullet,
            this.iBullets,
            this.FormatmenuTextFontIndent,
            this.FormatmenuTextFontOutdent,
            this.menuTable,
            this.FormatmenuTableProperties,
            this.FormatmenuTableInsertRow,
            this.FormatmenuTableInserColumnToLeft,
            this.FormatmenuTableInserColumnToRight,
            this.FormatmenuTableDeleteRow,
            this.FormatmenuTableDeleteColumn,
            this.MenuFormatBackground,
            this.barButtonItemBackground,
            this.barButtonItemForeground,
            this.barButtonItemFormatCSS,
            this.FormatmenuDocumentWordwrap,
            this.iProtected,
            this.iFormatHtml,
            this.iFormatTextBrut,
            this.iMenuRecipient,
            this.menuRecipients_AddNewEmail,
            this.menuRecipients_ContactProperties,
            this.menuRecipients_DeleteSelectedEmail,
            this.menuRecipients_Find,
            this.menuRecipients_FindNext,
            this.iRecipientsImport,
            this.menuRecipients_ImportFIle,
            this.menuRecipients_ImportExtFiles,
            this.iImportXML,
            this.menuRecipients_ExtractionEmailFromTxt,
            this.iImportEmailFromEMLFile,
            this.iImportFromExcel,
            this.iImportAccess,
            this.iImportSQLServerExpressfile,
            this.iRecipientImportMWSQLDB,
            this.iImportMYSQLDB,
            this.iIMportOutlookContacts,
            this.menuRecipients_ImportTxtOption,
            this.iRecipientsExport,
            this.menuRecipients_ExportAllToFile,
            this.menuRecipients_ExportSelectedToFile,
            this.iExportSelecvtedContactToOutlook,
            this.iRecipientsSelect,
            this.menuRecipients_SelectAll,
            this.menuRecipients_InverseSelect,
            this.menuRecipients_CheckSelect,
            this.menuRecipients_UncheckSelect,
            this.menuRecipients_SelectDuplicates,
            this.menuRecipients_SelectBadEmail,
            this.menuRecipients_SelectSent,
            this.menuRecipients_SelectUnsent,
            this.menuRecipients_SelectFailed,
            this.iSelectBlackListEmails,
            this.iSelectBlackListedName,
            this.iSelectBlackListedDomains,
            this.iSelectNoSendEmails,
            this.iContactActivateSelectedContacts,
            this.iContactDeactivateSelectedContact,
            this.iTools_ChangeSelectedContactStatus,
            this.iTool_ChangeAllContactStatus,
            this.iSplitContactList,
            this.iUseContactListyManager,
            this.iMenuSend,
            this.menuSend_StarOrContinue,
            this.menuSend_PauseSendingEmail,
            this.menuSend_StopSendingEmail,
            this.iSendMethodhtml,
            this.iSendMethodText,
            this.barCheckItemPriorityhigth,
            this.barCheckItemPriorityNormal,
            this.barCheckItemPriorityLow,
            this.menuSend_ReadReceipt,
            this.iSendAdvanceSendOptions,
            this.iSendMessageQueueManagement,
            this.iScheduler,
            this.iSendViewLog,
            this.menuSend_DeleteLog,
            this.menuSend_DeleteSelectedLog,
            this.iMenuSubscription,
            this.iSubscribeAdd,
            this.iSubscribeRemove,
            this.ISubscribeBounceBackEmail,
            this.iUnsubscribeTextFile,
            this.iUnSubscribeXMLFile,
            this.IUnsubscribeAccess,
            this.iUnsubscribeMSSQLFile,
            this.iUnsubscribeMSSQLServer,
            this.iUnsubscribeMySQL,
            this.iSubscriptionAuto,
            this.iUnSubscriptionAuto,
            this.iSubscriptionSetup,
            this.iSubscriptionSynchroniser,
            this.iSubscriptionsOptOutDatabase,
            this.iToolSubscribtionOptions,
            this.iMenuTools,
            this.iToolsContacts,
            this.iToolsGenerateFirstName,
            this.iToolsGenerateLastName,
            this.iToolsGenerateFullName,
            this.iToolGenerateFirstNameAll,
            this.iToolsGenerateLastNameForAll,
            this.iToolsGenerateFullNameForAll,
            this.iToolsAddSelectedContactsToGroup,
            this.iToolsAddAllContactsToGroup,
            this.iToolsAddAndEditGroups,
            this.iToolClearGroupFromSelectedContacts,
            this.iToolClearGroupFromAllContacts,
            this.iToolsAddAManagerForAllSelectedContact,
            this.iToolsAddAManagerForAll,
            this.iToolAddCCToSelectedContacts,
            this.iToolAddCCToAllContacts,
            this.iToolsChangeInboxInfoForSelectedContact,
            this.iToolsChangeInboxInfoForAll,
            this.iToolEnableSendForAllSelected,
            this.iToolEnableSendForAll,
            this.iToolsDesactivateSenderInfoForSelectedContacts,
            this.iToolsDesactivateSenderInforForAll,
            this.iToolsSetEmailTemplateForAllSelectedContacts,
            this.iToolsSetEmailTemplateForAllContacts,
            this.iToolsAddSelectedContactBlackList,
            this.iToolsAddSelectedToBlackDomainList,
            this.iToolsAddContactToNoSendList,
            this.iToolsLayout,
            this.iToolsFilterEditor,
            this.iToolColumnChooser,
            this.iToolSaveLayout,
            this.iToolsLoadlayout,
            this.iToolDefaultWorkspaceLayout,
            this.iSpellCheckEmailMesage,
            this.iSpellCheckSubject,
            this.iDictionnaire,
            this.iSynonyme,
            this.iToolsImageResizer,
            this.iToolsFadeImageEditor,
            this.iToolsLinkLibrary,
            this.iToolInternalMarketingManager,
            this.iFieldTextAndTagsEditor,
            this.iToolDownloadFreeEmailTemplates,
            this.itoolBuyEmailTemplate,
            this.iEmailTrackingSettings,
            this.iUserManager,
            this.iSecurityLevel,
            this.iChangePassword,
            this.barButtonItem19,
            this.mHelp,
            this.helpTopics,
            this.iHelp_Help,
            this.iOnlineHelp,
            this.iHelpFAQ,
            this.iHelpVideo,
            this.iHelpHowToGetBetterResults,
            this.iHelpEmailtracking,
            this.iHelpTrackingAccountLink,
            this.iHElp_SendFeedBAck,
            this.iHelpTestInternetConnection,
            this.menuHelp_CheckForUpdate,
            this.iHelpBuyNow,
            this.menuHelp_ActivateProduct,
            this.iHelpTransferLicense,
            this.menuHelp_About,
            this.iToolNew,
            this.iToolSave,
            this.iToolBox_ShowSenderInfoPanel,
            this.iBold,
            this.iItalic,
            this.iUnderline,
            this.iSpellCheck,
            this.iSearchButton,
            this.iStatusBarStatus,
            this.iStatusBarTotal,
            this.iStatusTotalSelection,
            this.iStatusTotalEmailsToSend,
            this.iStatusTotalSentSucess,
            this.iStatusSuccess,
            this.iStatusFailed,
            this.iStatusTotalRemaing,
            this.iStatusBarPressbar,
            this.iProgressbarMarquee,
            this.iImportCancel,
            this.menuRecipients_ContactProperties1});
            this.barManager1.MainMenu = this.barMainMenu;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1});
            this.barManager1.StatusBar = this.barStatus;
            this.barManager1.QueryShowPopupMenu += this.barManager1_QueryShowPopupMenu;
            this.barMainMenu.BarName = "Main menu";
            this.barMainMenu.DockCol = 0;
            this.barMainMenu.DockRow = 0;
            this.barMainMenu.DockStyle = BarDockStyle.Top;
            this.barMainMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.iMenuFile),
            new LinkPersistInfo(this.iMenuEdit),
            new LinkPersistInfo(this.iMenuView),
            new LinkPersistInfo(this.iMenuInsertion),
            new LinkPersistInfo(this.iMenuFormat),
            new LinkPersistInfo(this.iMenuRecipient),
            new LinkPersistInfo(this.iMenuSend),
            new LinkPersistInfo(this.iMenuSubscription),
            new LinkPersistInfo(this.iMenuTools),
            new LinkPersistInfo(this.mHelp)});
            this.barMainMenu.OptionsBar.UseWholeRow = true;
            this.barMainMenu.Text = "Main menu";
            this.barTools.BarName = "Tools";
            this.barTools.DockCol = 0;
            this.barTools.DockRow = 1;
            this.barTools.DockStyle = BarDockStyle.Top;
            this.barTools.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.iToolNew),
            new LinkPersistInfo(this.iToolSave),
            new LinkPersistInfo(this.iToolBox_ShowSenderInfoPanel, true),
            new LinkPersistInfo(this.iBold, true),
            new LinkPersistInfo(this.iItalic),
            new LinkPersistInfo(this.iUnderline),
            new LinkPersistInfo(this.iSpellCheck, true),
            new LinkPersistInfo(this.iSearchButton)});
            this.barTools.Text = "Tools";
            this.barStatus.BarName = "Status bar";
            this.barStatus.DockCol = 0;
            this.barStatus.DockRow = 0;
            this.barStatus.DockStyle = BarDockStyle.Bottom;
            this.barStatus.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.iStatusBarStatus),
            new LinkPersistInfo(this.iStatusBarTotal, true),
            new LinkPersistInfo(this.iStatusTotalSelection),
            new LinkPersistInfo(this.iStatusTotalEmailsToSend, true),
            new LinkPersistInfo(this.iStatusTotalSentSucess),
            new LinkPersistInfo(this.iStatusSuccess),
            new LinkPersistInfo(this.iStatusFailed),
            new LinkPersistInfo(this.iStatusTotalRemaing),
            new LinkPersistInfo(this.iStatusBarPressbar, true),
            new LinkPersistInfo(this.iProgressbarMarquee),
            new LinkPersistInfo(this.iImportCancel)});
            this.barStatus.OptionsBar.UseWholeRow = true;
            this.barStatus.Text = "Status bar";
            this.popupMenuNewMessage.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.iNew),
            new LinkPersistInfo(this.menuFile_NewEmailFromTemplates),
            new LinkPersistInfo(this.menuComposeEmail_LoadEmail)});
            this.popupMenuNewMessage.Manager = this.barManager1;
            this.popupMenuNewMessage.Name = "popupMenuNewMessage";
            this.popupMenuRecipient.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.menuRecipients_AddNewEmail),
            new LinkPersistInfo(this.menuRecipients_ContactProperties1),
            new LinkPersistInfo(this.menuRecipients_DeleteSelectedEmail),
            new LinkPersistInfo(this.menuRecipients_CheckSelect, true),
            new LinkPersistInfo(this.menuRecipients_UncheckSelect)});
            this.popupMenuRecipient.Manager = this.barManager1;
            this.popupMenuRecipient.Name = "popupMenuRecipient";
            this.popupMenuSubject.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.iUndo),
            new LinkPersistInfo(this.iCut, true),
            new LinkPersistInfo(this.iCopy),
            new LinkPersistInfo(this.iPaste),
            new LinkPersistInfo(this.iSpellCheckSubject, true)});
            this.popupMenuSubject.Manager = this.barManager1;
            this.popupMenuSubject.Name = "popupMenuSubject";
            this.popupMenuSubject.BeforePopup += this.popupMenuSubject_BeforePopup;
            resources.ApplyResources(this.iMenuFile, "iMenuFile");
            this.iMenuFile.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.iNew),
            new LinkPersistInfo(this.menuFile_NewEmailFromTemplates),
            new LinkPersistInfo(this.menuComposeEmail_LoadEmail),
            new LinkPersistInfo(this.iOpen),
            new LinkPersistInfo(this.mnuFileNew, true),
            new LinkPersistInfo(this.mnuFileOpen),
            new LinkPersistInfo(this.mnuFileMerge),
            new LinkPersistInfo(this.mnuFileSave),
            new LinkPersistInfo(this.menuFile_SaveASProfile),
            new LinkPersistInfo(this.iFileOpenPortableMailingList, true),
            new LinkPersistInfo(this.iFileOpenBackUpMailingList),
            new LinkPersistInfo(this.iFileSaveMailingListParkage),
            new LinkPersistInfo(this.barButtonItemSaveAsHtmlFile, true),
            new LinkPersistInfo(this.iFileSaveHtmlMessageParkage),
            new LinkPersistInfo(this.iPrint, true),
            new LinkPersistInfo(this.iprintPreview),
            new LinkPersistInfo(this.iFileRecentFiles, true),
            new LinkPersistInfo(this.iClose, true),
            new LinkPersistInfo(this.iExit)});
            this.iMenuFile.Name = "iMenuFile";
            resources.ApplyResources(this.iNew, "iNew");
            this.iNew.Name = "iNew";
            this.iNew.ItemClick += this.iNew_ItemClick;
            resources.ApplyResources(this.menuFile_NewEmailFromTemplates, "menuFile_NewEmailFromTemplates");
            this.menuFile_NewEmailFromTemplates.Name = "menuFile_NewEmailFromTemplates";
            this.menuFile_NewEmailFromTemplates.ItemClick += this.menuFile_NewEmailFromTemplates_ItemClick;
            resources.ApplyResources(this.menuComposeEmail_LoadEmail, "menuComposeEmail_LoadEmail");
            this.menuComposeEmail_LoadEmail.Name = "menuComposeEmail_LoadEmail";
            this.menuComposeEmail_LoadEmail.ItemClick += this.menuComposeEmail_LoadEmail_ItemClick;
            resources.ApplyResources(this.iOpen, "iOpen");
            this.iOpen.Name = "iOpen";
            this.iOpen.ItemClick += this.iOpen_ItemClick;
            resources.ApplyResources(this.mnuFileNew, "mnuFileNew");
            this.mnuFileNew.Name = "mnuFileNew";
            this.mnuFileNew.ItemClick += this.mnuFileNew_ItemClick;
            resources.ApplyResources(this.mnuFileOpen, "mnuFileOpen");
            this.mnuFileOpen.Name = "mnuFileOpen";
            this.mnuFileOpen.ItemClick += this.mnuFileOpen_ItemClick;
            resources.ApplyResources(this.mnuFileMerge, "mnuFileMerge");
            this.mnuFileMerge.Name = "mnuFileMerge";
            this.mnuFileMerge.ItemClick += this.mnuFileMerge_ItemClick;
            resources.ApplyResources(this.mnuFileSave, "mnuFileSave");
            this.mnuFileSave.Name = "mnuFileSave";
            this.mnuFileSave.ItemClick += this.mnuFileSave_ItemClick;
            resources.ApplyResources(this.menuFile_SaveASProfile, "menuFile_SaveASProfile");
            this.menuFile_SaveASProfile.Name = "menuFile_SaveASProfile";
            this.menuFile_SaveASProfile.ItemClick += this.menuFile_SaveASProfile_ItemClick;
            resources.ApplyResources(this.iFileOpenPortableMailingList, "iFileOpenPortableMailingList");
            this.iFileOpenPortableMailingList.Name = "iFileOpenPortableMailingList";
            this.iFileOpenPortableMailingList.ItemClick += this.iFileOpenPortableMailingList_ItemClick;
            resources.ApplyResources(this.iFileOpenBackUpMailingList, "iFileOpenBackUpMailingList");
            this.iFileOpenBackUpMailingList.Name = "iFileOpenBackUpMailingList";
            this.iFileOpenBackUpMailingList.ItemClick += this.iFileOpenBackUpMailingList_ItemClick;
            resources.ApplyResources(this.iFileSaveMailingListParkage, "iFileSaveMailingListParkage");
            this.iFileSaveMailingListParkage.Name = "iFileSaveMailingListParkage";
            this.iFileSaveMailingListParkage.ItemClick += this.iFileSaveMailingListParkage_ItemClick;
            resources.ApplyResources(this.barButtonItemSaveAsHtmlFile, "barButtonItemSaveAsHtmlFile");
            this.barButtonItemSaveAsHtmlFile.Name = "barButtonItemSaveAsHtmlFile";
            this.barButtonItemSaveAsHtmlFile.ItemClick += this.barButtonItemSaveAsHtmlFile_ItemClick;
            resources.ApplyResources(this.iFileSaveHtmlMessageParkage, "iFileSaveHtmlMessageParkage");
            this.iFileSaveHtmlMessageParkage.Name = "iFileSaveHtmlMessageParkage";
            this.iFileSaveHtmlMessageParkage.ItemClick += this.iFileSaveHtmlMessageParkage_ItemClick;
            resources.ApplyResources(this.iPrint, "iPrint");
            this.iPrint.Name = "iPrint";
            this.iPrint.ItemClick += this.iPrint_ItemClick;
            resources.ApplyResources(this.iprintPreview, "iprintPreview");
            this.iprintPreview.Name = "iprintPreview";
            this.iprintPreview.ItemClick += this.iprintPreview_ItemClick_1;
            resources.ApplyResources(this.iFileRecentFiles, "iFileRecentFiles");
            this.iFileRecentFiles.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.liMostRecentFiles)});
            this.iFileRecentFiles.Name = "iFileRecentFiles";
            resources.ApplyResources(this.liMostRecentFiles, "liMostRecentFiles");
            this.liMostRecentFiles.ShowNumbers = true;
            this.liMostRecentFiles.Name = "liMostRecentFiles";
            this.liMostRecentFiles.ListItemClick += this.liMostRecentFiles_ListItemClick;
            resources.ApplyResources(this.iClose, "iClose");
            this.iClose.Name = "iClose";
            this.iClose.ItemClick += this.iClose_ItemClick;
            resources.ApplyResources(this.iExit, "iExit");
            this.iExit.Name = "iExit";
            this.iExit.ItemClick += this.iExit_ItemClick;
            resources.ApplyResources(this.iMenuEdit, "iMenuEdit");
            this.iMenuEdit.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.iUndo),
            new LinkPersistInfo(this.iRedo),
            new LinkPersistInfo(this.iCut, true),
            new LinkPersistInfo(this.iCopy),
            new LinkPersistInfo(this.iPaste),
            new LinkPersistInfo(this.iClear),
            new LinkPersistInfo(this.iSelectAll, true),
            new LinkPersistInfo(this.EditmenuTextSelectNone),
            new LinkPersistInfo(this.iEditSelectContact),
            new LinkPersistInfo(this.iFind, true),
            new LinkPersistInfo(this.iReplace),
            new LinkPersistInfo(this.EditItemReadOnly, true),
            new LinkPersistInfo(this.InsertItemOverWrite),
            new LinkPersistInfo(this.IEditEnableEditContactOnTable)});
            this.iMenuEdit.Name = "iMenuEdit";
            resources.ApplyResources(this.iUndo, "iUndo");
            this.iUndo.Name = "iUndo";
            this.iUndo.ItemClick += this.iUNdo_ItemClick_1;
            resources.ApplyResources(this.iRedo, "iRedo");
            this.iRedo.Name = "iRedo";
            this.iRedo.ItemClick += this.iRedo_ItemClick;
            resources.ApplyResources(this.iCut, "iCut");
            this.iCut.Name = "iCut";
            this.iCut.ItemClick += this.iCut_ItemClick;
            resources.ApplyResources(this.iCopy, "iCopy");
            this.iCopy.Name = "iCopy";
            this.iCopy.ItemClick += this.iCopy_ItemClick;
            resources.ApplyResources(this.iPaste, "iPaste");
            this.iPaste.Name = "iPaste";
            this.iPaste.ItemClick += this.iPaste_ItemClick;
            resources.ApplyResources(this.iClear, "iClear");
            this.iClear.Name = "iClear";
            this.iClear.ItemClick += this.iClear_ItemClick;
            resources.ApplyResources(this.iSelectAll, "iSelectAll");
            this.iSelectAll.Name = "iSelectAll";
            this.iSelectAll.ItemClick += this.iSelectAll_ItemClick;
            resources.ApplyResources(this.EditmenuTextSelectNone, "EditmenuTextSelectNone");
            this.EditmenuTextSelectNone.Name = "EditmenuTextSelectNone";
            this.EditmenuTextSelectNone.ItemClick += this.EditmenuTextSelectNone_ItemClick_1;
            resources.ApplyResources(this.iEditSelectContact, "iEditSelectContact");
            this.iEditSelectContact.Name = "iEditSelectContact";
            resources.ApplyResources(this.iFind, "iFind");
            this.iFind.Name = "iFind";
            this.iFind.ItemClick += this.iFind_ItemClick;
            resources.ApplyResources(this.iReplace, "iReplace");
            this.iReplace.Name = "iReplace";
            this.iReplace.ItemClick += this.iReplace_ItemClick;
            resources.ApplyResources(this.EditItemReadOnly, "EditItemReadOnly");
            this.EditItemReadOnly.Name = "EditItemReadOnly";
            this.EditItemReadOnly.ItemClick += this.EditItemReadOnly_ItemClick;
            resources.ApplyResources(this.InsertItemOverWrite, "InsertItemOverWrite");
            this.InsertItemOverWrite.Name = "InsertItemOverWrite";
            this.InsertItemOverWrite.ItemClick += this.InsertItemOverWrite_ItemClick;
            resources.ApplyResources(this.IEditEnableEditContactOnTable, "IEditEnableEditContactOnTable");
            this.IEditEnableEditContactOnTable.Name = "IEditEnableEditContactOnTable";
            this.IEditEnableEditContactOnTable.ItemClick += this.IEditEnableEditContactOnTable_ItemClick;
            resources.ApplyResources(this.iMenuView, "iMenuView");
            this.iMenuView.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.menuView_MAilConttent),
            new LinkPersistInfo(this.menuView_Recipients),
            new LinkPersistInfo(this.menuView_Attachment),
            new LinkPersistInfo(this.menuView_Log),
            new LinkPersistInfo(this.barButtonItemHtmlEdit, true),
            new LinkPersistInfo(this.barButtonItemViewHtmlCode),
            new LinkPersistInfo(this.ViewItemWebPage),
            new LinkPersistInfo(this.AffichagemenuDocumentScrollbar),
            new LinkPersistInfo(this.menuView_TableMode, true),
            new LinkPersistInfo(this.menuView_Rulers),
            new LinkPersistInfo(this.menuView_ShowGrids),
            new LinkPersistInfo(this.menuView_Revealtag),
            new LinkPersistInfo(this.menuView_LineBreak),
            new LinkPersistInfo(this.iToolBoxShowSenderInfoPanel, true),
            new LinkPersistInfo(this.IViewContactSearchpanel),
            new LinkPersistInfo(this.IViewContactListHeaderPanel),
            new LinkPersistInfo(this.iViewGroup),
            new LinkPersistInfo(this.iViewShowNoteGroupHeader),
            new LinkPersistInfo(this.menuView_EmailBlackList, true),
            new LinkPersistInfo(this.menuView_NameBlackList),
            new LinkPersistInfo(this.menuView_DomainBlackList),
            new LinkPersistInfo(this.menuView_NoSendList),
            new LinkPersistInfo(this.iViewLanguage, true),
            new LinkPersistInfo(this.iPaintStyle),
            new LinkPersistInfo(this.menuView_Options, true)});
            this.iMenuView.Name = "iMenuView";
            resources.ApplyResources(this.menuView_MAilConttent, "menuView_MAilConttent");
            this.menuView_MAilConttent.Name = "menuView_MAilConttent";
            this.menuView_MAilConttent.ItemClick += this.menuView_MAilConttent_ItemClick;
            resources.ApplyResources(this.menuView_Recipients, "menuView_Recipients");
            this.menuView_Recipients.Name = "menuView_Recipients";
            this.menuView_Recipients.ItemClick += this.menuView_Recipients_ItemClick;
            resources.ApplyResources(this.menuView_Attachment, "menuView_Attachment");
            this.menuView_Attachment.Name = "menuView_Attachment";
            this.menuView_Attachment.ItemClick += this.menuView_Attachment_ItemClick;
            resources.ApplyResources(this.menuView_Log, "menuView_Log");
            this.menuView_Log.ButtonStyle = BarButtonStyle.Check;
            this.menuView_Log.Name = "menuView_Log";
            this.menuView_Log.ItemClick += this.menuView_Log_ItemClick;
            resources.ApplyResources(this.barButtonItemHtmlEdit, "barButtonItemHtmlEdit");
            this.barButtonItemHtmlEdit.Name = "barButtonItemHtmlEdit";
            this.barButtonItemHtmlEdit.ItemClick += this.barButtonItemHtmlEdit_ItemClick;
            resources.ApplyResources(this.barButtonItemViewHtmlCode, "barButtonItemViewHtmlCode");
            this.barButtonItemViewHtmlCode.Name = "barButtonItemViewHtmlCode";
            this.barButtonItemViewHtmlCode.ItemClick += this.barButtonItemViewHtmlCode_ItemClick;
            resources.ApplyResources(this.ViewItemWebPage, "ViewItemWebPage");
            this.ViewItemWebPage.Name = "ViewItemWebPage";
            this.ViewItemWebPage.ItemClick += this.ViewItemWebPage_ItemClick;
            resources.ApplyResources(this.AffichagemenuDocumentScrollbar, "AffichagemenuDocumentScrollbar");
            this.AffichagemenuDocumentScrollbar.Name = "AffichagemenuDocumentScrollbar";
            this.AffichagemenuDocumentScrollbar.ItemClick += this.AffichagemenuDocumentScrollbar_ItemClick;
            resources.ApplyResources(this.menuView_TableMode, "menuView_TableMode");
            this.menuView_TableMode.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.menuView_StandardView),
            new LinkPersistInfo(this.menuView_LayoutView),
            new LinkPersistInfo(this.menuView_ShowZeroBorderAtRuntime, true)});
            this.menuView_TableMode.Name = "menuView_TableMode";
            resources.ApplyResources(this.menuView_StandardView, "menuView_StandardView");
            this.menuView_StandardView.Name = "menuView_StandardView";
            resources.ApplyResources(this.menuView_LayoutView, "menuView_LayoutView");
            this.menuView_LayoutView.Checked = true;
            this.menuView_LayoutView.Name = "menuView_LayoutView";
            resources.ApplyResources(this.menuView_ShowZeroBorderAtRuntime, "menuView_ShowZeroBorderAtRuntime");
            this.menuView_ShowZeroBorderAtRuntime.Checked = true;
            this.menuView_ShowZeroBorderAtRuntime.Name = "menuView_ShowZeroBorderAtRuntime";
            this.menuView_ShowZeroBorderAtRuntime.ItemClick += this.menuView_ShowZeroBorderAtRuntime_ItemClick;
            resources.ApplyResources(this.menuView_Rulers, "menuView_Rulers");
            this.menuView_Rulers.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.menuView_ShowRulers),
            new LinkPersistInfo(this.menuView_HorizontalRuler),
            new LinkPersistInfo(this.menuView_VeticalRuler),
            new LinkPersistInfo(this.iToolRulerShowMouseTracking)});
            this.menuView_Rulers.Name = "menuView_Rulers";
            resources.ApplyResources(this.menuView_ShowRulers, "menuView_ShowRulers");
            this.menuView_ShowRulers.Name = "menuView_ShowRulers";
            this.menuView_ShowRulers.CheckedChanged += this.menuView_ShowRulers_CheckedChanged;
            resources.ApplyResources(this.menuView_HorizontalRuler, "menuView_HorizontalRuler");
            this.menuView_HorizontalRuler.Name = "menuView_HorizontalRuler";
            this.menuView_HorizontalRuler.CheckedChanged += this.menuView_HorizontalRuler_CheckedChanged;
            resources.ApplyResources(this.menuView_VeticalRuler, "menuView_VeticalRuler");
            this.menuView_VeticalRuler.Name = "menuView_VeticalRuler";
            this.menuView_VeticalRuler.CheckedChanged += this.menuView_VeticalRuler_CheckedChanged;
            resources.ApplyResources(this.iToolRulerShowMouseTracking, "iToolRulerShowMouseTracking");
            this.iToolRulerShowMouseTracking.Name = "iToolRulerShowMouseTracking";
            this.iToolRulerShowMouseTracking.CheckedChanged += this.iToolRulerShowMouseTracking_CheckedChanged;
            resources.ApplyResources(this.menuView_ShowGrids, "menuView_ShowGrids");
            this.menuView_ShowGrids.Name = "menuView_ShowGrids";
            this.menuView_ShowGrids.CheckedChanged += this.menuView_ShowGrids_CheckedChanged;
            resources.ApplyResources(this.menuView_Revealtag, "menuView_Revealtag");
            this.menuView_Revealtag.Name = "menuView_Revealtag";
            this.menuView_Revealtag.CheckedChanged += this.menuView_Revealtag_CheckedChanged;
            resources.ApplyResources(this.menuView_LineBreak, "menuView_LineBreak");
            this.menuView_LineBreak.Name = "menuView_LineBreak";
            this.menuView_LineBreak.CheckedChanged += this.menuView_LineBreak_CheckedChanged;
            this.menuView_LineBreak.ItemClick += this.menuView_LineBreak_ItemClick;
            resources.ApplyResources(this.iToolBoxShowSenderInfoPanel, "iToolBoxShowSenderInfoPanel");
            this.iToolBoxShowSenderInfoPanel.AccessibleDescription = "Show sender info panel";
            this.iToolBoxShowSenderInfoPanel.AccessibleName = "Hide sender info panel";
            this.iToolBoxShowSenderInfoPanel.Name = "iToolBoxShowSenderInfoPanel";
            this.iToolBoxShowSenderInfoPanel.ItemClick += this.iToolBoxShowSenderInfoPanel_ItemClick;
            resources.ApplyResources(this.IViewContactSearchpanel, "IViewContactSearchpanel");
            this.IViewContactSearchpanel.Checked = true;
            this.IViewContactSearchpanel.Name = "IViewContactSearchpanel";
            this.IViewContactSearchpanel.ItemClick += this.IViewContactSearchpanel_ItemClick;
            resources.ApplyResources(this.IViewContactListHeaderPanel, "IViewContactListHeaderPanel");
            this.IViewContactListHeaderPanel.Checked = true;
            this.IViewContactListHeaderPanel.Name = "IViewContactListHeaderPanel";
            this.IViewContactListHeaderPanel.ItemClick += this.IViewContactListHeaderPanel_ItemClick;
            resources.ApplyResources(this.iViewGroup, "iViewGroup");
            this.iViewGroup.Name = "iViewGroup";
            this.iViewGroup.ItemClick += this.iViewGroup_ItemClick;
            resources.ApplyResources(this.iViewShowNoteGroupHeader, "iViewShowNoteGroupHeader");
            this.iViewShowNoteGroupHeader.Checked = true;
            this.iViewShowNoteGroupHeader.Name = "iViewShowNoteGroupHeader";
            this.iViewShowNoteGroupHeader.ItemClick += this.iViewShowNoteGroupHeader_ItemClick;
            resources.ApplyResources(this.menuView_EmailBlackList, "menuView_EmailBlackList");
            this.menuView_EmailBlackList.Name = "menuView_EmailBlackList";
            this.menuView_EmailBlackList.ItemClick += this.menuView_EmailBlackList_ItemClick;
            resources.ApplyResources(this.menuView_NameBlackList, "menuView_NameBlackList");
            this.menuView_NameBlackList.Name = "menuView_NameBlackList";
            this.menuView_NameBlackList.ItemClick += this.menuView_NameBlackList_ItemClick;
            resources.ApplyResources(this.menuView_DomainBlackList, "menuView_DomainBlackList");
            this.menuView_DomainBlackList.Name = "menuView_DomainBlackList";
            this.menuView_DomainBlackList.ItemClick += this.menuView_DomainBlackList_ItemClick;
            resources.ApplyResources(this.menuView_NoSendList, "menuView_NoSendList");
            this.menuView_NoSendList.Name = "menuView_NoSendList";
            this.menuView_NoSendList.ItemClick += this.menuView_NoSendList_ItemClick;
            resources.ApplyResources(this.iViewLanguage, "iViewLanguage");
            this.iViewLanguage.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.iViewLanguage_English),
            new LinkPersistInfo(this.iViewLanguage_French),
            new LinkPersistInfo(this.iViewLanguage_Spanish)});
            this.iViewLanguage.Name = "iViewLanguage";
            resources.ApplyResources(this.iViewLanguage_English, "iViewLanguage_English");
            this.iViewLanguage_English.Checked = true;
            this.iViewLanguage_English.Name = "iViewLanguage_English";
            this.iViewLanguage_English.ItemClick += this.iViewLanguage_English_ItemClick;
            resources.ApplyResources(this.iViewLanguage_French, "iViewLanguage_French");
            this.iViewLanguage_French.Name = "iViewLanguage_French";
            this.iViewLanguage_French.ItemClick += this.iViewLanguage_French_ItemClick;
            resources.ApplyResources(this.iViewLanguage_Spanish, "iViewLanguage_Spanish");
            this.iViewLanguage_Spanish.Name = "iViewLanguage_Spanish";
            this.iViewLanguage_Spanish.ItemClick += this.iViewLanguage_Spanish_ItemClick;
            resources.ApplyResources(this.iPaintStyle, "iPaintStyle");
            this.iPaintStyle.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.ipsDefault),
            new LinkPersistInfo(this.ipsWXP),
            new LinkPersistInfo(this.ipsOXP),
            new LinkPersistInfo(this.ipsO2K),
            new LinkPersistInfo(this.ipsO3)});
            this.iPaintStyle.Name = "iPaintStyle";
            resources.ApplyResources(this.ipsDefault, "ipsDefault");
            this.ipsDefault.Description = "Default";
            this.ipsDefault.Name = "ipsDefault";
            this.ipsDefault.ItemClick += this.ips_ItemClick;
            resources.ApplyResources(this.ipsWXP, "ipsWXP");
            this.ipsWXP.Description = "WindowsXP";
            this.ipsWXP.Name = "ipsWXP";
            this.ipsWXP.ItemClick += this.ips_ItemClick;
            resources.ApplyResources(this.ipsOXP, "ipsOXP");
            this.ipsOXP.Description = "OfficeXP";
            this.ipsOXP.Name = "ipsOXP";
            this.ipsOXP.ItemClick += this.ips_ItemClick;
            resources.ApplyResources(this.ipsO2K, "ipsO2K");
            this.ipsO2K.Description = "Office2000";
            this.ipsO2K.Name = "ipsO2K";
            this.ipsO2K.ItemClick += this.ips_ItemClick;
            resources.ApplyResources(this.ipsO3, "ipsO3");
            this.ipsO3.Description = "Office2003";
            this.ipsO3.Name = "ipsO3";
            this.ipsO3.ItemClick += this.ips_ItemClick;
            resources.ApplyResources(this.menuView_Options, "menuView_Options");
            this.menuView_Options.Name = "menuView_Options";
            this.menuView_Options.ItemClick += this.menuView_Options_ItemClick;
            resources.ApplyResources(this.iMenuInsertion, "iMenuInsertion");
            this.iMenuInsertion.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.menuInsertFields),
            new LinkPersistInfo(this.iInsertConditionalFieldToMerge),
            new LinkPersistInfo(this.iRecipientsFields),
            new LinkPersistInfo(this.MenuInsert_Image, true),
            new LinkPersistInfo(this.iAttachFiles),
            new LinkPersistInfo(this.IJointFile),
            new LinkPersistInfo(this.barButtonItemInsertWebLink, true),
            new LinkPersistInfo(this.iWebLink),
            new LinkPersistInfo(this.iWeb),
            new LinkPersistInfo(this.menuInsert_EmailLink),
            new LinkPersistInfo(this.menuInsert_NamedAnchor),
            new LinkPersistInfo(this.iHorizontalLigne),
            new LinkPersistInfo(this.MenuInser_Symbol),
            new LinkPersistInfo(this.InsertionmenuInsertTable, true),
            new LinkPersistInfo(this.barButtonItemInserHtml),
            new LinkPersistInfo(this.barButtonItemInsertTexte),
            new LinkPersistInfo(this.barButtonItemInsertLocalFile),
            new LinkPersistInfo(this.barButtonItemHtmlDoc),
            new LinkPersistInfo(this.iInsertSIgnatures)});
            this.iMenuInsertion.Name = "iMenuInsertion";
            resources.ApplyResources(this.menuInsertFields, "menuInsertFields");
            this.menuInsertFields.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.menuComposeEmail_EmailField),
            new LinkPersistInfo(this.menuComposeEmail_Title),
            new LinkPersistInfo(this.menuComposeEmail_Name),
            new LinkPersistInfo(this.menuComposeEmail_FirstName),
            new LinkPersistInfo(this.menuComposeEmail_LastName),
            new LinkPersistInfo(this.menuComposeEmail_NickName),
            new LinkPersistInfo(this.menuComposeEmail_JobTitle),
            new LinkPersistInfo(this.menuComposeEmail_Company),
            new LinkPersistInfo(this.menuComposeEmail_Memo),
            new LinkPersistInfo(this.iFieldToMergeCustomerID),
            new LinkPersistInfo(this.iFieldToMergeBirthday),
            new LinkPersistInfo(this.menuComposeEmail_Phone),
            new LinkPersistInfo(this.menuComposeEmail_PhoneExt),
            new LinkPersistInfo(this.menuComposeEmail_Fax),
            new LinkPersistInfo(this.menuComposeEmail_Mobile),
            new LinkPersistInfo(this.menuComposeEmail_HomePhone),
            new LinkPersistInfo(this.menuComposeEmail_OtherPhone),
            new LinkPersistInfo(this.menuComposeEmail_Address),
            new LinkPersistInfo(this.menuComposeEmail_City),
            new LinkPersistInfo(this.menuComposeEmail_State),
            new LinkPersistInfo(this.menuComposeEmail_ZipCode),
            new LinkPersistInfo(this.menuComposeEmail_Country),
            new LinkPersistInfo(this.iFieldToMergeHomeAddress),
            new LinkPersistInfo(this.iFieldToMergeHomeAddress2),
            new LinkPersistInfo(this.iFieldToMergeHomeCity),
            new LinkPersistInfo(this.iFieldToMergeHomeState),
            new LinkPersistInfo(this.iFieldToMergeHomeZipCode),
            new LinkPersistInfo(this.iFieldToMergeHomeCountry),
            new LinkPersistInfo(this.menuComposeEmail_FromName),
            new LinkPersistInfo(this.menuComposeEmail_ReplyEmail),
            new LinkPersistInfo(this.menuComposeEmail_Time),
            new LinkPersistInfo(this.iFieldToMergeDate),
            new LinkPersistInfo(this.iFieldToMergeDateAdd),
            new LinkPersistInfo(this.iFieldToMergeLastSendDate),
            new LinkPersistInfo(this.iFieldToMergeTotalSend),
            new LinkPersistInfo(this.iFieldToMergeTotalViews),
            new LinkPersistInfo(this.iFieldToMergeTotalClicks),
            new LinkPersistInfo(this.iFieldToMergeOtherAddress, true),
            new LinkPersistInfo(this.iFieldToMergeSenderInfo),
            new LinkPersistInfo(this.iFieldToMergeCustom)});
            this.menuInsertFields.Name = "menuInsertFields";
            this.menuComposeEmail_EmailField.Caption = "(*Email*)";
            this.menuComposeEmail_EmailField.Name = "menuComposeEmail_EmailField";
            this.menuComposeEmail_EmailField.ItemClick += this.FieldToMerge_ItemClick;
            this.menuComposeEmail_Title.Caption = "(*Title*)";
            this.menuComposeEmail_Title.Name = "menuComposeEmail_Title";
            this.menuComposeEmail_Title.ItemClick += this.FieldToMerge_ItemClick;
            this.menuComposeEmail_Name.Caption = "(*Name*)";
            this.menuComposeEmail_Name.Name = "menuComposeEmail_Name";
            this.menuComposeEmail_Name.ItemClick += this.FieldToMerge_ItemClick;
            this.menuComposeEmail_FirstName.Caption = "(*FirstName*)";
            this.menuComposeEmail_FirstName.Name = "menuComposeEmail_FirstName";
            this.menuComposeEmail_FirstName.ItemClick += this.FieldToMerge_ItemClick;
            this.menuComposeEmail_LastName.Caption = "(*LastName*)";
            this.menuComposeEmail_LastName.Name = "menuComposeEmail_LastName";
            this.menuComposeEmail_LastName.ItemClick += this.FieldToMerge_ItemClick;
            this.menuComposeEmail_NickName.Caption = "(*NickName*)";
            this.menuComposeEmail_NickName.Name = "menuComposeEmail_NickName";
            this.menuComposeEmail_NickName.ItemClick += this.FieldToMerge_ItemClick;
            this.menuComposeEmail_JobTitle.Caption = "(*JobTitle*)";
            this.menuComposeEmail_JobTitle.Name = "menuComposeEmail_JobTitle";
            this.menuComposeEmail_JobTitle.ItemClick += this.FieldToMerge_ItemClick;
            this.menuComposeEmail_Company.Caption = "(*Company*)";
            this.menuComposeEmail_Company.Name = "menuComposeEmail_Company";
            this.menuComposeEmail_Company.ItemClick += this.FieldToMerge_ItemClick;
            this.menuComposeEmail_Memo.Caption = "(*Memo*)";
            this.menuComposeEmail_Memo.Name = "menuComposeEmail_Memo";
            this.menuComposeEmail_Memo.ItemClick += this.FieldToMerge_ItemClick;
            this.iFieldToMergeCustomerID.Caption = "(*CustomerID*)";
            this.iFieldToMergeCustomerID.Name = "iFieldToMergeCustomerID";
            this.iFieldToMergeCustomerID.ItemClick += this.FieldToMerge_ItemClick;
            this.iFieldToMergeBirthday.Caption = "(*Birthday*)";
            this.iFieldToMergeBirthday.Name = "iFieldToMergeBirthday";
            this.iFieldToMergeBirthday.ItemClick += this.FieldToMerge_ItemClick;
            this.menuComposeEmail_Phone.Caption = "(*Phone*)";
            this.menuComposeEmail_Phone.Name = "menuComposeEmail_Phone";
            this.menuComposeEmail_Phone.ItemClick += this.FieldToMerge_ItemClick;
            this.menuComposeEmail_PhoneExt.Caption = "(*PhoneExtension*)";
            this.menuComposeEmail_PhoneExt.Name = "menuComposeEmail_PhoneExt";
            this.menuComposeEmail_PhoneExt.ItemClick += this.FieldToMerge_ItemClick;
            this.menuComposeEmail_Fax.Caption = "(*Fax*)";
            this.menuComposeEmail_Fax.Name = "menuComposeEmail_Fax";
            this.menuComposeEmail_Fax.ItemClick += this.FieldToMerge_ItemClick;
            this.menuComposeEmail_Mobile.Caption = "(*Mobile*)";
            this.menuComposeEmail_Mobile.Name = "menuComposeEmail_Mobile";
            this.menuComposeEmail_Mobile.ItemClick += this.FieldToMerge_ItemClick;
            this.menuComposeEmail_HomePhone.Caption = "(*HomePhone*)";
            this.menuComposeEmail_HomePhone.Name = "menuComposeEmail_HomePhone";
            this.menuComposeEmail_HomePhone.ItemClick += this.FieldToMerge_ItemClick;
            this.menuComposeEmail_OtherPhone.Caption = "(*OtherPhone*)";
            this.menuComposeEmail_OtherPhone.Name = "menuComposeEmail_OtherPhone";
            this.menuComposeEmail_OtherPhone.ItemClick += this.FieldToMerge_ItemClick;
            this.menuComposeEmail_Address.Caption = "(*Address*)";
            this.menuComposeEmail_Address.Name = "menuComposeEmail_Address";
            this.menuComposeEmail_Address.ItemClick += this.FieldToMerge_ItemClick;
            this.menuComposeEmail_City.Caption = "(*City*)";
            this.menuComposeEmail_City.Name = "menuComposeEmail_City";
            this.menuComposeEmail_City.ItemClick += this.FieldToMerge_ItemClick;
            this.menuComposeEmail_State.Caption = "(*State/Province*)";
            this.menuComposeEmail_State.Name = "menuComposeEmail_State";
            this.menuComposeEmail_State.ItemClick += this.FieldToMerge_ItemClick;
            this.menuComposeEmail_ZipCode.Caption = "(*ZipCode*)";
            this.menuComposeEmail_ZipCode.Name = "menuComposeEmail_ZipCode";
            this.menuComposeEmail_ZipCode.ItemClick += this.FieldToMerge_ItemClick;
            this.menuComposeEmail_Country.Caption = "(*Country*)";
            this.menuComposeEmail_Country.Name = "menuComposeEmail_Country";
            this.menuComposeEmail_Country.ItemClick += this.FieldToMerge_ItemClick;
            this.iFieldToMergeHomeAddress.Caption = "(*HomeAddress*)";
            this.iFieldToMergeHomeAddress.Name = "iFieldToMergeHomeAddress";
            this.iFieldToMergeHomeAddress.ItemClick += this.FieldToMerge_ItemClick;
            this.iFieldToMergeHomeAddress2.Caption = "(*HomeAddress2*)";
            this.iFieldToMergeHomeAddress2.Name = "iFieldToMergeHomeAddress2";
            this.iFieldToMergeHomeAddress2.ItemClick += this.FieldToMerge_ItemClick;
            this.iFieldToMergeHomeCity.Caption = "(*HomeCity*)";
            this.iFieldToMergeHomeCity.Name = "iFieldToMergeHomeCity";
            this.iFieldToMergeHomeCity.ItemClick += this.FieldToMerge_ItemClick;
            this.iFieldToMergeHomeState.Caption = "(*HomeState*)";
            this.iFieldToMergeHomeState.Name = "iFieldToMergeHomeState";
            this.iFieldToMergeHomeState.ItemClick += this.FieldToMerge_ItemClick;
            this.iFieldToMergeHomeZipCode.Caption = "(*HomeZipCode*)";
            this.iFieldToMergeHomeZipCode.Name = "iFieldToMergeHomeZipCode";
            this.iFieldToMergeHomeZipCode.ItemClick += this.FieldToMerge_ItemClick;
            this.iFieldToMergeHomeCountry.Caption = "(*HomeCountry*)";
            this.iFieldToMergeHomeCountry.Name = "iFieldToMergeHomeCountry";
            this.iFieldToMergeHomeCountry.ItemClick += this.FieldToMerge_ItemClick;
            this.menuComposeEmail_FromName.Caption = "(*FromName*)";
            this.menuComposeEmail_FromName.Name = "menuComposeEmail_FromName";
            this.menuComposeEmail_FromName.ItemClick += this.FieldToMerge_ItemClick;
            this.menuComposeEmail_ReplyEmail.Caption = "(*ReplyEmail*)";
            this.menuComposeEmail_ReplyEmail.Name = "menuComposeEmail_ReplyEmail";
            this.menuComposeEmail_ReplyEmail.ItemClick += this.FieldToMerge_ItemClick;
            this.menuComposeEmail_Time.Caption = "(*Time*)";
            this.menuComposeEmail_Time.Name = "menuComposeEmail_Time";
            this.menuComposeEmail_Time.ItemClick += this.FieldToMerge_ItemClick;
            this.iFieldToMergeDate.Caption = "(*Date*)";
            this.iFieldToMergeDate.Name = "iFieldToMergeDate";
            this.iFieldToMergeDate.ItemClick += this.FieldToMerge_ItemClick;
            this.iFieldToMergeDateAdd.Caption = "(*DateAdd*)";
            this.iFieldToMergeDateAdd.Name = "iFieldToMergeDateAdd";
            this.iFieldToMergeDateAdd.ItemClick += this.FieldToMerge_ItemClick;
            this.iFieldToMergeLastSendDate.Caption = "(*LastSendDate*)";
            this.iFieldToMergeLastSendDate.Name = "iFieldToMergeLastSendDate";
            this.iFieldToMergeLastSendDate.ItemClick += this.FieldToMerge_ItemClick;
            this.iFieldToMergeTotalSend.Caption = "(*TotalSent*)";
            this.iFieldToMergeTotalSend.Name = "iFieldToMergeTotalSend";
            this.iFieldToMergeTotalSend.ItemClick += this.FieldToMerge_ItemClick;
            this.iFieldToMergeTotalViews.Caption = "(*TotalViews*)";
            this.iFieldToMergeTotalViews.Name = "iFieldToMergeTotalViews";
            this.iFieldToMergeTotalViews.ItemClick += this.FieldToMerge_ItemClick;
            this.iFieldToMergeTotalClicks.Caption = "(*TotalClicks*)";
            this.iFieldToMergeTotalClicks.Name = "iFieldToMergeTotalClicks";
            this.iFieldToMergeTotalClicks.ItemClick += this.FieldToMerge_ItemClick;
            resources.ApplyResources(this.iFieldToMergeOtherAddress, "iFieldToMergeOtherAddress");
            this.iFieldToMergeOtherAddress.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.iFieldToMergeOtherAddress1),
            new LinkPersistInfo(this.iFieldToMergeOtherAddress2),
            new LinkPersistInfo(this.iFieldToMergeOtherCity),
            new LinkPersistInfo(this.iFieldToMergeOtherState),
            new LinkPersistInfo(this.iFieldToMergeOtherCountry)});
            this.iFieldToMergeOtherAddress.Name = "iFieldToMergeOtherAddress";
            this.iFieldToMergeOtherAddress1.Caption = "(*OtherAddress*)";
            this.iFieldToMergeOtherAddress1.Name = "iFieldToMergeOtherAddress1";
            this.iFieldToMergeOtherAddress1.ItemClick += this.FieldToMerge_ItemClick;
            this.iFieldToMergeOtherAddress2.Caption = "(*OtherAddress2*)";
            this.iFieldToMergeOtherAddress2.Name = "iFieldToMergeOtherAddress2";
            this.iFieldToMergeOtherAddress2.ItemClick += this.FieldToMerge_ItemClick;
            this.iFieldToMergeOtherCity.Caption = "(*OtherCity*)";
            this.iFieldToMergeOtherCity.Name = "iFieldToMergeOtherCity";
            this.iFieldToMergeOtherCity.ItemClick += this.FieldToMerge_ItemClick;
            this.iFieldToMergeOtherState.Caption = "(*OtherState*)";
            this.iFieldToMergeOtherState.Name = "iFieldToMergeOtherState";
            this.iFieldToMergeOtherState.ItemClick += this.FieldToMerge_ItemClick;
            this.iFieldToMergeOtherCountry.Caption = "(*OtherCountry*)";
            this.iFieldToMergeOtherCountry.Name = "iFieldToMergeOtherCountry";
            this.iFieldToMergeOtherCountry.ItemClick += this.FieldToMerge_ItemClick;
            resources.ApplyResources(this.iFieldToMergeSenderInfo, "iFieldToMergeSenderInfo");
            this.iFieldToMergeSenderInfo.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.iFieldToMergeCMFullName),
            new LinkPersistInfo(this.iFieldToMergeCMPhone),
            new LinkPersistInfo(this.iFieldToMergeCMExt),
            new LinkPersistInfo(this.iFieldToMergeCMMobile),
            new LinkPersistInfo(this.iFieldToMergeCMFromEmail),
            new LinkPersistInfo(this.iFieldToMergeCMReplyEmail)});
            this.iFieldToMergeSenderInfo.Name = "iFieldToMergeSenderInfo";
            this.iFieldToMergeCMFullName.Caption = "(*CMFullName*)";
            this.iFieldToMergeCMFullName.Name = "iFieldToMergeCMFullName";
            this.iFieldToMergeCMFullName.ItemClick += this.FieldToMerge_ItemClick;
            this.iFieldToMergeCMPhone.Caption = "(*CMPhone*)";
            this.iFieldToMergeCMPhone.Name = "iFieldToMergeCMPhone";
            this.iFieldToMergeCMPhone.ItemClick += this.FieldToMerge_ItemClick;
            this.iFieldToMergeCMExt.Caption = "(*CMExt*)";
            this.iFieldToMergeCMExt.Name = "iFieldToMergeCMExt";
            this.iFieldToMergeCMExt.ItemClick += this.FieldToMerge_ItemClick;
            this.iFieldToMergeCMMobile.Caption = "(*CMMobile*)";
            this.iFieldToMergeCMMobile.Name = "iFieldToMergeCMMobile";
            this.iFieldToMergeCMMobile.ItemClick += this.FieldToMerge_ItemClick;
            this.iFieldToMergeCMFromEmail.Caption = "(*CMFromEmail*)";
            this.iFieldToMergeCMFromEmail.Name = "iFieldToMergeCMFromEmail";
            this.iFieldToMergeCMFromEmail.ItemClick += this.FieldToMerge_ItemClick;
            this.iFieldToMergeCMReplyEmail.Caption = "(*CMReplyEmail*)";
            this.iFieldToMergeCMReplyEmail.Name = "iFieldToMergeCMReplyEmail";
            this.iFieldToMergeCMReplyEmail.ItemClick += this.FieldToMerge_ItemClick;
            resources.ApplyResources(this.iFieldToMergeCustom, "iFieldToMergeCustom");
            this.iFieldToMergeCustom.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.iFieldToMergeCF1),
            new LinkPersistInfo(this.iFieldToMergeCF2),
            new LinkPersistInfo(this.iFieldToMergeCF3),
            new LinkPersistInfo(this.iFieldToMergeCF4),
            new LinkPersistInfo(this.iFieldToMergeCF5),
            new LinkPersistInfo(this.iFieldToMergeCF6),
            new LinkPersistInfo(this.iFieldToMergeCF7),
            new LinkPersistInfo(this.iFieldToMergeCF8),
            new LinkPersistInfo(this.iFieldToMergeCF9),
            new LinkPersistInfo(this.iFieldToMergeCF10)});
            this.iFieldToMergeCustom.Name = "iFieldToMergeCustom";
            this.iFieldToMergeCF1.Caption = "(*CF1*)";
            this.iFieldToMergeCF1.Name = "iFieldToMergeCF1";
            this.iFieldToMergeCF1.ItemClick += this.FieldToMerge_ItemClick;
            this.iFieldToMergeCF2.Caption = "(*CF2*)";
            this.iFieldToMergeCF2.Name = "iFieldToMergeCF2";
            this.iFieldToMergeCF2.ItemClick += this.FieldToMerge_ItemClick;
            this.iFieldToMergeCF3.Caption = "(*CF3*)";
            this.iFieldToMergeCF3.Name = "iFieldToMergeCF3";
            this.iFieldToMergeCF3.ItemClick += this.FieldToMerge_ItemClick;
            this.iFieldToMergeCF4.Caption = "(*CF4*)";
            this.iFieldToMergeCF4.Name = "iFieldToMergeCF4";
            this.iFieldToMergeCF4.ItemClick += this.FieldToMerge_ItemClick;
            this.iFieldToMergeCF5.Caption = "(*CF5*)";
            this.iFieldToMergeCF5.Name = "iFieldToMergeCF5";
            this.iFieldToMergeCF5.ItemClick += this.FieldToMerge_ItemClick;
            this.iFieldToMergeCF6.Caption = "(*CF6*)";
            this.iFieldToMergeCF6.Name = "iFieldToMergeCF6";
            this.iFieldToMergeCF6.ItemClick += this.FieldToMerge_ItemClick;
            this.iFieldToMergeCF7.Caption = "(*CF7*)";
            this.iFieldToMergeCF7.Name = "iFieldToMergeCF7";
            this.iFieldToMergeCF7.ItemClick += this.FieldToMerge_ItemClick;
            this.iFieldToMergeCF8.Caption = "(*CF8*)";
            this.iFieldToMergeCF8.Name = "iFieldToMergeCF8";
            this.iFieldToMergeCF8.ItemClick += this.FieldToMerge_ItemClick;
            this.iFieldToMergeCF9.Caption = "(*CF9*)";
            this.iFieldToMergeCF9.Name = "iFieldToMergeCF9";
            this.iFieldToMergeCF9.ItemClick += this.FieldToMerge_ItemClick;
            this.iFieldToMergeCF10.Caption = "(*CF10*)";
            this.iFieldToMergeCF10.Name = "iFieldToMergeCF10";
            this.iFieldToMergeCF10.ItemClick += this.FieldToMerge_ItemClick;
            resources.ApplyResources(this.iInsertConditionalFieldToMerge, "iInsertConditionalFieldToMerge");
            this.iInsertConditionalFieldToMerge.Name = "iInsertConditionalFieldToMerge";
            this.iInsertConditionalFieldToMerge.ItemClick += this.iInsertConditionalFieldToMerge_ItemClick;
            resources.ApplyResources(this.iRecipientsFields, "iRecipientsFields");
            this.iRecipientsFields.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.iRecipientsFields_Email),
            new LinkPersistInfo(this.iRecipientsFields_Title),
            new LinkPersistInfo(this.iRecipientsFields_Name),
            new LinkPersistInfo(this.iRecipientsFields_JobTitle),
            new LinkPersistInfo(this.iRecipientsFields_Company),
            new LinkPersistInfo(this.iRecipientsFields_Memo),
            new LinkPersistInfo(this.iRecipientsFields_Status),
            new LinkPersistInfo(this.iRecipientsFields_Carrier),
            new LinkPersistInfo(this.iRecipientsFields_FirstName),
            new LinkPersistInfo(this.iRecipientsFields_LastName),
            new LinkPersistInfo(this.iRecipientsFields_NickName),
            new LinkPersistInfo(this.iRecipientsFields_Group),
            new LinkPersistInfo(this.iRecipientsFields_HomePhone),
            new LinkPersistInfo(this.iRecipientsFields_WorkPhone),
            new LinkPersistInfo(this.iRecipientsFields_WorkPhoneExt),
            new LinkPersistInfo(this.iRecipientsFields_Fax),
            new LinkPersistInfo(this.iRecipientsFields_Mobile),
            new LinkPersistInfo(this.iRecipientsFields_OtherPhone),
            new LinkPersistInfo(this.iRecipientsFields_Address),
            new LinkPersistInfo(this.iRecipientsFields_City),
            new LinkPersistInfo(this.iRecipientsFields_State),
            new LinkPersistInfo(this.iRecipientsFields_Zip),
            new LinkPersistInfo(this.iRecipientsFields_Country),
            new LinkPersistInfo(this.iRecipientsFields_WebSite)});
            this.iRecipientsFields.Name = "iRecipientsFields";
            resources.ApplyResources(this.iRecipientsFields_Email, "iRecipientsFields_Email");
            this.iRecipientsFields_Email.Name = "iRecipientsFields_Email";
            this.iRecipientsFields_Email.ItemClick += this.iRecipientsFields_Email_ItemClick;
            resources.ApplyResources(this.iRecipientsFields_Title, "iRecipientsFields_Title");
            this.iRecipientsFields_Title.Name = "iRecipientsFields_Title";
            this.iRecipientsFields_Title.ItemClick += this.iRecipientsFields_Title_ItemClick;
            resources.ApplyResources(this.iRecipientsFields_Name, "iRecipientsFields_Name");
            this.iRecipientsFields_Name.Name = "iRecipientsFields_Name";
            this.iRecipientsFields_Name.ItemClick += this.iRecipientsFields_Name_ItemClick;
            resources.ApplyResources(this.iRecipientsFields_JobTitle, "iRecipientsFields_JobTitle");
            this.iRecipientsFields_JobTitle.Name = "iRecipientsFields_JobTitle";
            this.iRecipientsFields_JobTitle.ItemClick += this.iRecipientsFields_JobTitle_ItemClick;
            resources.ApplyResources(this.iRecipientsFields_Company, "iRecipientsFields_Company");
            this.iRecipientsFields_Company.Name = "iRecipientsFields_Company";
            this.iRecipientsFields_Company.ItemClick += this.iRecipientsFields_Company_ItemClick;
            resources.ApplyResources(this.iRecipientsFields_Memo, "iRecipientsFields_Memo");
            this.iRecipientsFields_Memo.Name = "iRecipientsFields_Memo";
            this.iRecipientsFields_Memo.ItemClick += this.iRecipientsFields_Memo_ItemClick;
            resources.ApplyResources(this.iRecipientsFields_Status, "iRecipientsFields_Status");
            this.iRecipientsFields_Status.Name = "iRecipientsFields_Status";
            this.iRecipientsFields_Status.ItemClick += this.iRecipientsFields_Status_ItemClick;
            resources.ApplyResources(this.iRecipientsFields_Carrier, "iRecipientsFields_Carrier");
            this.iRecipientsFields_Carrier.Name = "iRecipientsFields_Carrier";
            this.iRecipientsFields_Carrier.ItemClick += this.iRecipientsFields_Carrier_ItemClick;
            resources.ApplyResources(this.iRecipientsFields_FirstName, "iRecipientsFields_FirstName");
            this.iRecipientsFields_FirstName.Name = "iRecipientsFields_FirstName";
            this.iRecipientsFields_FirstName.ItemClick += this.iRecipientsFields_FirstName_ItemClick;
            resources.ApplyResources(this.iRecipientsFields_LastName, "iRecipientsFields_LastName");
            this.iRecipientsFields_LastName.Name = "iRecipientsFields_LastName";
            this.iRecipientsFields_LastName.ItemClick += this.iRecipientsFields_LastName_ItemClick;
            resources.ApplyResources(this.iRecipientsFields_NickName, "iRecipientsFields_NickName");
            this.iRecipientsFields_NickName.Name = "iRecipientsFields_NickName";
            this.iRecipientsFields_NickName.ItemClick += this.iRecipientsFields_NickName_ItemClick;
            resources.ApplyResources(this.iRecipientsFields_Group, "iRecipientsFields_Group");
            this.iRecipientsFields_Group.Name = "iRecipientsFields_Group";
            this.iRecipientsFields_Group.ItemClick += this.iRecipientsFields_Group_ItemClick;
            resources.ApplyResources(this.iRecipientsFields_HomePhone, "iRecipientsFields_HomePhone");
            this.iRecipientsFields_HomePhone.Name = "iRecipientsFields_HomePhone";
            this.iRecipientsFields_HomePhone.ItemClick += this.iRecipientsFields_HomePhone_ItemClick;
            resources.ApplyResources(this.iRecipientsFields_WorkPhone, "iRecipientsFields_WorkPhone");
            this.iRecipientsFields_WorkPhone.Name = "iRecipientsFields_WorkPhone";
            this.iRecipientsFields_WorkPhone.ItemClick += this.iRecipientsFields_WorkPhone_ItemClick;
            resources.ApplyResources(this.iRecipientsFields_WorkPhoneExt, "iRecipientsFields_WorkPhoneExt");
            this.iRecipientsFields_WorkPhoneExt.Name = "iRecipientsFields_WorkPhoneExt";
            this.iRecipientsFields_WorkPhoneExt.ItemClick += this.iRecipientsFields_WorkPhoneExt_ItemClick;
            resources.ApplyResources(this.iRecipientsFields_Fax, "iRecipientsFields_Fax");
            this.iRecipientsFields_Fax.Name = "iRecipientsFields_Fax";
            this.iRecipientsFields_Fax.ItemClick += this.iRecipientsFields_Fax_ItemClick;
            resources.ApplyResources(this.iRecipientsFields_Mobile, "iRecipientsFields_Mobile");
            this.iRecipientsFields_Mobile.Name = "iRecipientsFields_Mobile";
            this.iRecipientsFields_Mobile.ItemClick += this.iRecipientsFields_Mobile_ItemClick;
            resources.ApplyResources(this.iRecipientsFields_OtherPhone, "iRecipientsFields_OtherPhone");
            this.iRecipientsFields_OtherPhone.Name = "iRecipientsFields_OtherPhone";
            this.iRecipientsFields_OtherPhone.ItemClick += this.iRecipientsFields_OtherPhone_ItemClick;
            resources.ApplyResources(this.iRecipientsFields_Address, "iRecipientsFields_Address");
            this.iRecipientsFields_Address.Name = "iRecipientsFields_Address";
            this.iRecipientsFields_Address.ItemClick += this.iRecipientsFields_Address_ItemClick;
            resources.ApplyResources(this.iRecipientsFields_City, "iRecipientsFields_City");
            this.iRecipientsFields_City.Name = "iRecipientsFields_City";
            this.iRecipientsFields_City.ItemClick += this.iRecipientsFields_City_ItemClick;
            resources.ApplyResources(this.iRecipientsFields_State, "iRecipientsFields_State");
            this.iRecipientsFields_State.Name = "iRecipientsFields_State";
            this.iRecipientsFields_State.ItemClick += this.iRecipientsFields_State_ItemClick;
            resources.ApplyResources(this.iRecipientsFields_Zip, "iRecipientsFields_Zip");
            this.iRecipientsFields_Zip.Name = "iRecipientsFields_Zip";
            this.iRecipientsFields_Zip.ItemClick += this.iRecipientsFields_Zip_ItemClick;
            resources.ApplyResources(this.iRecipientsFields_Country, "iRecipientsFields_Country");
            this.iRecipientsFields_Country.Name = "iRecipientsFields_Country";
            this.iRecipientsFields_Country.ItemClick += this.iRecipientsFields_Country_ItemClick;
            resources.ApplyResources(this.iRecipientsFields_WebSite, "iRecipientsFields_WebSite");
            this.iRecipientsFields_WebSite.Name = "iRecipientsFields_WebSite";
            this.iRecipientsFields_WebSite.ItemClick += this.iRecipientsFields_WebSite_ItemClick;
            resources.ApplyResources(this.MenuInsert_Image, "MenuInsert_Image");
            this.MenuInsert_Image.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.iImageInsertion),
            new LinkPersistInfo(this.barButtonItemInternalImage),
            new LinkPersistInfo(this.barButtonItemExterneImages),
            new LinkPersistInfo(this.iInsertBAckImage)});
            this.MenuInsert_Image.Name = "MenuInsert_Image";
            resources.ApplyResources(this.iImageInsertion, "iImageInsertion");
            this.iImageInsertion.Name = "iImageInsertion";
            this.iImageInsertion.ItemClick += this.iImageInsertion_ItemClick;
            resources.ApplyResources(this.barButtonItemInternalImage, "barButtonItemInternalImage");
            this.barButtonItemInternalImage.Name = "barButtonItemInternalImage";
            this.barButtonItemInternalImage.ItemClick += this.barButtonItemInternalImage_ItemClick;
            resources.ApplyResources(this.barButtonItemExterneImages, "barButtonItemExterneImages");
            this.barButtonItemExterneImages.Name = "barButtonItemExterneImages";
            this.barButtonItemExterneImages.ItemClick += this.barButtonItemExterneImages_ItemClick;
            resources.ApplyResources(this.iInsertBAckImage, "iInsertBAckImage");
            this.iInsertBAckImage.Name = "iInsertBAckImage";
            this.iInsertBAckImage.ItemClick += this.iInsertBAckImage_ItemClick;
            resources.ApplyResources(this.iAttachFiles, "iAttachFiles");
            this.iAttachFiles.Name = "iAttachFiles";
            this.iAttachFiles.ItemClick += this.iAttachFiles_ItemClick;
            resources.ApplyResources(this.IJointFile, "IJointFile");
            this.IJointFile.Name = "IJointFile";
            this.IJointFile.ItemClick += this.IJointFile_ItemClick;
            resources.ApplyResources(this.barButtonItemInsertWebLink, "barButtonItemInsertWebLink");
            this.barButtonItemInsertWebLink.Name = "barButtonItemInsertWebLink";
            this.barButtonItemInsertWebLink.ItemClick += this.barButtonItemInsertWebLink_ItemClick;
            resources.ApplyResources(this.iWebLink, "iWebLink");
            this.iWebLink.Name = "iWebLink";
            this.iWebLink.ItemClick += this.iWebLink_ItemClick;
            resources.ApplyResources(this.iWeb, "iWeb");
            this.iWeb.Name = "iWeb";
            this.iWeb.ItemClick += this.iWeb_ItemClick;
            resources.ApplyResources(this.menuInsert_EmailLink, "menuInsert_EmailLink");
            this.menuInsert_EmailLink.Name = "menuInsert_EmailLink";
            this.menuInsert_EmailLink.ItemClick += this.menuInsert_EmailLink_ItemClick;
            resources.ApplyResources(this.menuInsert_NamedAnchor, "menuInsert_NamedAnchor");
            this.menuInsert_NamedAnchor.Name = "menuInsert_NamedAnchor";
            this.menuInsert_NamedAnchor.ItemClick += this.menuInsert_NamedAnchor_ItemClick;
            resources.ApplyResources(this.iHorizontalLigne, "iHorizontalLigne");
            this.iHorizontalLigne.Name = "iHorizontalLigne";
            this.iHorizontalLigne.ItemClick += this.iHorizontalLigne_ItemClick;
            resources.ApplyResources(this.MenuInser_Symbol, "MenuInser_Symbol");
            this.MenuInser_Symbol.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.barButtonItem15)});
            this.MenuInser_Symbol.Name = "MenuInser_Symbol";
            resources.ApplyResources(this.barButtonItem15, "barButtonItem15");
            this.barButtonItem15.Name = "barButtonItem15";
            this.barButtonItem15.ItemClick += this.barButtonItem15_ItemClick;
            resources.ApplyResources(this.InsertionmenuInsertTable, "InsertionmenuInsertTable");
            this.InsertionmenuInsertTable.Name = "InsertionmenuInsertTable";
            this.InsertionmenuInsertTable.ItemClick += this.InsertionmenuInsertTable_ItemClick;
            resources.ApplyResources(this.barButtonItemInserHtml, "barButtonItemInserHtml");
            this.barButtonItemInserHtml.Name = "barButtonItemInserHtml";
            this.barButtonItemInserHtml.ItemClick += this.barButtonItemInserHtml_ItemClick;
            resources.ApplyResources(this.barButtonItemInsertTexte, "barButtonItemInsertTexte");
            this.barButtonItemInsertTexte.Name = "barButtonItemInsertTexte";
            this.barButtonItemInsertTexte.ItemClick += this.barButtonItemInsertTexte_ItemClick;
            resources.ApplyResources(this.barButtonItemInsertLocalFile, "barButtonItemInsertLocalFile");
            this.barButtonItemInsertLocalFile.Name = "barButtonItemInsertLocalFile";
            this.barButtonItemInsertLocalFile.ItemClick += this.barButtonItemInsertLocalFile_ItemClick;
            resources.ApplyResources(this.barButtonItemHtmlDoc, "barButtonItemHtmlDoc");
            this.barButtonItemHtmlDoc.Name = "barButtonItemHtmlDoc";
            this.barButtonItemHtmlDoc.ItemClick += this.barButtonItemHtmlDoc_ItemClick;
            resources.ApplyResources(this.iInsertSIgnatures, "iInsertSIgnatures");
            this.iInsertSIgnatures.Name = "iInsertSIgnatures";
            this.iInsertSIgnatures.ItemClick += this.iInsertSIgnatures_ItemClick;
            resources.ApplyResources(this.iMenuFormat, "iMenuFormat");
            this.iMenuFormat.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.MenuFormat_Typography),
            new LinkPersistInfo(this.iFont),
            new LinkPersistInfo(this.iFontStyle),
            new LinkPersistInfo(this.iFontColor),
            new LinkPersistInfo(this.TextemenuJustifyLeft, true),
            new LinkPersistInfo(this.TextemenuJustifyCenter),
            new LinkPersistInfo(this.FormatmenuJustifyRight),
            new LinkPersistInfo(this.iAlign),
            new LinkPersistInfo(this.FormatmenuTextFontListOrdered, true),
            new LinkPersistInfo(this.FormatmenuTextFontListUnordered),
            new LinkPersistInfo(this.iNumberBullet),
            new LinkPersistInfo(this.iBullets),
            new LinkPersistInfo(this.FormatmenuTextFontIndent),
            new LinkPersistInfo(this.FormatmenuTextFontOutdent),
            new LinkPersistInfo(this.menuTable, true),
            new LinkPersistInfo(this.MenuFormatBackground),
            new LinkPersistInfo(this.barButtonItemFormatCSS),
            new LinkPersistInfo(this.FormatmenuDocumentWordwrap),
            new LinkPersistInfo(this.iProtected),
            new LinkPersistInfo(this.iFormatHtml, true),
            new LinkPersistInfo(this.iFormatTextBrut)});
            this.iMenuFormat.Name = "iMenuFormat";
            resources.ApplyResources(this.MenuFormat_Typography, "MenuFormat_Typography");
            this.MenuFormat_Typography.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.FormatmenuTextFontNormal),
            new LinkPersistInfo(this.FormatmenuTextFontBold),
            new LinkPersistInfo(this.barButtonItem2),
            new LinkPersistInfo(this.FormatmenuTextFontUnderline),
            new LinkPersistInfo(this.barButtonItem5),
            new LinkPersistInfo(this.barButtonItem6),
            new LinkPersistInfo(this.FormatmenuTextFontStrikeout),
            new LinkPersistInfo(this.FormatmenuTextFontIncrease, true),
            new LinkPersistInfo(this.FormatmenuTextFontDecrease),
            new LinkPersistInfo(this.FormatmenuTextFontColor)});
            this.MenuFormat_Typography.Name = "MenuFormat_Typography";
            resources.ApplyResources(this.FormatmenuTextFontNormal, "FormatmenuTextFontNormal");
            this.FormatmenuTextFontNormal.Name = "FormatmenuTextFontNormal";
            this.FormatmenuTextFontNormal.ItemClick += this.FormatmenuTextFontNormal_ItemClick;
            resources.ApplyResources(this.FormatmenuTextFontBold, "FormatmenuTextFontBold");
            this.FormatmenuTextFontBold.Name = "FormatmenuTextFontBold";
            this.FormatmenuTextFontBold.ItemClick += this.FormatmenuTextFontBold_ItemClick;
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += this.barButtonItem2_ItemClick;
            resources.ApplyResources(this.FormatmenuTextFontUnderline, "FormatmenuTextFontUnderline");
            this.FormatmenuTextFontUnderline.Name = "FormatmenuTextFontUnderline";
            this.FormatmenuTextFontUnderline.ItemClick += this.FormatmenuTextFontUnderline_ItemClick;
            resources.ApplyResources(this.barButtonItem5, "barButtonItem5");
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += this.barButtonItem5_ItemClick;
            resources.ApplyResources(this.barButtonItem6, "barButtonItem6");
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += this.barButtonItem6_ItemClick;
            resources.ApplyResources(this.FormatmenuTextFontStrikeout, "FormatmenuTextFontStrikeout");
            this.FormatmenuTextFontStrikeout.Name = "FormatmenuTextFontStrikeout";
            this.FormatmenuTextFontStrikeout.ItemClick += this.FormatmenuTextFontStrikeout_ItemClick;
            resources.ApplyResources(this.FormatmenuTextFontIncrease, "FormatmenuTextFontIncrease");
            this.FormatmenuTextFontIncrease.Name = "FormatmenuTextFontIncrease";
            this.FormatmenuTextFontIncrease.ItemClick += this.FormatmenuTextFontIncrease_ItemClick;
            resources.ApplyResources(this.FormatmenuTextFontDecrease, "FormatmenuTextFontDecrease");
            this.FormatmenuTextFontDecrease.Name = "FormatmenuTextFontDecrease";
            this.FormatmenuTextFontDecrease.ItemClick += this.FormatmenuTextFontDecrease_ItemClick;
            resources.ApplyResources(this.FormatmenuTextFontColor, "FormatmenuTextFontColor");
            this.FormatmenuTextFontColor.Name = "FormatmenuTextFontColor";
            this.FormatmenuTextFontColor.ItemClick += this.FormatmenuTextFontColor_ItemClick;
            resources.ApplyResources(this.iFont, "iFont");
            this.iFont.Name = "iFont";
            this.iFont.ItemClick += this.iFont_ItemClick;
            resources.ApplyResources(this.iFontStyle, "iFontStyle");
            this.iFontStyle.Name = "iFontStyle";
            this.iFontStyle.ItemClick += this.iFontStyle_ItemClick;
            resources.ApplyResources(this.iFontColor, "iFontColor");
            this.iFontColor.Name = "iFontColor";
            this.iFontColor.ItemClick += this.iFontColor_ItemClick;
            resources.ApplyResources(this.TextemenuJustifyLeft, "TextemenuJustifyLeft");
            this.TextemenuJustifyLeft.Name = "TextemenuJustifyLeft";
            this.TextemenuJustifyLeft.ItemClick += this.TextemenuJustifyLeft_ItemClick;
            resources.ApplyResources(this.TextemenuJustifyCenter, "TextemenuJustifyCenter");
            this.TextemenuJustifyCenter.Name = "TextemenuJustifyCenter";
            this.TextemenuJustifyCenter.ItemClick += this.TextemenuJustifyCenter_ItemClick;
            resources.ApplyResources(this.FormatmenuJustifyRight, "FormatmenuJustifyRight");
            this.FormatmenuJustifyRight.Name = "FormatmenuJustifyRight";
            this.FormatmenuJustifyRight.ItemClick += this.FormatmenuJustifyRight_ItemClick;
            resources.ApplyResources(this.iAlign, "iAlign");
            this.iAlign.Name = "iAlign";
            this.iAlign.ItemClick += this.iAlign_ItemClick;
            resources.ApplyResources(this.FormatmenuTextFontListOrdered, "FormatmenuTextFontListOrdered");
            this.FormatmenuTextFontListOrdered.Name = "FormatmenuTextFontListOrdered";
            this.FormatmenuTextFontListOrdered.ItemClick += this.FormatmenuTextFontListOrdered_ItemClick;
            resources.ApplyResources(this.FormatmenuTextFontListUnordered, "FormatmenuTextFontListUnordered");
            this.FormatmenuTextFontListUnordered.Name = "FormatmenuTextFontListUnordered";
            this.FormatmenuTextFontListUnordered.ItemClick += this.FormatmenuTextFontListUnordered_ItemClick;
            resources.ApplyResources(this.iNumberBullet, "iNumberBullet");
            this.iNumberBullet.ButtonStyle = BarButtonStyle.Check;
            this.iNumberBullet.Name = "iNumberBullet";
            this.iNumberBullet.ItemClick += this.iNumberBullet_ItemClick;
            resources.ApplyResources(this.iBullets, "iBullets");
            this.iBullets.ButtonStyle = BarButtonStyle.Check;
            this.iBullets.Name = "iBullets";
            this.iBullets.ItemClick += this.iBullets_ItemClick;
            resources.ApplyResources(this.FormatmenuTextFontIndent, "FormatmenuTextFontIndent");
            this.FormatmenuTextFontIndent.Name = "FormatmenuTextFontIndent";
            this.FormatmenuTextFontIndent.ItemClick += this.FormatmenuTextFontIndent_ItemClick;
            resources.ApplyResources(this.FormatmenuTextFontOutdent, "FormatmenuTextFontOutdent");
            this.FormatmenuTextFontOutdent.Name = "FormatmenuTextFontOutdent";
            this.FormatmenuTextFontOutdent.ItemClick += this.FormatmenuTextFontOutdent_ItemClick;
            resources.ApplyResources(this.menuTable, "menuTable");
            this.menuTable.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.FormatmenuTableProperties),
            new LinkPersistInfo(this.FormatmenuTableInsertRow, true),
            new LinkPersistInfo(this.FormatmenuTableInserColumnToLeft),
            new LinkPersistInfo(this.FormatmenuTableInserColumnToRight),
            new LinkPersistInfo(this.FormatmenuTableDeleteRow, true),
            new LinkPersistInfo(this.FormatmenuTableDeleteColumn)});
            this.menuTable.Name = "menuTable";
            resources.ApplyResources(this.FormatmenuTableProperties, "FormatmenuTableProperties");
            this.FormatmenuTableProperties.Name = "FormatmenuTableProperties";
            this.FormatmenuTableProperties.ItemClick += this.FormatmenuTableProperties_ItemClick;
            resources.ApplyResources(this.FormatmenuTableInsertRow, "FormatmenuTableInsertRow");
            this.FormatmenuTableInsertRow.Name = "FormatmenuTableInsertRow";
            this.FormatmenuTableInsertRow.ItemClick += this.FormatmenuTableInsertRow_ItemClick;
            resources.ApplyResources(this.FormatmenuTableInserColumnToLeft, "FormatmenuTableInserColumnToLeft");
            this.FormatmenuTableInserColumnToLeft.Name = "FormatmenuTableInserColumnToLeft";
            this.FormatmenuTableInserColumnToLeft.ItemClick += this.FormatmenuTableInserColumnToLeft_ItemClick;
            resources.ApplyResources(this.FormatmenuTableInserColumnToRight, "FormatmenuTableInserColumnToRight");
            this.FormatmenuTableInserColumnToRight.Name = "FormatmenuTableInserColumnToRight";
            this.FormatmenuTableInserColumnToRight.ItemClick += this.FormatmenuTableInserColumnToRight_ItemClick;
            resources.ApplyResources(this.FormatmenuTableDeleteRow, "FormatmenuTableDeleteRow");
            this.FormatmenuTableDeleteRow.Name = "FormatmenuTableDeleteRow";
            this.FormatmenuTableDeleteRow.ItemClick += this.FormatmenuTableDeleteRow_ItemClick;
            resources.ApplyResources(this.FormatmenuTableDeleteColumn, "FormatmenuTableDeleteColumn");
            this.FormatmenuTableDeleteColumn.Name = "FormatmenuTableDeleteColumn";
            this.FormatmenuTableDeleteColumn.ItemClick += this.FormatmenuTableDeleteColumn_ItemClick_1;
            resources.ApplyResources(this.MenuFormatBackground, "MenuFormatBackground");
            this.MenuFormatBackground.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.barButtonItemBackground),
            new LinkPersistInfo(this.barButtonItemForeground)});
            this.MenuFormatBackground.Name = "MenuFormatBackground";
            resources.ApplyResources(this.barButtonItemBackground, "barButtonItemBackground");
            this.barButtonItemBackground.Name = "barButtonItemBackground";
            this.barButtonItemBackground.ItemClick += this.barButtonItemBackground_ItemClick;
            resources.ApplyResources(this.barButtonItemForeground, "barButtonItemForeground");
            this.barButtonItemForeground.Name = "barButtonItemForeground";
            this.barButtonItemForeground.ItemClick += this.barButtonItemForeground_ItemClick;
            resources.ApplyResources(this.barButtonItemFormatCSS, "barButtonItemFormatCSS");
            this.barButtonItemFormatCSS.Name = "barButtonItemFormatCSS";
            this.barButtonItemFormatCSS.ItemClick += this.barButtonItemFormatCSS_ItemClick;
            resources.ApplyResources(this.FormatmenuDocumentWordwrap, "FormatmenuDocumentWordwrap");
            this.FormatmenuDocumentWordwrap.ButtonStyle = BarButtonStyle.Check;
            this.FormatmenuDocumentWordwrap.Name = "FormatmenuDocumentWordwrap";
            this.FormatmenuDocumentWordwrap.ItemClick += this.FormatmenuDocumentWordwrap_ItemClick;
            resources.ApplyResources(this.iProtected, "iProtected");
            this.iProtected.Name = "iProtected";
            this.iProtected.ItemClick += this.iProtected_ItemClick;
            resources.ApplyResources(this.iFormatHtml, "iFormatHtml");
            this.iFormatHtml.Checked = true;
            this.iFormatHtml.Name = "iFormatHtml";
            this.iFormatHtml.ItemClick += this.iFormatHtml_ItemClick;
            resources.ApplyResources(this.iFormatTextBrut, "iFormatTextBrut");
            this.iFormatTextBrut.Name = "iFormatTextBrut";
            this.iFormatTextBrut.ItemClick += this.iFormatTextBrut_ItemClick;
            resources.ApplyResources(this.iMenuRecipient, "iMenuRecipient");
            this.iMenuRecipient.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.menuRecipients_AddNewEmail),
            new LinkPersistInfo(this.menuRecipients_ContactProperties),
            new LinkPersistInfo(this.menuRecipients_DeleteSelectedEmail),
            new LinkPersistInfo(this.menuRecipients_Find, true),
            new LinkPersistInfo(this.menuRecipients_FindNext),
            new LinkPersistInfo(this.iRecipientsImport, true),
            new LinkPersistInfo(this.iRecipientsExport),
            new LinkPersistInfo(this.iRecipientsSelect),
            new LinkPersistInfo(this.iContactActivateSelectedContacts, true),
            new LinkPersistInfo(this.iContactDeactivateSelectedContact),
            new LinkPersistInfo(this.iTools_ChangeSelectedContactStatus),
            new LinkPersistInfo(this.iTool_ChangeAllContactStatus),
            new LinkPersistInfo(this.iSplitContactList, true),
            new LinkPersistInfo(this.iUseContactListyManager)});
            this.iMenuRecipient.Name = "iMenuRecipient";
            resources.ApplyResources(this.menuRecipients_AddNewEmail, "menuRecipients_AddNewEmail");
            this.menuRecipients_AddNewEmail.Name = "menuRecipients_AddNewEmail";
            this.menuRecipients_AddNewEmail.ItemClick += this.menuRecipients_AddNewEmail_ItemClick;
            this.menuRecipients_AddNewEmail.ItemDoubleClick += this.menuRecipients_AddNewEmail_ItemDoubleClick;
            resources.ApplyResources(this.menuRecipients_ContactProperties, "menuRecipients_ContactProperties");
            this.menuRecipients_ContactProperties.Name = "menuRecipients_ContactProperties";
            this.menuRecipients_ContactProperties.ItemClick += this.menuRecipients_ContactProperties_ItemClick;
            resources.ApplyResources(this.menuRecipients_DeleteSelectedEmail, "menuRecipients_DeleteSelectedEmail");
            this.menuRecipients_DeleteSelectedEmail.Name = "menuRecipients_DeleteSelectedEmail";
            this.menuRecipients_DeleteSelectedEmail.ItemClick += this.menuRecipients_DeleteSelectedEmail_ItemClick;
            resources.ApplyResources(this.menuRecipients_Find, "menuRecipients_Find");
            this.menuRecipients_Find.Name = "menuRecipients_Find";
            this.menuRecipients_Find.ItemClick += this.menuRecipients_Find_ItemClick;
            resources.ApplyResources(this.menuRecipients_FindNext, "menuRecipients_FindNext");
            this.menuRecipients_FindNext.Name = "menuRecipients_FindNext";
            this.menuRecipients_FindNext.ItemClick += this.menuRecipients_FindNext_ItemClick;
            resources.ApplyResources(this.iRecipientsImport, "iRecipientsImport");
            this.iRecipientsImport.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.menuRecipients_ImportFIle),
            new LinkPersistInfo(this.menuRecipients_ImportExtFiles),
            new LinkPersistInfo(this.iImportXML),
            new LinkPersistInfo(this.menuRecipients_ExtractionEmailFromTxt),
            new LinkPersistInfo(this.iImportEmailFromEMLFile),
            new LinkPersistInfo(this.iImportFromExcel),
            new LinkPersistInfo(this.iImportAccess, true),
            new LinkPersistInfo(this.iImportSQLServerExpressfile),
            new LinkPersistInfo(this.iRecipientImportMWSQLDB),
            new LinkPersistInfo(this.iImportMYSQLDB),
            new LinkPersistInfo(this.iIMportOutlookContacts),
            new LinkPersistInfo(this.menuRecipients_ImportTxtOption, true)});
            this.iRecipientsImport.Name = "iRecipientsImport";
            resources.ApplyResources(this.menuRecipients_ImportFIle, "menuRecipients_ImportFIle");
            this.menuRecipients_ImportFIle.Name = "menuRecipients_ImportFIle";
            this.menuRecipients_ImportFIle.ItemClick += this.menuRecipients_ImportFIle_ItemClick;
            resources.ApplyResources(this.menuRecipients_ImportExtFiles, "menuRecipients_ImportExtFiles");
            this.menuRecipients_ImportExtFiles.Name = "menuRecipients_ImportExtFiles";
            this.menuRecipients_ImportExtFiles.ItemClick += this.menuRecipients_ImportExtFiles_ItemClick;
            resources.ApplyResources(this.iImportXML, "iImportXML");
            this.iImportXML.Name = "iImportXML";
            this.iImportXML.ItemClick += this.iImportXML_ItemClick;
            resources.ApplyResources(this.menuRecipients_ExtractionEmailFromTxt, "menuRecipients_ExtractionEmailFromTxt");
            this.menuRecipients_ExtractionEmailFromTxt.Name = "menuRecipients_ExtractionEmailFromTxt";
            this.menuRecipients_ExtractionEmailFromTxt.ItemClick += this.menuRecipients_ExtractionEmailFromTxt_ItemClick;
            resources.ApplyResources(this.iImportEmailFromEMLFile, "iImportEmailFromEMLFile");
            this.iImportEmailFromEMLFile.Name = "iImportEmailFromEMLFile";
            this.iImportEmailFromEMLFile.ItemClick += this.iImportEmailFromEMLFile_ItemClick;
            resources.ApplyResources(this.iImportFromExcel, "iImportFromExcel");
            this.iImportFromExcel.Name = "iImportFromExcel";
            this.iImportFromExcel.ItemClick += this.iImportFromExcel_ItemClick;
            resources.ApplyResources(this.iImportAccess, "iImportAccess");
            this.iImportAccess.Name = "iImportAccess";
            this.iImportAccess.ItemClick += this.iImportAccess_ItemClick;
            resources.ApplyResources(this.iImportSQLServerExpressfile, "iImportSQLServerExpressfile");
            this.iImportSQLServerExpressfile.Name = "iImportSQLServerExpressfile";
            this.iImportSQLServerExpressfile.ItemClick += this.iImportSQLServerExpressfile_ItemClick;
            resources.ApplyResources(this.iRecipientImportMWSQLDB, "iRecipientImportMWSQLDB");
            this.iRecipientImportMWSQLDB.Name = "iRecipientImportMWSQLDB";
            this.iRecipientImportMWSQLDB.ItemClick += this.iRecipientImportMWSQLDB_ItemClick;
            resources.ApplyResources(this.iImportMYSQLDB, "iImportMYSQLDB");
            this.iImportMYSQLDB.Name = "iImportMYSQLDB";
            this.iImportMYSQLDB.ItemClick += this.iImportMYSQLDB_ItemClick;
            resources.ApplyResources(this.iIMportOutlookContacts, "iIMportOutlookContacts");
            this.iIMportOutlookContacts.Name = "iIMportOutlookContacts";
            this.iIMportOutlookContacts.ItemClick += this.iIMportOutlookContacts_ItemClick;
            resources.ApplyResources(this.menuRecipients_ImportTxtOption, "menuRecipients_ImportTxtOption");
            this.menuRecipients_ImportTxtOption.Name = "menuRecipients_ImportTxtOption";
            this.menuRecipients_ImportTxtOption.ItemClick += this.menuRecipients_ImportTxtOption_ItemClick;
            resources.ApplyResources(this.iRecipientsExport, "iRecipientsExport");
            this.iRecipientsExport.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.menuRecipients_ExportAllToFile),
            new LinkPersistInfo(this.menuRecipients_ExportSelectedToFile),
            new LinkPersistInfo(this.iExportSelecvtedContactToOutlook)});
            this.iRecipientsExport.Name = "iRecipientsExport";
            resources.ApplyResources(this.menuRecipients_ExportAllToFile, "menuRecipients_ExportAllToFile");
            this.menuRecipients_ExportAllToFile.Name = "menuRecipients_ExportAllToFile";
            this.menuRecipients_ExportAllToFile.ItemClick += this.menuRecipients_ExportAllToFile_ItemClick;
            resources.ApplyResources(this.menuRecipients_ExportSelectedToFile, "menuRecipients_ExportSelectedToFile");
            this.menuRecipients_ExportSelectedToFile.Name = "menuRecipients_ExportSelectedToFile";
            this.menuRecipients_ExportSelectedToFile.ItemClick += this.menuRecipients_ExportSelectedToFile_ItemClick;
            resources.ApplyResources(this.iExportSelecvtedContactToOutlook, "iExportSelecvtedContactToOutlook");
            this.iExportSelecvtedContactToOutlook.Name = "iExportSelecvtedContactToOutlook";
            this.iExportSelecvtedContactToOutlook.ItemClick += this.iExportSelecvtedContactToOutlook_ItemClick;
            resources.ApplyResources(this.iRecipientsSelect, "iRecipientsSelect");
            this.iRecipientsSelect.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.menuRecipients_SelectAll),
            new LinkPersistInfo(this.menuRecipients_InverseSelect),
            new LinkPersistInfo(this.menuRecipients_CheckSelect),
            new LinkPersistInfo(this.menuRecipients_UncheckSelect),
            new LinkPersistInfo(this.menuRecipients_SelectDuplicates, true),
            new LinkPersistInfo(this.menuRecipients_SelectBadEmail),
            new LinkPersistInfo(this.menuRecipients_SelectSent),
            new LinkPersistInfo(this.menuRecipients_SelectUnsent),
            new LinkPersistInfo(this.menuRecipients_SelectFailed),
            new LinkPersistInfo(this.iSelectBlackListEmails, true),
            new LinkPersistInfo(this.iSelectBlackListedName),
            new LinkPersistInfo(this.iSelectBlackListedDomains),
            new LinkPersistInfo(this.iSelectNoSendEmails)});
            this.iRecipientsSelect.Name = "iRecipientsSelect";
            resources.ApplyResources(this.menuRecipients_SelectAll, "menuRecipients_SelectAll");
            this.menuRecipients_SelectAll.Name = "menuRecipients_SelectAll";
            this.menuRecipients_SelectAll.ItemClick += this.menuRecipients_SelectAll_ItemClick;
            resources.ApplyResources(this.menuRecipients_InverseSelect, "menuRecipients_InverseSelect");
            this.menuRecipients_InverseSelect.Name = "menuRecipients_InverseSelect";
            this.menuRecipients_InverseSelect.ItemClick += this.menuRecipients_InverseSelect_ItemClick;
            resources.ApplyResources(this.menuRecipients_CheckSelect, "menuRecipients_CheckSelect");
            this.menuRecipients_CheckSelect.Name = "menuRecipients_CheckSelect";
            this.menuRecipients_CheckSelect.ItemClick += this.menuRecipients_CheckSelect_ItemClick;
            resources.ApplyResources(this.menuRecipients_UncheckSelect, "menuRecipients_UncheckSelect");
            this.menuRecipients_UncheckSelect.Name = "menuRecipients_UncheckSelect";
            this.menuRecipients_UncheckSelect.ItemClick += this.menuRecipients_UncheckSelect_ItemClick;
            resources.ApplyResources(this.menuRecipients_SelectDuplicates, "menuRecipients_SelectDuplicates");
            this.menuRecipients_SelectDuplicates.Name = "menuRecipients_SelectDuplicates";
            this.menuRecipients_SelectDuplicates.ItemClick += this.menuRecipients_SelectDuplicates_ItemClick;
            resources.ApplyResources(this.menuRecipients_SelectBadEmail, "menuRecipients_SelectBadEmail");
            this.menuRecipients_SelectBadEmail.Name = "menuRecipients_SelectBadEmail";
            this.menuRecipients_SelectBadEmail.ItemClick += this.menuRecipients_SelectBadEmail_ItemClick;
            resources.ApplyResources(this.menuRecipients_SelectSent, "menuRecipients_SelectSent");
            this.menuRecipients_SelectSent.Name = "menuRecipients_SelectSent";
            this.menuRecipients_SelectSent.ItemClick += this.menuRecipients_SelectSent_ItemClick;
            resources.ApplyResources(this.menuRecipients_SelectUnsent, "menuRecipients_SelectUnsent");
            this.menuRecipients_SelectUnsent.Name = "menuRecipients_SelectUnsent";
            this.menuRecipients_SelectUnsent.ItemClick += this.menuRecipients_SelectUnsent_ItemClick;
            resources.ApplyResources(this.menuRecipients_SelectFailed, "menuRecipients_SelectFailed");
            this.menuRecipients_SelectFailed.Name = "menuRecipients_SelectFailed";
            this.menuRecipients_SelectFailed.ItemClick += this.menuRecipients_SelectFailed_ItemClick;
            resources.ApplyResources(this.iSelectBlackListEmails, "iSelectBlackListEmails");
            this.iSelectBlackListEmails.Name = "iSelectBlackListEmails";
            this.iSelectBlackListEmails.ItemClick += this.iSelectBlackListEmails_ItemClick;
            resources.ApplyResources(this.iSelectBlackListedName, "iSelectBlackListedName");
            this.iSelectBlackListedName.Name = "iSelectBlackListedName";
            this.iSelectBlackListedName.ItemClick += this.iSelectBlackListedName_ItemClick;
            resources.ApplyResources(this.iSelectBlackListedDomains, "iSelectBlackListedDomains");
            this.iSelectBlackListedDomains.Name = "iSelectBlackListedDomains";
            this.iSelectBlackListedDomains.ItemClick += this.iSelectBlackListedDomains_ItemClick;
            resources.ApplyResources(this.iSelectNoSendEmails, "iSelectNoSendEmails");
            this.iSelectNoSendEmails.Name = "iSelectNoSendEmails";
            this.iSelectNoSendEmails.ItemClick += this.iSelectNoSendEmails_ItemClick;
            resources.ApplyResources(this.iContactActivateSelectedContacts, "iContactActivateSelectedContacts");
            this.iContactActivateSelectedContacts.Name = "iContactActivateSelectedContacts";
            this.iContactActivateSelectedContacts.ItemClick += this.iContactActivateSelectedContacts_ItemClick;
            resources.ApplyResources(this.iContactDeactivateSelectedContact, "iContactDeactivateSelectedContact");
            this.iContactDeactivateSelectedContact.Name = "iContactDeactivateSelectedContact";
            this.iContactDeactivateSelectedContact.ItemClick += this.iContactDeactivateSelectedContact_ItemClick;
            resources.ApplyResources(this.iTools_ChangeSelectedContactStatus, "iTools_ChangeSelectedContactStatus");
            this.iTools_ChangeSelectedContactStatus.Name = "iTools_ChangeSelectedContactStatus";
            this.iTools_ChangeSelectedContactStatus.ItemClick += this.iTools_ChangeSelectedContactStatus_ItemClick;
            resources.ApplyResources(this.iTool_ChangeAllContactStatus, "iTool_ChangeAllContactStatus");
            this.iTool_ChangeAllContactStatus.Name = "iTool_ChangeAllContactStatus";
            this.iTool_ChangeAllContactStatus.ItemClick += this.iTool_ChangeAllContactStatus_ItemClick;
            resources.ApplyResources(this.iSplitContactList, "iSplitContactList");
            this.iSplitContactList.Name = "iSplitContactList";
            this.iSplitContactList.ItemClick += this.iSplitContactList_ItemClick;
            resources.ApplyResources(this.iUseContactListyManager, "iUseContactListyManager");
            this.iUseContactListyManager.Name = "iUseContactListyManager";
            this.iUseContactListyManager.ItemClick += this.iUseContactListyManager_ItemClick;
            resources.ApplyResources(this.iMenuSend, "iMenuSend");
            this.iMenuSend.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.menuSend_StarOrContinue),
            new LinkPersistInfo(this.menuSend_PauseSendingEmail),
            new LinkPersistInfo(this.menuSend_StopSendingEmail),
            new LinkPersistInfo(this.iSendMethodhtml, true),
            new LinkPersistInfo(this.iSendMethodText),
            new LinkPersistInfo(this.barCheckItemPriorityhigth, true),
            new LinkPersistInfo(this.barCheckItemPriorityNormal),
            new LinkPersistInfo(this.barCheckItemPriorityLow),
            new LinkPersistInfo(this.menuSend_ReadReceipt),
            new LinkPersistInfo(this.iSendAdvanceSendOptions, true),
            new LinkPersistInfo(this.iSendMessageQueueManagement),
            new LinkPersistInfo(this.iScheduler),
            new LinkPersistInfo(this.iSendViewLog, true),
            new LinkPersistInfo(this.menuSend_DeleteLog),
            new LinkPersistInfo(this.menuSend_DeleteSelectedLog)});
            this.iMenuSend.Name = "iMenuSend";
            resources.ApplyResources(this.menuSend_StarOrContinue, "menuSend_StarOrContinue");
            this.menuSend_StarOrContinue.Name = "menuSend_StarOrContinue";
            this.menuSend_StarOrContinue.ItemClick += this.menuSend_StarOrContinue_ItemClick;
            resources.ApplyResources(this.menuSend_PauseSendingEmail, "menuSend_PauseSendingEmail");
            this.menuSend_PauseSendingEmail.Name = "menuSend_PauseSendingEmail";
            this.menuSend_PauseSendingEmail.ItemClick += this.menuSend_PauseSendingEmail_ItemClick;
            resources.ApplyResources(this.menuSend_StopSendingEmail, "menuSend_StopSendingEmail");
            this.menuSend_StopSendingEmail.Name = "menuSend_StopSendingEmail";
            this.menuSend_StopSendingEmail.ItemClick += this.menuSend_StopSendingEmail_ItemClick;
            resources.ApplyResources(this.iSendMethodhtml, "iSendMethodhtml");
            this.iSendMethodhtml.Checked = true;
            this.iSendMethodhtml.Name = "iSendMethodhtml";
            this.iSendMethodhtml.ItemClick += this.iSendMethodhtml_ItemClick;
            resources.ApplyResources(this.iSendMethodText, "iSendMethodText");
            this.iSendMethodText.Name = "iSendMethodText";
            this.iSendMethodText.ItemClick += this.iSendMethodText_ItemClick;
            resources.ApplyResources(this.barCheckItemPriorityhigth, "barCheckItemPriorityhigth");
            this.barCheckItemPriorityhigth.Name = "barCheckItemPriorityhigth";
            this.barCheckItemPriorityhigth.CheckedChanged += this.barCheckItemPriorityhigth_CheckedChanged;
            resources.ApplyResources(this.barCheckItemPriorityNormal, "barCheckItemPriorityNormal");
            this.barCheckItemPriorityNormal.Checked = true;
            this.barCheckItemPriorityNormal.Name = "barCheckItemPriorityNormal";
            this.barCheckItemPriorityNormal.CheckedChanged += this.barCheckItemPriorityNormal_CheckedChanged;
            resources.ApplyResources(this.barCheckItemPriorityLow, "barCheckItemPriorityLow");
            this.barCheckItemPriorityLow.Name = "barCheckItemPriorityLow";
            this.barCheckItemPriorityLow.CheckedChanged += this.barCheckItemPriorityLow_CheckedChanged;
            resources.ApplyResources(this.menuSend_ReadReceipt, "menuSend_ReadReceipt");
            this.menuSend_ReadReceipt.ButtonStyle = BarButtonStyle.Check;
            this.menuSend_ReadReceipt.Name = "menuSend_ReadReceipt";
            resources.ApplyResources(this.iSendAdvanceSendOptions, "iSendAdvanceSendOptions");
            this.iSendAdvanceSendOptions.Name = "iSendAdvanceSendOptions";
            this.iSendAdvanceSendOptions.ItemClick += this.iSendAdvanceSendOptions_ItemClick;
            resources.ApplyResources(this.iSendMessageQueueManagement, "iSendMessageQueueManagement");
            this.iSendMessageQueueManagement.Name = "iSendMessageQueueManagement";
            this.iSendMessageQueueManagement.ItemClick += this.iSendMessageQueueManagement_ItemClick;
            resources.ApplyResources(this.iScheduler, "iScheduler");
            this.iScheduler.Name = "iScheduler";
            this.iScheduler.ItemClick += this.iScheduler_ItemClick;
            resources.ApplyResources(this.iSendViewLog, "iSendViewLog");
            this.iSendViewLog.Name = "iSendViewLog";
            this.iSendViewLog.ItemClick += this.iSendViewLog_ItemClick;
            resources.ApplyResources(this.menuSend_DeleteLog, "menuSend_DeleteLog");
            this.menuSend_DeleteLog.Name = "menuSend_DeleteLog";
            this.menuSend_DeleteLog.ItemClick += this.menuSend_DeleteLog_ItemClick;
            resources.ApplyResources(this.menuSend_DeleteSelectedLog, "menuSend_DeleteSelectedLog");
            this.menuSend_DeleteSelectedLog.Name = "menuSend_DeleteSelectedLog";
            this.menuSend_DeleteSelectedLog.ItemClick += this.menuSend_DeleteSelectedLog_ItemClick;
            resources.ApplyResources(this.iMenuSubscription, "iMenuSubscription");
            this.iMenuSubscription.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.iSubscribeAdd),
            new LinkPersistInfo(this.iSubscribeRemove),
            new LinkPersistInfo(this.ISubscribeBounceBackEmail),
            new LinkPersistInfo(this.iUnsubscribeTextFile, true),
            new LinkPersistInfo(this.iUnSubscribeXMLFile),
            new LinkPersistInfo(this.IUnsubscribeAccess),
            new LinkPersistInfo(this.iUnsubscribeMSSQLFile),
            new LinkPersistInfo(this.iUnsubscribeMSSQLServer),
            new LinkPersistInfo(this.iUnsubscribeMySQL),
            new LinkPersistInfo(this.iSubscriptionAuto, true),
            new LinkPersistInfo(this.iUnSubscriptionAuto),
            new LinkPersistInfo(this.iSubscriptionSetup, true),
            new LinkPersistInfo(this.iSubscriptionSynchroniser),
            new LinkPersistInfo(this.iSubscriptionsOptOutDatabase),
            new LinkPersistInfo(this.iToolSubscribtionOptions)});
            this.iMenuSubscription.Name = "iMenuSubscription";
            resources.ApplyResources(this.iSubscribeAdd, "iSubscribeAdd");
            this.iSubscribeAdd.Name = "iSubscribeAdd";
            this.iSubscribeAdd.ItemClick += this.iSubscribeAdd_ItemClick;
            resources.ApplyResources(this.iSubscribeRemove, "iSubscribeRemove");
            this.iSubscribeRemove.Name = "iSubscribeRemove";
            this.iSubscribeRemove.ItemClick += this.iSubscribeRemove_ItemClick;
            resources.ApplyResources(this.ISubscribeBounceBackEmail, "ISubscribeBounceBackEmail");
            this.ISubscribeBounceBackEmail.Name = "ISubscribeBounceBackEmail";
            this.ISubscribeBounceBackEmail.ItemClick += this.ISubscribeBounceBackEmail_ItemClick;
            resources.ApplyResources(this.iUnsubscribeTextFile, "iUnsubscribeTextFile");
            this.iUnsubscribeTextFile.Name = "iUnsubscribeTextFile";
            this.iUnsubscribeTextFile.ItemClick += this.iUnsubscribeTextFile_ItemClick;
            resources.ApplyResources(this.iUnSubscribeXMLFile, "iUnSubscribeXMLFile");
            this.iUnSubscribeXMLFile.Name = "iUnSubscribeXMLFile";
            this.iUnSubscribeXMLFile.ItemClick += this.iUnSubscribeXMLFile_ItemClick;
            resources.ApplyResources(this.IUnsubscribeAccess, "IUnsubscribeAccess");
            this.IUnsubscribeAccess.Name = "IUnsubscribeAccess";
            this.IUnsubscribeAccess.ItemClick += this.IUnsubscribeAccess_ItemClick;
            resources.ApplyResources(this.iUnsubscribeMSSQLFile, "iUnsubscribeMSSQLFile");
            this.iUnsubscribeMSSQLFile.Name = "iUnsubscribeMSSQLFile";
            this.iUnsubscribeMSSQLFile.ItemClick += this.iUnsubscribeMSSQLFile_ItemClick;
            resources.ApplyResources(this.iUnsubscribeMSSQLServer, "iUnsubscribeMSSQLServer");
            this.iUnsubscribeMSSQLServer.Name = "iUnsubscribeMSSQLServer";
            this.iUnsubscribeMSSQLServer.ItemClick += this.iUnsubscribeMSSQLServer_ItemClick;
            resources.ApplyResources(this.iUnsubscribeMySQL, "iUnsubscribeMySQL");
            this.iUnsubscribeMySQL.Name = "iUnsubscribeMySQL";
            this.iUnsubscribeMySQL.ItemClick += this.iUnsubscribeMySQL_ItemClick;
            resources.ApplyResources(this.iSubscriptionAuto, "iSubscriptionAuto");
            this.iSubscriptionAuto.Name = "iSubscriptionAuto";
            this.iSubscriptionAuto.ItemClick += this.iSubscriptionAuto_ItemClick;
            resources.ApplyResources(this.iUnSubscriptionAuto, "iUnSubscriptionAuto");
            this.iUnSubscriptionAuto.Name = "iUnSubscriptionAuto";
            this.iUnSubscriptionAuto.ItemClick += this.iUnSubscriptionAuto_ItemClick;
            resources.ApplyResources(this.iSubscriptionSetup, "iSubscriptionSetup");
            this.iSubscriptionSetup.Name = "iSubscriptionSetup";
            this.iSubscriptionSetup.ItemClick += this.iSubscriptionSetup_ItemClick;
            resources.ApplyResources(this.iSubscriptionSynchroniser, "iSubscriptionSynchroniser");
            this.iSubscriptionSynchroniser.Name = "iSubscriptionSynchroniser";
            this.iSubscriptionSynchroniser.ItemClick += this.iSubscriptionSynchroniser_ItemClick;
            resources.ApplyResources(this.iSubscriptionsOptOutDatabase, "iSubscriptionsOptOutDatabase");
            this.iSubscriptionsOptOutDatabase.Name = "iSubscriptionsOptOutDatabase";
            this.iSubscriptionsOptOutDatabase.ItemClick += this.iSubscriptionsOptOutDatabase_ItemClick;
            resources.ApplyResources(this.iToolSubscribtionOptions, "iToolSubscribtionOptions");
            this.iToolSubscribtionOptions.Name = "iToolSubscribtionOptions";
            this.iToolSubscribtionOptions.ItemClick += this.iToolSubscribtionOptions_ItemClick;
            resources.ApplyResources(this.iMenuTools, "iMenuTools");
            this.iMenuTools.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.iToolsContacts),
            new LinkPersistInfo(this.iToolsLayout),
            new LinkPersistInfo(this.iSpellCheckEmailMesage, true),
            new LinkPersistInfo(this.iSpellCheckSubject),
            new LinkPersistInfo(this.iDictionnaire),
            new LinkPersistInfo(this.iSynonyme),
            new LinkPersistInfo(this.iToolsImageResizer, true),
            new LinkPersistInfo(this.iToolsFadeImageEditor),
            new LinkPersistInfo(this.iToolsLinkLibrary),
            new LinkPersistInfo(this.iToolInternalMarketingManager),
            new LinkPersistInfo(this.iFieldTextAndTagsEditor),
            new LinkPersistInfo(this.iToolDownloadFreeEmailTemplates),
            new LinkPersistInfo(this.itoolBuyEmailTemplate),
            new LinkPersistInfo(this.iEmailTrackingSettings, true),
            new LinkPersistInfo(this.iUserManager),
            new LinkPersistInfo(this.iSecurityLevel),
            new LinkPersistInfo(this.iChangePassword),
            new LinkPersistInfo(this.barButtonItem19)});
            this.iMenuTools.Name = "iMenuTools";
            resources.ApplyResources(this.iToolsContacts, "iToolsContacts");
            this.iToolsContacts.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.iToolsGenerateFirstName),
            new LinkPersistInfo(this.iToolsGenerateLastName),
            new LinkPersistInfo(this.iToolsGenerateFullName),
            new LinkPersistInfo(this.iToolGenerateFirstNameAll),
            new LinkPersistInfo(this.iToolsGenerateLastNameForAll),
            new LinkPersistInfo(this.iToolsGenerateFullNameForAll),
            new LinkPersistInfo(this.iToolsAddSelectedContactsToGroup, true),
            new LinkPersistInfo(this.iToolsAddAllContactsToGroup),
            new LinkPersistInfo(this.iToolsAddAndEditGroups),
            new LinkPersistInfo(this.iToolClearGroupFromSelectedContacts),
            new LinkPersistInfo(this.iToolClearGroupFromAllContacts),
            new LinkPersistInfo(this.iToolsAddAManagerForAllSelectedContact, true),
            new LinkPersistInfo(this.iToolsAddAManagerForAll),
            new LinkPersistInfo(this.iToolAddCCToSelectedContacts),
            new LinkPersistInfo(this.iToolAddCCToAllContacts),
            new LinkPersistInfo(this.iToolsChangeInboxInfoForSelectedContact),
            new LinkPersistInfo(this.iToolsChangeInboxInfoForAll),
            new LinkPersistInfo(this.iToolEnableSendForAllSelected),
            new LinkPersistInfo(this.iToolEnableSendForAll),
            new LinkPersistInfo(this.iToolsDesactivateSenderInfoForSelectedContacts),
            new LinkPersistInfo(this.iToolsDesactivateSenderInforForAll),
            new LinkPersistInfo(this.iToolsSetEmailTemplateForAllSelectedContacts),
            new LinkPersistInfo(this.iToolsSetEmailTemplateForAllContacts),
            new LinkPersistInfo(this.iToolsAddSelectedContactBlackList, true),
            new LinkPersistInfo(this.iToolsAddSelectedToBlackDomainList),
            new LinkPersistInfo(this.iToolsAddContactToNoSendList)});
            this.iToolsContacts.Name = "iToolsContacts";
            resources.ApplyResources(this.iToolsGenerateFirstName, "iToolsGenerateFirstName");
            this.iToolsGenerateFirstName.Name = "iToolsGenerateFirstName";
            this.iToolsGenerateFirstName.ItemClick += this.iToolsGenerateFirstName_ItemClick;
            resources.ApplyResources(this.iToolsGenerateLastName, "iToolsGenerateLastName");
            this.iToolsGenerateLastName.Name = "iToolsGenerateLastName";
            this.iToolsGenerateLastName.ItemClick += this.iToolsGenerateLastName_ItemClick;
            resources.ApplyResources(this.iToolsGenerateFullName, "iToolsGenerateFullName");
            this.iToolsGenerateFullName.Name = "iToolsGenerateFullName";
            this.iToolsGenerateFullName.ItemClick += this.iToolsGenerateFullName_ItemClick;
            resources.ApplyResources(this.iToolGenerateFirstNameAll, "iToolGenerateFirstNameAll");
            this.iToolGenerateFirstNameAll.Name = "iToolGenerateFirstNameAll";
            this.iToolGenerateFirstNameAll.ItemClick += this.iToolGenerateFirstNameAll_ItemClick;
            resources.ApplyResources(this.iToolsGenerateLastNameForAll, "iToolsGenerateLastNameForAll");
            this.iToolsGenerateLastNameForAll.Name = "iToolsGenerateLastNameForAll";
            this.iToolsGenerateLastNameForAll.ItemClick += this.iToolsGenerateLastNameForAll_ItemClick;
            resources.ApplyResources(this.iToolsGenerateFullNameForAll, "iToolsGenerateFullNameForAll");
            this.iToolsGenerateFullNameForAll.Name = "iToolsGenerateFullNameForAll";
            this.iToolsGenerateFullNameForAll.ItemClick += this.iToolsGenerateFullNameForAll_ItemClick;
            resources.ApplyResources(this.iToolsAddSelectedContactsToGroup, "iToolsAddSelectedContactsToGroup");
            this.iToolsAddSelectedContactsToGroup.Name = "iToolsAddSelectedContactsToGroup";
            this.iToolsAddSelectedContactsToGroup.ItemClick += this.iToolsAddSelectedContactsToGroup_ItemClick;
            resources.ApplyResources(this.iToolsAddAllContactsToGroup, "iToolsAddAllContactsToGroup");
            this.iToolsAddAllContactsToGroup.Name = "iToolsAddAllContactsToGroup";
            this.iToolsAddAllContactsToGroup.ItemClick += this.iToolsAddAllContactsToGroup_ItemClick;
            resources.ApplyResources(this.iToolsAddAndEditGroups, "iToolsAddAndEditGroups");
            this.iToolsAddAndEditGroups.Name = "iToolsAddAndEditGroups";
            this.iToolsAddAndEditGroups.ItemClick += this.iToolsAddAndEditGroups_ItemClick;
            resources.ApplyResources(this.iToolClearGroupFromSelectedContacts, "iToolClearGroupFromSelectedContacts");
            this.iToolClearGroupFromSelectedContacts.Name = "iToolClearGroupFromSelectedContacts";
            this.iToolClearGroupFromSelectedContacts.ItemClick += this.iToolClearGroupFromSelectedContacts_ItemClick;
            resources.ApplyResources(this.iToolClearGroupFromAllContacts, "iToolClearGroupFromAllContacts");
            this.iToolClearGroupFromAllContacts.Name = "iToolClearGroupFromAllContacts";
            this.iToolClearGroupFromAllContacts.ItemClick += this.iToolClearGroupFromAllContacts_ItemClick;
            resources.ApplyResources(this.iToolsAddAManagerForAllSelectedContact, "iToolsAddAManagerForAllSelectedContact");
            this.iToolsAddAManagerForAllSelectedContact.Name = "iToolsAddAManagerForAllSelectedContact";
            this.iToolsAddAManagerForAllSelectedContact.ItemClick += this.iToolsAddAManagerForAllSelectedContact_ItemClick;
            resources.ApplyResources(this.iToolsAddAManagerForAll, "iToolsAddAManagerForAll");
            this.iToolsAddAManagerForAll.Name = "iToolsAddAManagerForAll";
            this.iToolsAddAManagerForAll.ItemClick += this.iToolsAddAManagerForAll_ItemClick;
            resources.ApplyResources(this.iToolAddCCToSelectedContacts, "iToolAddCCToSelectedContacts");
            this.iToolAddCCToSelectedContacts.Name = "iToolAddCCToSelectedContacts";
            this.iToolAddCCToSelectedContacts.ItemClick += this.iToolAddCCToSelectedContacts_ItemClick;
            resources.ApplyResources(this.iToolAddCCToAllContacts, "iToolAddCCToAllContacts");
            this.iToolAddCCToAllContacts.Name = "iToolAddCCToAllContacts";
            this.iToolAddCCToAllContacts.ItemClick += this.iToolAddCCToAllContacts_ItemClick;
            resources.ApplyResources(this.iToolsChangeInboxInfoForSelectedContact, "iToolsChangeInboxInfoForSelectedContact");
            this.iToolsChangeInboxInfoForSelectedContact.Name = "iToolsChangeInboxInfoForSelectedContact";
            this.iToolsChangeInboxInfoForSelectedContact.ItemClick += this.iToolsChangeInboxInfoForSelectedContact_ItemClick;
            resources.ApplyResources(this.iToolsChangeInboxInfoForAll, "iToolsChangeInboxInfoForAll");
            this.iToolsChangeInboxInfoForAll.Name = "iToolsChangeInboxInfoForAll";
            this.iToolsChangeInboxInfoForAll.ItemClick += this.iToolsChangeInboxInfoForAll_ItemClick;
            resources.ApplyResources(this.iToolEnableSendForAllSelected, "iToolEnableSendForAllSelected");
            this.iToolEnableSendForAllSelected.Name = "iToolEnableSendForAllSelected";
            this.iToolEnableSendForAllSelected.ItemClick += this.iToolEnableSendForAllSelected_ItemClick;
            resources.ApplyResources(this.iToolEnableSendForAll, "iToolEnableSendForAll");
            this.iToolEnableSendForAll.Name = "iToolEnableSendForAll";
            this.iToolEnableSendForAll.ItemClick += this.iToolEnableSendForAll_ItemClick;
            resources.ApplyResources(this.iToolsDesactivateSenderInfoForSelectedContacts, "iToolsDesactivateSenderInfoForSelectedContacts");
            this.iToolsDesactivateSenderInfoForSelectedContacts.Name = "iToolsDesactivateSenderInfoForSelectedContacts";
            this.iToolsDesactivateSenderInfoForSelectedContacts.ItemClick += this.iToolsDesactivateSenderInfoForSelectedContacts_ItemClick;
            resources.ApplyResources(this.iToolsDesactivateSenderInforForAll, "iToolsDesactivateSenderInforForAll");
            this.iToolsDesactivateSenderInforForAll.Name = "iToolsDesactivateSenderInforForAll";
            this.iToolsDesactivateSenderInforForAll.ItemClick += this.iToolsDesactivateSenderInforForAll_ItemClick;
            resources.ApplyResources(this.iToolsSetEmailTemplateForAllSelectedContacts, "iToolsSetEmailTemplateForAllSelectedContacts");
            this.iToolsSetEmailTemplateForAllSelectedContacts.Name = "iToolsSetEmailTemplateForAllSelectedContacts";
            this.iToolsSetEmailTemplateForAllSelectedContacts.ItemClick += this.iToolsSetEmailTemplateForAllSelectedContacts_ItemClick;
            resources.ApplyResources(this.iToolsSetEmailTemplateForAllContacts, "iToolsSetEmailTemplateForAllContacts");
            this.iToolsSetEmailTemplateForAllContacts.Name = "iToolsSetEmailTemplateForAllContacts";
            this.iToolsSetEmailTemplateForAllContacts.ItemClick += this.iToolsSetEmailTemplateForAllContacts_ItemClick;
            resources.ApplyResources(this.iToolsAddSelectedContactBlackList, "iToolsAddSelectedContactBlackList");
            this.iToolsAddSelectedContactBlackList.Name = "iToolsAddSelectedContactBlackList";
            this.iToolsAddSelectedContactBlackList.ItemClick += this.iToolsAddSelectedContactBlackList_ItemClick;
            resources.ApplyResources(this.iToolsAddSelectedToBlackDomainList, "iToolsAddSelectedToBlackDomainList");
            this.iToolsAddSelectedToBlackDomainList.Name = "iToolsAddSelectedToBlackDomainList";
            this.iToolsAddSelectedToBlackDomainList.ItemClick += this.iToolsAddSelectedToBlackDomainList_ItemClick;
            resources.ApplyResources(this.iToolsAddContactToNoSendList, "iToolsAddContactToNoSendList");
            this.iToolsAddContactToNoSendList.Name = "iToolsAddContactToNoSendList";
            this.iToolsAddContactToNoSendList.ItemClick += this.iToolsAddContactToNoSendList_ItemClick;
            resources.ApplyResources(this.iToolsLayout, "iToolsLayout");
            this.iToolsLayout.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.iToolsFilterEditor),
            new LinkPersistInfo(this.iToolColumnChooser),
            new LinkPersistInfo(this.iToolSaveLayout, true),
            new LinkPersistInfo(this.iToolsLoadlayout),
            new LinkPersistInfo(this.iToolDefaultWorkspaceLayout)});
            this.iToolsLayout.Name = "iToolsLayout";
            resources.ApplyResources(this.iToolsFilterEditor, "iToolsFilterEditor");
            this.iToolsFilterEditor.Name = "iToolsFilterEditor";
            this.iToolsFilterEditor.ItemClick += this.iToolsFilterEditor_ItemClick;
            resources.ApplyResources(this.iToolColumnChooser, "iToolColumnChooser");
            this.iToolColumnChooser.Name = "iToolColumnChooser";
            this.iToolColumnChooser.ItemClick += this.iToolColumnChooser_ItemClick;
            resources.ApplyResources(this.iToolSaveLayout, "iToolSaveLayout");
            this.iToolSaveLayout.Name = "iToolSaveLayout";
            this.iToolSaveLayout.ItemClick += this.iToolSaveLayout_ItemClick;
            resources.ApplyResources(this.iToolsLoadlayout, "iToolsLoadlayout");
            this.iToolsLoadlayout.Name = "iToolsLoadlayout";
            this.iToolsLoadlayout.ItemClick += this.iToolsLoadlayout_ItemClick;
            resources.ApplyResources(this.iToolDefaultWorkspaceLayout, "iToolDefaultWorkspaceLayout");
            this.iToolDefaultWorkspaceLayout.Name = "iToolDefaultWorkspaceLayout";
            this.iToolDefaultWorkspaceLayout.ItemClick += this.iToolDefaultWorkspaceLayout_ItemClick;
            resources.ApplyResources(this.iSpellCheckEmailMesage, "iSpellCheckEmailMesage");
            this.iSpellCheckEmailMesage.Name = "iSpellCheckEmailMesage";
            this.iSpellCheckEmailMesage.ItemClick += this.iSpellCheckEmailMesage_ItemClick;
            resources.ApplyResources(this.iSpellCheckSubject, "iSpellCheckSubject");
            this.iSpellCheckSubject.Name = "iSpellCheckSubject";
            this.iSpellCheckSubject.ItemClick += this.iSpellCheckSubject_ItemClick;
            resources.ApplyResources(this.iDictionnaire, "iDictionnaire");
            this.iDictionnaire.Name = "iDictionnaire";
            this.iDictionnaire.ItemClick += this.iDictionnaire_ItemClick;
            resources.ApplyResources(this.iSynonyme, "iSynonyme");
            this.iSynonyme.Name = "iSynonyme";
            this.iSynonyme.ItemClick += this.iSynonyme_ItemClick;
            resources.ApplyResources(this.iToolsImageResizer, "iToolsImageResizer");
            this.iToolsImageResizer.Name = "iToolsImageResizer";
            this.iToolsImageResizer.ItemClick += this.iToolsImageResizer_ItemClick;
            resources.ApplyResources(this.iToolsFadeImageEditor, "iToolsFadeImageEditor");
            this.iToolsFadeImageEditor.Name = "iToolsFadeImageEditor";
            this.iToolsFadeImageEditor.ItemClick += this.iToolsFadeImageEditor_ItemClick;
            resources.ApplyResources(this.iToolsLinkLibrary, "iToolsLinkLibrary");
            this.iToolsLinkLibrary.Name = "iToolsLinkLibrary";
            this.iToolsLinkLibrary.ItemClick += this.iToolsLinkLibrary_ItemClick;
            resources.ApplyResources(this.iToolInternalMarketingManager, "iToolInternalMarketingManager");
            this.iToolInternalMarketingManager.Name = "iToolInternalMarketingManager";
            this.iToolInternalMarketingManager.ItemClick += this.iToolInternalMarketingManager_ItemClick;
            resources.ApplyResources(this.iFieldTextAndTagsEditor, "iFieldTextAndTagsEditor");
            this.iFieldTextAndTagsEditor.Name = "iFieldTextAndTagsEditor";
            this.iFieldTextAndTagsEditor.ItemClick += this.iFieldTextAndTagsEditor_ItemClick;
            resources.ApplyResources(this.iToolDownloadFreeEmailTemplates, "iToolDownloadFreeEmailTemplates");
            this.iToolDownloadFreeEmailTemplates.Name = "iToolDownloadFreeEmailTemplates";
            this.iToolDownloadFreeEmailTemplates.ItemClick += this.iToolDownloadFreeEmailTemplates_ItemClick;
            resources.ApplyResources(this.itoolBuyEmailTemplate, "itoolBuyEmailTemplate");
            this.itoolBuyEmailTemplate.Name = "itoolBuyEmailTemplate";
            this.itoolBuyEmailTemplate.ItemClick += this.itoolBuyEmailTemplate_ItemClick;
            resources.ApplyResources(this.iEmailTrackingSettings, "iEmailTrackingSettings");
            this.iEmailTrackingSettings.Name = "iEmailTrackingSettings";
            this.iEmailTrackingSettings.ItemClick += this.iEmailTrackingSettings_ItemClick;
            resources.ApplyResources(this.iUserManager, "iUserManager");
            this.iUserManager.Name = "iUserManager";
            this.iUserManager.ItemClick += this.iUserManager_ItemClick;
            resources.ApplyResources(this.iSecurityLevel, "iSecurityLevel");
            this.iSecurityLevel.Name = "iSecurityLevel";
            this.iSecurityLevel.ItemClick += this.iSecurityLevel_ItemClick;
            resources.ApplyResources(this.iChangePassword, "iChangePassword");
            this.iChangePassword.Name = "iChangePassword";
            resources.ApplyResources(this.barButtonItem19, "barButtonItem19");
            this.barButtonItem19.Name = "barButtonItem19";
            this.barButtonItem19.ItemClick += this.barButtonItem19_ItemClick;
            resources.ApplyResources(this.mHelp, "mHelp");
            this.mHelp.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
            new LinkPersistInfo(this.helpTopics),
            new LinkPersistInfo(this.iHelp_Help),
            new LinkPersistInfo(this.iOnlineHelp),
            new LinkPersistInfo(this.iHelpFAQ),
            new LinkPersistInfo(this.iHelpVideo),
            new LinkPersistInfo(this.iHelpHowToGetBetterResults),
            new LinkPersistInfo(this.iHelpEmailtracking),
            new LinkPersistInfo(this.iHelpTrackingAccountLink),
            new LinkPersistInfo(this.iHElp_SendFeedBAck, true),
            new LinkPersistInfo(this.iHelpTestInternetConnection),
            new LinkPersistInfo(this.menuHelp_CheckForUpdate),
            new LinkPersistInfo(this.iHelpBuyNow, true),
            new LinkPersistInfo(this.menuHelp_ActivateProduct),
            new LinkPersistInfo(this.iHelpTransferLicense),
            new LinkPersistInfo(this.menuHelp_About, true)});
            this.mHelp.Name = "mHelp";
            resources.ApplyResources(this.helpTopics, "helpTopics");
            this.helpTopics.Name = "helpTopics";
            this.helpTopics.ItemClick += this.helpTopics_ItemClick;
            resources.ApplyResources(this.iHelp_Help, "iHelp_Help");
            this.iHelp_Help.Name = "iHelp_Help";
            this.iHelp_Help.ItemClick += this.iHelp_Help_ItemClick;
            resources.ApplyResources(this.iOnlineHelp, "iOnlineHelp");
            this.iOnlineHelp.Name = "iOnlineHelp";
            this.iOnlineHelp.ItemClick += this.iOnlineHelp_ItemClick;
            resources.ApplyResources(this.iHelpFAQ, "iHelpFAQ");
            this.iHelpFAQ.Name = "iHelpFAQ";
            this.iHelpFAQ.ItemClick += this.iHelpFAQ_ItemClick;
            resources.ApplyResources(this.iHelpVideo, "iHelpVideo");
            this.iHelpVideo.Name = "iHelpVideo";
            this.iHelpVideo.ItemClick += this.iHelpVideo_ItemClick;
            resources.ApplyResources(this.iHelpHowToGetBetterResults, "iHelpHowToGetBetterResults");
            this.iHelpHowToGetBetterResults.Name = "iHelpHowToGetBetterResults";
            this.iHelpHowToGetBetterResults.ItemClick += this.iHelpHowToGetBetterResults_ItemClick;
            resources.ApplyResources(this.iHelpEmailtracking, "iHelpEmailtracking");
            this.iHelpEmailtracking.Name = "iHelpEmailtracking";
            this.iHelpEmailtracking.ItemClick += this.iHelpEmailtracking_ItemClick;
            resources.ApplyResources(this.iHelpTrackingAccountLink, "iHelpTrackingAccountLink");
            this.iHelpTrackingAccountLink.Name = "iHelpTrackingAccountLink";
            this.iHelpTrackingAccountLink.ItemClick += this.iHelpTrackingAccountLink_ItemClick;
            resources.ApplyResources(this.iHElp_SendFeedBAck, "iHElp_SendFeedBAck");
            this.iHElp_SendFeedBAck.Name = "iHElp_SendFeedBAck";
            this.iHElp_SendFeedBAck.ItemClick += this.iHElp_SendFeedBAck_ItemClick;
            resources.ApplyResources(this.iHelpTestInternetConnection, "iHelpTestInternetConnection");
            this.iHelpTestInternetConnection.Name = "iHelpTestInternetConnection";
            this.iHelpTestInternetConnection.ItemClick += this.iHelpTestInternetConnection_ItemClick;
            resources.ApplyResources(this.menuHelp_CheckForUpdate, "menuHelp_CheckForUpdate");
            this.menuHelp_CheckForUpdate.Name = "menuHelp_CheckForUpdate";
            this.menuHelp_CheckForUpdate.ItemClick += this.menuHelp_CheckForUpdate_ItemClick;
            resources.ApplyResources(this.iHelpBuyNow, "iHelpBuyNow");
            this.iHelpBuyNow.Name = "iHelpBuyNow";
            this.iHelpBuyNow.ItemClick += this.iHelpBuyNow_ItemClick;
            resources.ApplyResources(this.menuHelp_ActivateProduct, "menuHelp_ActivateProduct");
            this.menuHelp_ActivateProduct.Name = "menuHelp_ActivateProduct";
            this.menuHelp_ActivateProduct.ItemClick += this.menuHelp_ActivateProduct_ItemClick;
            resources.ApplyResources(this.iHelpTransferLicense, "iHelpTransferLicense");
            this.iHelpTransferLicense.Name = "iHelpTransferLicense";
            this.iHelpTransferLicense.ItemClick += this.iHelpTransferLicense_ItemClick;
            resources.ApplyResources(this.menuHelp_About, "menuHelp_About");
            this.menuHelp_About.Name = "menuHelp_About";
            this.menuHelp_About.ItemClick += this.menuHelp_About_ItemClick;
            resources.ApplyResources(this.iToolNew, "iToolNew");
            this.iToolNew.Name = "iToolNew";
            this.iToolNew.ItemClick += this.iToolNew_ItemClick;
            this.iToolNew.ItemDoubleClick += this.iToolNew_ItemDoubleClick;
            resources.ApplyResources(this.iToolSave, "iToolSave");
            this.iToolSave.Name = "iToolSave";
            this.iToolSave.ItemClick += this.iToolSave_ItemClick;
            resources.ApplyResources(this.iToolBox_ShowSenderInfoPanel, "iToolBox_ShowSenderInfoPanel");
            this.iToolBox_ShowSenderInfoPanel.AccessibleDescription = "Show sender info panel";
            this.iToolBox_ShowSenderInfoPanel.AccessibleName = "Hide sender info panel";
            this.iToolBox_ShowSenderInfoPanel.Name = "iToolBox_ShowSenderInfoPanel";
            this.iToolBox_ShowSenderInfoPanel.ItemClick += this.iToolBoxShowSenderInfoPanel_ItemClick;
            this.iBold.Caption = "B";
            this.iBold.ButtonStyle = BarButtonStyle.Check;
            this.iBold.Name = "iBold";
            this.iItalic.Caption = "I";
            this.iItalic.ButtonStyle = BarButtonStyle.Check;
            this.iItalic.Name = "iItalic";
            this.iUnderline.Caption = "U";
            this.iUnderline.ButtonStyle = BarButtonStyle.Check;
            this.iUnderline.Name = "iUnderline";
            resources.ApplyResources(this.iSpellCheck, "iSpellCheck");
            this.iSpellCheck.Name = "iSpellCheck";
            this.iSpellCheck.ItemClick += this.iSpellCheck_ItemClick;
            resources.ApplyResources(this.iSearchButton, "iSearchButton");
            this.iSearchButton.Name = "iSearchButton";
            this.iStatusBarStatus.Caption = "Ready";
            this.iStatusBarStatus.AutoSize = BarStaticItemSize.Spring;
            this.iStatusBarStatus.Name = "iStatusBarStatus";
            this.iStatusBarTotal.Caption = "Total: 0";
            this.iStatusBarTotal.Name = "iStatusBarTotal";
            this.iStatusTotalSelection.Caption = "Selected: 0";
            this.iStatusTotalSelection.Name = "iStatusTotalSelection";
            this.iStatusTotalEmailsToSend.Caption = "To send: 0";
            this.iStatusTotalEmailsToSend.Name = "iStatusTotalEmailsToSend";
            this.iStatusTotalEmailsToSend.Visibility = BarItemVisibility.Never;
            this.iStatusTotalSentSucess.Caption = "Sent: 0";
            this.iStatusTotalSentSucess.Name = "iStatusTotalSentSucess";
            this.iStatusSuccess.Caption = "Success: 0";
            this.iStatusSuccess.Name = "iStatusSuccess";
            this.iStatusFailed.Caption = "Failed: 0";
            this.iStatusFailed.Name = "iStatusFailed";
            this.iStatusTotalRemaing.Caption = "Remaining: 0";
            this.iStatusTotalRemaing.Name = "iStatusTotalRemaing";
            this.iStatusTotalRemaing.Visibility = BarItemVisibility.Never;
            this.iStatusBarPressbar.Caption = "";
            this.iStatusBarPressbar.Edit = this.repositoryItemProgressBar1;
            this.iStatusBarPressbar.Width = 120;
            this.iStatusBarPressbar.Name = "iStatusBarPressbar";
            this.iStatusBarPressbar.Visibility = BarItemVisibility.Never;
            this.iProgressbarMarquee.Caption = "";
            this.iProgressbarMarquee.Width = 120;
            this.iProgressbarMarquee.Name = "iProgressbarMarquee";
            this.iProgressbarMarquee.Visibility = BarItemVisibility.Never;
            resources.ApplyResources(this.iImportCancel, "iImportCancel");
            this.iImportCancel.Name = "iImportCancel";
            this.iImportCancel.Visibility = BarItemVisibility.Never;
            this.iImportCancel.ItemClick += this.iImportCancel_ItemClick;
            resources.ApplyResources(this.menuRecipients_ContactProperties1, "menuRecipients_ContactProperties1");
            this.menuRecipients_ContactProperties1.Name = "menuRecipients_ContactProperties1";
            this.menuRecipients_ContactProperties1.ItemClick += this.menuRecipients_ContactProperties_ItemClick;
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.iMenuEdit.Popup += this.mEdit_GetItemData;
            this.iMenuView.Popup += this.iMenuView_Popup;
            this.menuTable.Popup += this.menuTable_Popup;
            this.menuView_TableMode.Popup += this.menuView_TableMode_GetItemData;
            this.iToolNew.ItemDoubleClick += this.iToolNew_ItemDoubleClick;
            this.menuRecipients_AddNewEmail.ItemDoubleClick += this.menuRecipients_AddNewEmail_ItemDoubleClick;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Name = "barDockControlTop";
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Name = "barDockControlBottom";
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Name = "barDockControlLeft";
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Name = "barDockControlRight";
            this.barDockControlRight.CausesValidation = false;
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanelLog});
            this.dockPanelLog.Controls.Add(this.dockPanelLog_Container);
            this.dockPanelLog.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelLog.Name = "dockPanelLog";
            this.dockPanelLog.Size = new System.Drawing.Size(1000, 160);
            this.dockPanelLog.Text = "Log";
            this.dockPanelLog.Options.ShowCloseButton = false;
            this.dockPanelLog_Container.Controls.Add(this.gridControlLog);
            this.dockPanelLog_Container.Name = "dockPanelLog_Container";
            this.dataColumnLogDate.ColumnName = "Date";
            this.dataColumnLogMessage.ColumnName = "Message";
            this.dataTableLog.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumnLogDate,
            this.dataColumnLogMessage});
            this.dataTableLog.TableName = "Log";
            this.dataSetLog.DataSetName = "DataSetLog";
            this.dataSetLog.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTableLog});
            this.gridControlLog.DataSource = this.dataTableLog;
            this.gridControlLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlLog.MainView = this.gridViewLog;
            this.gridControlLog.Name = "gridControlLog";
            this.gridControlLog.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLog});
            this.gridViewLog.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnLogDate,
            this.gridColumnLogMessage});
            this.gridViewLog.GridControl = this.gridControlLog;
            this.gridViewLog.Name = "gridViewLog";
            this.gridViewLog.OptionsView.ShowGroupPanel = false;
            this.gridViewLog.KeyDown += this.gridViewLog_KeyDown;
            this.gridColumnLogDate.Caption = "Date";
            this.gridColumnLogDate.FieldName = "Date";
            this.gridColumnLogDate.Name = "gridColumnLogDate";
            this.gridColumnLogDate.Visible = true;
            this.gridColumnLogDate.VisibleIndex = 0;
            this.gridColumnLogDate.Width = 140;
            this.gridColumnLogMessage.Caption = "Message";
            this.gridColumnLogMessage.FieldName = "Message";
            this.gridColumnLogMessage.Name = "gridColumnLogMessage";
            this.gridColumnLogMessage.Visible = true;
            this.gridColumnLogMessage.VisibleIndex = 1;
            this.gridColumnLogMessage.Width = 600;
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPageMailContent;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageMailContent,
            this.xtraTabPageAttachments,
            this.xtraTabPageRecipients,
            this.xtraTabPageNotes,
            this.xtraTabPageAdvanceSendingController});
            this.xtraTabPageMailContent.Controls.Add(this.xtraTabControlEditor);
            this.xtraTabPageMailContent.Controls.Add(this.panelControlSenderInfo);
            this.xtraTabPageMailContent.Name = "xtraTabPageMailContent";
            resources.ApplyResources(this.xtraTabPageMailContent, "xtraTabPageMailContent");
            this.panelControlSenderInfo.Controls.Add(this.labelControl1);
            this.panelControlSenderInfo.Controls.Add(this.txtFromEmail);
            this.panelControlSenderInfo.Controls.Add(this.labelControl2);
            this.panelControlSenderInfo.Controls.Add(this.txtFromName);
            this.panelControlSenderInfo.Controls.Add(this.labelControl3);
            this.panelControlSenderInfo.Controls.Add(this.comboBoxEditPriority);
            this.panelControlSenderInfo.Controls.Add(this.labelControl4);
            this.panelControlSenderInfo.Controls.Add(this.txtReply);
            this.panelControlSenderInfo.Controls.Add(this.labelControl5);
            this.panelControlSenderInfo.Controls.Add(this.TXTCopy);
            this.panelControlSenderInfo.Controls.Add(this.labelControl6);
            this.panelControlSenderInfo.Controls.Add(this.comboBoxEditEncoding);
            this.panelControlSenderInfo.Controls.Add(this.labelControl7);
            this.panelControlSenderInfo.Controls.Add(this.txtSubject);
            this.panelControlSenderInfo.Controls.Add(this.labelControl8);
            this.panelControlSenderInfo.Controls.Add(this.TXTBCC);
            this.panelControlSenderInfo.Controls.Add(this.checkEditEnableEmailTracking);
            this.panelControlSenderInfo.Controls.Add(this.checkEditAutoAddLinkCode);
            this.panelControlSenderInfo.Controls.Add(this.labelControl9);
            this.panelControlSenderInfo.Controls.Add(this.txtEmailID);
            this.panelControlSenderInfo.Controls.Add(this.linkLabelGetEmailID);
            this.panelControlSenderInfo.Controls.Add(this.txtScript);
            this.panelControlSenderInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlSenderInfo.Name = "panelControlSenderInfo";
            this.panelControlSenderInfo.Size = new System.Drawing.Size(1000, 116);
            this.labelControl1.Location = new System.Drawing.Point(8, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 13);
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.AutoSize = false;
            this.txtFromEmail.Location = new System.Drawing.Point(90, 8);
            this.txtFromEmail.Name = "txtFromEmail";
            this.txtFromEmail.Size = new System.Drawing.Size(220, 20);
            this.txtFromEmail.TabIndex = 0;
            this.labelControl2.Location = new System.Drawing.Point(320, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(80, 13);
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.AutoSize = false;
            this.txtFromName.Location = new System.Drawing.Point(400, 8);
            this.txtFromName.Name = "txtFromName";
            this.txtFromName.Size = new System.Drawing.Size(220, 20);
            this.txtFromName.TabIndex = 1;
            this.labelControl3.Location = new System.Drawing.Point(630, 11);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(80, 13);
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.AutoSize = false;
            this.comboBoxEditPriority.Properties.Items.AddRange(new object[] {
            "Highest",
            "High",
            "Normal",
            "Low",
            "Lowest"});
            this.comboBoxEditPriority.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditPriority.Location = new System.Drawing.Point(700, 8);
            this.comboBoxEditPriority.Name = "comboBoxEditPriority";
            this.comboBoxEditPriority.Size = new System.Drawing.Size(120, 20);
            this.comboBoxEditPriority.TabIndex = 2;
            this.comboBoxEditPriority.EditValue = "Normal";
            this.comboBoxEditPriority.Properties.AccessibleName = "Normal";
            this.labelControl4.Location = new System.Drawing.Point(8, 37);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(80, 13);
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.AutoSize = false;
            this.txtReply.Location = new System.Drawing.Point(90, 34);
            this.txtReply.Name = "txtReply";
            this.txtReply.Size = new System.Drawing.Size(220, 20);
            this.txtReply.TabIndex = 3;
            this.labelControl5.Location = new System.Drawing.Point(320, 37);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(80, 13);
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.AutoSize = false;
            this.TXTCopy.Location = new System.Drawing.Point(400, 34);
            this.TXTCopy.Name = "TXTCopy";
            this.TXTCopy.Size = new System.Drawing.Size(220, 20);
            this.TXTCopy.TabIndex = 4;
            this.labelControl6.Location = new System.Drawing.Point(630, 37);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(80, 13);
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.AutoSize = false;
            this.comboBoxEditEncoding.Properties.Items.AddRange(new object[] {
            "Arabic ISO (iso-8859-6)",
            "Arabic Windows (windows-1256)",
            "Baltic ISO (iso-8859-4)",
            "Baltic Windows (windows-1257)",
            "Central European DOS (ibm852)",
            "Central European ISO (iso-8859-2)",
            "Chinese Simplified GB2312 (gb2312)",
            "Chinese Simplified HZ (hz-gb-2312)",
            "Chinese Traditional Big5 (big5)",
            "Cyrillic DOS (cp866)",
            "Cyrillic ISO (iso-8859-5)",
            "Cyrillic KOI8-R (koi8-r)",
            "Cyrillic KOI8-U (koi8-u)",
            "Cyrillic Windows (windows-1251)",
            "Greek ISO (iso-8859-7)",
            "Greek Windows (windows-1253)",
            "Hebrew Windows (windows-1255)",
            "Japanese EUC (euc-jp)",
            "Japanese JIS (iso-2022-jp)",
            "Japanese Shift-JIS (shift-jis)",
            "Korean (EUC)(euc-kr)",
            "Korean (ks_c_5601-1987)",
            "Latin 3 ISO (iso-8859-3)",
            "Latin 9 ISO (iso-8859-15)",
            "Thai Windows (windows-874)",
            "Turkish ISO (iso-8859-9)",
            "Turkish Windows (windows-1254)",
            "Unicode UTF-8 (utf-8)",
            "US-ASCII (us-ascii)",
            "Vietnamese Windows (windows-1258)",
            "Western European ISO (iso-8859-1)",
            "Western European Windows (windows-1252)"});
            this.comboBoxEditEncoding.Location = new System.Drawing.Point(700, 34);
            this.comboBoxEditEncoding.Name = "comboBoxEditEncoding";
            this.comboBoxEditEncoding.Size = new System.Drawing.Size(240, 20);
            this.comboBoxEditEncoding.TabIndex = 5;
            this.comboBoxEditEncoding.EditValue = "Western European ISO (iso-8859-1)";
            this.labelControl7.Location = new System.Drawing.Point(8, 63);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(80, 13);
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.AutoSize = false;
            this.txtSubject.Location = new System.Drawing.Point(90, 60);
            this.txtSubject.Name = "txtSubject";
            this.txtSubject.Size = new System.Drawing.Size(530, 20);
            this.txtSubject.TabIndex = 6;
            this.labelControl8.Location = new System.Drawing.Point(630, 63);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(80, 13);
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.AutoSize = false;
            this.TXTBCC.Location = new System.Drawing.Point(700, 60);
            this.TXTBCC.Name = "TXTBCC";
            this.TXTBCC.Size = new System.Drawing.Size(240, 20);
            this.TXTBCC.TabIndex = 7;
            this.checkEditEnableEmailTracking.Location = new System.Drawing.Point(8, 88);
            this.checkEditEnableEmailTracking.Name = "checkEditEnableEmailTracking";
            this.checkEditEnableEmailTracking.Size = new System.Drawing.Size(180, 20);
            this.checkEditEnableEmailTracking.TabIndex = 8;
            this.checkEditEnableEmailTracking.Properties.Caption = resources.GetString("checkEditEnableEmailTracking.Properties.Caption");
            this.checkEditAutoAddLinkCode.Location = new System.Drawing.Point(195, 88);
            this.checkEditAutoAddLinkCode.Name = "checkEditAutoAddLinkCode";
            this.checkEditAutoAddLinkCode.Size = new System.Drawing.Size(200, 20);
            this.checkEditAutoAddLinkCode.TabIndex = 9;
            this.checkEditAutoAddLinkCode.Properties.Caption = resources.GetString("checkEditAutoAddLinkCode.Properties.Caption");
            this.labelControl9.Location = new System.Drawing.Point(400, 91);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(80, 13);
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.AutoSize = false;
            this.txtEmailID.Location = new System.Drawing.Point(480, 88);
            this.txtEmailID.Name = "txtEmailID";
            this.txtEmailID.Size = new System.Drawing.Size(140, 20);
            this.txtEmailID.TabIndex = 10;
            this.linkLabelGetEmailID.Location = new System.Drawing.Point(630, 91);
            this.linkLabelGetEmailID.Name = "linkLabelGetEmailID";
            this.linkLabelGetEmailID.Size = new System.Drawing.Size(120, 20);
            this.linkLabelGetEmailID.TabIndex = 11;
            resources.ApplyResources(this.linkLabelGetEmailID, "linkLabelGetEmailID");
            this.txtScript.Location = new System.Drawing.Point(760, 88);
            this.txtScript.Name = "txtScript";
            this.txtScript.Size = new System.Drawing.Size(20, 20);
            this.txtScript.TabIndex = 12;
            this.txtScript.Visible = false;
            this.xtraTabControlEditor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlEditor.Name = "xtraTabControlEditor";
            this.xtraTabControlEditor.SelectedTabPage = this.xtraTabPageEditor;
            this.xtraTabControlEditor.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageEditor,
            this.xtraTabPageHtmlCode,
            this.xtraTabPagePreview,
            this.xtraTabPageText,
            this.xtraTabPageTextPreview});
            this.xtraTabPageEditor.Name = "xtraTabPageEditor";
            resources.ApplyResources(this.xtraTabPageEditor, "xtraTabPageEditor");
            this.xtraTabPageHtmlCode.Name = "xtraTabPageHtmlCode";
            resources.ApplyResources(this.xtraTabPageHtmlCode, "xtraTabPageHtmlCode");
            this.xtraTabPagePreview.Controls.Add(this.webBrowser1);
            this.xtraTabPagePreview.Name = "xtraTabPagePreview";
            resources.ApplyResources(this.xtraTabPagePreview, "xtraTabPagePreview");
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.xtraTabPageText.Controls.Add(this.textBoxMessageTX);
            this.xtraTabPageText.Controls.Add(this.panelControlText);
            this.xtraTabPageText.Name = "xtraTabPageText";
            resources.ApplyResources(this.xtraTabPageText, "xtraTabPageText");
            this.panelControlText.Controls.Add(this.radioButtonUseHTMLText);
            this.panelControlText.Controls.Add(this.radioButtonCusmtomText);
            this.panelControlText.Controls.Add(this.btnGetHTMLText);
            this.panelControlText.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlText.Name = "panelControlText";
            this.panelControlText.Size = new System.Drawing.Size(1000, 32);
            this.radioButtonUseHTMLText.Location = new System.Drawing.Point(8, 7);
            this.radioButtonUseHTMLText.Name = "radioButtonUseHTMLText";
            this.radioButtonUseHTMLText.Size = new System.Drawing.Size(200, 18);
            this.radioButtonUseHTMLText.TabIndex = 0;
            this.radioButtonUseHTMLText.Text = "Use the text of the HTML message";
            this.radioButtonUseHTMLText.Checked = true;
            this.radioButtonCusmtomText.Location = new System.Drawing.Point(215, 7);
            this.radioButtonCusmtomText.Name = "radioButtonCusmtomText";
            this.radioButtonCusmtomText.Size = new System.Drawing.Size(160, 18);
            this.radioButtonCusmtomText.TabIndex = 1;
            this.radioButtonCusmtomText.Text = "Use a custom text";
            this.btnGetHTMLText.Location = new System.Drawing.Point(385, 4);
            this.btnGetHTMLText.Name = "btnGetHTMLText";
            this.btnGetHTMLText.Size = new System.Drawing.Size(180, 23);
            this.btnGetHTMLText.TabIndex = 2;
            this.btnGetHTMLText.Text = "Get text from the HTML message";
            this.textBoxMessageTX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxMessageTX.Name = "textBoxMessageTX";
            this.textBoxMessageTX.TabIndex = 3;
            this.textBoxMessageTX.Enabled = false;
            this.textBoxMessageTX.Multiline = true;
            this.textBoxMessageTX.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xtraTabPageTextPreview.Controls.Add(this.textBoxMessageTXTPreview);
            this.xtraTabPageTextPreview.Name = "xtraTabPageTextPreview";
            resources.ApplyResources(this.xtraTabPageTextPreview, "xtraTabPageTextPreview");
            this.textBoxMessageTXTPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxMessageTXTPreview.Name = "textBoxMessageTXTPreview";
            this.textBoxMessageTXTPreview.Multiline = true;
            this.textBoxMessageTXTPreview.ReadOnly = true;
            this.textBoxMessageTXTPreview.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.xtraTabPageAttachments.Controls.Add(this.ButtonAddFile);
            this.xtraTabPageAttachments.Controls.Add(this.ButtonRemoveFile);
            this.xtraTabPageAttachments.Controls.Add(this.ButtonRemoveAllAttachment);
            this.xtraTabPageAttachments.Controls.Add(this.listView1);
            this.xtraTabPageAttachments.Controls.Add(this.panelControlAttachments);
            this.xtraTabPageAttachments.Name = "xtraTabPageAttachments";
            resources.ApplyResources(this.xtraTabPageAttachments, "xtraTabPageAttachments");
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader4});
            this.listView1.ContextMenu = this.contextMenuAttachments;
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.Name = "listView1";
            this.listView1.View = System.Windows.Forms.View.Details;
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
            this.columnHeader1.Width = 400;
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
            this.columnHeader2.Width = 200;
            resources.ApplyResources(this.columnHeader4, "columnHeader4");
            this.columnHeader4.Width = 100;
            this.contextMenuAttachments.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItem_AddAttachment,
            this.menuItem_DeleteAttachment,
            this.menuItemView});
            this.menuItem_AddAttachment.Index = 0;
            this.menuItem_AddAttachment.Text = "Add...";
            this.menuItem_DeleteAttachment.Index = 1;
            this.menuItem_DeleteAttachment.Text = "Remove";
            this.menuItemView.Index = 2;
            this.menuItemView.Text = "Open";
            this.panelControlAttachments.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControlAttachments.Name = "panelControlAttachments";
            this.panelControlAttachments.Size = new System.Drawing.Size(130, 300);
            this.ButtonAddFile.Location = new System.Drawing.Point(8, 8);
            this.ButtonAddFile.Name = "ButtonAddFile";
            this.ButtonAddFile.Size = new System.Drawing.Size(114, 23);
            this.ButtonAddFile.TabIndex = 0;
            resources.ApplyResources(this.ButtonAddFile, "ButtonAddFile");
            this.ButtonRemoveFile.Location = new System.Drawing.Point(8, 38);
            this.ButtonRemoveFile.Name = "ButtonRemoveFile";
            this.ButtonRemoveFile.Size = new System.Drawing.Size(114, 23);
            this.ButtonRemoveFile.TabIndex = 1;
            resources.ApplyResources(this.ButtonRemoveFile, "ButtonRemoveFile");
            this.ButtonRemoveAllAttachment.Location = new System.Drawing.Point(8, 68);
            this.ButtonRemoveAllAttachment.Name = "ButtonRemoveAllAttachment";
            this.ButtonRemoveAllAttachment.Size = new System.Drawing.Size(114, 23);
            this.ButtonRemoveAllAttachment.TabIndex = 2;
            resources.ApplyResources(this.ButtonRemoveAllAttachment, "ButtonRemoveAllAttachment");
            this.xtraTabPageRecipients.Controls.Add(this.gridControlContacts);
            this.xtraTabPageRecipients.Controls.Add(this.panelControlRecipientTop);
            this.xtraTabPageRecipients.Name = "xtraTabPageRecipients";
            resources.ApplyResources(this.xtraTabPageRecipients, "xtraTabPageRecipients");
            this.panelControlRecipientTop.Controls.Add(this.groupControlSearch);
            this.panelControlRecipientTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlRecipientTop.Name = "panelControlRecipientTop";
            this.panelControlRecipientTop.Size = new System.Drawing.Size(1000, 52);
            this.groupControlSearch.Controls.Add(this.textEditSearch);
            this.groupControlSearch.Controls.Add(this.comboBoxEditSeach);
            this.groupControlSearch.Controls.Add(this.comboBoxEditSearchCondition);
            this.groupControlSearch.Controls.Add(this.comboBoxEditSearchOptions);
            this.groupControlSearch.Controls.Add(this.SearchdateBegin);
            this.groupControlSearch.Controls.Add(this.SearchdateEnd);
            this.groupControlSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlSearch.Name = "groupControlSearch";
            resources.ApplyResources(this.groupControlSearch, "groupControlSearch");
            this.textEditSearch.Location = new System.Drawing.Point(8, 20);
            this.textEditSearch.Name = "textEditSearch";
            this.textEditSearch.Size = new System.Drawing.Size(200, 20);
            this.textEditSearch.TabIndex = 0;
            this.comboBoxEditSeach.Location = new System.Drawing.Point(215, 20);
            this.comboBoxEditSeach.Name = "comboBoxEditSeach";
            this.comboBoxEditSeach.Size = new System.Drawing.Size(150, 20);
            this.comboBoxEditSeach.TabIndex = 1;
            this.comboBoxEditSearchCondition.Location = new System.Drawing.Point(372, 20);
            this.comboBoxEditSearchCondition.Name = "comboBoxEditSearchCondition";
            this.comboBoxEditSearchCondition.Size = new System.Drawing.Size(120, 20);
            this.comboBoxEditSearchCondition.TabIndex = 2;
            this.comboBoxEditSearchOptions.Location = new System.Drawing.Point(499, 20);
            this.comboBoxEditSearchOptions.Name = "comboBoxEditSearchOptions";
            this.comboBoxEditSearchOptions.Size = new System.Drawing.Size(120, 20);
            this.comboBoxEditSearchOptions.TabIndex = 3;
            this.SearchdateBegin.Location = new System.Drawing.Point(626, 20);
            this.SearchdateBegin.Name = "SearchdateBegin";
            this.SearchdateBegin.Size = new System.Drawing.Size(110, 20);
            this.SearchdateBegin.TabIndex = 4;
            this.SearchdateEnd.Location = new System.Drawing.Point(743, 20);
            this.SearchdateEnd.Name = "SearchdateEnd";
            this.SearchdateEnd.Size = new System.Drawing.Size(110, 20);
            this.SearchdateEnd.TabIndex = 5;
            this.dataSetQUARITIXContactListDB.DataSetName = "DataSetQUARITIXContactList";
            this.dataSetQUARITIXContactListDB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.bindingSourceContactList.DataMember = "QUARITIXContactList";
            this.bindingSourceContactList.DataSource = this.dataSetQUARITIXContactListDB;
            this.dataSetQUARITIXAdvanceSendingOptions.DataSetName = "DataSetQUARITIXAdvanceSendingOptions";
            this.dataSetQUARITIXAdvanceSendingOptions.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.quariTixAdvanceSendingOptionsBindingSource.DataMember = "QUARITIXAdvanceSendingOptions";
            this.quariTixAdvanceSendingOptionsBindingSource.DataSource = this.dataSetQUARITIXAdvanceSendingOptions;
            this.gridControlContacts.AllowDrop = true;
            this.gridControlContacts.DataSource = this.bindingSourceContactList;
            this.gridControlContacts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlContacts.MainView = this.gridView1;
            this.gridControlContacts.Name = "gridControlContacts";
            this.gridControlContacts.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBoxEmailValidationStatus,
            this.repositoryItemComboBoxValidationType,
            this.repositoryItemComboBoxInformationToUseForInbox,
            this.repositoryItemProgressBar1});
            this.gridControlContacts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControlContacts.DragDrop += this.gridControlContacts_DragDrop;
            this.gridControlContacts.DragOver += this.gridControlContacts_DragOver;
            this.gridControlContacts.MouseDown += this.gridControlContacts_MouseDown;
            this.gridControlContacts.MouseMove += this.gridControlContacts_MouseMove;
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colChecked,
            this.colEmail,
            this.colTitle,
            this.colFirsName,
            this.colLastName,
            this.colFullName,
            this.colCompany,
            this.colGroupClassification,
            this.colStatus,
            this.colContactIsEnable,
            this.colTotalSend,
            this.colLastSendDate,
            this.colAddress2,
            this.colBirthday,
            this.colCarrier,
            this.colContactFromEmail,
            this.colContactManagerMobile,
            this.colContactManagerName,
            this.colContactManagerPhone,
            this.colContactManagerPhoneExt,
            this.colContactReplyEmail,
            this.colCustomerID,
            this.colCustomField1,
            this.colCustomField10,
            this.colCustomField2,
            this.colCustomField3,
            this.colCustomField4,
            this.colCustomField5,
            this.colCustomField6,
            this.colCustomField7,
            this.colCustomField8,
            this.colCustomField9,
            this.colDateAdd,
            this.colEnableSendBCC,
            this.colEnableSendCC,
            this.colESContactIsPartOfCampaigns,
            this.colESExternalEmailMessagePath,
            this.colESSelectedTemplateName,
            this.colESSendExternalEmailMessage,
            this.colESSendOpenEmailMessage,
            this.colESSendSelectedtemplate,
            this.colHomeAddress,
            this.colHomeAddress2,
            this.colHomeCity,
            this.colHomeCountry,
            this.colHomePhone,
            this.colHomeState,
            this.colHomeZipCode,
            this.colInformationToUseForTheInboxTo,
            this.colInformationToUseForTheInboxToVisible,
            this.colJobTitle,
            this.colMemo,
            this.colMobile,
            this.colNickName,
            this.colOtherAddress,
            this.colOtherAddress2,
            this.colOtherCity,
            this.colOtherCountry,
            this.colOtherPhone,
            this.colOtherState,
            this.colOtherZipCode,
            this.colSaveToOutlook,
            this.colSelectForValidation,
            this.colSendBCCTo,
            this.colSendCCTo,
            this.colTotalClicks,
            this.colTotalViews,
            this.colUseContactSenderInfo,
            this.colValidationDate,
            this.colValidationNote,
            this.colValidationStatus,
            this.colValidationType,
            this.colWorkAddress,
            this.colWorkCity,
            this.colWorkCountry,
            this.colWorkFax,
            this.colWorkPhone,
            this.colWorkPhoneExt,
            this.colWorkState,
            this.colWorkWebSite,
            this.colWorkZipCode,
            this.gridColumnProgress});
            this.gridView1.GridControl = this.gridControlContacts;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.Click += this.gridView1_Click;
            this.gridView1.CustomColumnGroup += this.gridView1_CustomColumnGroup;
            this.gridView1.CustomDrawGroupRow += this.gridView1_CustomDrawGroupRow;
            this.gridView1.CustomRowFilter += this.gridView1_CustomRowFilter;
            this.gridView1.DoubleClick += this.gridView1_DoubleClick;
            this.gridView1.KeyDown += this.gridView1_KeyDown;
            this.gridView1.MouseDown += this.gridView1_MouseDown;
            this.gridView1.SelectionChanged += this.gridView1_SelectionChanged;
            resources.ApplyResources(this.colChecked, "colChecked");
            this.colChecked.FieldName = "Checked";
            this.colChecked.Name = "colChecked";
            this.colChecked.Visible = true;
            this.colChecked.VisibleIndex = 0;
            resources.ApplyResources(this.colEmail, "colEmail");
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 1;
            resources.ApplyResources(this.colTitle, "colTitle");
            this.colTitle.FieldName = "Title";
            this.colTitle.Name = "colTitle";
            this.colTitle.Visible = true;
            this.colTitle.VisibleIndex = 2;
            resources.ApplyResources(this.colFirsName, "colFirsName");
            this.colFirsName.FieldName = "FirstName";
            this.colFirsName.Name = "colFirsName";
            this.colFirsName.Visible = true;
            this.colFirsName.VisibleIndex = 3;
            resources.ApplyResources(this.colLastName, "colLastName");
            this.colLastName.FieldName = "LastName";
            this.colLastName.Name = "colLastName";
            this.colLastName.Visible = true;
            this.colLastName.VisibleIndex = 4;
            resources.ApplyResources(this.colFullName, "colFullName");
            this.colFullName.FieldName = "FullName";
            this.colFullName.Name = "colFullName";
            this.colFullName.Visible = true;
            this.colFullName.VisibleIndex = 5;
            resources.ApplyResources(this.colCompany, "colCompany");
            this.colCompany.FieldName = "Company";
            this.colCompany.Name = "colCompany";
            this.colCompany.Visible = true;
            this.colCompany.VisibleIndex = 6;
            resources.ApplyResources(this.colGroupClassification, "colGroupClassification");
            this.colGroupClassification.FieldName = "GroupClassification";
            this.colGroupClassification.Name = "colGroupClassification";
            this.colGroupClassification.Visible = true;
            this.colGroupClassification.VisibleIndex = 7;
            resources.ApplyResources(this.colStatus, "colStatus");
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 8;
            resources.ApplyResources(this.colContactIsEnable, "colContactIsEnable");
            this.colContactIsEnable.FieldName = "ContactIsEnable";
            this.colContactIsEnable.Name = "colContactIsEnable";
            this.colContactIsEnable.Visible = true;
            this.colContactIsEnable.VisibleIndex = 9;
            resources.ApplyResources(this.colTotalSend, "colTotalSend");
            this.colTotalSend.FieldName = "TotalSend";
            this.colTotalSend.Name = "colTotalSend";
            this.colTotalSend.Visible = true;
            this.colTotalSend.VisibleIndex = 10;
            resources.ApplyResources(this.colLastSendDate, "colLastSendDate");
            this.colLastSendDate.FieldName = "LastSendDate";
            this.colLastSendDate.Name = "colLastSendDate";
            this.colLastSendDate.Visible = true;
            this.colLastSendDate.VisibleIndex = 11;
            resources.ApplyResources(this.colAddress2, "colAddress2");
            this.colAddress2.FieldName = "Address2";
            this.colAddress2.Name = "colAddress2";
            resources.ApplyResources(this.colBirthday, "colBirthday");
            this.colBirthday.FieldName = "Birthday";
            this.colBirthday.Name = "colBirthday";
            resources.ApplyResources(this.colCarrier, "colCarrier");
            this.colCarrier.FieldName = "Carrier";
            this.colCarrier.Name = "colCarrier";
            resources.ApplyResources(this.colContactFromEmail, "colContactFromEmail");
            this.colContactFromEmail.FieldName = "ContactFromEmail";
            this.colContactFromEmail.Name = "colContactFromEmail";
            resources.ApplyResources(this.colContactManagerMobile, "colContactManagerMobile");
            this.colContactManagerMobile.FieldName = "ContactManagerMobile";
            this.colContactManagerMobile.Name = "colContactManagerMobile";
            resources.ApplyResources(this.colContactManagerName, "colContactManagerName");
            this.colContactManagerName.FieldName = "ContactManagerName";
            this.colContactManagerName.Name = "colContactManagerName";
            resources.ApplyResources(this.colContactManagerPhone, "colContactManagerPhone");
            this.colContactManagerPhone.FieldName = "ContactManagerPhone";
            this.colContactManagerPhone.Name = "colContactManagerPhone";
            resources.ApplyResources(this.colContactManagerPhoneExt, "colContactManagerPhoneExt");
            this.colContactManagerPhoneExt.FieldName = "ContactManagerPhoneExt";
            this.colContactManagerPhoneExt.Name = "colContactManagerPhoneExt";
            resources.ApplyResources(this.colContactReplyEmail, "colContactReplyEmail");
            this.colContactReplyEmail.FieldName = "ContactReplyEmail";
            this.colContactReplyEmail.Name = "colContactReplyEmail";
            resources.ApplyResources(this.colCustomerID, "colCustomerID");
            this.colCustomerID.FieldName = "CustomerID";
            this.colCustomerID.Name = "colCustomerID";
            resources.ApplyResources(this.colCustomField1, "colCustomField1");
            this.colCustomField1.FieldName = "CustomField1";
            this.colCustomField1.Name = "colCustomField1";
            resources.ApplyResources(this.colCustomField10, "colCustomField10");
            this.colCustomField10.FieldName = "CustomField10";
            this.colCustomField10.Name = "colCustomField10";
            resources.ApplyResources(this.colCustomField2, "colCustomField2");
            this.colCustomField2.FieldName = "CustomField2";
            this.colCustomField2.Name = "colCustomField2";
            resources.ApplyResources(this.colCustomField3, "colCustomField3");
            this.colCustomField3.FieldName = "CustomField3";
            this.colCustomField3.Name = "colCustomField3";
            resources.ApplyResources(this.colCustomField4, "colCustomField4");
            this.colCustomField4.FieldName = "CustomField4";
            this.colCustomField4.Name = "colCustomField4";
            resources.ApplyResources(this.colCustomField5, "colCustomField5");
            this.colCustomField5.FieldName = "CustomField5";
            this.colCustomField5.Name = "colCustomField5";
            resources.ApplyResources(this.colCustomField6, "colCustomField6");
            this.colCustomField6.FieldName = "CustomField6";
            this.colCustomField6.Name = "colCustomField6";
            resources.ApplyResources(this.colCustomField7, "colCustomField7");
            this.colCustomField7.FieldName = "CustomField7";
            this.colCustomField7.Name = "colCustomField7";
            resources.ApplyResources(this.colCustomField8, "colCustomField8");
            this.colCustomField8.FieldName = "CustomField8";
            this.colCustomField8.Name = "colCustomField8";
            resources.ApplyResources(this.colCustomField9, "colCustomField9");
            this.colCustomField9.FieldName = "CustomField9";
            this.colCustomField9.Name = "colCustomField9";
            resources.ApplyResources(this.colDateAdd, "colDateAdd");
            this.colDateAdd.FieldName = "DateAdd";
            this.colDateAdd.Name = "colDateAdd";
            resources.ApplyResources(this.colEnableSendBCC, "colEnableSendBCC");
            this.colEnableSendBCC.FieldName = "EnableSendBCC";
            this.colEnableSendBCC.Name = "colEnableSendBCC";
            resources.ApplyResources(this.colEnableSendCC, "colEnableSendCC");
            this.colEnableSendCC.FieldName = "EnableSendCC";
            this.colEnableSendCC.Name = "colEnableSendCC";
            resources.ApplyResources(this.colESContactIsPartOfCampaigns, "colESContactIsPartOfCampaigns");
            this.colESContactIsPartOfCampaigns.FieldName = "ESContactIsPartOfCampaigns";
            this.colESContactIsPartOfCampaigns.Name = "colESContactIsPartOfCampaigns";
            resources.ApplyResources(this.colESExternalEmailMessagePath, "colESExternalEmailMessagePath");
            this.colESExternalEmailMessagePath.FieldName = "ESExternalEmailMessagePath";
            this.colESExternalEmailMessagePath.Name = "colESExternalEmailMessagePath";
            resources.ApplyResources(this.colESSelectedTemplateName, "colESSelectedTemplateName");
            this.colESSelectedTemplateName.FieldName = "ESSelectedTemplateName";
            this.colESSelectedTemplateName.Name = "colESSelectedTemplateName";
            resources.ApplyResources(this.colESSendExternalEmailMessage, "colESSendExternalEmailMessage");
            this.colESSendExternalEmailMessage.FieldName = "ESSendExternalEmailMessage";
            this.colESSendExternalEmailMessage.Name = "colESSendExternalEmailMessage";
            resources.ApplyResources(this.colESSendOpenEmailMessage, "colESSendOpenEmailMessage");
            this.colESSendOpenEmailMessage.FieldName = "ESSendOpenEmailMessage";
            this.colESSendOpenEmailMessage.Name = "colESSendOpenEmailMessage";
            resources.ApplyResources(this.colESSendSelectedtemplate, "colESSendSelectedtemplate");
            this.colESSendSelectedtemplate.FieldName = "ESSendSelectedtemplate";
            this.colESSendSelectedtemplate.Name = "colESSendSelectedtemplate";
            resources.ApplyResources(this.colHomeAddress, "colHomeAddress");
            this.colHomeAddress.FieldName = "HomeAddress";
            this.colHomeAddress.Name = "colHomeAddress";
            resources.ApplyResources(this.colHomeAddress2, "colHomeAddress2");
            this.colHomeAddress2.FieldName = "HomeAddress2";
            this.colHomeAddress2.Name = "colHomeAddress2";
            resources.ApplyResources(this.colHomeCity, "colHomeCity");
            this.colHomeCity.FieldName = "HomeCity";
            this.colHomeCity.Name = "colHomeCity";
            resources.ApplyResources(this.colHomeCountry, "colHomeCountry");
            this.colHomeCountry.FieldName = "HomeCountry";
            this.colHomeCountry.Name = "colHomeCountry";
            resources.ApplyResources(this.colHomePhone, "colHomePhone");
            this.colHomePhone.FieldName = "HomePhone";
            this.colHomePhone.Name = "colHomePhone";
            resources.ApplyResources(this.colHomeState, "colHomeState");
            this.colHomeState.FieldName = "HomeState";
            this.colHomeState.Name = "colHomeState";
            resources.ApplyResources(this.colHomeZipCode, "colHomeZipCode");
            this.colHomeZipCode.FieldName = "HomeZipCode";
            this.colHomeZipCode.Name = "colHomeZipCode";
            resources.ApplyResources(this.colInformationToUseForTheInboxTo, "colInformationToUseForTheInboxTo");
            this.colInformationToUseForTheInboxTo.FieldName = "InformationToUseForTheInboxTo";
            this.colInformationToUseForTheInboxTo.Name = "colInformationToUseForTheInboxTo";
            resources.ApplyResources(this.colInformationToUseForTheInboxToVisible, "colInformationToUseForTheInboxToVisible");
            this.colInformationToUseForTheInboxToVisible.ColumnEdit = this.repositoryItemComboBoxInformationToUseForInbox;
            this.colInformationToUseForTheInboxToVisible.FieldName = "InformationToUseForTheInboxToVisible";
            this.colInformationToUseForTheInboxToVisible.Name = "colInformationToUseForTheInboxToVisible";
            resources.ApplyResources(this.colJobTitle, "colJobTitle");
            this.colJobTitle.FieldName = "JobTitle";
            this.colJobTitle.Name = "colJobTitle";
            resources.ApplyResources(this.colMemo, "colMemo");
            this.colMemo.FieldName = "Memo";
            this.colMemo.Name = "colMemo";
            resources.ApplyResources(this.colMobile, "colMobile");
            this.colMobile.FieldName = "Mobile";
            this.colMobile.Name = "colMobile";
            resources.ApplyResources(this.colNickName, "colNickName");
            this.colNickName.FieldName = "NickName";
            this.colNickName.Name = "colNickName";
            resources.ApplyResources(this.colOtherAddress, "colOtherAddress");
            this.colOtherAddress.FieldName = "OtherAddress";
            this.colOtherAddress.Name = "colOtherAddress";
            resources.ApplyResources(this.colOtherAddress2, "colOtherAddress2");
            this.colOtherAddress2.FieldName = "OtherAddress2";
            this.colOtherAddress2.Name = "colOtherAddress2";
            resources.ApplyResources(this.colOtherCity, "colOtherCity");
            this.colOtherCity.FieldName = "OtherCity";
            this.colOtherCity.Name = "colOtherCity";
            resources.ApplyResources(this.colOtherCountry, "colOtherCountry");
            this.colOtherCountry.FieldName = "OtherCountry";
            this.colOtherCountry.Name = "colOtherCountry";
            resources.ApplyResources(this.colOtherPhone, "colOtherPhone");
            this.colOtherPhone.FieldName = "OtherPhone";
            this.colOtherPhone.Name = "colOtherPhone";
            resources.ApplyResources(this.colOtherState, "colOtherState");
            this.colOtherState.FieldName = "OtherState";
            this.colOtherState.Name = "colOtherState";
            resources.ApplyResources(this.colOtherZipCode, "colOtherZipCode");
            this.colOtherZipCode.FieldName = "OtherZipCode";
            this.colOtherZipCode.Name = "colOtherZipCode";
            resources.ApplyResources(this.colSaveToOutlook, "colSaveToOutlook");
            this.colSaveToOutlook.FieldName = "SaveToOutlook";
            this.colSaveToOutlook.Name = "colSaveToOutlook";
            resources.ApplyResources(this.colSelectForValidation, "colSelectForValidation");
            this.colSelectForValidation.FieldName = "SelectForValidation";
            this.colSelectForValidation.Name = "colSelectForValidation";
            resources.ApplyResources(this.colSendBCCTo, "colSendBCCTo");
            this.colSendBCCTo.FieldName = "SendBCCTo";
            this.colSendBCCTo.Name = "colSendBCCTo";
            resources.ApplyResources(this.colSendCCTo, "colSendCCTo");
            this.colSendCCTo.FieldName = "SendCCTo";
            this.colSendCCTo.Name = "colSendCCTo";
            resources.ApplyResources(this.colTotalClicks, "colTotalClicks");
            this.colTotalClicks.FieldName = "TotalClicks";
            this.colTotalClicks.Name = "colTotalClicks";
            resources.ApplyResources(this.colTotalViews, "colTotalViews");
            this.colTotalViews.FieldName = "TotalViews";
            this.colTotalViews.Name = "colTotalViews";
            resources.ApplyResources(this.colUseContactSenderInfo, "colUseContactSenderInfo");
            this.colUseContactSenderInfo.FieldName = "UseContactSenderInfo";
            this.colUseContactSenderInfo.Name = "colUseContactSenderInfo";
            resources.ApplyResources(this.colValidationDate, "colValidationDate");
            this.colValidationDate.FieldName = "ValidationDate";
            this.colValidationDate.Name = "colValidationDate";
            resources.ApplyResources(this.colValidationNote, "colValidationNote");
            this.colValidationNote.FieldName = "ValidationNote";
            this.colValidationNote.Name = "colValidationNote";
            resources.ApplyResources(this.colValidationStatus, "colValidationStatus");
            this.colValidationStatus.ColumnEdit = this.repositoryItemComboBoxEmailValidationStatus;
            this.colValidationStatus.FieldName = "ValidationStatus";
            this.colValidationStatus.Name = "colValidationStatus";
            resources.ApplyResources(this.colValidationType, "colValidationType");
            this.colValidationType.ColumnEdit = this.repositoryItemComboBoxValidationType;
            this.colValidationType.FieldName = "ValidationType";
            this.colValidationType.Name = "colValidationType";
            resources.ApplyResources(this.colWorkAddress, "colWorkAddress");
            this.colWorkAddress.FieldName = "WorkAddress";
            this.colWorkAddress.Name = "colWorkAddress";
            resources.ApplyResources(this.colWorkCity, "colWorkCity");
            this.colWorkCity.FieldName = "WorkCity";
            this.colWorkCity.Name = "colWorkCity";
            resources.ApplyResources(this.colWorkCountry, "colWorkCountry");
            this.colWorkCountry.FieldName = "WorkCountry";
            this.colWorkCountry.Name = "colWorkCountry";
            resources.ApplyResources(this.colWorkFax, "colWorkFax");
            this.colWorkFax.FieldName = "WorkFax";
            this.colWorkFax.Name = "colWorkFax";
            resources.ApplyResources(this.colWorkPhone, "colWorkPhone");
            this.colWorkPhone.FieldName = "WorkPhone";
            this.colWorkPhone.Name = "colWorkPhone";
            resources.ApplyResources(this.colWorkPhoneExt, "colWorkPhoneExt");
            this.colWorkPhoneExt.FieldName = "WorkPhoneExt";
            this.colWorkPhoneExt.Name = "colWorkPhoneExt";
            resources.ApplyResources(this.colWorkState, "colWorkState");
            this.colWorkState.FieldName = "WorkState";
            this.colWorkState.Name = "colWorkState";
            resources.ApplyResources(this.colWorkWebSite, "colWorkWebSite");
            this.colWorkWebSite.FieldName = "WorkWebSite";
            this.colWorkWebSite.Name = "colWorkWebSite";
            resources.ApplyResources(this.colWorkZipCode, "colWorkZipCode");
            this.colWorkZipCode.FieldName = "WorkZipCode";
            this.colWorkZipCode.Name = "colWorkZipCode";
            resources.ApplyResources(this.gridColumnProgress, "gridColumnProgress");
            this.gridColumnProgress.ColumnEdit = this.repositoryItemProgressBar1;
            this.gridColumnProgress.FieldName = "Progress";
            this.gridColumnProgress.Name = "gridColumnProgress";
            this.repositoryItemComboBoxEmailValidationStatus.Items.AddRange(new object[] {
            ZalriTro.ResourceContactFormStatusSPECIAL.ValidationStatusNever,
            ZalriTro.ResourceContactFormStatusSPECIAL.ValidationStatusIsValid,
            ZalriTro.ResourceContactFormStatusSPECIAL.ValidationStatusEmailIsNotValid,
            ZalriTro.ResourceContactFormStatusSPECIAL.ValidationStatusDomainExist,
            ZalriTro.ResourceContactFormStatusSPECIAL.ValidationStatusDomainNotExist,
            ZalriTro.ResourceContactFormStatusSPECIAL.ValidationStatusDomainCanNotReceiveEmail,
            ZalriTro.ResourceContactFormStatusSPECIAL.ValidationStatusDomainCanNotbeValidated,
            ZalriTro.ResourceContactFormStatusSPECIAL.ValidationStatusUnknownStatus});
            this.repositoryItemComboBoxEmailValidationStatus.Name = "repositoryItemComboBoxEmailValidationStatus";
            this.repositoryItemComboBoxValidationType.Items.AddRange(new object[] {
            ZalriTro.ResourceContactFormStatusSPECIAL.ValidationTypeMXRecords,
            ZalriTro.ResourceContactFormStatusSPECIAL.ValidationTypeMailBox,
            ZalriTro.ResourceContactFormStatusSPECIAL.ValidationTypeSMTP});
            this.repositoryItemComboBoxValidationType.Name = "repositoryItemComboBoxValidationType";
            this.repositoryItemComboBoxInformationToUseForInbox.Items.AddRange(new object[] {
            ZalriTro.ResourceContactFormStatusSPECIAL.InboToInfoToUseDefault,
            ZalriTro.ResourceContactFormStatusSPECIAL.InboToInfoToUseFullName,
            ZalriTro.ResourceContactFormStatusSPECIAL.InboToInfoToUseTitleFirstAndLast,
            ZalriTro.ResourceContactFormStatusSPECIAL.InboToInfoToUseFirstNameOnly,
            ZalriTro.ResourceContactFormStatusSPECIAL.InboToInfoToUseLastNameOnly,
            ZalriTro.ResourceContactFormStatusSPECIAL.InboToInfoToUseTitleAndLastName,
            ZalriTro.ResourceContactFormStatusSPECIAL.InboToInfoToUseOrgarnization});
            this.repositoryItemComboBoxInformationToUseForInbox.Name = "repositoryItemComboBoxInformationToUseForInbox";
            this.repositoryItemComboBoxInformationToUseForInbox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.xtraTabPageNotes.Name = "xtraTabPageNotes";
            resources.ApplyResources(this.xtraTabPageNotes, "xtraTabPageNotes");
            this.xtraTabPageAdvanceSendingController.Controls.Add(this.userControlAdvanceSendController);
            this.xtraTabPageAdvanceSendingController.Name = "xtraTabPageAdvanceSendingController";
            resources.ApplyResources(this.xtraTabPageAdvanceSendingController, "xtraTabPageAdvanceSendingController");
            this.userControlAdvanceSendController.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userControlAdvanceSendController.Name = "userControlAdvanceSendController";
            this.userControlAdvanceSendController.TabIndex = 0;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.openFileDialog1.Multiselect = true;
            this.openFileDialog1.Title = "Attach files";
            this.openFileDialog2.Title = "Import";
            this.openFileDialogECLFiles.Title = "Open";
            this.saveFileDialog2.Title = "Save";
            this.saveFileDialogMMN.Title = "Save mailing list";
            this.spellChecker1.ParentContainer = this;
            this.spellChecker1.SpellingFormType = DevExpress.XtraSpellChecker.SpellingFormType.Word;
            this.tmrSaveFile.Interval = 60000;
            this.tmrFailRetry.Interval = 60000;
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorkerImportContact.WorkerReportsProgress = true;
            this.backgroundWorkerImportContact.WorkerSupportsCancellation = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 720);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.dockPanelLog);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmMainMailEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Mass Mailing";
            this.txtFromEmail.EditValueChanged += this.txtFromEmail_EditValueChanged;
            this.txtFromName.EditValueChanged += this.txtFromName_EditValueChanged;
            this.comboBoxEditPriority.SelectedIndexChanged += this.comboBoxEditPriority_SelectedIndexChanged;
            this.txtReply.EditValueChanged += this.txtReply_EditValueChanged;
            this.TXTCopy.EditValueChanged += this.TXTCopy_EditValueChanged;
            this.txtSubject.TextChanged += this.txtSubject_TextChanged;
            this.txtScript.EditValueChanged += this.txtScript_EditValueChanged;
            this.linkLabelGetEmailID.LinkClicked += this.linkLabelGetEmailID_LinkClicked;
            this.xtraTabControl1.SelectedPageChanged += this.xtraTabControl1_SelectedPageChanged;
            this.xtraTabControlEditor.SelectedPageChanged += this.xtraTabControlEditor_SelectedPageChanged;
            this.webBrowser1.DocumentCompleted += this.webBrowser1_DocumentCompleted;
            this.webBrowser1.Navigating += this.webBrowser1_Navigating;
            this.webBrowser1.ProgressChanged += this.webBrowser1_ProgressChanged;
            this.radioButtonUseHTMLText.CheckedChanged += this.radioButtonUseHTMLText_CheckedChanged;
            this.radioButtonCusmtomText.CheckedChanged += this.radioButtonCusmtomText_CheckedChanged;
            this.btnGetHTMLText.Click += this.btnGetHTMLText_Click;
            this.listView1.DoubleClick += this.listView1_DoubleClick;
            this.listView1.KeyDown += this.listView1_KeyDown;
            this.menuItem_AddAttachment.Click += this.menuItem_AddAttachment_Click;
            this.menuItem_DeleteAttachment.Click += this.menuItem_DeleteAttachment_Click;
            this.menuItemView.Click += this.menuItemView_Click;
            this.ButtonAddFile.Click += this.ButtonAddFile_Click;
            this.ButtonRemoveFile.Click += this.ButtonRemoveFile_Click;
            this.ButtonRemoveAllAttachment.Click += this.ButtonRemoveAllAttachment_Click;
            this.spellChecker1.AfterCheck += this.spellChecker1_AfterCheck;
            this.spellChecker1.AfterCheckWord += this.spellChecker1_AfterCheckWord;
            this.backgroundWorker1.DoWork += this.backgroundWorker1_DoWork;
            this.backgroundWorker1.ProgressChanged += this.backgroundWorker1_ProgressChanged;
            this.backgroundWorker1.RunWorkerCompleted += this.backgroundWorker1_RunWorkerCompleted;
            this.backgroundWorkerImportContact.DoWork += this.backgroundWorkerImportContact_DoWork;
            this.backgroundWorkerImportContact.ProgressChanged += this.backgroundWorkerImportContact_ProgressChanged;
            this.backgroundWorkerImportContact.RunWorkerCompleted += this.backgroundWorkerImportContact_RunWorkerCompleted;
            this.Closing += this.frmMain_Closing;
            this.Load += this.frmMainMailEditor_Load;
            this.dockPanelLog_Container.ResumeLayout(false);
            this.dockPanelLog.ResumeLayout(false);
            this.groupControlSearch.ResumeLayout(false);
            this.panelControlRecipientTop.ResumeLayout(false);
            this.xtraTabPageRecipients.ResumeLayout(false);
            this.panelControlAttachments.ResumeLayout(false);
            this.xtraTabPageAttachments.ResumeLayout(false);
            this.panelControlText.ResumeLayout(false);
            this.xtraTabPageText.ResumeLayout(false);
            this.xtraTabControlEditor.ResumeLayout(false);
            this.panelControlSenderInfo.ResumeLayout(false);
            this.xtraTabPageMailContent.ResumeLayout(false);
            this.xtraTabPageAdvanceSendingController.ResumeLayout(false);
            this.xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private BarManager barManager1;
        private Bar barMainMenu;
        private Bar barTools;
        private Bar barStatus;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarSubItem iMenuFile;
        private BarButtonItem iNew;
        private BarButtonItem menuFile_NewEmailFromTemplates;
        private BarButtonItem menuComposeEmail_LoadEmail;
        private BarButtonItem iOpen;
        private BarButtonItem mnuFileNew;
        private BarButtonItem mnuFileOpen;
        private BarButtonItem mnuFileMerge;
        private BarButtonItem mnuFileSave;
        private BarButtonItem menuFile_SaveASProfile;
        private BarButtonItem iFileOpenPortableMailingList;
        private BarButtonItem iFileOpenBackUpMailingList;
        private BarButtonItem iFileSaveMailingListParkage;
        private BarButtonItem barButtonItemSaveAsHtmlFile;
        private BarButtonItem iFileSaveHtmlMessageParkage;
        private BarButtonItem iPrint;
        private BarButtonItem iprintPreview;
        private BarSubItem iFileRecentFiles;
        private BarListItem liMostRecentFiles;
        private BarButtonItem iClose;
        private BarButtonItem iExit;
        private BarSubItem iMenuEdit;
        private BarButtonItem iUndo;
        private BarButtonItem iRedo;
        private BarButtonItem iCut;
        private BarLargeButtonItem iCopy;
        private BarLargeButtonItem iPaste;
        private BarButtonItem iClear;
        private BarButtonItem iSelectAll;
        private BarButtonItem EditmenuTextSelectNone;
        private BarButtonItem iEditSelectContact;
        private BarButtonItem iFind;
        private BarButtonItem iReplace;
        private BarButtonItem EditItemReadOnly;
        private BarButtonItem InsertItemOverWrite;
        private BarCheckItem IEditEnableEditContactOnTable;
        private BarSubItem iMenuView;
        private BarButtonItem menuView_MAilConttent;
        private BarButtonItem menuView_Recipients;
        private BarButtonItem menuView_Attachment;
        private BarButtonItem menuView_Log;
        private BarButtonItem barButtonItemHtmlEdit;
        private BarButtonItem barButtonItemViewHtmlCode;
        private BarButtonItem ViewItemWebPage;
        private BarButtonItem AffichagemenuDocumentScrollbar;
        private BarSubItem menuView_TableMode;
        private BarCheckItem menuView_StandardView;
        private BarCheckItem menuView_LayoutView;
        private BarCheckItem menuView_ShowZeroBorderAtRuntime;
        private BarSubItem menuView_Rulers;
        private BarCheckItem menuView_ShowRulers;
        private BarCheckItem menuView_HorizontalRuler;
        private BarCheckItem menuView_VeticalRuler;
        private BarCheckItem iToolRulerShowMouseTracking;
        private BarCheckItem menuView_ShowGrids;
        private BarCheckItem menuView_Revealtag;
        private BarCheckItem menuView_LineBreak;
        private BarButtonItem iToolBoxShowSenderInfoPanel;
        private BarCheckItem IViewContactSearchpanel;
        private BarCheckItem IViewContactListHeaderPanel;
        private BarButtonItem iViewGroup;
        private BarCheckItem iViewShowNoteGroupHeader;
        private BarButtonItem menuView_EmailBlackList;
        private BarButtonItem menuView_NameBlackList;
        private BarButtonItem menuView_DomainBlackList;
        private BarButtonItem menuView_NoSendList;
        private BarSubItem iViewLanguage;
        private BarCheckItem iViewLanguage_English;
        private BarCheckItem iViewLanguage_French;
        private BarCheckItem iViewLanguage_Spanish;
        private BarSubItem iPaintStyle;
        private BarButtonItem ipsDefault;
        private BarButtonItem ipsWXP;
        private BarButtonItem ipsOXP;
        private BarButtonItem ipsO2K;
        private BarButtonItem ipsO3;
        private BarButtonItem menuView_Options;
        private BarSubItem iMenuInsertion;
        private BarSubItem menuInsertFields;
        private BarButtonItem menuComposeEmail_EmailField;
        private BarButtonItem menuComposeEmail_Title;
        private BarButtonItem menuComposeEmail_Name;
        private BarButtonItem menuComposeEmail_FirstName;
        private BarButtonItem menuComposeEmail_LastName;
        private BarButtonItem menuComposeEmail_NickName;
        private BarButtonItem menuComposeEmail_JobTitle;
        private BarButtonItem menuComposeEmail_Company;
        private BarButtonItem menuComposeEmail_Memo;
        private BarButtonItem iFieldToMergeCustomerID;
        private BarButtonItem iFieldToMergeBirthday;
        private BarButtonItem menuComposeEmail_Phone;
        private BarButtonItem menuComposeEmail_PhoneExt;
        private BarButtonItem menuComposeEmail_Fax;
        private BarButtonItem menuComposeEmail_Mobile;
        private BarButtonItem menuComposeEmail_HomePhone;
        private BarButtonItem menuComposeEmail_OtherPhone;
        private BarButtonItem menuComposeEmail_Address;
        private BarButtonItem menuComposeEmail_City;
        private BarButtonItem menuComposeEmail_State;
        private BarButtonItem menuComposeEmail_ZipCode;
        private BarButtonItem menuComposeEmail_Country;
        private BarButtonItem iFieldToMergeHomeAddress;
        private BarButtonItem iFieldToMergeHomeAddress2;
        private BarButtonItem iFieldToMergeHomeCity;
        private BarButtonItem iFieldToMergeHomeState;
        private BarButtonItem iFieldToMergeHomeZipCode;
        private BarButtonItem iFieldToMergeHomeCountry;
        private BarButtonItem menuComposeEmail_FromName;
        private BarButtonItem menuComposeEmail_ReplyEmail;
        private BarButtonItem menuComposeEmail_Time;
        private BarButtonItem iFieldToMergeDate;
        private BarButtonItem iFieldToMergeDateAdd;
        private BarButtonItem iFieldToMergeLastSendDate;
        private BarButtonItem iFieldToMergeTotalSend;
        private BarButtonItem iFieldToMergeTotalViews;
        private BarButtonItem iFieldToMergeTotalClicks;
        private BarSubItem iFieldToMergeOtherAddress;
        private BarButtonItem iFieldToMergeOtherAddress1;
        private BarButtonItem iFieldToMergeOtherAddress2;
        private BarButtonItem iFieldToMergeOtherCity;
        private BarButtonItem iFieldToMergeOtherState;
        private BarButtonItem iFieldToMergeOtherCountry;
        private BarSubItem iFieldToMergeSenderInfo;
        private BarButtonItem iFieldToMergeCMFullName;
        private BarButtonItem iFieldToMergeCMPhone;
        private BarButtonItem iFieldToMergeCMExt;
        private BarButtonItem iFieldToMergeCMMobile;
        private BarButtonItem iFieldToMergeCMFromEmail;
        private BarButtonItem iFieldToMergeCMReplyEmail;
        private BarSubItem iFieldToMergeCustom;
        private BarButtonItem iFieldToMergeCF1;
        private BarButtonItem iFieldToMergeCF2;
        private BarButtonItem iFieldToMergeCF3;
        private BarButtonItem iFieldToMergeCF4;
        private BarButtonItem iFieldToMergeCF5;
        private BarButtonItem iFieldToMergeCF6;
        private BarButtonItem iFieldToMergeCF7;
        private BarButtonItem iFieldToMergeCF8;
        private BarButtonItem iFieldToMergeCF9;
        private BarButtonItem iFieldToMergeCF10;
        private BarButtonItem iInsertConditionalFieldToMerge;
        private BarSubItem iRecipientsFields;
        private BarButtonItem iRecipientsFields_Email;
        private BarButtonItem iRecipientsFields_Title;
        private BarButtonItem iRecipientsFields_Name;
        private BarButtonItem iRecipientsFields_JobTitle;
        private BarButtonItem iRecipientsFields_Company;
        private BarButtonItem iRecipientsFields_Memo;
        private BarButtonItem iRecipientsFields_Status;
        private BarButtonItem iRecipientsFields_Carrier;
        private BarButtonItem iRecipientsFields_FirstName;
        private BarButtonItem iRecipientsFields_LastName;
        private BarButtonItem iRecipientsFields_NickName;
        private BarButtonItem iRecipientsFields_Group;
        private BarButtonItem iRecipientsFields_HomePhone;
        private BarButtonItem iRecipientsFields_WorkPhone;
        private BarButtonItem iRecipientsFields_WorkPhoneExt;
        private BarButtonItem iRecipientsFields_Fax;
        private BarButtonItem iRecipientsFields_Mobile;
        private BarButtonItem iRecipientsFields_OtherPhone;
        private BarButtonItem iRecipientsFields_Address;
        private BarButtonItem iRecipientsFields_City;
        private BarButtonItem iRecipientsFields_State;
        private BarButtonItem iRecipientsFields_Zip;
        private BarButtonItem iRecipientsFields_Country;
        private BarButtonItem iRecipientsFields_WebSite;
        private BarSubItem MenuInsert_Image;
        private BarButtonItem iImageInsertion;
        private BarButtonItem barButtonItemInternalImage;
        private BarButtonItem barButtonItemExterneImages;
        private BarButtonItem iInsertBAckImage;
        private BarButtonItem iAttachFiles;
        private BarButtonItem IJointFile;
        private BarButtonItem barButtonItemInsertWebLink;
        private BarButtonItem iWebLink;
        private BarButtonItem iWeb;
        private BarButtonItem menuInsert_EmailLink;
        private BarButtonItem menuInsert_NamedAnchor;
        private BarButtonItem iHorizontalLigne;
        private BarSubItem MenuInser_Symbol;
        private BarButtonItem barButtonItem15;
        private BarButtonItem InsertionmenuInsertTable;
        private BarButtonItem barButtonItemInserHtml;
        private BarButtonItem barButtonItemInsertTexte;
        private BarButtonItem barButtonItemInsertLocalFile;
        private BarButtonItem barButtonItemHtmlDoc;
        private BarButtonItem iInsertSIgnatures;
        private BarSubItem iMenuFormat;
        private BarSubItem MenuFormat_Typography;
        private BarButtonItem FormatmenuTextFontNormal;
        private BarButtonItem FormatmenuTextFontBold;
        private BarButtonItem barButtonItem2;
        private BarButtonItem FormatmenuTextFontUnderline;
        private BarButtonItem barButtonItem5;
        private BarButtonItem barButtonItem6;
        private BarButtonItem FormatmenuTextFontStrikeout;
        private BarButtonItem FormatmenuTextFontIncrease;
        private BarButtonItem FormatmenuTextFontDecrease;
        private BarButtonItem FormatmenuTextFontColor;
        private BarButtonItem iFont;
        private BarButtonItem iFontStyle;
        private BarButtonItem iFontColor;
        private BarButtonItem TextemenuJustifyLeft;
        private BarButtonItem TextemenuJustifyCenter;
        private BarButtonItem FormatmenuJustifyRight;
        private BarButtonItem iAlign;
        private BarButtonItem FormatmenuTextFontListOrdered;
        private BarButtonItem FormatmenuTextFontListUnordered;
        private BarButtonItem iNumberBullet;
        private BarButtonItem iBullets;
        private BarButtonItem FormatmenuTextFontIndent;
        private BarButtonItem FormatmenuTextFontOutdent;
        private BarSubItem menuTable;
        private BarButtonItem FormatmenuTableProperties;
        private BarButtonItem FormatmenuTableInsertRow;
        private BarButtonItem FormatmenuTableInserColumnToLeft;
        private BarButtonItem FormatmenuTableInserColumnToRight;
        private BarButtonItem FormatmenuTableDeleteRow;
        private BarButtonItem FormatmenuTableDeleteColumn;
        private BarSubItem MenuFormatBackground;
        private BarButtonItem barButtonItemBackground;
        private BarButtonItem barButtonItemForeground;
        private BarButtonItem barButtonItemFormatCSS;
        private BarButtonItem FormatmenuDocumentWordwrap;
        private BarButtonItem iProtected;
        private BarCheckItem iFormatHtml;
        private BarCheckItem iFormatTextBrut;
        private BarSubItem iMenuRecipient;
        private BarButtonItem menuRecipients_AddNewEmail;
        private BarButtonItem menuRecipients_ContactProperties;
        private BarButtonItem menuRecipients_DeleteSelectedEmail;
        private BarButtonItem menuRecipients_Find;
        private BarButtonItem menuRecipients_FindNext;
        private BarSubItem iRecipientsImport;
        private BarButtonItem menuRecipients_ImportFIle;
        private BarButtonItem menuRecipients_ImportExtFiles;
        private BarButtonItem iImportXML;
        private BarButtonItem menuRecipients_ExtractionEmailFromTxt;
        private BarButtonItem iImportEmailFromEMLFile;
        private BarButtonItem iImportFromExcel;
        private BarButtonItem iImportAccess;
        private BarButtonItem iImportSQLServerExpressfile;
        private BarButtonItem iRecipientImportMWSQLDB;
        private BarButtonItem iImportMYSQLDB;
        private BarButtonItem iIMportOutlookContacts;
        private BarButtonItem menuRecipients_ImportTxtOption;
        private BarSubItem iRecipientsExport;
        private BarButtonItem menuRecipients_ExportAllToFile;
        private BarButtonItem menuRecipients_ExportSelectedToFile;
        private BarButtonItem iExportSelecvtedContactToOutlook;
        private BarSubItem iRecipientsSelect;
        private BarButtonItem menuRecipients_SelectAll;
        private BarButtonItem menuRecipients_InverseSelect;
        private BarButtonItem menuRecipients_CheckSelect;
        private BarButtonItem menuRecipients_UncheckSelect;
        private BarButtonItem menuRecipients_SelectDuplicates;
        private BarButtonItem menuRecipients_SelectBadEmail;
        private BarButtonItem menuRecipients_SelectSent;
        private BarButtonItem menuRecipients_SelectUnsent;
        private BarButtonItem menuRecipients_SelectFailed;
        private BarButtonItem iSelectBlackListEmails;
        private BarButtonItem iSelectBlackListedName;
        private BarButtonItem iSelectBlackListedDomains;
        private BarButtonItem iSelectNoSendEmails;
        private BarButtonItem iContactActivateSelectedContacts;
        private BarButtonItem iContactDeactivateSelectedContact;
        private BarButtonItem iTools_ChangeSelectedContactStatus;
        private BarButtonItem iTool_ChangeAllContactStatus;
        private BarButtonItem iSplitContactList;
        private BarCheckItem iUseContactListyManager;
        private BarSubItem iMenuSend;
        private BarButtonItem menuSend_StarOrContinue;
        private BarButtonItem menuSend_PauseSendingEmail;
        private BarButtonItem menuSend_StopSendingEmail;
        private BarCheckItem iSendMethodhtml;
        private BarCheckItem iSendMethodText;
        private BarCheckItem barCheckItemPriorityhigth;
        private BarCheckItem barCheckItemPriorityNormal;
        private BarCheckItem barCheckItemPriorityLow;
        private BarButtonItem menuSend_ReadReceipt;
        private BarButtonItem iSendAdvanceSendOptions;
        private BarButtonItem iSendMessageQueueManagement;
        private BarButtonItem iScheduler;
        private BarButtonItem iSendViewLog;
        private BarButtonItem menuSend_DeleteLog;
        private BarButtonItem menuSend_DeleteSelectedLog;
        private BarSubItem iMenuSubscription;
        private BarButtonItem iSubscribeAdd;
        private BarButtonItem iSubscribeRemove;
        private BarButtonItem ISubscribeBounceBackEmail;
        private BarButtonItem iUnsubscribeTextFile;
        private BarButtonItem iUnSubscribeXMLFile;
        private BarButtonItem IUnsubscribeAccess;
        private BarButtonItem iUnsubscribeMSSQLFile;
        private BarButtonItem iUnsubscribeMSSQLServer;
        private BarButtonItem iUnsubscribeMySQL;
        private BarButtonItem iSubscriptionAuto;
        private BarButtonItem iUnSubscriptionAuto;
        private BarButtonItem iSubscriptionSetup;
        private BarButtonItem iSubscriptionSynchroniser;
        private BarButtonItem iSubscriptionsOptOutDatabase;
        private BarButtonItem iToolSubscribtionOptions;
        private BarSubItem iMenuTools;
        private BarSubItem iToolsContacts;
        private BarButtonItem iToolsGenerateFirstName;
        private BarButtonItem iToolsGenerateLastName;
        private BarButtonItem iToolsGenerateFullName;
        private BarButtonItem iToolGenerateFirstNameAll;
        private BarButtonItem iToolsGenerateLastNameForAll;
        private BarButtonItem iToolsGenerateFullNameForAll;
        private BarButtonItem iToolsAddSelectedContactsToGroup;
        private BarButtonItem iToolsAddAllContactsToGroup;
        private BarButtonItem iToolsAddAndEditGroups;
        private BarButtonItem iToolClearGroupFromSelectedContacts;
        private BarButtonItem iToolClearGroupFromAllContacts;
        private BarButtonItem iToolsAddAManagerForAllSelectedContact;
        private BarButtonItem iToolsAddAManagerForAll;
        private BarButtonItem iToolAddCCToSelectedContacts;
        private BarButtonItem iToolAddCCToAllContacts;
        private BarButtonItem iToolsChangeInboxInfoForSelectedContact;
        private BarButtonItem iToolsChangeInboxInfoForAll;
        private BarButtonItem iToolEnableSendForAllSelected;
        private BarButtonItem iToolEnableSendForAll;
        private BarButtonItem iToolsDesactivateSenderInfoForSelectedContacts;
        private BarButtonItem iToolsDesactivateSenderInforForAll;
        private BarButtonItem iToolsSetEmailTemplateForAllSelectedContacts;
        private BarButtonItem iToolsSetEmailTemplateForAllContacts;
        private BarButtonItem iToolsAddSelectedContactBlackList;
        private BarButtonItem iToolsAddSelectedToBlackDomainList;
        private BarButtonItem iToolsAddContactToNoSendList;
        private BarSubItem iToolsLayout;
        private BarButtonItem iToolsFilterEditor;
        private BarButtonItem iToolColumnChooser;
        private BarButtonItem iToolSaveLayout;
        private BarButtonItem iToolsLoadlayout;
        private BarButtonItem iToolDefaultWorkspaceLayout;
        private BarButtonItem iSpellCheckEmailMesage;
        private BarButtonItem iSpellCheckSubject;
        private BarButtonItem iDictionnaire;
        private BarButtonItem iSynonyme;
        private BarButtonItem iToolsImageResizer;
        private BarButtonItem iToolsFadeImageEditor;
        private BarButtonItem iToolsLinkLibrary;
        private BarButtonItem iToolInternalMarketingManager;
        private BarButtonItem iFieldTextAndTagsEditor;
        private BarButtonItem iToolDownloadFreeEmailTemplates;
        private BarButtonItem itoolBuyEmailTemplate;
        private BarButtonItem iEmailTrackingSettings;
        private BarButtonItem iUserManager;
        private BarButtonItem iSecurityLevel;
        private BarButtonItem iChangePassword;
        private BarButtonItem barButtonItem19;
        private BarSubItem mHelp;
        private BarButtonItem helpTopics;
        private BarButtonItem iHelp_Help;
        private BarButtonItem iOnlineHelp;
        private BarButtonItem iHelpFAQ;
        private BarButtonItem iHelpVideo;
        private BarButtonItem iHelpHowToGetBetterResults;
        private BarButtonItem iHelpEmailtracking;
        private BarButtonItem iHelpTrackingAccountLink;
        private BarButtonItem iHElp_SendFeedBAck;
        private BarButtonItem iHelpTestInternetConnection;
        private BarButtonItem menuHelp_CheckForUpdate;
        private BarButtonItem iHelpBuyNow;
        private BarButtonItem menuHelp_ActivateProduct;
        private BarButtonItem iHelpTransferLicense;
        private BarButtonItem menuHelp_About;
        private BarButtonItem iToolNew;
        private BarButtonItem iToolSave;
        private BarButtonItem iToolBox_ShowSenderInfoPanel;
        private BarButtonItem iBold;
        private BarButtonItem iItalic;
        private BarButtonItem iUnderline;
        private BarButtonItem iSpellCheck;
        private BarButtonItem iSearchButton;
        private BarStaticItem iStatusBarStatus;
        private BarStaticItem iStatusBarTotal;
        private BarStaticItem iStatusTotalSelection;
        private BarStaticItem iStatusTotalEmailsToSend;
        private BarStaticItem iStatusTotalSentSucess;
        private BarStaticItem iStatusSuccess;
        private BarStaticItem iStatusFailed;
        private BarStaticItem iStatusTotalRemaing;
        private BarEditItem iStatusBarPressbar;
        private BarEditItem iProgressbarMarquee;
        private BarButtonItem iImportCancel;
        private BarButtonItem menuRecipients_ContactProperties1;
        private PopupMenu popupMenuNewMessage;
        private PopupMenu popupMenuRecipient;
        private PopupMenu popupMenuSubject;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelLog;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanelLog_Container;
        private DevExpress.XtraGrid.GridControl gridControlLog;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLog;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLogDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLogMessage;
        private System.Data.DataSet dataSetLog;
        private System.Data.DataTable dataTableLog;
        private System.Data.DataColumn dataColumnLogDate;
        private System.Data.DataColumn dataColumnLogMessage;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMailContent;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAttachments;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageRecipients;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageNotes;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAdvanceSendingController;
        private DevExpress.XtraEditors.PanelControl panelControlSenderInfo;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.PopupContainerEdit txtFromEmail;
        private DevExpress.XtraEditors.PopupContainerEdit txtReply;
        private DevExpress.XtraEditors.PopupContainerEdit TXTCopy;
        private DevExpress.XtraEditors.PopupContainerEdit TXTBCC;
        private DevExpress.XtraEditors.TextEdit txtFromName;
        private DevExpress.XtraEditors.TextEdit txtSubject;
        private DevExpress.XtraEditors.TextEdit txtEmailID;
        private DevExpress.XtraEditors.TextEdit txtScript;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPriority;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditEncoding;
        private DevExpress.XtraEditors.CheckEdit checkEditEnableEmailTracking;
        private DevExpress.XtraEditors.CheckEdit checkEditAutoAddLinkCode;
        private System.Windows.Forms.LinkLabel linkLabelGetEmailID;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlEditor;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageEditor;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageHtmlCode;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePreview;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageText;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageTextPreview;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private DevExpress.XtraEditors.PanelControl panelControlText;
        private System.Windows.Forms.RadioButton radioButtonUseHTMLText;
        private System.Windows.Forms.RadioButton radioButtonCusmtomText;
        private DevExpress.XtraEditors.SimpleButton btnGetHTMLText;
        private System.Windows.Forms.TextBox textBoxMessageTX;
        private System.Windows.Forms.TextBox textBoxMessageTXTPreview;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ContextMenu contextMenuAttachments;
        private System.Windows.Forms.MenuItem menuItem_AddAttachment;
        private System.Windows.Forms.MenuItem menuItem_DeleteAttachment;
        private System.Windows.Forms.MenuItem menuItemView;
        private DevExpress.XtraEditors.PanelControl panelControlAttachments;
        private DevExpress.XtraEditors.SimpleButton ButtonAddFile;
        private DevExpress.XtraEditors.SimpleButton ButtonRemoveFile;
        private DevExpress.XtraEditors.SimpleButton ButtonRemoveAllAttachment;
        private DevExpress.XtraEditors.PanelControl panelControlRecipientTop;
        private DevExpress.XtraEditors.GroupControl groupControlSearch;
        private DevExpress.XtraEditors.TextEdit textEditSearch;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSeach;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSearchCondition;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSearchOptions;
        private DevExpress.XtraEditors.DateEdit SearchdateBegin;
        private DevExpress.XtraEditors.DateEdit SearchdateEnd;
        private DevExpress.XtraGrid.GridControl gridControlContacts;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colChecked;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colFirsName;
        private DevExpress.XtraGrid.Columns.GridColumn colLastName;
        private DevExpress.XtraGrid.Columns.GridColumn colFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colCompany;
        private DevExpress.XtraGrid.Columns.GridColumn colGroupClassification;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colContactIsEnable;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalSend;
        private DevExpress.XtraGrid.Columns.GridColumn colLastSendDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress2;
        private DevExpress.XtraGrid.Columns.GridColumn colBirthday;
        private DevExpress.XtraGrid.Columns.GridColumn colCarrier;
        private DevExpress.XtraGrid.Columns.GridColumn colContactFromEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colContactManagerMobile;
        private DevExpress.XtraGrid.Columns.GridColumn colContactManagerName;
        private DevExpress.XtraGrid.Columns.GridColumn colContactManagerPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colContactManagerPhoneExt;
        private DevExpress.XtraGrid.Columns.GridColumn colContactReplyEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerID;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomField1;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomField10;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomField2;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomField3;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomField4;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomField5;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomField6;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomField7;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomField8;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomField9;
        private DevExpress.XtraGrid.Columns.GridColumn colDateAdd;
        private DevExpress.XtraGrid.Columns.GridColumn colEnableSendBCC;
        private DevExpress.XtraGrid.Columns.GridColumn colEnableSendCC;
        private DevExpress.XtraGrid.Columns.GridColumn colESContactIsPartOfCampaigns;
        private DevExpress.XtraGrid.Columns.GridColumn colESExternalEmailMessagePath;
        private DevExpress.XtraGrid.Columns.GridColumn colESSelectedTemplateName;
        private DevExpress.XtraGrid.Columns.GridColumn colESSendExternalEmailMessage;
        private DevExpress.XtraGrid.Columns.GridColumn colESSendOpenEmailMessage;
        private DevExpress.XtraGrid.Columns.GridColumn colESSendSelectedtemplate;
        private DevExpress.XtraGrid.Columns.GridColumn colHomeAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colHomeAddress2;
        private DevExpress.XtraGrid.Columns.GridColumn colHomeCity;
        private DevExpress.XtraGrid.Columns.GridColumn colHomeCountry;
        private DevExpress.XtraGrid.Columns.GridColumn colHomePhone;
        private DevExpress.XtraGrid.Columns.GridColumn colHomeState;
        private DevExpress.XtraGrid.Columns.GridColumn colHomeZipCode;
        private DevExpress.XtraGrid.Columns.GridColumn colInformationToUseForTheInboxTo;
        private DevExpress.XtraGrid.Columns.GridColumn colInformationToUseForTheInboxToVisible;
        private DevExpress.XtraGrid.Columns.GridColumn colJobTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colMemo;
        private DevExpress.XtraGrid.Columns.GridColumn colMobile;
        private DevExpress.XtraGrid.Columns.GridColumn colNickName;
        private DevExpress.XtraGrid.Columns.GridColumn colOtherAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colOtherAddress2;
        private DevExpress.XtraGrid.Columns.GridColumn colOtherCity;
        private DevExpress.XtraGrid.Columns.GridColumn colOtherCountry;
        private DevExpress.XtraGrid.Columns.GridColumn colOtherPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colOtherState;
        private DevExpress.XtraGrid.Columns.GridColumn colOtherZipCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSaveToOutlook;
        private DevExpress.XtraGrid.Columns.GridColumn colSelectForValidation;
        private DevExpress.XtraGrid.Columns.GridColumn colSendBCCTo;
        private DevExpress.XtraGrid.Columns.GridColumn colSendCCTo;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalClicks;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalViews;
        private DevExpress.XtraGrid.Columns.GridColumn colUseContactSenderInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colValidationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colValidationNote;
        private DevExpress.XtraGrid.Columns.GridColumn colValidationStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colValidationType;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkCity;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkCountry;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkFax;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkPhoneExt;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkState;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkWebSite;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkZipCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnProgress;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxEmailValidationStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxValidationType;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxInformationToUseForInbox;
        private System.Windows.Forms.BindingSource bindingSourceContactList;
        private System.Windows.Forms.BindingSource quariTixAdvanceSendingOptionsBindingSource;
        private QUARITIXEmailCommon.Datasets.DataSetQUARITIXContactList dataSetQUARITIXContactListDB;
        private QUARITIXEmailCommon.Datasets.DataSetQUARITIXContactListTableAdapters.QUARITIXContactListTableAdapter quaritixContactListTableAdapter1;
        private MWSEmailCommon.Datasets.DataSetMWSContactList dataSetMWSContactListDB;
        private QUARITIXEmailCommon.Datasets.DataSetQUARITIXAdvanceSendingOptions dataSetQUARITIXAdvanceSendingOptions;
        private ZalriTro.userControlAdvanceSendingController userControlAdvanceSendController;
        private DevExpress.XtraSpellChecker.SpellChecker spellChecker1;
        private DevExpress.XtraSpellChecker.SharedDictionaryStorage sharedDictionaryStorage1;
        private global::UICultureChanger.UICultureChanger uiCultureChanger1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.OpenFileDialog openFileDialog2;
        private System.Windows.Forms.OpenFileDialog openFileDialogECLFiles;
        private System.Windows.Forms.SaveFileDialog saveFileDialog2;
        private System.Windows.Forms.SaveFileDialog saveFileDialogMMN;
        private System.Windows.Forms.Timer tmrSaveFile;
        private System.Windows.Forms.Timer tmrFailRetry;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.ComponentModel.BackgroundWorker backgroundWorkerGetList;
        private System.ComponentModel.BackgroundWorker backgroundWorkerImportContact;
        private System.ComponentModel.BackgroundWorker backgroundWorkerSendViaGMail;
        private System.ComponentModel.BackgroundWorker backgroundWorkerSendViaSMTP;
        private ZalriTro.HtmlEditorForm htmlEditorControl1;
        private QUARITIXEmailCommon.userControlNotes theNotes;
    }
}
