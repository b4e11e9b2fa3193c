/*
 * Applies bulk edits to rows of the contacts grid and starts a mass send. Menu handlers check the
 * app edition and collect choices from a dialog into F_-prefixed fields and clearGroup, then call
 * AddContactManagerOrGroup. Its worker calls SetGridViewValueForBackgroundWorkerAddContactManager
 * for each row, which copies those fields into cells chosen by the sender's name and reports
 * progress. SendEmailNow builds the HTML and text bodies, can mark duplicates, marks checked rows
 * Queued, gathers attachments and hands the message pair to a BackgroundWorker. UnlockControls
 * restores the grid and menus afterwards and shows one end-of-job message.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.IO;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml.Serialization;
using EmailSender;
using MailBee;
using MailBee.ImapMail;
using MailBee.Mime;
using MailBee.Security;
using MailBee.SmtpMail;
using System.Drawing.Drawing2D;
using System.Diagnostics;
using DevExpress.XtraBars;
using QUARITIXEmailCommon;
using ZalriTro.Properties;

namespace ZalriTro
{
    public partial class FrmMainMailEditor : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Writes one grid row for a bulk action. The cells are picked by the sender name string,
        /// and the values come from the F_ fields set earlier by the matching menu handler. Any
        /// name not listed falls through to the contact-manager fields. totalSelectedContacts must
        /// be greater than zero, or the percentage division throws.
        /// </summary>
        private void SetGridViewValueForBackgroundWorkerAddContactManager(BackgroundWorker worker, string senderName,int row,int totalAddToNoSendList,int totalSelectedContacts)
        {
            // Names are compared exactly, so a handler whose name is not in one of these pairs
            // gets the manager update in the final else branch.
            if (senderName == "iTools_ChangeSelectedContactStatus" || senderName == "iTool_ChangeAllContactStatus")
            {
                SetGridviewRowCellValue(colStatus, row, F_Status);
            }
            else if (senderName == "iToolClearGroupFromSelectedContacts" || senderName == "iToolClearGroupFromAllContacts")
            {
                SetGridviewRowCellValue(colGroupClassification, row, F_GroupClassification);
            }
            else if (senderName == "iToolsAddSelectedContactsToGroup" || senderName == "iToolsAddAllContactsToGroup")
            {
                // Group assignment uses the overload that also receives clearGroup, set from the
                // group dialog, so existing groups on the row can be replaced or kept.
                SetGridviewRowCellValue(gridControlContacts,gridView1,(colGroupClassification), row, F_GroupClassification, clearGroup);
            }
            else if (senderName == "iToolsSetEmailTemplateForAllSelectedContacts" || senderName == "iToolsSetEmailTemplateForAllContacts")
            {
                SetGridViewValueForEmailMessageSettings(row);
            }
            else if (senderName == "iToolsGenerateFullNameForAll" || senderName == "iToolsGenerateFullNameAll" || senderName == "iToolsGenerateFullName")
            {

                SetGridViewValueGenerateFullName(row);
            }
            else if (senderName == "iToolGenerateFirstNameAll" || senderName == "iToolsGenerateFirstName")
            {
                setTheFirstName(row, titleList);
            }
            else if (senderName == "iToolsGenerateLastNameForAll" || senderName == "iToolsGenerateLastName")
            {
                setTheLastName(row, titleList);
            }
            else if (senderName == "iToolEnableSendForAllSelected" || senderName == "iToolEnableSendForAll")
            {
                // The boolean literal is the value written; the deactivate branch below writes
                // false to the same column.
                SetGridviewRowCellValue(gridControlContacts, gridView1, colUseContactSenderInfo, row, true,true);
            }
            else if (senderName == "iToolsDesactivateSenderInfoForSelectedContacts" || senderName == "iToolsDesactivateSenderInforForAll")
            {
                SetGridviewRowCellValue(gridControlContacts, gridView1, colUseContactSenderInfo, row, false,true);
            }
            else if (senderName == "iToolsChangeInboxInfoForSelectedContact" || senderName == "iToolsChangeInboxInfoForAll")
            {
                SetGridviewRowCellValue(gridControlContacts, gridView1, colInformationToUseForTheInboxTo, row, F_InformationToUseForTheInboxTo, true);
            }
             else if (senderName == "iToolAddCCToSelectedContacts" || senderName == "iToolAddCCToAllContacts")
            {
                // All four CC and BCC cells are written together, so a row's flags and address
                // lists all reflect the same dialog choice.
                SetGridviewRowCellValue(gridControlContacts, gridView1, colEnableSendBCC, row, F_EnableSendBCCTo, true); 
                SetGridviewRowCellValue(gridControlContacts, gridView1, colEnableSendCC, row, F_EnableSendCCTo,true);
                SetGridviewRowCellValue(gridControlContacts, gridView1, colSendBCCTo, row, F_SendBccTo, true);
                SetGridviewRowCellValue(gridControlContacts, gridView1, colSendCCTo, row, F_SendCcTo,true);
            }
            else
            {
                SetGridViewValueForManager(row);
            }
            
            //Report progress
            string strMsg = string.Format(Resources.ApplyingOptionTo, totalAddToNoSendList, totalSelectedContacts);
           
            // Integer percentage of rows processed so far: 3 of 12 gives 300 / 12 = 25, and 1 of 3
            // gives 33 because the remainder is dropped.
            worker.ReportProgress(
                    (totalAddToNoSendList * 100 / totalSelectedContacts),
                     strMsg);
        }
        /// <summary>
        /// Copies the five per-contact message choices from the template dialog into the row: open
        /// message, custom template, external file, template name and file path.
        /// </summary>
        private void SetGridViewValueForEmailMessageSettings(int row)
        {
            SetGridviewRowCellValue(gridControlContacts,gridView1, colESSendOpenEmailMessage, row, F_ESSendOpenEmailMessage, true);
            SetGridviewRowCellValue(gridControlContacts,gridView1, colESSendSelectedtemplate, row, F_ESSendSelectedtemplate, true);
            SetGridviewRowCellValue(gridControlContacts,gridView1, colESSendExternalEmailMessage, row, F_ESSendExternalEmailMessage, true);
            SetGridviewRowCellValue(gridControlContacts,gridView1, colESSelectedTemplateName, row, F_ESSelectedTemplateName, true);
            SetGridviewRowCellValue(gridControlContacts,gridView1, colESExternalEmailMessagePath, row, F_ESExternalEmailMessagePath, true);
        }
        /// <summary>
        /// Default branch of the bulk edit: copies all the contact-manager sender fields, including
        /// the flag that makes the row use them.
        /// </summary>
        private void SetGridViewValueForManager(int row)
        {
            
            SetGridviewRowCellValue(gridControlContacts,gridView1, colContactFromEmail, row, F_ContactFromEmail, true);
            SetGridviewRowCellValue(gridControlContacts,gridView1, colContactManagerMobile, row, F_ContactManagerMobile, true);
            SetGridviewRowCellValue(gridControlContacts,gridView1, colContactManagerName, row, F_ContactManagerName, true);
            SetGridviewRowCellValue(gridControlContacts,gridView1, colContactManagerPhone, row, F_ContactManagerPhone, true);
            SetGridviewRowCellValue(gridControlContacts, gridView1, colContactManagerPhoneExt, row, F_ContactManagerPhoneExt, true);
            SetGridviewRowCellValue(gridControlContacts,gridView1, colContactReplyEmail, row, F_ContactReplyEmail, true);
            SetGridviewRowCellValue(gridControlContacts,gridView1, colUseContactSenderInfo, row, F_UseContactSenderInfo, true);
        }
        
        /// <summary>
        /// Premium and ProEnterprise reuse the selected-contacts handler, so "for all" and "for
        /// selected" differ only by the sender passed through. Other editions get the demo message.
        /// </summary>
        private void iToolsAddAManagerForAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (APP_CURRENT_EDITION == ENUMAppEditions_MassMailingNews.Premium || APP_CURRENT_EDITION == ENUMAppEditions_MassMailingNews.ProEnterprise)
            {
                iToolsAddAManagerForAllSelectedContact_ItemClick(sender, e);
            }
            else
            {
                ShowDemoMessage(true);
            }
        }
        /// <summary>
        /// Opens the inbox-info dialog and, on OK with an item chosen, applies its index to the
        /// rows through AddContactManagerOrGroup.
        /// </summary>
        private void iToolsChangeInboxInfoForSelectedContact_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            frmInboxToDefaultInfo FRM = new frmInboxToDefaultInfo();
            if (FRM.ShowDialog(this) == DialogResult.OK)
            {
                Application.DoEvents();
                // The field is overwritten before the -1 check. If the dialog closes with OK and
                // no selection, -1 is stored but nothing is applied.
                F_InformationToUseForTheInboxTo = FRM.cbNameToUseForTheInboxTo.SelectedIndex;
                if (FRM.cbNameToUseForTheInboxTo.SelectedIndex == -1)
                { return; }
                AddContactManagerOrGroup(sender, e);


            }                
        }
        private void iToolsChangeInboxInfoForAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            iToolsChangeInboxInfoForSelectedContact_ItemClick(sender,  e);
        }

        /// <summary>
        /// Group assignment: loads settings and fills the dialog with the saved groups. On OK it
        /// stores the chosen groups and the clear flag, then runs the bulk update.
        /// </summary>
        private void iToolsAddSelectedContactsToGroup_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();
            if (APP_CURRENT_EDITION == ENUMAppEditions_MassMailingNews.Premium ||  APP_CURRENT_EDITION == ENUMAppEditions_MassMailingNews.ProEnterprise)
            {
                // Reset here so a cancelled dialog does not leave a clear flag from an earlier run
                // in place.
                clearGroup=false;
                Cursor.Current = Cursors.WaitCursor;

                // mySetting must be current before the dialog is built from it and its
                // ContactGroups are listed.
                LoadSettings();

                frmContactGroupSelection FRM = new frmContactGroupSelection(mySetting);

                foreach (ContactGroup cg in mySetting.ContactGroups)
                {
                    FRM.checkedListBoxControlTargetedGroup.Items.Add(cg);
                }

                if (FRM.ShowDialog(this) == DialogResult.OK)
                {
                    Application.DoEvents();
                    clearGroup =FRM.ClearExistingGroup;
                    F_GroupClassification = FRM.ContactGroups;
                    AddContactManagerOrGroup(sender, e);
                }

                Cursor.Current = Cursors.Default;
            }
            else
            {
                ShowDemoMessage(true);
            }
        }

        /// <summary>
        /// Same handler as the selected case; the sender object tells the later steps which rows to
        /// cover.
        /// </summary>
        private void iToolsAddAllContactsToGroup_ItemClick(object sender, ItemClickEventArgs e)
        {
            iToolsAddSelectedContactsToGroup_ItemClick(sender, e);
        }

        private void iToolsAddAndEditGroups_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddAndEditGroup();
        }
        /// <summary>
        /// Edits the saved contact group list. Every edition except FreeLimited can use it;
        /// FreeLimited users are asked whether to open the product page.
        /// </summary>
        void AddAndEditGroup()
        {
            Application.DoEvents();

            if (APP_CURRENT_EDITION!=ENUMAppEditions_MassMailingNews.FreeLimited)
            {
                LoadSettings();

                EmailSender.frmContactGroupList FRM = new EmailSender.frmContactGroupList();

                foreach (ContactGroup cg in mySetting.ContactGroups)
                {
                    FRM.m_contactgroups.Add(cg);
                }

                // On OK the dialog's list replaces the stored list completely, so groups removed
                // in the dialog are dropped from the settings.
                if (FRM.ShowDialog(this) == DialogResult.OK)
                {
                    mySetting.ClearContactGroups();

                    foreach (ContactGroup cg in FRM.m_contactgroups)
                    {
                        mySetting.AddContactGroup(cg);
                    }
                    // A failed save is ignored; the LoadSettings call after this block then
                    // reloads whatever the settings store holds.
                    try { 
                        SaveSethings();
                    }
                    catch (Exception)
                    {
                    }
                }

                // Runs after both OK and cancel, so mySetting matches the stored settings whenever
                // this branch ends.
                LoadSettings();
            }
            else
            {
                if (MessageBox.Show(this, StringResource.FeatureNotAvailableOnFreeEdition, StringResource.FeatureNotAvailableTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    Process.Start(WebSiteLinksResource.ApplicationProductPageAllEdition);
                }
            }
        }

        /// <summary>
        /// Template per contact: copies the dialog choices into the F_ES fields that
        /// SetGridViewValueForEmailMessageSettings reads, then applies them to the rows.
        /// </summary>
        private void iToolsSetEmailTemplateForAllSelectedContacts_ItemClick(object sender, ItemClickEventArgs e)
        {
            Application.DoEvents();

            if (APP_CURRENT_EDITION == ENUMAppEditions_MassMailingNews.Premium || APP_CURRENT_EDITION == ENUMAppEditions_MassMailingNews.ProEnterprise)
            {
                Cursor.Current = Cursors.WaitCursor;
                LoadSettings();

                frmEmailMessagePerContact FRM = new frmEmailMessagePerContact();


                if (FRM.ShowDialog(this) == DialogResult.OK)
                {
                    Application.DoEvents();
                    // These five assignments must come before AddContactManagerOrGroup, because
                    // the per-row writer reads these fields, not the dialog.
                    F_ESSendOpenEmailMessage = FRM.checkEditSendTheOpenMSG.Checked;
                    F_ESSendSelectedtemplate = FRM.checkEditSendCustomTemplate.Checked;
                    F_ESSendExternalEmailMessage = FRM.checkEditSendExternalFile.Checked;
                    F_ESSelectedTemplateName = FRM.cbSelectCustomTemplate.Text;
                    F_ESExternalEmailMessagePath = FRM.txtSendExternalFilePath.Text;
                    
                    AddContactManagerOrGroup(sender, e);
                }

                Cursor.Current = Cursors.Default;
            }
            else
            {
                ShowDemoMessage(true);
            }
        }

        private void iToolsSetEmailTemplateForAllContacts_ItemClick(object sender, ItemClickEventArgs e)
        {
            iToolsSetEmailTemplateForAllSelectedContacts_ItemClick(sender, e);
        }
        /// <summary>
        /// Used as an UpdateUIDelegate target. The value must be a string or null; any other type
        /// throws on the cast.
        /// </summary>
        private void UpdateControlText(DevExpress.XtraBars.BarStaticItem ctl, object propertyValue)
        {
            ctl.Caption = (string)propertyValue;
        }
        /// <summary>
        /// Sets the edit value, shows the wait cursor and pumps pending messages so the change
        /// paints at once.
        /// </summary>
        private void UpdateBarEditItemObject(DevExpress.XtraBars.BarEditItem ctl, object propertyValue)
        {
            ctl.EditValue = propertyValue;
            Cursor.Current = Cursors.WaitCursor;
            Application.DoEvents();
        }

        private void UpdatePrograssBassVisibility(DevExpress.XtraBars.BarEditItem ctl, bool isVisible)
        {
           
            if (isVisible)
            {
                ctl.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                ctl.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }
        /// <summary>
        /// Restores the grid and menus after a send. When paused, nothing changes, so a paused run
        /// keeps its locked state and can continue.
        /// </summary>
        private void UnlockControls()
        {
            if (!(m_paused))SendEmailsIsInProgress = false;

            if (!m_paused)
            {
                gridView1.ClearGrouping();
                gridView1.ClearColumnsFilter();
                gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
                colChecked.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Default;
                this.gridView1.OptionsBehavior.ImmediateUpdateRowPosition = false;
                // The Checked column is grouped while filtering and immediate row-position updates
                // are off. Those options are switched back on before the column is ungrouped
                // below.
                this.gridView1.Columns["Checked"].OptionsFilter.AllowFilter = false;
                this.gridView1.Columns["Checked"].OptionsFilter.ImmediateUpdateAutoFilter = false;
                this.gridView1.Columns["Checked"].Group();
                
                this.iImportCancel.Visibility = BarItemVisibility.Never;
                this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Default;
                this.gridView1.OptionsBehavior.ImmediateUpdateRowPosition = true;
                this.gridView1.Columns["Checked"].OptionsFilter.AllowFilter = true;
                this.gridView1.Columns["Checked"].OptionsFilter.ImmediateUpdateAutoFilter = true;

                iStatusBarPressbar.EditValue = 0;
                iStatusBarPressbar.Visibility = BarItemVisibility.Never;
                gridView1.OptionsCustomization.AllowGroup = true;
                gridView1.OptionsCustomization.AllowFilter = true;
                gridView1.OptionsCustomization.AllowRowSizing = true;
                gridView1.OptionsCustomization.AllowSort = true;
                gridView1.OptionsView.ShowGroupPanel = true;
                dockPanelLog.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                menuSend_StarOrContinue.Enabled = true;
                this.iStatusTotalEmailsToSend.Visibility = BarItemVisibility.Never;
                this.iStatusTotalRemaing.Visibility = BarItemVisibility.Never;
                this.iStatusBarPressbar.Visibility = BarItemVisibility.Never;
                gridColumnProgress.Visible = false;

                this.gridView1.Columns["Checked"].UnGroup();
               
                SetBusy(false); 
                iStatusBarStatus.Caption = StringResource.Ready;
                // All ten menu groups are turned back on. Pause and stop are then disabled because
                // no send is running.
                EnableOrUnEnableAllMenuItems(true, true, true, true, true, true, true, true, true, true);
                menuSend_PauseSendingEmail.Enabled = false;
                menuSend_StopSendingEmail.Enabled = false;
                Log(StringResource.RecipientStatusSendCompleted);

                // No dialog is shown when the app was started by the Windows service.
                if (!AppIsLoadingFromWindowsService)
                {
                    // The success box appears only when the error flag is clear and the error text
                    // is empty. jobCompleteMessageAlreadyDisplayed limits this to one message per
                    // run, and SendEmailNow resets it at the start.
                    if (!errorWhileSendingTheEmails && !jobCompleteMessageAlreadyDisplayed && errorMessageWhileSending=="")
                    {
                        jobCompleteMessageAlreadyDisplayed = true;
                        MessageBox.Show(this, Resources.JobCompleteted, Resources.JobDone, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else if (errorWhileSendingTheEmails && !jobCompleteMessageAlreadyDisplayed)
                    {
                        jobCompleteMessageAlreadyDisplayed = true;
                        MessageBox.Show(this, StringResource.SendErrorPart, StringResource.SendErrorPartTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ShowSMTPServerErrorsStatusBox();
                    }
                    else if (errorMessageWhileSending!="")
                    {
                        jobCompleteMessageAlreadyDisplayed = true;
                        MessageBox.Show(this, StringResource.SendErrorPart, StringResource.SendErrorPartTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        ShowSMTPServerErrorsStatusBox();
                    }
                }
            }
        }

        // simple event handler for handling notifications
        // about chunks sent
        private void OnMessageDataChunkSent(object sender, SmtpMessageDataChunkSentEventArgs e)
        {
        }

        /// <summary>
        /// Starts a send run on the UI thread. It builds the body pair, queues the checked rows and
        /// gathers attachments. It then hands the pair to a new BackgroundWorker, whose DoWork,
        /// ProgressChanged and RunWorkerCompleted handlers do the sending.
        /// </summary>
        void SendEmailNow()
        {
            aborted = false;
            Cursor.Current = Cursors.WaitCursor;
            string strHTMLMsg = "";
            string strTEXTMsg = "";

            // Cleared here so UnlockControls judges only this run's errors and can show its end
            // message again.
            errorWhileSendingTheEmails = false;
            jobCompleteMessageAlreadyDisplayed = false;

            SetTheEmailCharset();

            if (!AppIsLoadingFromWindowsService && mySetting.EnableSendingLog)
                dockPanelLog.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;

            // With tracking on, the bodies go through SetEmailTrackingLink. Text mode builds only
            // the text body and leaves the HTML body empty.
            if (checkEditEnableEmailTracking.Checked)
            {
                if (iSendMethodText.Checked)
                {
                    if (AppIsLoadingFromWindowsService)
                        strTEXTMsg = SetEmailTrackingLink(false, SchedulerMSGText);
                    else
                        if (radioButtonCusmtomText.Checked)
                        {
                            strTEXTMsg = SetEmailTrackingLink(false, textBoxMessageTX.Text);
                        }
                        else
                        {


                            strTEXTMsg = SetEmailTrackingLink(false, htmlEditorControl1.GetDocumentBodyText.Trim());
                        }
                    // If aborted is set by this point, the send stops before anything is queued.
                    if (aborted) { return; }
                }
                else
                {
                    // In HTML mode both bodies are built. A service run takes the scheduler text
                    // and HTML instead of the editor controls.
                    strTEXTMsg = SetEmailTrackingLink(false, AppIsLoadingFromWindowsService ? SchedulerMSGText : textBoxMessageTX.Text);
                    string strCleanedHTML = "";
                    if (AppIsLoadingFromWindowsService)
                        strCleanedHTML = SchedulerMSGHTMlCode;
                    else
                        strCleanedHTML = getCleaneddHTMLCode();

                    strHTMLMsg = SetEmailTrackingLink(false, strCleanedHTML);
                    if (aborted) { return; }
                }
            }
            else
            {
                if (AppIsLoadingFromWindowsService)
                {
                    strHTMLMsg = SchedulerMSGHTMlCode;
                    strTEXTMsg = SchedulerMSGText;
                }
                else
                {
                    // Without tracking, the text body comes from the text box. If the box is empty
                    // it falls back to the HTML editor's body text, and to "" if that is null.
                    strTEXTMsg = textBoxMessageTX.Text;

                    if (strTEXTMsg == "")
                    {
                        strTEXTMsg = htmlEditorControl1.GetDocumentBodyText;
                    }
                    if (strTEXTMsg == null)
                        strTEXTMsg = "";

                    strHTMLMsg = getCleaneddHTMLCode();
                }
            }

            // Index 0 holds the HTML body and index 1 the text body. This array is the worker's
            // argument.
            string[] strMessage = new string[2];
            strMessage.SetValue(strHTMLMsg, 0);
            strMessage.SetValue(strTEXTMsg, 1);

            // Only the last menu group stays enabled while sending.
            EnableOrUnEnableAllMenuItems(false, false, false, false, false, false, false, false, false, true);

            SetFilterForChecckedEmail();

            this.xtraTabControl1.SelectedTabPage = xtraTabPageRecipients;

            this.iStatusTotalEmailsToSend.Visibility = BarItemVisibility.Always;
            this.iStatusTotalRemaing.Visibility = BarItemVisibility.Always;

            // The per-row progress column is shown only for the SMTP and direct send methods.
            if (mySetting._ifSMTP || mySetting._ifSendDirect)
            {
                gridColumnProgress.Visible = true;
                gridColumnProgress.VisibleIndex = 2;
            }
            this.iStatusTotalEmailsToSend.Visibility = BarItemVisibility.Always;
            this.iStatusTotalRemaing.Visibility = BarItemVisibility.Always;

            // Runs before queueing, so any row already marked Duplicate keeps that status in the
            // loop below.
            if (mySetting._chkDuplicate)
            {
                CheckDuplicate();
            } // endif

            // find all checked email address and set queued
            _cntQueued = 0;
            // Rows are read as children of one group row. With a single group that row is -1. With
            // more, it is -1 when Checked is sorted descending and -2 otherwise. Child handles are
            // taken as consecutive from the first child.
            int rowHandle = 1;
            int curRows;
            if (totalGroupAfterApplToSendFilder == 1)
            {
                rowHandle = gridView1.GetChildRowHandle(-1, 0);
                curRows = -1;
            }
            else
            {
                if (colChecked.SortOrder == DevExpress.Data.ColumnSortOrder.Descending)
                {
                    rowHandle = gridView1.GetChildRowHandle(-1, 0);
                    curRows = -1;
                }
                else
                {
                    rowHandle = gridView1.GetChildRowHandle(-2, 0);
                    curRows = -2;
                }
            }
            // The loop marks checked rows Queued and counts them. Other rows are marked
            // NotCheckedContact unless they already say Duplicate.
            for (int ix = 0; ix < gridView1.GetChildRowCount(curRows); ++ix)
            {
                string strEmail = gridView1.GetRowCellValue(rowHandle, colEmail).ToString();
                string strStatus = gridView1.GetRowCellDisplayText(rowHandle, colStatus);
                // The check value is compared as text, so only a cell whose value prints as "True"
                // is queued.
                if (gridView1.GetRowCellValue(rowHandle, colChecked).ToString() == "True")
                {
                    gridView1.SetRowCellValue(rowHandle, colStatus, StringResource.Queued);
                    ++_cntQueued;
                }
                else if (strStatus != StringResource.Duplicate)
                {
                    gridView1.SetRowCellValue(rowHandle, colStatus, StringResource.NotCheckedContact);
                }
               ++rowHandle;
               Application.DoEvents();
            }

            // no address selected?
            if (_cntQueued == 0)
            {
                // In a service run with nothing to send, the task log records the reason and that
                // the job was aborted, then the app closes.
                if (AppIsLoadingFromWindowsService)
                {
                    string strLog =StringResource.LogNoCheckedAddress+"\r\n"+Resources.JobAborded;
                    SaveTask(dsTasks, jobRow, strLog);
                    
                    ForceCloseTheApp();
                }
                else
                {
                    Log(StringResource.LogNoCheckedAddress);
                    m_paused = false;
                    m_stop = false;
                    iStatusBarStatus.Caption = StringResource.LogNothingToSend;
                    MessageBox.Show(this, StringResource.LogNoCheckedAddress, StringResource.LogNothingToSend,
                          MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    // Set first so UnlockControls does not follow the warning with the success
                    // box.
                    jobCompleteMessageAlreadyDisplayed = true;
                    // After unlocking, the failed, success, remaining and selected counters on the
                    // status bar are reset to zero through Invoke.
                    UnlockControls();

                    // reset the total messages first
                    base.Invoke(new UpdateUIDelegate(UpdateControlText), new object[] { iStatusFailed, string.Format(Resources.SendTotalFail, 0) });
                    base.Invoke(new UpdateUIDelegate(UpdateControlText), new object[] { iStatusTotalSentSucess, string.Format(Resources.SendTotalSuccess, 0) });
                    base.Invoke(new UpdateUIDelegate(UpdateControlText), new object[] { iStatusTotalRemaing, string.Format(Resources.SendTotalRemaing, 0) });
                    base.Invoke(new UpdateUIDelegate(UpdateControlText), new object[] { iStatusTotalEmailsToSend, string.Format(Resources.SendTotalSelected, 0) });
                    return;
                }
            }

            // This run's counters start at zero against the queued total, which also becomes
            // EMailCount for the progress bar.
            int cntTotal = _cntQueued;
            iSendMessageQueueManagement.Enabled = true;
            this.m_Total = this._cntQueued;
            this.m_cntFail = 0;
            this.m_cntSuccess = 0;

            SetBusy(true);

            Log(StringResource.LogStartSending);
            iStatusBarStatus.Caption = StringResource.RecipientStatusSending;

            m_stop = false;
            m_paused = false;
            menuSend_PauseSendingEmail.Enabled = true;
            menuSend_StarOrContinue.Enabled = false;
            menuSend_StopSendingEmail.Enabled = true;
            iStatusBarPressbar.Visibility = BarItemVisibility.Always;
            iStatusBarPressbar.EditValue = 0;
            
            //setting pbrStatus
            EMailCount = cntTotal;

            // add the attchment files to an arraylist
            // then we pass this ArrayList to a background thread for read from the file.
            int key = 0;
            // Each listed attachment that exists on disk becomes a "checked,path,third column"
            // string for the worker, such as "True,report.pdf,<third column text>". Files missing
            // from disk are skipped.
            _ht.Clear();
            attachedFile = new System.Collections.ArrayList();
            foreach (ListViewItem lvItem in this.listView1.Items)
            {
                if (File.Exists(lvItem.Text) && !_ht.ContainsKey(lvItem.Text))
                {
           
                    _ht.Add(key, lvItem.Text);
                    ++key;
                    attachedFile.Add(lvItem.Checked.ToString() + "," + lvItem.Text + "," + lvItem.SubItems[2].Text);

                } // endif
            } // end foreach
            // _ht is cleared again so nothing from the attachment pass stays in it.
            _ht.Clear();

            // When the advanced log is set to be cleared, the old log file is deleted before
            // sending. A failure is shown in a message box but does not stop the send.
            if (!AppIsLoadingFromWindowsService && mySetting.EnableSMTPSendingLog && mySetting.ClearAdvanceLogBeforeNew)
                try
                {
                    if (File.Exists(mySetting.SendingLogTextFileName))
                        File.Delete(mySetting.SendingLogTextFileName);
                }
                catch (Exception exc)
                {
                    MessageBox.Show(this, exc.Message);

                }
            // Grouping, filtering and the group panel stay off for the run until UnlockControls
            // turns them back on.
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowFilter = false;
            gridView1.OptionsView.ShowGroupPanel =false;
            // A new worker is made for each run, with progress reports and cancellation enabled
            // and all three handlers attached before RunWorkerAsync.
            BackgroundWorker bgWorker = new BackgroundWorker();
            bgWorker.WorkerReportsProgress = true;
            bgWorker.WorkerSupportsCancellation = true;
            bgWorker.ProgressChanged += new ProgressChangedEventHandler(backgroundWorkerSendEmails_ProgressChanged);
            bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorkerSendEmails_RunWorkerCompleted);
            bgWorker.DoWork += new DoWorkEventHandler(backgroundWorkerSendEmails_DoWork);
            bgWorker.RunWorkerAsync(strMessage);
        }

        /// <summary>
        /// Marks repeated addresses within the same group of rows the queue loop walks. When called
        /// from another thread it posts itself with BeginInvoke and returns at once, so the marking
        /// happens later on the UI thread.
        /// </summary>
        private void CheckDuplicate()
        {
            if (this.gridControlContacts.InvokeRequired)
            {
                this.gridControlContacts.BeginInvoke(new CheckDuplicateDelegate(CheckDuplicate));
                return;
            }
            else
            {
                if (mySetting._chkDuplicate)
                {
                    // Keys are case-insensitive, so two addresses that differ only in letter case
                    // count as one. The first row keeps its state; each later match is unchecked
                    // and marked Duplicate.
                    System.Collections.Hashtable htEmail = new System.Collections.Hashtable(new System.Collections.CaseInsensitiveHashCodeProvider(), new System.Collections.CaseInsensitiveComparer());
                    String s1 = "";

                    int rowHandle = 1;
                    int curRows;
                    if (totalGroupAfterApplToSendFilder == 1)
                    {
                        rowHandle = gridView1.GetChildRowHandle(-1, 0);
                        curRows = -1;
                    }
                    else
                    {
                        if (colChecked.SortOrder == DevExpress.Data.ColumnSortOrder.Descending)
                        {
                            rowHandle = gridView1.GetChildRowHandle(-1, 0);
                            curRows = -1;
                        }
                        else
                        {
                            rowHandle = gridView1.GetChildRowHandle(-2, 0);
                            curRows = -2;
                        }
                    }
                    
                    // Focus moves to the first row of the group before scanning.
                    gridView1.FocusedRowHandle = rowHandle;
                    for (int i = 0; i < gridView1.GetChildRowCount(curRows); ++i)
                    {
                        s1 = gridView1.GetRowCellValue(rowHandle, colEmail).ToString();

                        if (htEmail.ContainsKey(s1))
                        {
                            gridView1.SetRowCellValue(rowHandle, colChecked, false);
                            gridView1.SetRowCellValue(rowHandle, colStatus, StringResource.Duplicate);

                        }
                        else
                        {
                            htEmail.Add(s1, s1);
                        }
                        ++rowHandle;
                    }

                    htEmail = null;
                }
            }

        }
        /// <summary>
        /// Shows the collected error text in a modal dialog under the wait cursor; UnlockControls
        /// calls it after a run with errors.
        /// </summary>
        private void ShowSMTPServerErrorsStatusBox()
        {
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
            dlgWhyCannotSend FRM = new dlgWhyCannotSend(errorMessageWhileSending);
            FRM.ShowDialog(this);
            Cursor.Current = Cursors.Default;
        }
    }
}
