using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using EmailSender;

namespace ZalriTro
{
    public partial class FrmMainMailEditor
    {
        // The main window's methods that its files call but no file holds.

        // Collects every element below nodes that carries an image: src or background.
        private void GetBackImageNodes(MIL.Html.HtmlNodeCollection nodes, ref MIL.Html.HtmlNodeCollection col)
        {
            foreach (MIL.Html.HtmlNode node in nodes)
            {
                MIL.Html.HtmlElement element = node as MIL.Html.HtmlElement;
                if (element == null)
                    continue;
                if ((element.Name == "img" && element.Attributes["src"] != null) || element.Attributes["background"] != null)
                    col.Add(element);
                GetBackImageNodes(element.Nodes, ref col);
            }
        }

        private void SetCursor(bool IsWait)
        {
            Cursor.Current = IsWait ? Cursors.WaitCursor : Cursors.Default;
        }

        private void RemoveFileFromList(string fileName)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new RemoveFileFromListDelegate(RemoveFileFromList), new object[] { fileName });
                return;
            }
            liMostRecentFiles.Strings.Remove(fileName);
            SaveMostRecentFiles(liMostRecentFiles);
        }

        private void MergeProfile(string[] files)
        {
            CancelJob = false;
            iStatusBarPressbar.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            BackgroundWorker worker = new BackgroundWorker();
            worker.WorkerReportsProgress = true;
            worker.WorkerSupportsCancellation = true;
            worker.DoWork += new DoWorkEventHandler(MergeMailingListBAckgroundWorker_DoWork);
            worker.ProgressChanged += new ProgressChangedEventHandler(MergeMailingListBAckgroundWorker_ProgressChanged);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(BackgroundWorkerLoadContactList_RunWorkerCompleted);
            worker.RunWorkerCompleted += delegate { IfDirty = true; };
            worker.RunWorkerAsync(files);
        }

        private void MergeMailingListBAckgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            iStatusBarStatus.Caption = e.UserState.ToString();
            iStatusBarPressbar.EditValue = e.ProgressPercentage;
        }

        // Saves the message file under _fileTitle, asking for a name first when it has none.
        private bool SaveFile(bool selectedOnly)
        {
            if (_fileTitle == "")
            {
                saveFileDialogMMN.Filter = Properties.Resources.MWSECLFIleOpenFilter;
                saveFileDialogMMN.FilterIndex = 1;
                saveFileDialogMMN.FileName = "";
                if (saveFileDialogMMN.ShowDialog(this) != DialogResult.OK)
                {
                    savingIsInProgress = false;
                    return false;
                }
                _fileTitle = saveFileDialogMMN.FileName;
                AddToMostRecentFiles(_fileTitle, liMostRecentFiles);
            }
            SaveFilePart2(_fileTitle, selectedOnly, 0, 0);
            IfDirty = false;
            htmlEditorControl1.DocumentMidified = false;
            return true;
        }

        // Writes the message, its settings, attachments and the contacts (the selected rows, or
        // dataset rows min to max, all when max is 0) as an EmailSender.ClassFile; the count goes
        // to totalEmailsSent.
        private void SaveFilePart2(string theFileName, bool selectedOnly, int min, int max)
        {
            try
            {
                ClassFile messages = new ClassFile();
                messages._version = Properties.Settings.Default.AppMailingListVersion;
                messages._fromEmail = txtFromEmail.Text;
                messages._fromName = txtFromName.Text;
                messages._reply = txtReply.Text;
                messages._priority = comboBoxEditPriority.SelectedIndex;
                messages._format = iSendMethodhtml.Checked ? "text/html" : "text/plain";
                messages._encoding = comboBoxEditEncoding.Text;
                messages._subject = txtSubject.Text;
                messages._cc = TXTCopy.Text;
                messages._bcc = TXTBCC.Text;
                messages._body = getCleaneddHTMLCode();
                messages._textBody = textBoxMessageTX.Text;
                messages._useCustomTextBody = radioButtonCusmtomText.Checked;
                messages._useHTMLTextBody = radioButtonUseHTMLText.Checked;
                messages.EnableEmailTracking = checkEditEnableEmailTracking.Checked;
                messages.EnableAutoLinkTracking = checkEditAutoAddLinkCode.Checked;
                messages.EmailNameID = txtEmailID.Text;
                messages.AgencyAccountID = AgencyAccountID;
                messages.AgencyAccountName = AgencyAccountName;
                messages.CampaignID = CampaignID;
                messages.CampaignName = CampaignName;
                messages.EmailTitleName = EmailName;
                System.Collections.Generic.List<Attachment> attachments = new System.Collections.Generic.List<Attachment>();
                foreach (ListViewItem item in listView1.Items)
                {
                    Attachment att = new Attachment();
                    att._file = item.Text;
                    att.FileGroup = item.SubItems.Count > 2 ? item.SubItems[2].Text : "";
                    att.SendToContactGroupOnly = item.Checked;
                    attachments.Add(att);
                }
                messages.Attachments = attachments.ToArray();

                System.Collections.Generic.List<Address> addresses = new System.Collections.Generic.List<Address>();
                if (selectedOnly)
                {
                    foreach (int row in gridView1.GetSelectedRows())
                    {
                        SetColumnValue(gridView1.GetDataSourceRowIndex(row), false);
                        addresses.Add(CurrentContactAddress());
                    }
                }
                else
                {
                    int last = max == 0 ? dataSetQUARITIXContactListDB.Tables[0].Rows.Count : max;
                    for (int i = min; i < last; i++)
                    {
                        SetColumnValue(i, true);
                        addresses.Add(CurrentContactAddress());
                    }
                }
                messages.Addresses = addresses.ToArray();
                totalEmailsSent = addresses.Count;

                XmlSerializer serializer = new XmlSerializer(typeof(ClassFile));
                using (TextWriter textWriter = new StreamWriter(theFileName))
                {
                    serializer.Serialize(textWriter, messages);
                }
            }
            catch (System.Exception ex)
            {
                Log(ex.Message);
            }
            finally
            {
                savingIsInProgress = false;
                savingIsInProgressForSplit = false;
                pauseForSaving = false;
            }
        }

        private Address CurrentContactAddress()
        {
            return new Address(F_Email, F_Title, F_FullName, F_JobTitle, F_Company, F_Memo, F_Status, F_Carrier, F_CheckedForSendingEmail, 0, F_FirstName, F_LastName, F_NickName, F_GroupClassification, F_HomePhone, F_Phone, F_ext, F_Fax, F_Mobile, F_OtherPhone, F_Address, F_City, F_State, F_ZipCode, F_Country, F_WebSite, F_Address2, F_ValidationType, F_ValidationNote, F_ValidationDate, F_SelectForValidation, F_ValidationStatus, F_CustomerID, F_Birthday, F_SaveToOutlook, F_HomeAddress, F_HomeAddress2, F_HomeCity, F_HomeState, F_HomeZipCode, F_OtherAddress, F_OtherAddress2, F_OtherCity, F_OtherState, F_OtherZipCode, F_OtherCountry, F_CustomField1, F_CustomField2, F_CustomField3, F_CustomField4, F_CustomField5, F_CustomField6, F_CustomField7, F_CustomField8, F_CustomField9, F_CustomField10, F_ESSendOpenEmailMessage, F_ESSendExternalEmailMessage, F_ESExternalEmailMessagePath, F_ESSendSelectedtemplate, F_ESSelectedTemplateName, F_ESContactIsPartOfCampaigns, F_InformationToUseForTheInboxTo, F_UseContactSenderInfo, F_ContactFromEmail, F_ContactReplyEmail, F_ContactManagerName, F_ContactManagerMobile, F_ContactManagerPhone, F_ContactManagerPhoneExt, F_ContactIsActive, F_DateAdd, F_LastSendDate, F_TotalSend, F_TotalViews, F_TotalClicks, F_EnableSendCCTo, F_EnableSendBCCTo, F_SendCcTo, F_SendBccTo);
        }
    }
}
