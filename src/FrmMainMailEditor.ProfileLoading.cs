/*
 * Loads a saved mailing profile on a BackgroundWorker thread and writes its sender settings,
 * message body, attachments and contacts into the form's controls and contact dataset. The worker
 * reads the profile with XmlSerializer and passes every control update to the UI thread through
 * Invoke or BeginInvoke. Contact rows are built in a separate staging dataset and merged into the
 * bound dataset every 500 contacts, then once more in the finally block. After loading, the window
 * title is reset through IfDirty, which hands its text change to the UI thread itself. The
 * remaining handlers cover the options dialog, a send retry timer, priority accessibility names
 * and which menu commands are enabled for the selected tab.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Security;
using System.Net.Mail;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using QUARITIXEmailCommon;
using DevExpress;
using UICultureChanger;
using QUARITIXFileImport;
using QUARITIXHtmlEditor;
using MailBee.Mime;
using MailBee.SmtpMail;
using System.Data;
using DevExpress.XtraVerticalGrid;
using Microsoft.Win32;
using QUARITIXMailQueueController;
using QUARITIXEmailCommon.Datasets;
using DevExpress.XtraSpellChecker;
using QUARITIXScheduler;
using System.Net.Sockets;
using System.Drawing.Imaging;

namespace ZalriTro
{
    public partial class FrmMainMailEditor : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Runs on the BackgroundWorker thread. e.Argument must be an ArrayList: item 0 is the
        /// profile path and item 1 is a bool that, when true, skips the HTML body and attachments
        /// but still loads settings and contacts. Progress goes out through ReportProgress, and UI
        /// work is marshalled to the UI thread. Truncated fields raise totalError, which opens the
        /// log panel and shows a warning once loading ends.
        /// </summary>
        private void BackgroundWorkerLoadContactList_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            // startDate is set again just before the contacts are read, so the duration shown at
            // the end normally covers only the contact phase.
            DateTime startDate = DateTime.Now;
            int totalRecords = 0;
            // k counts the contacts added so far. k + 1 is therefore the 1-based number of the
            // contact being processed, and it is used in the log lines and in the error message.
            int k = 0;
            // Counts only the fields cut for email, full name, external message path, campaign
            // list and manager name. Title, job title and company are shortened without raising
            // this count.
            int totalError = 0;
            string message = "";

            ArrayList ContactListCompiler = (ArrayList)e.Argument;
            bool ifTemplate = false;

            message = ContactListCompiler[0].ToString();
            bool bReportClearExisting = false;
            bReportClearExisting = (bool)ContactListCompiler[1];

            // A missing file ends the work silently, before any status text is shown and before
            // the current contacts are cleared.
            if (!File.Exists(message))
                return;

            BeginInvoke(new UpdateUIDelegate(UpdateControlText), new Object[] { iStatusBarStatus, Properties.Resources.Initializing });

            // The existing contacts are discarded before the profile is parsed, so a file that
            // fails to deserialize still leaves the contact dataset empty.
            dataSetQUARITIXContactListDB.Clear();

            // Declared outside the try block so the finally block can flush rows that are still
            // staged, even after an exception inside the loop.
            DataSetQUARITIXContactList dataSetLoadingOnly = null;

            EmailSender.ClassFile cFileDeserialize;
            XmlSerializer xmlDeSerializeControlFile = new XmlSerializer(typeof(EmailSender.ClassFile));
            TextReader deSerializeTextReader;
            try
            {
                deSerializeTextReader = new StreamReader(message);
                XmlTextReader xmlReader = new XmlTextReader(deSerializeTextReader);
                // With no resolver, the reader does not fetch external DTDs or entities that the
                // file refers to.
                xmlReader.XmlResolver = null;
                cFileDeserialize = (EmailSender.ClassFile)xmlDeSerializeControlFile.Deserialize(xmlReader);
                deSerializeTextReader.Close();
            }
            catch (Exception ex)
            {
                string s = ex.Message;

                // A file that cannot be deserialized is passed to SetBarListItemFieldValue by its
                // path. The method then returns before the try/finally below, so the title, dirty
                // flag and status text are left unchanged.
                SetBarListItemFieldValue(message);
                return;
            }


            //check version of the file 
            try
            {
                // Invoke blocks the worker until versionCheck has run on the UI thread. It
                // receives the application's mailing-list version, the version stored in the file
                // and the file path.
                Invoke(new versionCheckDelegate(versionCheck), new Object[] { Properties.Settings.Default.AppMailingListVersion, cFileDeserialize._version, message });

                BeginInvoke(new UpdateUIDelegate(UpdateControlText), new Object[] { iStatusBarStatus, StringResource.StatusLoadingProfil });

                #region load Setting
                //  fill from settings
                SetPopupContainerFieldValue(txtFromEmail, cFileDeserialize._fromEmail);
                SetTextEditFieldValue(txtFromName, cFileDeserialize._fromName);
                SetPopupContainerFieldValue(txtReply, cFileDeserialize._reply);
                SetPopupContainerFieldValue(TXTCopy, cFileDeserialize._cc);
                SetPopupContainerFieldValue(TXTBCC, cFileDeserialize._bcc);

                SetCheckedCheckBox(checkEditEnableEmailTracking, cFileDeserialize.EnableEmailTracking);
                SetCheckedCheckBox(checkEditAutoAddLinkCode, cFileDeserialize.EnableAutoLinkTracking);

                SetTextEditFieldValue(txtEmailID, cFileDeserialize.EmailNameID);


                // When loading for the Windows service, the same settings are also copied into the
                // form's fields, in addition to being written into the controls above.
                if (AppIsLoadingFromWindowsService)
                {
                    _fromEmail = cFileDeserialize._fromEmail;
                    _fromName = cFileDeserialize._fromName;
                    _reply = cFileDeserialize._reply;
                    _cc = cFileDeserialize._cc;
                    _bcc = cFileDeserialize._bcc;

                    EnableEmailTracking = cFileDeserialize.EnableEmailTracking;
                    EnableAutoLinkTracking = cFileDeserialize.EnableAutoLinkTracking;

                    EmailNameID = cFileDeserialize.EmailNameID;

                    _format = cFileDeserialize._format;
                    _encoding = cFileDeserialize._encoding;
                    _subject = cFileDeserialize._subject;

                    _useCustomTextBody = cFileDeserialize._useCustomTextBody;
                    _useHTMLTextBody = cFileDeserialize._useHTMLTextBody;
                }

                // Agency, campaign and email title values are taken from the file in every mode,
                // not only for the service.
                AgencyAccountID = cFileDeserialize.AgencyAccountID;
                AgencyAccountName = cFileDeserialize.AgencyAccountName;
                CampaignID = cFileDeserialize.CampaignID;
                CampaignName = cFileDeserialize.CampaignName;
                EmailName = cFileDeserialize.EmailTitleName;

                // This is queued on the grid's thread with BeginInvoke, so the saved layout may be
                // applied after later steps of this method have already run.
                gridControlContacts.BeginInvoke(new SetGridviewLayoutDelegate(SetGridviewLayout), new Object[] { gridControlContacts, gridView1, cFileDeserialize.WorkSpaceLayout });
                #endregion

                // for html editor
                SetComboBoxEditFieldValue(comboBoxEditPriority, cFileDeserialize._priority);
                // Only the exact strings "text/html" and "text/plain" change the send-method
                // checks. Any other format value leaves their current state as it is.
                if (cFileDeserialize._format == "text/html")
                {
                    iSendMethodhtml.Checked = true;
                    iSendMethodText.Checked = false;
                }
                else if (cFileDeserialize._format == "text/plain")
                {
                    iSendMethodhtml.Checked = false;
                    iSendMethodText.Checked = true;
                }
                SetComboBoxEditFieldValue2(comboBoxEditEncoding, cFileDeserialize._encoding);
                SetTextEditFieldValue(txtSubject, cFileDeserialize._subject);


                // The two radio buttons are set one after the other from separate flags, so the
                // file decides which body source is selected.
                SetCheckBovValue(radioButtonCusmtomText, cFileDeserialize._useCustomTextBody);
                SetCheckBovValue(radioButtonUseHTMLText, cFileDeserialize._useHTMLTextBody);

                SetSysTextBoxFieldValue(textBoxMessageTX, cFileDeserialize._textBody);

                if (AppIsLoadingFromWindowsService)
                {
                    SchedulerMSGText = cFileDeserialize._textBody;
                }
                // When the second argument is true, the HTML body is not read, so the document
                // currently in the editor stays.
                if (!bReportClearExisting)
                {
                    //Read HTML body file if found
                    string tempFile = cFileDeserialize._body.Replace("file:///", "").Replace("%20", " ").Replace("ýÿ", "").Replace("ÿþ", "").Replace("’", "'");
                   
                    // Invoke is synchronous, so the editor has loaded the document, using the
                    // file's encoding, before attachments are processed.
                    htmlEditorControl1.Invoke(new LoadDocDelegate(LoadDoc), new Object[] { tempFile, cFileDeserialize._encoding });

                    if (AppIsLoadingFromWindowsService)
                    {
                        // For the service, the cleaned body path is kept in SchedulerMSGHTMlCode,
                        // not the document content.
                        SchedulerMSGHTMlCode = tempFile;
                    }
                }

                //Read attachments
                if (!bReportClearExisting)
                {

                    BeginInvoke(new UpdateUIDelegate(UpdateControlText), new Object[] { iStatusBarStatus, StringResource.StatusLoadAttachments });

                    // The Lite edition never loads attachments, even when the file lists some.
                    if (APP_CURRENT_EDITION != ENUMAppEditions_MassMailingNews.ENUMAppEditionsBASIC_Lite)
                    {
                        foreach (EmailSender.Attachment att in cFileDeserialize.Attachments)
                        {
                            // Each attachment is queued on the list view's thread with its file,
                            // file group and group-only flag. The loop does not wait for these
                            // calls to finish.
                            listView1.BeginInvoke(new AddAttachmentDelegate(AddAttachment), new Object[] { att._file, att.FileGroup, att.SendToContactGroupOnly });
                        }
                    }
                }


                // Used as the divisor for the progress percentages. Division happens only inside
                // the loop, after at least one contact, so a file with zero contacts never reaches
                // it.
                totalRecords = cFileDeserialize.Addresses.Length;

                startDate = DateTime.Now;
                BeginInvoke(new UpdateUIDelegate(UpdateControlText), new Object[] { iStatusBarStatus, Properties.Resources.Initializing });

                //Read contacts

                int intCount = 0;


                // Rows are built in this staging dataset rather than the bound one, so the grid
                // receives them only as merged batches.
                dataSetLoadingOnly = new DataSetQUARITIXContactList();
                dataSetLoadingOnly.DataSetName = "DataSetQUARITIXContactList";
                dataSetLoadingOnly.SchemaSerializationMode = System.Data.SchemaSerializationMode.ExcludeSchema;

                // s counts contacts like k but is never reset, so the check on it below fires only
                // once.
                int s = 0;
                string status = "";

                foreach (EmailSender.Address add in cFileDeserialize.Addresses)
                {
                    s++;

                    // The row comes from the staging table, while the length limits are read from
                    // the bound table's columns. Column 0 is not set here and keeps its default.
                    DataRow row = dataSetLoadingOnly.Tables[0].NewRow();
                    row[1] = add._checked;
                    if (add._email != null)
                    {
                        // Example: with MaxLength 100, a 120-character address stores its first
                        // 100 characters, adds 1 to totalError and logs contact k + 1 with the
                        // Email column caption.
                        if (add._email.Length > dataSetQUARITIXContactListDB.Tables[0].Columns[2].MaxLength)
                        {
                            totalError++;
                            row[2] = add._email.Substring(0, dataSetQUARITIXContactListDB.Tables[0].Columns[2].MaxLength);
                            Log(string.Format(Properties.Resources.ErrorWhileLoadingContactMSG, k + 1, this.colEmail.Caption));
                        }
                        else
                            row[2] = GetTrimString(add._email);
                    }

                    int Title_MaxLength = dataSetQUARITIXContactListDB.Tables[0].Columns[3].MaxLength;
                    string Title_Value = GetTrimString(add._title);
                    // The title is trimmed before the length check. A title that is too long is
                    // cut without counting an error or writing to the log.
                    if (Title_Value.Length > Title_MaxLength)
                        row[3] = Title_Value.Substring(0, Title_MaxLength);
                    else
                        row[3] = add._title;


                    if (add._name != null)
                    {
                        if (add._name.Length > dataSetQUARITIXContactListDB.Tables[0].Columns[4].MaxLength)
                        {
                            totalError++;
                            row[4] = add._name.Substring(0, dataSetQUARITIXContactListDB.Tables[0].Columns[4].MaxLength);
                            Log(string.Format(Properties.Resources.ErrorWhileLoadingContactMSG, k + 1, this.colFullName.Caption));
                        }
                        else
                            row[4] = GetTrimString(add._name);
                    }


                    int JobTitle_MaxLength = dataSetQUARITIXContactListDB.Tables[0].Columns[5].MaxLength;
                    string JobTitle_Value = GetTrimString(add._jobTitle);
                    if (JobTitle_Value.Length > JobTitle_MaxLength)
                        row[5] = JobTitle_Value.Substring(0, JobTitle_MaxLength);
                    else
                        row[5] = GetTrimString(add._jobTitle);


                    int Company_MaxLength = dataSetQUARITIXContactListDB.Tables[0].Columns[6].MaxLength;
                    // The company value is trimmed before it is compared and stored, so
                    // surrounding spaces do not count toward the limit.
                    if (GetTrimString(add._company).Length > Company_MaxLength)
                        row[6] = GetTrimString(add._company).Substring(0, Company_MaxLength);
                    else
                        row[6] = GetTrimString(add._company);

                    row[7] = add._memo;
                    row[8] = add._status;
                    row[9] = add._carrier;

                    row[10] = GetTrimString(add._firsName);
                    row[11] = GetTrimString(add._lastName);
                    row[12] = GetTrimString(add._nickName);
                    row[13] = add._groupClassification;
                    row[14] = GetTrimString(add._homePhone);
                    row[15] = GetTrimString(add._workPhone);
                    row[16] = add._workPhoneExt;
                    row[17] = add._workFax;
                    row[18] = add._mobile;
                    row[19] = add._otherPhone;
                    row[20] = GetTrimString(add._workAddress);
                    row[21] = GetTrimString(add._workCity);
                    row[22] = GetTrimString(add._workState);
                    row[23] = GetTrimString(add._workZipCode);
                    row[24] = GetTrimString(add._workCountry);
                    row[25] = add._workWebSite;

                    row[26] = add.Address2;
                    row["CustomerID"] = add.CustomerID;

                    // Birthday is written only when isDate accepts the text; otherwise the column
                    // keeps its default.
                    if (isDate(add.Birthday))
                        row["Birthday"] = DateTime.Parse(add.Birthday);

                    row["SaveToOutlook"] = add.SaveToOutlook;

                    row["HomeAddress"] = GetTrimString(add.HomeAddress);

                    row["HomeAddress2"] = add.HomeAddress2;
                    row["HomeCity"] = GetTrimString(add.HomeCity);
                    row["HomeState"] = GetTrimString(add.HomeState);
                    row["HomeZipCode"] = GetTrimString(add.HomeZipCode);
                    row["HomeCountry"] = GetTrimString(add.HomeCountry);



                    row["OtherAddress"] = add.OtherAddress;
                    row["OtherAddress2"] = add.OtherAddress2;

                    row["OtherCity"] = add.OtherCity;
                    row["OtherState"] = add.OtherState;
                    row["OtherZipCode"] = add.OtherZipCode;
                    row["OtherCountry"] = add.OtherCountry;


                    row["CustomField1"] = add.CustomField1;
                    row["CustomField2"] = add.CustomField2;
                    row["CustomField3"] = add.CustomField3;
                    row["CustomField4"] = add.CustomField4;
                    row["CustomField5"] = add.CustomField5;
                    row["CustomField6"] = add.CustomField6;
                    row["CustomField7"] = add.CustomField7;
                    row["CustomField8"] = add.CustomField8;

                    // CustomField9 is stored as a parsed DateTime, and only when isDate accepts
                    // its text.
                    if (isDate(add.CustomField9))
                        row["CustomField9"] = DateTime.Parse(add.CustomField9);

                    if (isDate(add.CustomField10))
                        row["CustomField10"] = add.CustomField10;


                    row["ESSendOpenEmailMessage"] = add.ESSendOpenEmailMessage;
                    row["ESSendExternalEmailMessage"] = add.ESSendExternalEmailMessage;
                    // A null path leaves the column at its default. A path longer than the column
                    // is cut and logged like the email.
                    if (add.ESExternalEmailMessagePath != null)
                    {
                        if (add.ESExternalEmailMessagePath.Length > dataSetQUARITIXContactListDB.Tables[0].Columns["ESExternalEmailMessagePath"].MaxLength)
                        {
                            totalError++;
                            row["ESExternalEmailMessagePath"] = add.ESExternalEmailMessagePath.Substring(0, dataSetQUARITIXContactListDB.Tables[0].Columns["ESExternalEmailMessagePath"].MaxLength);
                            Log(string.Format(Properties.Resources.ErrorWhileLoadingContactMSG, k + 1, this.colESExternalEmailMessagePath.Caption));
                        }
                        else
                            row["ESExternalEmailMessagePath"] = add.ESExternalEmailMessagePath;
                    }

                    row["ESSendSelectedtemplate"] = add.ESSendSelectedtemplate;
                    row["ESSelectedTemplateName"] = add.ESSelectedTemplateName;
                    // Both null and "0" mean the contact has no campaign list, and the column is
                    // left at its default.
                    if (add.ESContactIsPartOfCampaigns != null && add.ESContactIsPartOfCampaigns !="0")
                    {
                        if (add.ESContactIsPartOfCampaigns.Length > dataSetQUARITIXContactListDB.Tables[0].Columns["ESContactIsPartOfCampaigns"].MaxLength)
                        {
                            totalError++;
                            row["ESContactIsPartOfCampaigns"] = add.ESContactIsPartOfCampaigns.Substring(0, dataSetQUARITIXContactListDB.Tables[0].Columns["ESContactIsPartOfCampaigns"].MaxLength);
                            Log(string.Format(Properties.Resources.ErrorWhileLoadingContactMSG, k + 1, this.colESContactIsPartOfCampaigns.Caption));
                        }
                        else
                            row["ESContactIsPartOfCampaigns"] = add.ESContactIsPartOfCampaigns;
                    }
                    row["InformationToUseForTheInboxTo"] = add.InformationToUseForTheInboxTo;

                    int infoToUseForInbox = 0;
                    // If the value does not parse, infoToUseForInbox stays 0, and that 0 is what
                    // getInformationForInbox receives to fill the visible text column.
                    int.TryParse(add.InformationToUseForTheInboxTo.ToString(), out infoToUseForInbox);


                    row["InformationToUseForTheInboxTo"] = add.InformationToUseForTheInboxTo;

                    row["InformationToUseForTheInboxToVisible"] = getInformationForInbox(infoToUseForInbox);

                    row["UseContactSenderInfo"] = add.UseContactSenderInfo;
                    row["ContactFromEmail"] = add.ContactFromEmail;
                    row["ContactReplyEmail"] = add.ContactReplyEmail;

                    // The manager name follows the same rule as the email: it is cut to the column
                    // length, counted and logged with the contact number.
                    if (add.ContactManagerName != null)
                    {
                        if (add.ContactManagerName.Length > dataSetQUARITIXContactListDB.Tables[0].Columns["ContactManagerName"].MaxLength)
                        {
                            totalError++;
                            row["ContactManagerName"] = add.ContactManagerName.Substring(0, dataSetQUARITIXContactListDB.Tables[0].Columns["ContactManagerName"].MaxLength);
                            Log(string.Format(Properties.Resources.ErrorWhileLoadingContactMSG, k + 1, this.colContactManagerName.Caption));
                        }
                        else
                            row["ContactManagerName"] = add.ContactManagerName;

                    }
                    row["ContactManagerMobile"] = add.ContactManagerMobile;
                    row["ContactManagerPhone"] = add.ContactManagerPhone;
                    row["ContactManagerPhoneExt"] = add.ContactManagerPhoneExt;
                    row["ContactIsEnable"] = add.ContactIsEnable;

                    DateTime da;
                    // TryParse leaves DateTime.MinValue on failure, so an empty or unreadable date
                    // leaves the column unset rather than storing the minimum date.
                    DateTime.TryParse(add.DateAdd, out da);
                    if (da != DateTime.MinValue)
                    {
                        row["DateAdd"] = da;
                    }
                    DateTime dl;
                    DateTime.TryParse(add.LastSendDate, out dl);
                    if (dl != DateTime.MinValue)
                    {
                        row["LastSendDate"] = dl;
                    }

                    row["TotalSend"] = add.TotalSend;
                    row["TotalViews"] = add.TotalViews;
                    row["TotalSend"] = add.TotalSend;

                    row["EnableSendBCC"] = add.EnableSendBCCTo;
                    row["SendBCCTo"] = add.SendBCCTo;
                    row["EnableSendCC"] = add.EnableSendCCTo;
                    row["SendCCTo"] = add.SendCCTo;


                    // The row is added to the staging table only. It reaches the grid at the next
                    // 500-row merge or in the finally block.
                    dataSetLoadingOnly.Tables[0].Rows.Add(row);


                    intCount = intCount + 1;
                    k = k + 1;
                    // Because s is never reset, this runs once, at the tenth contact, so progress
                    // appears before the first batch of 500 is merged. Example: with 2,000
                    // contacts it reports 10 * 100 / 2000 = 0 percent and a count of 10.
                    if (s == 10)
                    {
                        status = string.Format(Properties.Resources.TotalContactLoaded, k.ToString());

                        worker.ReportProgress(k * 100 / totalRecords, status);
                    }

                    // Every 500 contacts the batch is reported and merged. Example: at contact
                    // 1,000 of 2,000 the progress is 1000 * 100 / 2000 = 50 percent.
                    if (intCount == 500)
                    {
                        status = string.Format(Properties.Resources.TotalContactLoaded, k.ToString());

                        worker.ReportProgress(k * 100 / totalRecords, status);

                        // Invoke waits for the merge to finish on the UI thread before Clear
                        // empties the staging table. preserveChanges is true, and
                        // MissingSchemaAction.Ignore drops any columns the bound table lacks.
                        Invoke((MethodInvoker)delegate { dataSetQUARITIXContactListDB.Merge(dataSetLoadingOnly.Tables[0], true, MissingSchemaAction.Ignore); });
                        dataSetLoadingOnly.Clear();

                        // The short pause gives the UI a chance to redraw the grid between
                        // batches.
                        Thread.Sleep(100);
                        intCount = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while applying settings or building contacts ends up here. Rows
                // staged before the failure are still merged in the finally block. k + 1 is the
                // 1-based number of the contact that failed, or 1 if the failure came before the
                // loop.
                ShowMessage(ex.Message + " Contact ID that caused the Error:" + (k + 1),
                    System.Windows.Forms.Application.ProductName,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            finally
            {
                if (!ifTemplate)
                {                    
                    if (OpenFileWhenOnLoad)
                    {
                        _fileTitle = message;
                    }
                    else
                    {
                        _fileTitle = message;
                    }

                    // _fileTitle is assigned first because the IfDirty setter builds the window
                    // title from it. Setting false gives a title with no asterisk.
                    IfDirty = false;
                    if (htmlEditorControl1 != null)
                    {
                        htmlEditorControl1.documentMidified = false;
                    }
                    // Accepts the rows merged so far. The final batch merged just below is
                    // accepted by the dataset-wide AcceptChanges at the end, so no loaded row
                    // stays in the Added state.
                    dataSetQUARITIXContactListDB.Tables[0].AcceptChanges();


                    if (dataSetLoadingOnly != null)
                    {
                        // Flushes the rows left over after the last full batch. Example: 1,234
                        // contacts are merged as 500 and 500 inside the loop, and the last 234
                        // here.
                        Invoke((MethodInvoker)delegate { this.dataSetQUARITIXContactListDB.Merge(dataSetLoadingOnly.Tables[0], true, MissingSchemaAction.Ignore); });
                        dataSetLoadingOnly.Clear();
                    }

                    DateTime endeDate = DateTime.Now;
                    TimeSpan duration = endeDate - startDate;

                    // This Invoke is synchronous, so the status bar shows the contact count and
                    // the elapsed TimeSpan before the worker moves on to the error check.
                    Invoke(new UpdateUIDelegate(UpdateControlText), new Object[] { iStatusBarStatus, totalRecords + " " + Properties.Resources.FileLoadInSec + duration });

                    cFileDeserialize = null;
                    xmlDeSerializeControlFile = null;
                }
                dataSetQUARITIXContactListDB.AcceptChanges();
            }

            // Runs after the finally block, only when at least one counted field was truncated. It
            // opens the log panel that holds the per-contact messages and shows one warning.
            if (totalError > 0)
            {
                SetLogPanelVisible(DockVisibility.Visible);
                ShowMessage(Properties.Resources.ErrorWhileLoadingTheContactMGS,
                    Properties.Resources.LoadingContactsTitle,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Setting the flag also rewrites the window title as the saved form title, " - ", then the
        /// file title or the Untitled text, with an asterisk added when the value is true. Example:
        /// an empty _fileTitle with true gives the form title followed by " - " and the Untitled
        /// resource text plus "*". Reading the flag does not touch the title.
        /// </summary>
        private bool IfDirty
        {
            set
            {
                string strTitle;
                if (_fileTitle == "")
                {
                    strTitle = StringResource.Untitled;
                }
                else
                {
                    strTitle = _fileTitle;
                }
                if (value)
                {
                    // modified
                    SetMainWindowsText( mOldFormTitle + " - " + strTitle + "*");
                }
                else
                {
                    SetMainWindowsText( mOldFormTitle + " - " + strTitle);
                }
                _ifModified = value;
            }
            get
            {
                return _ifModified;
            }
        }
        /// <summary>
        /// Can be called from the worker thread. Off the UI thread it re-queues itself with
        /// BeginInvoke and returns at once, so the title changes later on the UI thread.
        /// </summary>
        private void SetMainWindowsText(string value)
        {
            if (this.InvokeRequired)
            {
                BeginInvoke(new SetMainWindowsTextDelegate(SetMainWindowsText), new object[] { value });
                return;
            }
            this.Text = value;
        }


        /// <summary>
        /// Opens the options dialog directly on its send-method tab.
        /// </summary>
        private void menuView_Options_ItemClick(object sender, ItemClickEventArgs e)
        {
            System.Windows.Forms.Application.DoEvents();
            showOptions(ENUMOptionstabToView.ENUMOptions_SendMethodTab);
        }

        /// <summary>
        /// The dialog is modal and receives the edition, the tab to show, the application name, the
        /// computer ID and the current UI language. LoadSettings runs only when the dialog returns
        /// OK, and the wait cursor is reset in both cases.
        /// </summary>
        private void showOptions(ENUMOptionstabToView optionsTabToShow)
        {
            System.Windows.Forms.Application.DoEvents();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            EmailSender.FrmOptions optionsFrom = new EmailSender.FrmOptions(APP_CURRENT_EDITION, optionsTabToShow, ENUMAppName.ENUMAppName_MassMailingNews, ComputerID);
            optionsFrom.CurrentLanguage = GetUILanguage();
            if (optionsFrom.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                System.Windows.Forms.Application.DoEvents();
                LoadSettings();
            }
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }


        private ListViewItem FindItem(string jobID)
        {
            return null;
        }


        /// <summary>
        /// The timer is disabled first, so each time it is armed it fires only once. If a stop was
        /// requested, the run ends through Stopped; otherwise SendEmailNow tries again.
        /// </summary>
        private void tmrFailRetry_Tick(object sender, EventArgs e)
        {
            tmrFailRetry.Enabled = false;
            if (m_stop)
            {
                Stopped();
                return;
            }
            SendEmailNow();
        }

        /// <summary>
        /// Indices 0 to 4 map to five priority names, from Highest to Lowest. Any other index, such
        /// as -1 when nothing is selected, keeps the previous accessible name.
        /// </summary>
        private void comboBoxEditPriority_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBoxEditPriority.SelectedIndex)
            {
                case 0:
                    comboBoxEditPriority.Properties.AccessibleName = "Highest";
                    break;
                case 1:
                    comboBoxEditPriority.Properties.AccessibleName = "High";
                    break;
                case 2:
                    comboBoxEditPriority.Properties.AccessibleName = "Normal";
                    break;
                case 3:
                    comboBoxEditPriority.Properties.AccessibleName = "Low";
                    break;
                case 4:
                    comboBoxEditPriority.Properties.AccessibleName = "Lowest";
                    break;
            }
        }

        /// <summary>
        /// Forwards the command to the HTML editor by its toolbox key, "iTool_Symbol".
        /// </summary>
        private void barButtonItem15_ItemClick(object sender, ItemClickEventArgs e)
        {
            System.Windows.Forms.Application.DoEvents();
            htmlEditorControl1.ToolBoxItemClick("iTool_Symbol");
        }

        /// <summary>
        /// Each tab index from 0 to 3 sets which View menu entries, editing commands and recipient
        /// commands are enabled. Any other index changes none of them, but ShowTheMenuItems runs in
        /// every case.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            int xTab = xtraTabControl1.SelectedTabPageIndex;

            switch (xTab)
            {
                case 0:                    
                    //hlmlEditor
                    menuView_Recipients.Enabled = true;
                    menuView_MAilConttent.Enabled = false;
                    menuView_Attachment.Enabled = true;
                    menuView_Log.Enabled = true;
                    menuRecipients_ContactProperties1.Enabled = false;

                    EnableEmailEditingMenuItem();
                    EnableRecipientMenuItem(false);

                    // Switching to the editor tab while its inner tab 2 or 4 is selected rebuilds
                    // the HTML or text mail-merge preview, so the preview uses the current
                    // contacts.
                    if (xtraTabControlEditor.SelectedTabPageIndex == 2)
                    {
                        GenerateTheMailMergePreview();
                    }

                    if (xtraTabControlEditor.SelectedTabPageIndex == 4)
                    {
                        GenerateTheTextMailMergePreview();
                    }
                    break;
                case 1:
                    //Contacts
                    UnableEmailEditingMenuItem();
                    EnableRecipientMenuItem(false);

                    menuView_Recipients.Enabled = true;
                    menuView_MAilConttent.Enabled = true;
                    menuView_Attachment.Enabled = false;
                    menuView_Log.Enabled = true;
                    menuRecipients_ContactProperties1.Enabled = false;

                    break;
                case 2:
                    //preview
                    UnableEmailEditingMenuItem();
                    EnableRecipientMenuItem(true);

                    // The edit-contact command needs both at least one row and a selection in
                    // gridView1.
                    if (gridView1.SelectedRowsCount > 0 && gridView1.RowCount > 0)
                    {
                        iEditSelectContact.Enabled = true;
                    }
                    else
                    {
                        iEditSelectContact.Enabled = false;
                    }

                    menuView_Recipients.Enabled = false;
                    menuView_MAilConttent.Enabled = true;
                    menuView_Attachment.Enabled = true;
                    menuView_Log.Enabled = true;
                    menuRecipients_ContactProperties1.Enabled = true;

                    // The caption is built from gridView1.RowCount, the number of rows the view
                    // holds, formatted into the TotalRecipients text.
                    iStatusBarTotal.Caption = string.Format(StringResource.TotalRecipients, gridView1.RowCount);
                    break;
                case 3:
                    //attachement
                    UnableEmailEditingMenuItem();
                    EnableRecipientMenuItem(false);

                    menuView_Recipients.Enabled = true;
                    menuView_MAilConttent.Enabled = true;
                    menuView_Attachment.Enabled = true;
                    menuView_Log.Enabled = false;
                    menuRecipients_ContactProperties1.Enabled = false;
                    break;
            }

            ShowTheMenuItems();

        }


        /// <summary>
        /// Disables the composing, insert, format and clipboard commands while a tab other than the
        /// editor is shown. The editor tab turns them back on through EnableEmailEditingMenuItem.
        /// </summary>
        private void UnableEmailEditingMenuItem()
        {

            menuComposeEmail_LoadEmail.Enabled = false;
            MenuInsert_Image.Enabled = false;
            barButtonItemInsertTexte.Enabled = false;
            iHorizontalLigne.Enabled = false;
            menuTable.Enabled = false;
            barButtonItemFormatCSS.Enabled = false;
            barButtonItemInsertWebLink.Enabled = false;
            InsertionmenuInsertTable.Enabled = false;
            FormatmenuTextFontOutdent.Enabled = false;
            FormatmenuTextFontIndent.Enabled = false;
            MenuFormatBackground.Enabled = false;
            iBullets.Enabled = false;
            iNumberBullet.Enabled = false;
            MenuFormat_Typography.Enabled = false;
            FormatmenuTextFontListOrdered.Enabled = false;
            FormatmenuTextFontListUnordered.Enabled = false;
            FormatmenuDocumentWordwrap.Enabled = false;
            iFont.Enabled = false;
            menuView_LineBreak.Enabled = false;
            iFind.Enabled = false;
            iReplace.Enabled = false;
            iUndo.Enabled = false;
            iRedo.Enabled = false;
            iClear.Enabled = false;
            iCopy.Enabled = false;
            iCut.Enabled = false;
            iPaste.Enabled = false;
            iSelectAll.Enabled = false;

            menuInsertFields.Enabled = false;
            barButtonItemInternalImage.Enabled = false;

            MenuInser_Symbol.Enabled = false;
            menuInsert_NamedAnchor.Enabled = false;
            iFieldToMergeOtherAddress.Enabled = false;
            iInsertConditionalFieldToMerge.Enabled = false;
            iInsertBAckImage.Enabled = false;

            iFieldToMergeCustom.Enabled = false;
            iFieldToMergeSenderInfo.Enabled = false;
            iInsertSIgnatures.Enabled = false;
            iInsertConditionalFieldToMerge.Enabled = false;

            menuView_TableMode.Enabled = false;

            menuView_Rulers.Enabled = false;
            menuView_ShowGrids.Enabled = false;

        }




    }
}
