/*
 * Imports contacts from saved profile XML files into the form's main contact DataSet on a
 * background worker. Rows are staged in a per-file DataSet and merged into the main one in 500-row
 * batches. The import stops early on a read or merge failure, on the user's cancel request or on
 * the edition's contact limit. The rest of the code maps integer codes to localized display
 * strings, provides control setters that re-post themselves to the UI thread, and loads a single
 * profile by resetting the editor and starting a separate worker whose completion handler restores
 * the status bar.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using QUARITIXEmailCommon;
using QUARITIXEmailCommon.Datasets;

namespace ZalriTro
{
    public partial class FrmMainMailEditor : XtraForm
    {
        /// <summary>
        /// Imports each saved profile in files, in order, into dataSetQUARITIXContactListDB on the
        /// worker thread. Setting e.Cancel on a read or merge failure stops all remaining files.
        /// Setting CancelJob (by the user or the contact limit) stops at the next row or file
        /// check.
        /// </summary>
        private void MergeMailingListBAckgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // The sender is the worker that raised DoWork. Its ReportProgress calls reach the
            // ProgressChanged handler on the UI thread.
            BackgroundWorker worker = sender as BackgroundWorker;
            // e.Argument must be a string array of file paths. Any other type throws here, before
            // any file is opened.
            string[] files = (string[])e.Argument;
            Log(string.Format(Properties.Resources.TotalFileToImport, files.Length));
            // Holds the address count of the file being read and serves as the denominator of the
            // batch progress percentage.
            int contactsInFile = 0;
            // TotalContactsImported is a shared field reset once per run and counted across every
            // file. It is also used, plus one, as the contact's number in truncation log messages.
            TotalContactsImported = 0;
            EmailSender.ClassFile classFile;
            // batchCount is not reset when a new file starts, so the 500-row checkpoint counts
            // rows across file boundaries.
            int batchCount = 0;
            string progressText = "";

            foreach (string file in files)
            {
                // Cancellation is checked before each file, so a cancel set during the previous
                // file stops the run here.
                if (CancelJob)
                {
                    return;
                }
                // Clears the progress display at the start of each file.
                worker.ReportProgress(0, "");
                Log(string.Format(Properties.Resources.ImportingFile, file));
                XmlSerializer serializer = new XmlSerializer(typeof(EmailSender.ClassFile));
                try
                {
                    TextReader textReader = new StreamReader(file);
                    XmlTextReader xmlReader = new XmlTextReader(textReader);
                    // With DTD processing prohibited and no resolver, the reader neither processes
                    // a DTD nor fetches external resources while deserializing the profile.
                    xmlReader.DtdProcessing = DtdProcessing.Prohibit;
                    xmlReader.XmlResolver = null;
                    // A malformed file, or a profile whose Addresses is null, throws here or on
                    // the next line and lands in the catch below.
                    classFile = (EmailSender.ClassFile)serializer.Deserialize(xmlReader);
                    contactsInFile = classFile.Addresses.Length;
                    textReader.Close();
                }
                catch (Exception)
                {
                    // Marking the run cancelled and breaking skips every remaining file. Rows
                    // merged from earlier files stay in the main DataSet.
                    e.Cancel = true;
                    break;
                }

                // Profile attachments are copied only outside the Free edition. BeginInvoke queues
                // AddAttachment on the list view's UI thread and does not wait, so attachments may
                // appear after rows start merging.
                if (APP_CURRENT_EDITION != ENUMAppEditions_MassMailingNews.Free)
                {
                    foreach (EmailSender.Attachment attachment in classFile.Attachments)
                    {
                        listView1.BeginInvoke(new AddAttachmentDelegate(AddAttachment), new object[] { attachment._file, attachment.FileGroup, attachment.SendToContactGroupOnly });
                    }
                }

                // A fresh staging DataSet is created for each file. Rows are built here and then
                // merged into dataSetQUARITIXContactListDB, so partially filled rows never sit in
                // the bound table directly.
                DataSetQUARITIXContactList contactList = new DataSetQUARITIXContactList();
                contactList.DataSetName = "DataSetQUARITIXContactList";
                contactList.SchemaSerializationMode = SchemaSerializationMode.ExcludeSchema;
                // Constraint checks are off on both sets, so rows with missing required values or
                // repeated keys can be added and merged without a ConstraintException.
                contactList.EnforceConstraints = false;
                dataSetQUARITIXContactListDB.EnforceConstraints = false;
                Log(string.Format(Properties.Resources.ImportingCurrentFileTotalContacts, classFile.Addresses.Length));

                try
                {
                    foreach (EmailSender.Address address in classFile.Addresses)
                    {
                        // The limit is checked before each contact is built. When reached,
                        // CancelJob also ends the outer file loop, and the rows already staged in
                        // this file are still merged below.
                        if (MaximunContactPerVersion())
                        {
                            IfDirty = true;
                            CancelJob = true;
                            iStatusBarStatus.Caption = Properties.Resources.Ready;
                            break;
                        }

                        // contactTable is read only for column MaxLength values. Rows are filled
                        // by position in the staging table, so both tables must share the same
                        // column layout.
                        DataTable contactTable = dataSetQUARITIXContactListDB.Tables[0];
                        DataRow row = contactList.Tables[0].NewRow();
                        row[1] = address._checked;
                        // A null email leaves the column at its default value.
                        if (address._email != null)
                        {
                            // Oversized values are cut rather than rejected. For example, with a
                            // MaxLength of 100 a 120-character email keeps its first 100
                            // characters, and the log names the contact number and the Email
                            // column caption.
                            if (address._email.Length > contactTable.Columns[2].MaxLength)
                            {
                                row[2] = address._email.Substring(0, contactTable.Columns[2].MaxLength);
                                Log(string.Format(Properties.Resources.ErrorWhileLoadingContactMSG, TotalContactsImported + 1, colEmail.Caption));
                            }
                            else
                            {
                                // Only an email within the length limit is trimmed of surrounding
                                // whitespace. The truncated branch stores the cut text as is.
                                row[2] = GetTrimString(address._email);
                            }
                        }
                        row["Title"] = address._title;
                        if (address._name != null)
                        {
                            if (address._name.Length > contactTable.Columns[4].MaxLength)
                            {
                                row[4] = address._name.Substring(0, contactTable.Columns[4].MaxLength);
                                Log(string.Format(Properties.Resources.ErrorWhileLoadingContactMSG, TotalContactsImported + 1, colFullName.Caption));
                            }
                            else
                            {
                                row[4] = address._name;
                            }
                        }
                        row[5] = address._jobTitle;
                        row["Company"] = address._company;
                        row[7] = address._memo;
                        row[8] = address._status;
                        row[9] = address._carrier;
                        row[10] = address._firsName;
                        row[11] = address._lastName;
                        row[12] = address._nickName;
                        row[13] = address._groupClassification;
                        row[14] = address._homePhone;
                        row["WorkPhone"] = address._workPhone;
                        row[16] = address._workPhoneExt;
                        row[17] = address._workFax;
                        row[18] = address._mobile;
                        row[19] = address._otherPhone;
                        row[20] = address._workAddress;
                        row[21] = address._workCity;
                        row[22] = address._workState;
                        row[23] = address._workZipCode;
                        row[24] = address._workCountry;
                        row[25] = address._workWebSite;
                        row["Address2"] = address.Address2;
                        row[30] = address.CustomerID;

                        // An empty or unparsable date leaves birthday at DateTime.MinValue, and
                        // the column is skipped. A valid date stores the original string, which
                        // the column then converts.
                        DateTime birthday;
                        DateTime.TryParse(address.Birthday, out birthday);
                        if (birthday != DateTime.MinValue)
                        {
                            row[31] = address.Birthday;
                        }
                        row[32] = address.SaveToOutlook;
                        row["HomeAddress"] = address.HomeAddress;
                        row["HomeAddress2"] = address.HomeAddress2;
                        row[35] = address.HomeCity;
                        row[36] = address.HomeState;
                        row[37] = address.HomeZipCode;
                        row[38] = address.HomeCountry;
                        row[39] = address.OtherAddress;
                        row[40] = address.OtherAddress2;
                        row[41] = address.OtherCity;
                        row[42] = address.OtherState;
                        row[43] = address.OtherZipCode;
                        row["OtherCountry"] = address.OtherCountry;
                        row[45] = address.CustomField1;
                        row[46] = address.CustomField2;
                        row[47] = address.CustomField3;
                        row[48] = address.CustomField4;
                        row[49] = address.CustomField5;
                        row[50] = address.CustomField6;
                        row[51] = address.CustomField7;
                        row[52] = address.CustomField8;

                        // Unlike Birthday, the two date custom fields store the parsed DateTime.
                        // Empty or unparsable text leaves them unset.
                        DateTime customField9;
                        DateTime.TryParse(address.CustomField9, out customField9);
                        if (customField9 != DateTime.MinValue)
                        {
                            row[53] = customField9;
                        }
                        DateTime customField10;
                        DateTime.TryParse(address.CustomField10, out customField10);
                        if (customField10 != DateTime.MinValue)
                        {
                            row[54] = customField10;
                        }

                        row["ESSendOpenEmailMessage"] = address.ESSendOpenEmailMessage;
                        row["ESSendExternalEmailMessage"] = address.ESSendExternalEmailMessage;
                        if (address.ESExternalEmailMessagePath != null)
                        {
                            int maxLength = contactTable.Columns["ESExternalEmailMessagePath"].MaxLength;
                            if (address.ESExternalEmailMessagePath.Length > maxLength)
                            {
                                row["ESExternalEmailMessagePath"] = address.ESExternalEmailMessagePath.Substring(0, maxLength);
                                Log(string.Format(Properties.Resources.ErrorWhileLoadingContactMSG, TotalContactsImported + 1, colESExternalEmailMessagePath.Caption));
                            }
                            else
                            {
                                row["ESExternalEmailMessagePath"] = address.ESExternalEmailMessagePath;
                            }
                        }
                        row["ESSendSelectedtemplate"] = address.ESSendSelectedtemplate;
                        row["ESSelectedTemplateName"] = address.ESSelectedTemplateName;
                        if (address.ESContactIsPartOfCampaigns != null)
                        {
                            int maxLength = contactTable.Columns["ESContactIsPartOfCampaigns"].MaxLength;
                            if (address.ESContactIsPartOfCampaigns.Length > maxLength)
                            {
                                row["ESContactIsPartOfCampaigns"] = address.ESContactIsPartOfCampaigns.Substring(0, maxLength);
                                Log(string.Format(Properties.Resources.ErrorWhileLoadingContactMSG, TotalContactsImported + 1, colESContactIsPartOfCampaigns.Caption));
                            }
                            else
                            {
                                row["ESContactIsPartOfCampaigns"] = address.ESContactIsPartOfCampaigns;
                            }
                        }
                        row["InformationToUseForTheInboxTo"] = address.InformationToUseForTheInboxTo;
                        row["UseContactSenderInfo"] = address.UseContactSenderInfo;
                        row["ContactFromEmail"] = address.ContactFromEmail;
                        row["ContactReplyEmail"] = address.ContactReplyEmail;
                        if (address.ContactManagerName != null)
                        {
                            // The length test reads column 67's limit, while the cut uses the
                            // limit of the column named ContactManagerName.
                            if (address.ContactManagerName.Length > contactTable.Columns[67].MaxLength)
                            {
                                row["ContactManagerName"] = address.ContactManagerName.Substring(0, contactTable.Columns["ContactManagerName"].MaxLength);
                                Log(string.Format(Properties.Resources.ErrorWhileLoadingContactMSG, TotalContactsImported + 1, colContactManagerName.Caption));
                            }
                            else
                            {
                                row["ContactManagerName"] = address.ContactManagerName;
                            }
                        }
                        row["ContactManagerMobile"] = address.ContactManagerMobile;
                        row["ContactManagerPhone"] = address.ContactManagerPhone;

                        // The extension is stored as an int. For example, "12" stores 12, while
                        // "abc", an empty string or "0" parse to 0 and leave the column unset.
                        int managerPhoneExt;
                        int.TryParse(address.ContactManagerPhoneExt, out managerPhoneExt);
                        if (managerPhoneExt != 0)
                        {
                            row["ContactManagerPhoneExt"] = managerPhoneExt;
                        }

                        // The inbox option is turned into text and parsed back to int to pick its
                        // display label. For example, 3 yields the first-name-only label, and a
                        // value that does not parse gives 0 and the default label.
                        int inboxInformation = 0;
                        int.TryParse(address.InformationToUseForTheInboxTo.ToString(), out inboxInformation);
                        row["InformationToUseForTheInboxTo"] = address.InformationToUseForTheInboxTo;
                        row["InformationToUseForTheInboxToVisible"] = getInformationForInbox(inboxInformation);
                        row["ContactIsEnable"] = address.ContactIsEnable;

                        // DateAdd and LastSendDate follow the same rule as the custom dates: a
                        // parsed DateTime is stored, and anything that does not parse is left
                        // unset.
                        DateTime dateAdd;
                        DateTime.TryParse(address.DateAdd, out dateAdd);
                        if (dateAdd != DateTime.MinValue)
                        {
                            row["DateAdd"] = dateAdd;
                        }
                        DateTime lastSendDate;
                        DateTime.TryParse(address.LastSendDate, out lastSendDate);
                        if (lastSendDate != DateTime.MinValue)
                        {
                            row["LastSendDate"] = lastSendDate;
                        }
                        row["TotalSend"] = address.TotalSend;
                        row["TotalViews"] = address.TotalViews;
                        row["TotalSend"] = address.TotalSend;
                        row["EnableSendBCC"] = address.EnableSendBCCTo;
                        row["SendBCCTo"] = address.SendBCCTo;
                        row["EnableSendCC"] = address.EnableSendCCTo;
                        row["SendCCTo"] = address.SendCCTo;
                        // The row joins the staging table only after every field is set.
                        contactList.Tables[0].Rows.Add(row);

                        batchCount++;
                        TotalContactsImported++;
                        // Every 500 staged rows, progress is reported and the batch is merged and
                        // cleared. For example, a 1000-contact file reports 50 percent at its
                        // first checkpoint, since 500 * 100 / 1000 is 50.
                        if (batchCount == 500)
                        {
                            progressText = string.Format(Properties.Resources.ImportedRecordCountOnly, TotalContactsImported.ToString());
                            worker.ReportProgress(TotalContactsImported * 100 / contactsInFile, progressText);
                            dataSetQUARITIXContactListDB.Merge(contactList.Tables[0]);
                            contactList.Clear();
                            row.Delete();
                            // Pauses the worker for 250 ms after each batch before staging the
                            // next rows.
                            Thread.Sleep(250);
                            Application.DoEvents();
                            batchCount = 0;
                        }
                        // Cancellation is checked after each row is staged, so the current row is
                        // kept and merged below.
                        if (CancelJob)
                        {
                            break;
                        }
                    }
                    // Merges whatever the last batch left, including a partial batch after a limit
                    // or cancel stop. preserveChanges is true, and staging columns that the target
                    // lacks are ignored.
                    dataSetQUARITIXContactListDB.Merge(contactList.Tables[0], true, MissingSchemaAction.Ignore);
                    contactList.Clear();
                    // Accepting changes marks every merged row as unchanged, so imported contacts
                    // do not show up as pending additions afterwards.
                    dataSetQUARITIXContactListDB.AcceptChanges();
                }
                catch (Exception ex)
                {
                    // A failure while building or merging rows shows the exception text, marks the
                    // run cancelled and skips the remaining files. Batches merged before the
                    // failure remain.
                    ShowMessage(Properties.Resources.ErrorOpeningProfile + " " + ex.Message, Properties.Resources.MergeProfileTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    e.Cancel = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Returns the trimmed text of the value. A null value makes ToString throw, and the catch
        /// turns that into a null result.
        /// </summary>
        private string GetTrimString(object value)
        {
            try
            {
                return value.ToString().Trim();
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Maps the inbox option codes 0 to 6 to localized labels. Any other code falls back to the
        /// same default label as 0.
        /// </summary>
        private string getInformationForInbox(int informationToUseForTheInboxTo)
        {
            string result = "";
            switch (informationToUseForTheInboxTo)
            {
                case 0:
                    result = ResourceContactFormStatusSPECIAL.InboToInfoToUseDefault;
                    break;
                case 1:
                    result = ResourceContactFormStatusSPECIAL.InboToInfoToUseFullName;
                    break;
                case 2:
                    result = ResourceContactFormStatusSPECIAL.InboToInfoToUseTitleFirstAndLast;
                    break;
                case 3:
                    result = ResourceContactFormStatusSPECIAL.InboToInfoToUseFirstNameOnly;
                    break;
                case 4:
                    result = ResourceContactFormStatusSPECIAL.InboToInfoToUseLastNameOnly;
                    break;
                case 5:
                    result = ResourceContactFormStatusSPECIAL.InboToInfoToUseTitleAndLastName;
                    break;
                case 6:
                    result = ResourceContactFormStatusSPECIAL.InboToInfoToUseOrgarnization;
                    break;
                default:
                    result = ResourceContactFormStatusSPECIAL.InboToInfoToUseDefault;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Maps validation type codes 0 to 2 to localized labels. Any other value gets the mailbox
        /// label, as 0 does.
        /// </summary>
        private string getValidationType(int validationType)
        {
            string result = "";
            switch (validationType)
            {
                case 0:
                    result = ResourceContactFormStatusSPECIAL.ValidationTypeMailBox;
                    break;
                case 1:
                    result = ResourceContactFormStatusSPECIAL.ValidationTypeMXRecords;
                    break;
                case 2:
                    result = ResourceContactFormStatusSPECIAL.ValidationTypeSMTP;
                    break;
                default:
                    result = ResourceContactFormStatusSPECIAL.ValidationTypeMailBox;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Maps validation status codes 0 to 7 to localized labels. Any other value gets the
        /// never-validated label, as 0 does.
        /// </summary>
        private string getValidationStatus(int validationStatus)
        {
            string result = "";
            switch (validationStatus)
            {
                case 0:
                    result = ResourceContactFormStatusSPECIAL.ValidationStatusNever;
                    break;
                case 1:
                    result = ResourceContactFormStatusSPECIAL.ValidationStatusIsValid;
                    break;
                case 2:
                    result = ResourceContactFormStatusSPECIAL.ValidationStatusDomainExist;
                    break;
                case 3:
                    result = ResourceContactFormStatusSPECIAL.ValidationStatusEmailIsNotValid;
                    break;
                case 4:
                    result = ResourceContactFormStatusSPECIAL.ValidationStatusDomainCanNotReceiveEmail;
                    break;
                case 5:
                    result = ResourceContactFormStatusSPECIAL.ValidationStatusDomainNotExist;
                    break;
                case 6:
                    result = ResourceContactFormStatusSPECIAL.ValidationStatusDomainCanNotbeValidated;
                    break;
                case 7:
                    result = ResourceContactFormStatusSPECIAL.ValidationStatusUnknownStatus;
                    break;
                default:
                    result = ResourceContactFormStatusSPECIAL.ValidationStatusNever;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Off the UI thread, the setter re-posts itself with BeginInvoke and returns at once, so
        /// the text is applied later and the caller does not wait. On the UI thread it assigns
        /// directly.
        /// </summary>
        private void SetPopupContainerFieldValue(PopupContainerEdit FieldName, string fieldText)
        {
            if (FieldName.InvokeRequired)
            {
                FieldName.BeginInvoke(new SetPopupContainerFieldValueDelegate(SetPopupContainerFieldValue), new object[] { FieldName, fieldText });
                return;
            }
            FieldName.Text = fieldText;
        }

        /// <summary>
        /// Follows the same re-post-then-return pattern, so a call from a worker sets Checked
        /// asynchronously on the control's thread.
        /// </summary>
        private void SetCheckedCheckBox(CheckEdit checkBox, bool isChecked)
        {
            if (checkBox.InvokeRequired)
            {
                checkBox.BeginInvoke(new SetCheckedCheckBoxDelegate(SetCheckedCheckBox), new object[] { checkBox, isChecked });
                return;
            }
            checkBox.Checked = isChecked;
        }

        /// <summary>
        /// Same asynchronous marshalling as the popup setter, applied to a TextEdit's text.
        /// </summary>
        private void SetTextEditFieldValue(TextEdit FieldName, string fieldText)
        {
            if (FieldName.InvokeRequired)
            {
                FieldName.BeginInvoke(new SetTextEditFieldValueDelegate(SetTextEditFieldValue), new object[] { FieldName, fieldText });
                return;
            }
            FieldName.Text = fieldText;
        }

        /// <summary>
        /// Sets the selection by index on the UI thread. An index outside the item range is handled
        /// by the editor, not here.
        /// </summary>
        private void SetComboBoxEditFieldValue(ComboBoxEdit FieldName, int selectedIndex)
        {
            if (FieldName.InvokeRequired)
            {
                FieldName.BeginInvoke(new SetComboBoxEditFieldValueDelegate(SetComboBoxEditFieldValue), new object[] { FieldName, selectedIndex });
                return;
            }
            FieldName.SelectedIndex = selectedIndex;
        }

        /// <summary>
        /// Sets the combo box by text rather than by index, with the same asynchronous re-posting.
        /// </summary>
        private void SetComboBoxEditFieldValue2(ComboBoxEdit FieldName, string text)
        {
            if (FieldName.InvokeRequired)
            {
                FieldName.BeginInvoke(new SetComboBoxEditFieldValueDelegate2(SetComboBoxEditFieldValue2), new object[] { FieldName, text });
                return;
            }
            FieldName.Text = text;
        }

        /// <summary>
        /// Same marshalling pattern for a standard TextBox.
        /// </summary>
        private void SetSysTextBoxFieldValue(TextBox FieldName, string text)
        {
            if (FieldName.InvokeRequired)
            {
                FieldName.BeginInvoke(new SetSysTextBoxFieldValueDelegate(SetSysTextBoxFieldValue), new object[] { FieldName, text });
                return;
            }
            FieldName.Text = text;
        }

        /// <summary>
        /// Despite its parameter type, sets a RadioButton's Checked state, re-posting to the UI
        /// thread when needed.
        /// </summary>
        private void SetCheckBovValue(RadioButton FieldName, bool value)
        {
            if (FieldName.InvokeRequired)
            {
                FieldName.BeginInvoke(new SetCheckBovValueDelegate(SetCheckBovValue), new object[] { FieldName, value });
                return;
            }
            FieldName.Checked = value;
        }

        /// <summary>
        /// Marshals through the form itself. On the UI thread it shows the profile-open error and
        /// then removes the given name from the recent-files list.
        /// </summary>
        private void SetBarListItemFieldValue(string listName)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new SetBarListItemFieldValueDelegate(SetBarListItemFieldValue), new object[] { listName });
                return;
            }
            MessageBox.Show(StringResource.ErrorOpeningProfile + " ", StringResource.LoadProfileTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            BarListItem recentFiles = liMostRecentFiles;
            recentFiles.Strings.Remove(listName);
        }

        /// <summary>
        /// Does nothing when the HTML editor is not created. Otherwise it loads the given text with
        /// the given charset.
        /// </summary>
        private void LoadDoc(string value, string charset)
        {
            if (htmlEditorControl1 != null)
            {
                htmlEditorControl1.LoadDocument(value, charset);
            }
        }

        /// <summary>
        /// Changes the log dock panel's visibility on its own thread, returning at once when called
        /// from another thread.
        /// </summary>
        private void SetLogPanelVisible(DockVisibility visibility)
        {
            if (dockPanelLog.InvokeRequired)
            {
                dockPanelLog.BeginInvoke(new SetLogPanelVisibleDelegate(SetLogPanelVisible), new object[] { visibility });
                return;
            }
            dockPanelLog.Visibility = visibility;
        }

        /// <summary>
        /// Unlike the other setters, this uses the blocking Invoke, so a worker caller waits until
        /// the grid is bound. The binding source gets its DataSource before the DataMember that
        /// names the table.
        /// </summary>
        private void SetgridControlContactsBind()
        {
            if (gridControlContacts.InvokeRequired)
            {
                gridControlContacts.Invoke(new SetgridControlContactsBindDelegate(SetgridControlContactsBind));
                return;
            }
            bindingSourceContactList.DataSource = dataSetQUARITIXContactListDB;
            gridControlContacts.DataSource = bindingSourceContactList;
            bindingSourceContactList.DataMember = "QUARITIXContactList";
        }

        /// <summary>
        /// A missing file returns before anything is cleared, so the current profile stays intact.
        /// Controls such as the attachment list and tab control are touched directly, so the method
        /// expects to run on the UI thread.
        /// </summary>
        private void LoadProfile(string filetoLoad, bool isLoadingFromPackage)
        {
            if (!File.Exists(filetoLoad))
            {
                return;
            }
            // The worker receives this list as e.Argument, holding the path at index 0 and the
            // package flag at index 1.
            ArrayList arguments = new ArrayList();
            arguments.Add(filetoLoad);
            arguments.Add(isLoadingFromPackage);
            listView1.Items.Clear();
            dataSetQUARITIXContactListDB.Clear();
            SetPopupContainerFieldValue(txtFromEmail, "");
            SetTextEditFieldValue(txtFromName, "");
            SetPopupContainerFieldValue(txtReply, "");
            SetPopupContainerFieldValue(TXTCopy, "");
            SetPopupContainerFieldValue(TXTBCC, "");
            xtraTabControl1.SelectedTabPageIndex = 0;
            lastSelectedTabpage = 0;
            SetTextEditFieldValue(txtSubject, "");
            SetCheckBovValue(radioButtonUseHTMLText, true);
            SetComboBoxEditFieldValue(comboBoxEditPriority, 3);
            SetSysTextBoxFieldValue(textBoxMessageTX, "");
            gridColumnProgress.Visible = false;
            // Clears the HTML body through a blocking Invoke unless loading from a package, so a
            // package load keeps the document it supplies.
            if (!isLoadingFromPackage)
            {
                htmlEditorControl1.Invoke(new LoadDocDelegate(LoadDoc), new object[] { "", null });
            }
            // Shows the wait cursor and the progress bar at zero. The completion handler hides the
            // bar and restores the cursor.
            Cursor.Current = Cursors.WaitCursor;
            iStatusBarPressbar.Visibility = BarItemVisibility.Always;
            iStatusBarPressbar.EditValue = 0;
            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            // Completion is handled by the load handler, but progress goes to the same handler the
            // merge import uses, so both operations drive the status bar the same way.
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorkerLoadContactList_RunWorkerCompleted);
            worker.ProgressChanged += new ProgressChangedEventHandler(MergeMailingListBAckgroundWorker_ProgressChanged);
            worker.DoWork += new DoWorkEventHandler(BackgroundWorkerLoadContactList_DoWork);
            worker.RunWorkerAsync(arguments);
        }

        /// <summary>
        /// Runs on the UI thread after the load worker ends, without checking e.Cancelled or
        /// e.Error. It hides the progress bar, clears the open-on-load flag, syncs the header panel
        /// menu check with the grid's group panel, then starts the scheduled job and clears the tag
        /// menu checks.
        /// </summary>
        private void BackgroundWorkerLoadContactList_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            iStatusBarPressbar.EditValue = 0;
            iStatusBarPressbar.Visibility = BarItemVisibility.Never;
            OpenFileWhenOnLoad = false;
            if (gridView1.OptionsView.ShowGroupPanel)
            {
                IViewContactListHeaderPanel.Checked = true;
            }
            else
            {
                IViewContactListHeaderPanel.Checked = false;
            }
            Cursor.Current = Cursors.Default;
            StartTheCheduledJob();
            UncheckedTagsMenuItems();
        }

        /// <summary>
        /// Passes both database versions and the file path to a new ContactListVersionCheck, whose
        /// MakeOldListVersionBackup decides what to back up.
        /// </summary>
        private void versionCheck(string currentDBVersion, string oldDBVerison, string theOpeningFilePath)
        {
            ContactListVersionCheck versionChecker = new ContactListVersionCheck();
            versionChecker.MakeOldListVersionBackup(currentDBVersion, oldDBVerison, theOpeningFilePath);
        }
    }
}
