/*
 * Lets the user edit, add and delete the contacts shown in the contact grid, and checks email
 * address formats. RecipientProperties copies the focused grid row into an
 * EmailSender.FrmProperties dialog and, on OK or Retry, hands the dialog to
 * UpDateTheSelectContact. AddNewContact works in one of two ways. In SQL Server mode it adds a
 * blank grid row and edits it through RecipientProperties, and the mRecipientPropertiesForNewRow
 * flag, set just before that call, makes a cancel delete the row again. In the other modes it
 * shows empty dialogs in a loop and passes each one to AddTheContactToDataset.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using QUARITIXEmailCommon;
using ZalriTro.Properties;
using GetSQLDataWithNET2;

namespace ZalriTro
{
    /// <summary>
    /// Summary description for FrmMainMailEditor.
    /// </summary>
    public partial class FrmMainMailEditor : DevExpress.XtraEditors.XtraForm
    {
        #region Contact List Db

        // Set by AddNewContact just before it opens RecipientProperties for its blank row.
        private bool mRecipientPropertiesForNewRow = false;

        /// <summary>
        /// Recipient Properties
        /// </summary>
        private void RecipientProperties()
        {
            // The flag is read and cleared on entry, so only the call made right after
            // AddNewContact sets it is treated as a new row. Any later call, such as an edit from
            // the menu, sees false unless the flag is set again.
            bool isNewRow = mRecipientPropertiesForNewRow;
            mRecipientPropertiesForNewRow = false;
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The selection count only decides whether the dialog opens; all values come from
                // the focused row. With several rows selected, only the focused one is edited.
                // With none selected, the code goes straight to the settings reload below.
                if (this.gridView1.SelectedRowsCount >= 1)
                {
                    EmailSender.FrmProperties formMail = new EmailSender.FrmProperties(APP_CURRENT_EDITION);

                    int rowPosition = gridView1.FocusedRowHandle;

                    QUARITIXEmailCommon.ValidationDataType validate = new QUARITIXEmailCommon.ValidationDataType();

                    // Most fields get the cell's display text, the formatted string the grid
                    // shows. Raw cell values are read only for the boolean flags, custom fields 9
                    // and 10, and the inbox choice switch further down.
                    formMail.textBoxEmail.Text = gridView1.GetRowCellDisplayText( rowPosition, this.colEmail );
                    formMail.comboBoxTitle.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colTitle);
                    formMail.textBoxName.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colFullName);
                    formMail.textBoxJobTitle.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colJobTitle);
                    formMail.textBoxCompany.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colCompany);
                    formMail.textBoxMemo.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colMemo);

                    formMail.ContactGroups = gridView1.GetRowCellDisplayText(rowPosition, this.colGroupClassification);

                    // For "Work" panel-Ex1 "Address"
                    formMail.textBoxFirstName.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colFirsName);
                    formMail.textBoxLastName.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colLastName);
                    formMail.textBoxNickName.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colNickName);

                    formMail.textBoxHomePhone.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colHomePhone);
                    formMail.textBoxPhone.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colWorkPhone);
                    // An empty or null extension leaves the numeric control at its default.
                    // Non-numeric text makes Int32.Parse throw, and a number outside the control's
                    // Minimum–Maximum range makes the Value setter throw. Either exception lands
                    // in the catch below, so the dialog is never shown.
                    String extstring = gridView1.GetRowCellDisplayText(rowPosition, this.colWorkPhoneExt);
                    if (extstring != null)
                    {
                        if (extstring != "")
                        {
                            formMail.numericUpDownExt.Value = Int32.Parse(extstring);
                        }
                    }
                    formMail.textBoxFax.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colWorkFax);
                    formMail.textBoxMobile.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colMobile);
                    formMail.textBoxOtherPhone.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colOtherPhone);
                    formMail.textBoxAdress.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colWorkAddress);
                    formMail.textBoxCity.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colWorkCity);
                    formMail.textBoxState.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colWorkState);
                    formMail.textBoxZipCode.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colWorkZipCode);
                    formMail.textBoxCountry.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colWorkCountry);
                    formMail.textBoxSiteWeb.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colWorkWebSite);

                    formMail.textBoxAddress2.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colAddress2);
                    formMail.textBoxStatus.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colStatus);

                    // Check if send email checkbox.
                    if (validate.IsValidBoolean(this.gridView1.GetRowCellValue(rowPosition, this.colChecked).ToString()))
                    {
                        formMail.checkBoxIncludeNextEmail.Checked = true;
                    }
                    else
                    {
                        formMail.checkBoxIncludeNextEmail.Checked = false;
                    }

                    formMail.textEditCustomerID.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colCustomerID); 
                    formMail.dateEditBirthday.EditValue = gridView1.GetRowCellDisplayText(rowPosition, this.colBirthday);

                    // Each flag below is cast to bool only after IsValidBoolean accepts the
                    // value's text. Otherwise a fallback is used: true for the send-open-message
                    // flag and the contact-active flag, false for the rest.
                    if (validate.IsValidBoolean(this.gridView1.GetRowCellValue(rowPosition, this.colSaveToOutlook).ToString()))
                    {
                        formMail.checkEditSaveToOutlook.Checked = (bool)gridView1.GetRowCellValue(rowPosition, this.colSaveToOutlook);
                    }
                    else
                    {
                        formMail.checkEditSaveToOutlook.Checked = false;
                    }


                    // For "Home" Panel
                    formMail.txtHomeAddress.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colHomeAddress);
                    formMail.txtHomeAddress2.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colHomeAddress2);
                    formMail.txtHomeCity.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colHomeCity);
                    formMail.txtHomeState.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colHomeState);
                    formMail.txtHomeZipCode.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colHomeZipCode);
                    formMail.txtHomeCountry.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colHomeCountry);

                    // For "Other" Panel
                    formMail.txtOtherAddress.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colOtherAddress);
                    formMail.txtOtherAddress2.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colOtherAddress2);
                    formMail.txtOtherCity.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colOtherCity);
                    formMail.txtOtherState.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colOtherState);
                    formMail.txtOtherZipCode.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colOtherZipCode);
                    formMail.txtOtherCountry.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colOtherCountry);

                    // For "Custom Fields" Panel.
                    formMail.txtCustomField1.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colCustomField1);
                    formMail.txtCustomField2.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colCustomField2);
                    formMail.txtCustomField3.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colCustomField3);
                    formMail.txtCustomField4.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colCustomField4);
                    formMail.txtCustomField5.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colCustomField5);
                    formMail.txtCustomField6.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colCustomField6);
                    formMail.txtCustomField7.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colCustomField7);
                    formMail.txtCustomField8.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colCustomField8);

                    formMail.txtCustomField9.EditValue = gridView1.GetRowCellValue(rowPosition, this.colCustomField9);
                    formMail.txtCustomField10.EditValue = gridView1.GetRowCellValue(rowPosition, this.colCustomField10);

                    // This sets the inbox choice from the display text, but the block after the
                    // contact-active flag sets SelectedIndex again from the raw cell value. That
                    // later block decides what the dialog finally shows.
                    if (gridView1.GetRowCellDisplayText(rowPosition, this.colInformationToUseForTheInboxTo) != null)
                    {
                        if (validate.IsValidInteger(gridView1.GetRowCellDisplayText(rowPosition, this.colInformationToUseForTheInboxTo).ToString()))
                        {
                            formMail.cbNameToUseForTheInboxTo.SelectedIndex = Int32.Parse(gridView1.GetRowCellDisplayText(rowPosition, this.colInformationToUseForTheInboxTo));
                        }
                        else
                        {
                            formMail.cbNameToUseForTheInboxTo.SelectedIndex = 0;
                        }
                   }

                    if (validate.IsValidBoolean(this.gridView1.GetRowCellValue(rowPosition, this.colESSendOpenEmailMessage).ToString()))
                    {
                        formMail.checkEditSendTheOpenMSG.Checked = (bool)gridView1.GetRowCellValue(rowPosition, this.colESSendOpenEmailMessage);
                    }
                    else
                    {
                        formMail.checkEditSendTheOpenMSG.Checked = true;
                    }

                    if (validate.IsValidBoolean(this.gridView1.GetRowCellValue(rowPosition, this.colESSendExternalEmailMessage).ToString()))
                    {
                        formMail.checkEditSendExternalFile.Checked = (bool)gridView1.GetRowCellValue(rowPosition, this.colESSendExternalEmailMessage);
                    }
                    else
                    {
                        formMail.checkEditSendExternalFile.Checked = false;
                    }



                    // The external file path is copied only when the display text is not null;
                    // otherwise the dialog keeps its own initial text.
                    if (gridView1.GetRowCellDisplayText(rowPosition, this.colESExternalEmailMessagePath) != null)
                    {
                        formMail.txtSendExternalFilePath.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colESExternalEmailMessagePath);
                    }

                    if (validate.IsValidBoolean(this.gridView1.GetRowCellValue(rowPosition, this.colESSendSelectedtemplate).ToString()))
                    {
                        formMail.checkEditSendCustomTemplate.Checked = (bool)gridView1.GetRowCellValue(rowPosition, this.colESSendSelectedtemplate);
                    }
                    else
                    {
                        formMail.checkEditSendCustomTemplate.Checked = false;
                    }
                    // The template name is copied whether or not the send-custom-template flag is
                    // set, so a stored name survives while the flag is off.
                    formMail.cbSelectCustomTemplate.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colESSelectedTemplateName);

                    if (validate.IsValidBoolean(this.gridView1.GetRowCellValue(rowPosition, this.colUseContactSenderInfo).ToString()))
                    {
                        formMail.checkEditUseContactSenderInfo.Checked = (bool)gridView1.GetRowCellValue(rowPosition, this.colUseContactSenderInfo);
                    }
                    else
                    {
                        formMail.checkEditUseContactSenderInfo.Checked = false;
                    }
                    // The contact's own sender fields are copied regardless of
                    // checkEditUseContactSenderInfo, so the dialog shows them even when they are
                    // not in use.
                    formMail.txtManagerFromEmail.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colContactFromEmail);
                    formMail.txtManagerReplyEmail.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colContactReplyEmail);
                    formMail.cbManagerFullName.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colContactManagerName);
                    formMail.txtManagerMobile.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colContactManagerMobile);
                    formMail.txtManagerTelephone.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colContactManagerPhone);
                    formMail.txtManagerPost.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colContactManagerPhoneExt);



                    // This check uses isBoolean on the raw object rather than
                    // validate.IsValidBoolean on its text. A contact without a usable value is
                    // shown as active.
                    if (isBoolean(this.gridView1.GetRowCellValue(rowPosition, this.colContactIsEnable)))
                    {
                        formMail.checkEditContactIsActive.Checked = (bool)gridView1.GetRowCellValue(rowPosition, this.colContactIsEnable);
                    }
                    else
                    {
                        formMail.checkEditContactIsActive.Checked = true;
                    }

                    // Raw values 0 through 6 select the same combo index; any other number, or a
                    // cell that fails isInterger, selects index 0. For example, 4 selects the
                    // fifth entry and 9 selects the first.
                    if (isInterger(this.gridView1.GetRowCellValue(rowPosition, this.colInformationToUseForTheInboxTo)))
                    {
                        switch (((int)gridView1.GetRowCellValue(rowPosition, this.colInformationToUseForTheInboxTo)))
                        {
                            case 0: formMail.cbNameToUseForTheInboxTo.SelectedIndex = 0;
                                break;
                            case 1: formMail.cbNameToUseForTheInboxTo.SelectedIndex = 1;
                                break;
                            case 2: formMail.cbNameToUseForTheInboxTo.SelectedIndex = 2;
                                break;
                            case 3: formMail.cbNameToUseForTheInboxTo.SelectedIndex = 3;
                                break;
                            case 4: formMail.cbNameToUseForTheInboxTo.SelectedIndex = 4;
                                break;
                            case 5: formMail.cbNameToUseForTheInboxTo.SelectedIndex = 5;
                                break;
                            case 6: formMail.cbNameToUseForTheInboxTo.SelectedIndex = 6;
                                break;
                            default:
                                formMail.cbNameToUseForTheInboxTo.SelectedIndex = 0;
                                break;
                        }
                    }
                    else
                    {
                        formMail.cbNameToUseForTheInboxTo.SelectedIndex = 0;
                    }

                    // DateTime.TryParse writes DateTime.MinValue to its out argument when parsing
                    // fails, so the DateTime.Now start value is always replaced. An empty or
                    // unreadable cell therefore leaves txtDateAdd unset instead of showing
                    // MinValue.
                    DateTime dateAdd = DateTime.Now;
                    DateTime.TryParse(gridView1.GetRowCellDisplayText(rowPosition, this.colDateAdd).ToString(), out dateAdd);
                    if (dateAdd != System.DateTime.MinValue)
                    {
                        formMail.txtDateAdd.EditValue = dateAdd;
                    }

                    // Same rule as above: an unparsable last-send date leaves txtLastSendDate
                    // unset.
                    DateTime lastSendDate;
                    DateTime.TryParse(gridView1.GetRowCellDisplayText(rowPosition, this.colLastSendDate).ToString(), out lastSendDate);
                    if (lastSendDate != System.DateTime.MinValue)
                    {
                        formMail.txtLastSendDate.EditValue = lastSendDate;
                    }

                    // Int32.TryParse yields 0 on failure, so an empty or non-numeric counter cell
                    // shows as 0. The view and click counters below follow the same rule.
                    int temp = 0;
                    Int32.TryParse(gridView1.GetRowCellDisplayText(rowPosition, this.colTotalSend), out temp);
                    formMail.txtTotalSentEmails.EditValue = temp;

                    int viewTemp = 0;
                    Int32.TryParse(gridView1.GetRowCellDisplayText(rowPosition, this.colTotalViews), out viewTemp);
                    formMail.txtTotalViews.EditValue = viewTemp;

                    int clicksTemp = 0;
                    Int32.TryParse(gridView1.GetRowCellDisplayText(rowPosition, this.colTotalClicks), out clicksTemp);
                    formMail.txtTotalClicks.EditValue = clicksTemp;

                    // For Bcc CC
                    bool val = false;
                    // Boolean.TryParse accepts "True" and "False" in any letter case, the form
                    // bool.ToString produces. On failure it writes false to val, so reusing val
                    // for the CC flag never carries the BCC value over.
                    Boolean.TryParse(gridView1.GetRowCellValue(rowPosition, this.colEnableSendBCC).ToString(), out val);
                    formMail.checkEditBCC.Checked = val;

                    Boolean.TryParse(gridView1.GetRowCellValue(rowPosition, this.colEnableSendCC).ToString(), out val);
                    formMail.checkEditCC.Checked = val;

                    formMail.memoEditCC.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colSendCCTo);
                    formMail.memoEditBCC.Text = gridView1.GetRowCellDisplayText(rowPosition, this.colSendBCCTo);
                    // For Bcc CC -----------

                    formMail.ShowDialog(this);
                   

                    // OK and Retry both write the edits back through UpDateTheSelectContact. Retry
                    // also calls AddNewContact, which in SQL Server mode calls back into this
                    // method, so each Retry nests one more dialog level.
                    if (formMail.DialogResult == System.Windows.Forms.DialogResult.OK || formMail.DialogResult==System.Windows.Forms.DialogResult.Retry)
                    {
                        UpDateTheSelectContact(formMail);

                        // Field names and tag names are reloaded only when the dialog reports that
                        // its settings changed.
                        if (formMail.SettingsChanged)
                        {
                            LoadFieldsNameSettings(true);
                            LoadTagsNames();
                        }

                        if (formMail.DialogResult == System.Windows.Forms.DialogResult.Retry)
                        {
                            AddNewContact();
                        }
                    }
                    else
                    {
                        // In SQL Server mode a cancelled dialog for the blank row added by
                        // AddNewContact deletes that row and saves at once.
                        if (this.QUARITIX_CONTACT_DATABASE_TYPE_SELECTED == (int)DatabaseTypeEnum.SQL_SERVER_DATABASE && isNewRow)
                        {
                            // The focused row here is the blank row that AddNewContact moved to
                            // with MoveLast. In other modes, or when an existing contact's edit is
                            // cancelled, the grid is left unchanged.
                            this.gridView1.DeleteRow(this.gridView1.FocusedRowHandle);
                            SaveDatabaseSQLServer();
                            
                        }
                    }
                }
                
                // This runs after every call, even when no row was selected or the dialog was
                // cancelled. It reloads the settings and pushes the current template list into the
                // HTML editor.
                LoadSettings();

                htmlEditorControl1.AddAndEditTemplatesList(mySetting.Templates);
              
            }
            catch (Exception ex)
            {
                // Any exception from copying fields or from the dialog ends up here. It is shown
                // by message only and not rethrown, so the cursor reset after the block also runs.
                MessageBox.Show(ex.Message);
                Cursor.Current = Cursors.Default;
            }
            
            Cursor.Current = Cursors.Default;
            
        }

        /// <summary>
        /// Delete the selected recipient
        /// </summary>
        private void menuRecipients_DeleteSelectedEmail_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            DeleteTheSelectedRecipient();
        }

        /// <summary>
        /// Delete the selected recipient
        /// </summary>
        private void DeleteTheSelectedRecipient()
        {
            // When called off the UI thread, the call is queued on the grid's thread with
            // BeginInvoke and this method returns at once. The caller therefore does not wait for
            // the prompt or the deletion.
            if (this.gridControlContacts.InvokeRequired)
            {
                this.gridControlContacts.BeginInvoke(new DeleteTheSelectedRecipientDelegate(DeleteTheSelectedRecipient));
                return;
            }

            if (this.gridView1.SelectedRowsCount > 0)
            {
                // The prompt states how many rows are selected. The default button is No
                // (Button2), so pressing Enter keeps the contacts.
                DialogResult result = MessageBox.Show(Resources.RemoveSelectContacts + " " + this.gridView1.SelectedRowsCount.ToString() + " " + Resources.RemoveSelectContactsDoWantContinue, mOldFormTitle,
                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    Application.DoEvents();
                    Cursor.Current = Cursors.WaitCursor;

                    this.gridView1.DeleteSelectedRows();
                    // In SQL Server mode the deletions go to the database at once through the
                    // table adapter. Otherwise CloseEditor ends any open cell edit, and
                    // AcceptChanges commits the deletions in memory, removing the deleted rows
                    // from the DataSet. IfDirty is set in both modes.
                    if (this.QUARITIX_CONTACT_DATABASE_TYPE_SELECTED == (int)DatabaseTypeEnum.SQL_SERVER_DATABASE)
                    {
                        SaveDatabaseSQLServer();
                    }
                    else
                    {
                        this.gridView1.CloseEditor();
                        this.dataSetQUARITIXContactListDB.AcceptChanges();
                    }
                    this.IfDirty = true;
                    Cursor.Current = Cursors.Default;

                    // The status bar total is recomputed from the grid's row count after the
                    // deletion.
                    this.iStatusBarTotal.Caption = string.Format(StringResource.TotalRecipients, this.gridView1.RowCount);
                }
            }
        }

        /// <summary>
        /// Determines if the email format is correct.
        /// </summary>
        public bool IsEmail(String inputEmail)
        {
            inputEmail = NulltoString(inputEmail);
            string strRegex = @"^([a-zA-Z0-9_\-\.]+)@((\[[0-9]{1,3}" +
                @"\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\." +
                @")+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";
            System.Text.RegularExpressions.Regex re =
                new System.Text.RegularExpressions.Regex(strRegex);
            if (re.IsMatch(inputEmail))
                return (true);
            else
                return (false);

        }


        public string DomainOfTheEmail(string inputEmail)
        {
            inputEmail = NulltoString(inputEmail);

            string strRegex =
                @"@((\[[0-9]{1,3}" +
                @"\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([a-zA-Z0-9\-]+\." +
                @")+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$";

            return new System.Text.RegularExpressions.Regex(strRegex).Match(inputEmail).Value.Replace("@", "");
        }


        /// <summary>
        /// Save modifications to the database
        /// </summary>
        private void SaveDatabaseSQLServer()
        {
            try
            {
                // Validate runs the focused control's validation, and EndEdit then commits the
                // binding source's pending edit into its DataRow. Both must come before the
                // adapter Update, which sends only the inserts, updates and deletes already
                // recorded in the DataTable.
                this.Validate();
                //
                // end current edit operation
                //
                this.bindingSourceContactList.EndEdit();

                //
                // update the data source
                //
                this.quaritixContactListTableAdapter1.Update(this.dataSetQUARITIXContactListDB.QUARITIXContactList);
            }
            catch (System.Exception exception)
            {
                // Save errors are shown as a warning and swallowed. Callers such as AddNewContact
                // and the delete path carry on as though the save succeeded.
                System.Windows.Forms.MessageBox.Show(this, exception.Message, ZalriTro.Properties.Resources.SaveErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// SWICH TO CONTACT BAR
        /// </summary>
        private void SwitchContactTabPage()
        {
            // Same marshalling as the delete path: a call from another thread is queued on the tab
            // control's thread and returns at once.
            if (this.xtraTabControl1.InvokeRequired)
            {
                this.xtraTabControl1.BeginInvoke(new SwitchContactTabPageDelegate(SwitchContactTabPage));
                return;
            }
            this.xtraTabControl1.SelectedTabPageIndex = 2;// pageContacList
        }

        /// <summary>
        /// ADD NEW CONTACT TO EDITOR
        /// </summary>
        /// <returns>ADD NEW CONTACT TO EDITOR</returns>
        private bool AddNewContact()
        {
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
            SwitchContactTabPage();
            bool result = false;
            // Nothing is added when MaximunContactPerVersion returns true, but the settings
            // reload, status bar update and cursor reset at the end still run.
            if (!(MaximunContactPerVersion()))
            {
                // Pending grid changes are saved first. Then a blank row is added through the
                // grid, AcceptChanges is run on the table, and MoveLast focuses the new row for
                // RecipientProperties. In this mode result stays false, so the method returns
                // false even when a contact is added.
                if (this.QUARITIX_CONTACT_DATABASE_TYPE_SELECTED == (int)DatabaseTypeEnum.SQL_SERVER_DATABASE)
                {
                    // Save the database automatically.

                    SaveDatabaseSQLServer();
                    
                    this.bindingSourceContactList.EndEdit();
                    this.gridView1.AddNewRow();
                    this.dataSetQUARITIXContactListDB.QUARITIXContactList.AcceptChanges();
                    this.gridView1.MoveLast();
                    // The flag must be set immediately before the call, because
                    // RecipientProperties clears it on entry and uses it to delete this row if the
                    // dialog is cancelled.
                    mRecipientPropertiesForNewRow = true;
                    RecipientProperties(); // Edit contact
                }
                else
                {
                    // A fresh, empty dialog is created on each pass, with SettingsChanged reset to
                    // false. The loop repeats while the dialog returns Retry, so Retry saves the
                    // contact and opens another empty form.
                    EmailSender.FrmProperties formMail;
                    do
                    {
                        formMail = new EmailSender.FrmProperties(APP_CURRENT_EDITION);
                        formMail.SettingsChanged = false;
                        formMail.ShowDialog(this);

                        if (formMail.DialogResult == System.Windows.Forms.DialogResult.OK || formMail.DialogResult == System.Windows.Forms.DialogResult.Retry)
                        {
                            Application.DoEvents();

                            // One last test.
                            if (!(MaximunContactPerVersion()))
                            {
                                // The limit is checked again after each dialog because earlier
                                // passes of the loop may have reached it. A contact entered at the
                                // limit is not added, though a Retry still reopens the form.
                                AddTheContactToDataset(formMail);
                                // Once any pass adds a contact, the method returns true.
                                result = true;
                            }
                            if (formMail.SettingsChanged)
                            {
                                LoadFieldsNameSettings(true);
                                LoadTagsNames();
                            }
                        }

                    } while (formMail.DialogResult == System.Windows.Forms.DialogResult.Retry);
                }
            }
            LoadSettings();
            // The status bar total is refreshed from the grid's row count whichever branch ran,
            // including when the limit stopped the addition.
            this.iStatusBarTotal.Caption = string.Format(StringResource.TotalRecipients, this.gridView1.RowCount);
            Cursor.Current = Cursors.Default;
            return result;
        }

        
        #endregion 

    }
}
