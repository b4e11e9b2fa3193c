using System.Collections;
using System.Collections.Generic;

namespace ZalriTro
{
    public partial class FrmMainMailEditor
    {
        // The main window's own state that its files read and write (controls are in the designer file).
        private QUARITIXEmailCommon.ENUMAppEditions_MassMailingNews APP_CURRENT_EDITION;
        private EmailSender.ClassSettings mySetting;
        private System.Globalization.CultureInfo culture;
        private ScintillaNet.Scintilla scintilla;
        private bool AppIsLoading, AppIsLoadingFromWindowsService, CancelJob, DocumentcontainURL, ItemFound, NewSearch, OpenFileWhenOnLoad, TextBoxIsFocus;
        private bool _blnExportAll, _ifModified, _iniLexer, clearGroup, groupPanelIsVisible, importIsInProgress, m_erroFind, parkageIsProtected;
        private bool preview, savingIsInProgress, savingIsInProgressForSplit, selectionISInProgress;
        private int NombredeContactAImporter, QUARITIX_CONTACT_DATABASE_TYPE_SELECTED, TotalContactsImported, databaseType, editionTotal, lastSelectedTabpage, totalJob;
        private string ComputerID, OurProductName, FullFilePathBackUpLicense, CommonApplicationData, ApplicationDataFolder, MyEncryptedFileName, ProductVersionCode, DocumentCharset;
        private string TextCharset, TheFileName, _fileTitle, currentContactListFilter, fileName, fileTitle, m_FindWhat, mOldFormTitle, mailingListDB, mrfFileName, parkagePassword, theEmailCharset, workingDirectory;
        private string directoryToSaveFile, directoryToSaveAttachFile, directoryToSaveImageFile, directoryToSaveAllFiles;
        private Hashtable _ht;
        private Dictionary<string, string> LinksList, spellCheckWord, inlineImageList;
        private MIL.Html.HtmlNodeCollection imageNodes;
        private List<MyOE.Utils.Message.MailAddress> CCEmailAdress = new List<MyOE.Utils.Message.MailAddress>(), BCCEmailAdress = new List<MyOE.Utils.Message.MailAddress>();
        private List<string> filesToZip;
        private string[] titleList;
        private System.ComponentModel.BackgroundWorker createPackage;
        private System.Data.OleDb.OleDbConnection dbConnection;
        private DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo;

        // The selected contact's values (SetColumnValue fills them; the file, export and Outlook code read them).
        private string F_Email, F_Title, F_FullName, F_ContactName, F_JobTitle, F_Company, F_Memo, F_Status, F_Carrier, F_FirstName, F_LastName, F_NickName, F_GroupClassification;
        private string F_HomePhone, F_Phone, F_ext, F_Fax, F_Mobile, F_OtherPhone, F_Address, F_City, F_State, F_ZipCode, F_Country, F_WebSite, F_Address2, F_ValidationNote, F_ValidationDate;
        private string F_CustomerID, F_Birthday, F_HomeAddress, F_HomeAddress2, F_HomeCity, F_HomeState, F_HomeZipCode, F_HomeCountry, F_OtherAddress, F_OtherAddress2, F_OtherCity, F_OtherState, F_OtherZipCode, F_OtherCountry;
        private string F_CustomField1, F_CustomField2, F_CustomField3, F_CustomField4, F_CustomField5, F_CustomField6, F_CustomField7, F_CustomField8, F_CustomField9, F_CustomField10;
        private string F_ESExternalEmailMessagePath, F_ESSelectedTemplateName, F_ESContactIsPartOfCampaigns, F_ContactFromEmail, F_ContactReplyEmail, F_ContactManagerName, F_ContactManagerMobile;
        private string F_ContactManagerPhone, F_ContactManagerPhoneExt, F_DateAdd, F_LastSendDate, F_SendCcTo = "", F_SendBccTo = "";
        private bool F_CheckedForSendingEmail, F_SelectForValidation, F_SaveToOutlook, F_ESSendOpenEmailMessage, F_ESSendExternalEmailMessage, F_ESSendSelectedtemplate, F_UseContactSenderInfo, F_ContactIsActive, F_EnableSendCCTo, F_EnableSendBCCTo;
        private int F_ValidationType, F_ValidationStatus, F_InformationToUseForTheInboxTo, F_TotalSend, F_TotalViews, F_TotalClicks;

        private enum ENUMCONTACT_DATABASE_TYPE_SELECTED { QUARITIX_TYPE_MSACCESS_MDB, QUARITIX_TYPE_MSSQL_SERVER }

        private delegate void versionCheckDelegate(string currentDBVersion, string oldDBVerison, string theOpeningFilePath);
        private delegate void SwitchContactTabPageDelegate();
        private delegate List<string> getAttachFilesDelegate(string directoryToSaveAttachFile);
        private delegate void statusBarPanelMsgStringChangeDelegate(string text);
    }
}
