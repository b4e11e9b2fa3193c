/*
 * Copies the fields of a FrmProperties contact dialog into the contact list, either overwriting
 * the focused row of gridView1 or building a new row, and then sets IfDirty.
 * QUARITIX_CONTACT_DATABASE_TYPE_SELECTED decides how each change is committed. In the QUARITIX
 * database mode the dataset only accepts its changes in memory. In the SQL Server mode pending
 * edits are ended on the binding source and the table adapter writes them to the server. A menu
 * command selects the grid rows whose email is on the black list held in mySetting, which
 * LoadSettings refreshes, and reports how many matched; a small helper shows the empty-list
 * warning.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using QUARITIXAddInManager;
using System.Data;
using QUARITIXEmailCommon;
using QUARITIXHtmlEditor;
using ScintillaNet;
using mshtml;
using System.IO.Pipes;
using QUARITIXFileImport;
using QUARITIXMailQueueController;
using DevExpress.XtraGrid.Columns;
using EmailSender;
using ZalriTro;
using GetSQLDataWithNET2;


namespace ZalriTro
{
    public partial class FrmMainMailEditor : XtraForm
    {
        /// <summary>
        /// This metods is used to update the data of the selected rows from frmProperties frm
        /// </summary>
        /// <param name="frm"></param>
        private void UpDateTheSelectContact(FrmProperties frm)
        {
            // Every SetFocusedRowCellValue call writes into whichever row has focus in gridView1,
            // so the caller must focus the edited contact before calling this. Text is copied
            // untrimmed here, unlike in AddTheContactToDataset.
            gridView1.SetFocusedRowCellValue(colEmail, frm.textBoxEmail.Text);
            gridView1.SetFocusedRowCellValue(colChecked, frm.checkBoxIncludeNextEmail.Checked);
            gridView1.SetFocusedRowCellValue(colTitle, frm.comboBoxTitle.Text);
            gridView1.SetFocusedRowCellValue(colFullName, frm.textBoxName.Text);
            gridView1.SetFocusedRowCellValue(colJobTitle, frm.textBoxJobTitle.Text);
            gridView1.SetFocusedRowCellValue(colCompany, frm.textBoxCompany.Text);
            gridView1.SetFocusedRowCellValue(colMemo, frm.textBoxMemo.Text);
            // The groups value comes from the dialog's ContactGroups property rather than from a
            // control's text, so whatever form that property builds is stored as it is.
            gridView1.SetFocusedRowCellValue(colGroupClassification, frm.ContactGroups);
            gridView1.SetFocusedRowCellValue(colFirsName, frm.textBoxFirstName.Text);
            gridView1.SetFocusedRowCellValue(colLastName, frm.textBoxLastName.Text);
            gridView1.SetFocusedRowCellValue(colNickName, frm.textBoxNickName.Text);
            gridView1.SetFocusedRowCellValue(colHomePhone, frm.textBoxHomePhone.Text);
            gridView1.SetFocusedRowCellValue(colWorkPhone, frm.textBoxPhone.Text);
            // The extension is written as the decimal Value of the numeric editor;
            // AddTheContactToDataset converts the same value to a string instead.
            gridView1.SetFocusedRowCellValue(colWorkPhoneExt, frm.numericUpDownExt.Value);
            gridView1.SetFocusedRowCellValue(colWorkFax, frm.textBoxFax.Text);
            gridView1.SetFocusedRowCellValue(colMobile, frm.textBoxMobile.Text);
            gridView1.SetFocusedRowCellValue(colOtherPhone, frm.textBoxOtherPhone.Text);
            gridView1.SetFocusedRowCellValue(colWorkAddress, frm.textBoxAdress.Text);
            gridView1.SetFocusedRowCellValue(colWorkCity, frm.textBoxCity.Text);
            gridView1.SetFocusedRowCellValue(colWorkState, frm.textBoxState.Text);
            gridView1.SetFocusedRowCellValue(colWorkZipCode, frm.textBoxZipCode.Text);
            gridView1.SetFocusedRowCellValue(colWorkCountry, frm.textBoxCountry.Text);
            gridView1.SetFocusedRowCellValue(colWorkWebSite, frm.textBoxSiteWeb.Text);
            gridView1.SetFocusedRowCellValue(colAddress2, frm.textBoxAddress2.Text);
            // Status is set to the "modified" resource text on every save through this method,
            // whether or not any field actually changed.
            gridView1.SetFocusedRowCellValue(colStatus, StringResource.ContactFormModified);
            gridView1.SetFocusedRowCellValue(colCustomerID, frm.textEditCustomerID.Text);
            // Convert.ToString turns a null EditValue into an empty string, so an empty birthday
            // editor makes TryParse fail instead of throwing.
            DateTime tempDateConverted;
            DateTime.TryParse(Convert.ToString(frm.dateEditBirthday.EditValue), out tempDateConverted);

            // TryParse sets its out value to DateTime.MinValue on failure, so MinValue means "no
            // date". An empty or unparsable birthday writes null and clears the cell. A real date
            // of 1 January 0001 would be cleared the same way.
            if (tempDateConverted != DateTime.MinValue)
            {
                gridView1.SetFocusedRowCellValue(colBirthday, tempDateConverted);
            }
            else
                gridView1.SetFocusedRowCellValue(colBirthday, null);


            gridView1.SetFocusedRowCellValue(colSaveToOutlook, frm.checkEditSaveToOutlook.Checked);
            gridView1.SetFocusedRowCellValue(colHomeAddress, frm.txtHomeAddress.Text);
            gridView1.SetFocusedRowCellValue(colHomeAddress2, frm.txtHomeAddress2.Text);
            gridView1.SetFocusedRowCellValue(colHomeCity, frm.txtHomeCity.Text);
            gridView1.SetFocusedRowCellValue(colHomeState, frm.txtHomeState.Text);
            gridView1.SetFocusedRowCellValue(colHomeZipCode, frm.txtHomeZipCode.Text);
            gridView1.SetFocusedRowCellValue(colHomeCountry, frm.txtHomeCountry.Text);
            gridView1.SetFocusedRowCellValue(colOtherAddress, frm.txtOtherAddress.Text);
            gridView1.SetFocusedRowCellValue(colOtherAddress2, frm.txtOtherAddress2.Text);
            gridView1.SetFocusedRowCellValue(colOtherCity, frm.txtOtherCity.Text);
            gridView1.SetFocusedRowCellValue(colOtherState, frm.txtOtherState.Text);
            gridView1.SetFocusedRowCellValue(colOtherZipCode, frm.txtOtherZipCode.Text);
            gridView1.SetFocusedRowCellValue(colOtherCountry, frm.txtOtherCountry.Text);
            gridView1.SetFocusedRowCellValue(colCustomField1, frm.txtCustomField1.Text);
            gridView1.SetFocusedRowCellValue(colCustomField2, frm.txtCustomField2.Text);
            gridView1.SetFocusedRowCellValue(colCustomField3, frm.txtCustomField3.Text);
            gridView1.SetFocusedRowCellValue(colCustomField4, frm.txtCustomField4.Text);
            gridView1.SetFocusedRowCellValue(colCustomField5, frm.txtCustomField5.Text);
            gridView1.SetFocusedRowCellValue(colCustomField6, frm.txtCustomField6.Text);
            gridView1.SetFocusedRowCellValue(colCustomField7, frm.txtCustomField7.Text);
            gridView1.SetFocusedRowCellValue(colCustomField8, frm.txtCustomField8.Text);
            // The same variable is reused, but TryParse overwrites it even when parsing fails, so
            // the birthday parsed above cannot leak into CustomField9 or CustomField10.
            DateTime.TryParse(frm.txtCustomField9.Text, out tempDateConverted);

            if (tempDateConverted != DateTime.MinValue)
            {
                gridView1.SetFocusedRowCellValue(colCustomField9, tempDateConverted);
            }
            else
                gridView1.SetFocusedRowCellValue(colCustomField9, null);

            DateTime.TryParse(frm.txtCustomField10.Text, out tempDateConverted);

            if (tempDateConverted != DateTime.MinValue)
            {
                gridView1.SetFocusedRowCellValue(colCustomField10, tempDateConverted);
            }
            else
                gridView1.SetFocusedRowCellValue(colCustomField10, null);

            #region EMAIL MESSAGE
            // Per-contact message choice: send the open message, an external file at the given
            // path, or a named template.
            gridView1.SetFocusedRowCellValue(colESSendOpenEmailMessage, frm.checkEditSendTheOpenMSG.Checked);
            gridView1.SetFocusedRowCellValue(colESSendExternalEmailMessage, frm.checkEditSendExternalFile.Checked);
            gridView1.SetFocusedRowCellValue(colESExternalEmailMessagePath, frm.txtSendExternalFilePath.Text);
            gridView1.SetFocusedRowCellValue(colESSendSelectedtemplate, frm.checkEditSendCustomTemplate.Checked);
            gridView1.SetFocusedRowCellValue(colESSelectedTemplateName, frm.cbSelectCustomTemplate.Text);
            #endregion

            #region Custom Settings

            // The stored value is the combo's SelectedIndex, an integer that is -1 when nothing is
            // selected, not its visible text.
            gridView1.SetFocusedRowCellValue(colInformationToUseForTheInboxTo, frm.cbNameToUseForTheInboxTo.SelectedIndex);
            gridView1.SetFocusedRowCellValue(colUseContactSenderInfo, frm.checkEditUseContactSenderInfo.Checked);
            #endregion


            #region Manager

            gridView1.SetFocusedRowCellValue(colContactFromEmail, frm.txtManagerFromEmail.Text);
            gridView1.SetFocusedRowCellValue(colContactReplyEmail, frm.txtManagerReplyEmail.Text);
            gridView1.SetFocusedRowCellValue(colContactManagerName, frm.cbManagerFullName.Text);
            gridView1.SetFocusedRowCellValue(colContactManagerMobile, frm.txtManagerMobile.Text);

            gridView1.SetFocusedRowCellValue(colContactManagerPhone, frm.txtManagerTelephone.Text);
            gridView1.SetFocusedRowCellValue(colContactManagerPhoneExt, frm.txtManagerPost.Text);

            #endregion


            gridView1.SetFocusedRowCellValue(colContactIsEnable, frm.checkEditContactIsActive.Checked);
            gridView1.SetFocusedRowCellValue(colContactIsEnable, frm.checkEditContactIsActive.Checked);

            // DateAdd is overwritten only when isDate accepts the editor's value, so an empty or
            // invalid entry keeps the date already in the row.
            if (isDate(frm.txtDateAdd.EditValue))
                gridView1.SetFocusedRowCellValue(colDateAdd, frm.txtDateAdd.EditValue);

            // The tracking counters are passed as the editors' raw EditValue objects, with no
            // conversion; the grid column's type decides what is accepted.
            gridView1.SetFocusedRowCellValue(colTotalClicks, frm.txtTotalClicks.EditValue);

            gridView1.SetFocusedRowCellValue(colTotalSend, frm.txtTotalSentEmails.EditValue);
            gridView1.SetFocusedRowCellValue(colTotalViews, frm.txtTotalViews.EditValue);


            gridView1.SetFocusedRowCellValue(colEnableSendBCC, frm.checkEditBCC.Checked);
            gridView1.SetFocusedRowCellValue(colEnableSendCC, frm.checkEditCC.Checked);
            gridView1.SetFocusedRowCellValue(colSendBCCTo, frm.memoEditBCC.Text);
            gridView1.SetFocusedRowCellValue(colSendCCTo, frm.memoEditCC.Text);
            // CloseEditor ends any in-place cell editor so its pending value is posted to the row
            // before the dataset is committed below.
            gridView1.CloseEditor();

            if (QUARITIX_CONTACT_DATABASE_TYPE_SELECTED == (int)DatabaseTypeEnum.QUARITIX_DATABASE) // database
            {
                // AcceptChanges marks every row Unchanged in memory only. Nothing is sent to a
                // server here, and a later adapter Update on this table would find no pending
                // changes.
                dataSetQUARITIXContactListDB.AcceptChanges();
            }
            else if (QUARITIX_CONTACT_DATABASE_TYPE_SELECTED == (int)DatabaseTypeEnum.SQL_SERVER_DATABASE) // remote
            {
                try
                {
                    // The order matters. Validate runs validation on the focused control, EndEdit
                    // pushes the binding source's pending edit into the DataTable, and only then
                    // does Update send the table's inserts, updates and deletes to the server.
                    Validate();
                    bindingSourceContactList.EndEdit();
                    quaritixContactListTableAdapter1.Update(dataSetQUARITIXContactListDB.QUARITIXContactList);
                }
                catch (Exception ex)
                {
                    // A failed save is only reported in a message box and not rethrown. Execution
                    // continues, so IfDirty is still set below.
                    MessageBox.Show(this, ex.Message, Properties.Resources.SaveErrorTitle,
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }

            // The dirty flag is raised in both storage modes.
            IfDirty = true;
        }

        /// <summary>
        /// Adds a contact built from the dialog. In the QUARITIX database mode it fills a new
        /// DataRow of Tables[0] by column name, trimming the text fields, and adds and accepts it.
        /// In the SQL Server mode it ends pending binding edits, asks the grid for a new row and
        /// calls RecipientProperties. In both cases focus then moves to the last grid row.
        /// </summary>
        private void AddTheContactToDataset(FrmProperties frm)
        {

            DataRow row = null;
            if (QUARITIX_CONTACT_DATABASE_TYPE_SELECTED == (int)DatabaseTypeEnum.QUARITIX_DATABASE) // database
            {
                // Every column name used below must exist in the schema of Tables[0]; the DataRow
                // indexer throws ArgumentException for an unknown name.
                row = dataSetQUARITIXContactListDB.Tables[0].NewRow();
                row["Checked"] = frm.checkBoxIncludeNextEmail.Checked;
                row["Email"] = frm.textBoxEmail.Text.Trim();
                row["Title"] = frm.comboBoxTitle.Text.Trim();
                row["FullName"] = frm.textBoxName.Text.Trim();
                row["JobTitle"] = frm.textBoxJobTitle.Text.Trim();
                row["Company"] = frm.textBoxCompany.Text.Trim();
                row["Memo"] = frm.textBoxMemo.Text.Trim();
                // New contacts start with the "New" status resource, while edits made by
                // UpDateTheSelectContact use the "modified" one.
                row["Status"] = StringResource.New;
                row["Carrier"] = "";
                row["FirstName"] = frm.textBoxFirstName.Text.Trim();
                row["LastName"] = frm.textBoxLastName.Text.Trim();
                row["NickName"] = frm.textBoxNickName.Text.Trim();
                row["GroupClassification"] = frm.ContactGroups;
                row["HomePhone"] = frm.textBoxHomePhone.Text.Trim();
                row["WorkPhoneExt"] = frm.numericUpDownExt.Value.ToString();
                row["WorkFax"] = frm.textBoxFax.Text.Trim();
                row["Mobile"] = frm.textBoxMobile.Text.Trim();
                row["OtherPhone"] = frm.textBoxOtherPhone.Text.Trim();
                row["WorkAddress"] = frm.textBoxAdress.Text.Trim();
                row["WorkCity"] = frm.textBoxCity.Text.Trim();
                row["WorkState"] = frm.textBoxState.Text.Trim();
                row["WorkZipCode"] = frm.textBoxZipCode.Text.Trim();
                row["WorkCountry"] = frm.textBoxCountry.Text.Trim();
                row["WorkWebSite"] = frm.textBoxSiteWeb.Text.Trim();
                row["Address2"] = frm.textBoxAddress2.Text.Trim();
                row["WorkPhone"] = frm.textBoxPhone.Text.Trim();
                row["CustomerID"] = frm.textEditCustomerID.Text.Trim();
                DateTime tempDateConverted;
                // Unlike the update path, this parses the editor's Text. When parsing fails,
                // Birthday is not assigned and keeps the column's default for a new row.
                DateTime.TryParse(frm.dateEditBirthday.Text.ToString(), out tempDateConverted);

                if (tempDateConverted != DateTime.MinValue)
                {
                    row["Birthday"] = tempDateConverted;
                }
                row["SaveToOutlook"] = frm.checkEditSaveToOutlook.Checked;
                #region Address_and_Fields_Custom

                row["HomeAddress"] = frm.txtHomeAddress.Text.Trim();
                row["HomeAddress2"] = frm.txtHomeAddress2.Text.Trim();
                row["HomeCity"] = frm.txtHomeCity.Text.Trim();
                row["HomeState"] = frm.txtHomeState.Text.Trim();
                row["HomeZipCode"] = frm.txtHomeZipCode.Text.Trim();
                row["HomeCountry"] = frm.txtHomeCountry.Text.Trim();

                row["OtherAddress"] = frm.txtOtherAddress.Text.Trim();
                row["OtherAddress2"] = frm.txtOtherAddress2.Text.Trim();
                row["OtherCity"] = frm.txtOtherCity.Text.Trim();
                row["OtherState"] = frm.txtOtherState.Text.Trim();
                row["OtherZipCode"] = frm.txtOtherZipCode.Text.Trim();
                row["OtherCountry"] = frm.txtOtherCountry.Text.Trim();

                row["CustomField1"] = frm.txtCustomField1.Text.Trim();
                row["CustomField2"] = frm.txtCustomField2.Text.Trim();
                row["CustomField3"] = frm.txtCustomField3.Text.Trim();
                row["CustomField4"] = frm.txtCustomField4.Text.Trim();
                row["CustomField5"] = frm.txtCustomField5.Text.Trim();
                row["CustomField6"] = frm.txtCustomField6.Text.Trim();
                row["CustomField7"] = frm.txtCustomField7.Text.Trim();
                row["CustomField8"] = frm.txtCustomField8.Text.Trim();
                DateTime.TryParse(frm.txtCustomField9.Text.ToString(), out tempDateConverted);

                // The date custom fields follow the same rule as Birthday: they are assigned only
                // when their text parses to a date other than MinValue.
                if (tempDateConverted != DateTime.MinValue)
                {
                    row["CustomField9"] = tempDateConverted;
                }
                DateTime.TryParse(frm.txtCustomField10.Text.ToString(), out tempDateConverted);

                if (tempDateConverted != DateTime.MinValue)
                {
                    row["CustomField10"] = tempDateConverted;
                }
                #endregion

                #region EMAIL MESSAGE
                row["ESSendOpenEmailMessage"] = frm.checkEditSendTheOpenMSG.Checked;
                row["ESSendExternalEmailMessage"] = frm.checkEditSendExternalFile.Checked;
                row["ESExternalEmailMessagePath"] = frm.txtSendExternalFilePath.Text.Trim();
                row["ESSendSelectedtemplate"] = frm.checkEditSendCustomTemplate.Checked;
                row["ESSelectedTemplateName"] = frm.cbSelectCustomTemplate.Text.Trim();
                #endregion

                #region Custom Settings

                row["InformationToUseForTheInboxTo"] = frm.cbNameToUseForTheInboxTo.SelectedIndex;
                // Both the selected index and its visible text are stored, in two separate
                // columns.
                row["InformationToUseForTheInboxToVisible"] = frm.cbNameToUseForTheInboxTo.Text;
                // Each selected campaign is wrapped as "||*name*||" and the pieces are joined with
                // no separator. For example, selecting "Spring" and "Fall" gives
                // "||*Spring*||||*Fall*||", and no selection gives an empty string.
                string tempStringCampaigns = "";
                // The foreach casts each selected item to string, so an item of any other type
                // throws InvalidCastException.
                foreach (string MyCampaignString in frm.listBoxControlSelectedCampaign.SelectedItems)
                {
                    tempStringCampaigns = tempStringCampaigns + "||*" + MyCampaignString + "*||";
                }
                row["ESContactIsPartOfCampaigns"] = tempStringCampaigns;
                row["UseContactSenderInfo"] = frm.checkEditUseContactSenderInfo.Checked;
                #endregion

                #region Manager

                row["ContactFromEmail"] = frm.txtManagerFromEmail.Text.Trim();
                row["ContactReplyEmail"] = frm.txtManagerReplyEmail.Text.Trim();
                row["ContactManagerName"] = frm.cbManagerFullName.Text.Trim();
                row["ContactManagerMobile"] = frm.txtManagerMobile.Text.Trim();
                row["ContactManagerPhone"] = frm.txtManagerTelephone.Text.Trim();
                row["ContactManagerPhoneExt"] = frm.txtManagerPost.Text.Trim();

                #endregion
                // ValidationDate is set only when isDate accepts the editor's value; otherwise the
                // column keeps its default.
                if (isDate(frm.cbLastValidationDate.EditValue))
                    row["ValidationDate"] = frm.cbLastValidationDate.EditValue;
                row["ContactIsEnable"] = frm.checkEditContactIsActive.Checked;
                #region Traking Results


                // The initial DateTime.Now is lost when TryParse fails, because TryParse sets the
                // out value to MinValue. The check below therefore restores Now: a blank
                // txtDateAdd yields MinValue and then the current time.
                DateTime tempDateConverted2 = DateTime.Now;
                DateTime.TryParse(frm.txtDateAdd.Text.ToString(), out tempDateConverted2);
                if (tempDateConverted2 == DateTime.MinValue)
                    tempDateConverted2 = DateTime.Now;
                row["DateAdd"] = tempDateConverted2;
                DateTime tempDateConverted1;
                // LastSendDate is left unassigned when the text does not parse, so no placeholder
                // date is stored.
                DateTime.TryParse(frm.txtLastSendDate.Text.ToString(), out tempDateConverted1);
                if (tempDateConverted1 != DateTime.MinValue)
                {
                    row["LastSendDate"] = tempDateConverted1;
                }
                // The counters are stored as the editors' EditValue objects, so the DataColumn's
                // type conversion applies when they are assigned.
                row["TotalSend"] = frm.txtTotalSentEmails.EditValue;
                row["TotalViews"] = frm.txtTotalViews.EditValue;
                row["TotalClicks"] = frm.txtTotalClicks.EditValue;
                row["SendBCCTo"] = frm.memoEditBCC.Text;
                row["SendCCTo"] = frm.memoEditCC.Text;
                row["EnableSendBCC"] = frm.checkEditBCC.Checked;
                row["EnableSendCC"] = frm.checkEditCC.Checked;

                #endregion



                // Rows.Add attaches the row to the table, and the following AcceptChanges marks it
                // Unchanged. In this mode the new contact exists only in the in-memory dataset.
                dataSetQUARITIXContactListDB.Tables[0].Rows.Add(row);
                dataSetQUARITIXContactListDB.AcceptChanges();
            }
            else if (QUARITIX_CONTACT_DATABASE_TYPE_SELECTED == (int)DatabaseTypeEnum.SQL_SERVER_DATABASE) // remote
            {
                // EndEdit commits any pending edit on the current row before AddNewRow starts a
                // new one, so that edit is not lost or mixed into the new row.
                bindingSourceContactList.EndEdit();
                gridView1.AddNewRow();
                RecipientProperties();

            }

            // Focus moves to the grid's last row, so the contact just added is shown when the view
            // lists it last.
            gridView1.MoveLast();
            IfDirty = true;

        }

        /// <summary>
        /// Selects all rows whose email is in the black list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void iSelectBlackListEmails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // DoEvents processes pending window messages, such as repainting after the menu
            // closes, before the long-running work starts.
            Application.DoEvents();
            // In the free editions the demo message is shown and the method returns before any
            // settings are loaded or rows selected.
            if (APP_CURRENT_EDITION == ENUMAppEditions_MassMailingNews.FreeEdition ||
                APP_CURRENT_EDITION == ENUMAppEditions_MassMailingNews.FreeEditionUpdate)
            {
                ShowDemoMessage(true);
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            // The black list is read from mySetting only after LoadSettings, so its count reflects
            // the current stored settings.
            LoadSettings();
            int numberOfEmailMatchInBlackList = 0;
            int numberOfEmailInBlackList = 0;
            numberOfEmailInBlackList = mySetting.emailBlackList.Count;
            bool useTheEmailListThatWasJustLoaded = true;
            dlgDatabaseToUse frm = new dlgDatabaseToUse();
            // Only OK with the first radio option switches to the database check. Cancel, or any
            // other option, keeps matching against the in-memory black list.
            if (frm.ShowDialog(this) == DialogResult.OK && frm.radioGroup1.SelectedIndex == 0)
            {
                useTheEmailListThatWasJustLoaded = false;
            }
            if (!useTheEmailListThatWasJustLoaded)
            {
                // In database mode OptOutDatabaseFileOrServer must name an existing file; if it
                // does not, the method returns without any message.
                if (mySetting.OptOutDatabaseFileOrServer == null)
                {
                    return;
                }
                if (!File.Exists(mySetting.OptOutDatabaseFileOrServer))
                {
                    return;
                }
            }

            // This count check applies to both modes. An empty in-memory black list ends the
            // command without a message, even when the database option was chosen.
            if (numberOfEmailInBlackList > 0)
            {
                // The focused row is unselected first, so it ends up selected only if it matches
                // below.
                gridView1.UnselectRow(gridView1.FocusedRowHandle);
                
                for (int i = 0; i < gridView1.RowCount; i++)
                {
                    if (useTheEmailListThatWasJustLoaded)
                    {
                        foreach (string blEmail in mySetting.emailBlackList)
                        {
                            if (gridView1.GetRowCellDisplayText(i, colEmail) != null)
                            {
                                string TEMP_BLEMAIL = gridView1.GetRowCellDisplayText(i, colEmail).ToLower();
                                if (TEMP_BLEMAIL == blEmail.ToLower())
                                {
                                    gridView1.SelectRow(i);
                                    numberOfEmailMatchInBlackList++;
                                    // The break stops after the first matching entry, so each row
                                    // is selected and counted at most once even if the list holds
                                    // the same address twice.
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // In database mode the row's selection is left to SelectContactFromDB, and
                        // the row is counted as a match only when that call returns true.
                        if (SelectContactFromDB(i))
                        {
                            numberOfEmailMatchInBlackList++;
                        }
                    }
                }
            }
            else
            {
                return;
            }
            // The message reports the number of matching rows and the total size of the black
            // list, in that order.
            MessageBox.Show(this, string.Format(Properties.Resources.TotalEmailFoundInBlackListEmail, numberOfEmailMatchInBlackList, numberOfEmailInBlackList), Properties.Resources.BlackListelSearchTitle,
                                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            for (int i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                gridView1.FocusedRowHandle = i;
                return;
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// This metod will show an empty list message
        /// </summary>
        private void EmptyListMessage()
        {
            // Shows an exclamation box with only an OK button and returns once the user closes it.
            // It changes no form state.
            MessageBox.Show(this, Properties.Resources.ContactListIsEmpty, Properties.Resources.ContactListISEmptyTitle,
                                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }
    }
}
