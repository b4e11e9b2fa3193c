/*
 * Manages the main editor's View, Recipients and import UI: it switches tab pages, edits four
 * suppression lists kept in mySetting, and turns menu and toolbar items on or off. Each list
 * handler copies its list into a FrmList text box. On OK it replaces the list with the dialog's
 * entries in lower case, unless the edition is Free, and then saves the settings. Contact import
 * runs a file picker and then a data-provider dialog, locks the UI through DesactivateWhileImport
 * and starts backgroundWorkerImportContact. Cancelling goes through the CancelJob flag,
 * CancelAsync and imp.Abort. ActivateAfterImport unlocks the UI again, using
 * EnableOrUnEnableAllMenuItems for the blanket switch and then applying its own overrides.
 */
namespace ZalriTro;

using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Resources;
using System.Timers;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;


using ZalriTro.Properties;


using EmailSender;

public partial class FrmMainMailEditor : XtraForm {
    /// <summary>
    /// Turns on every HTML-editing command: loading, inserting images, text, links, tables,
    /// symbols, anchors, merge fields and signatures, plus formatting, clipboard, find/replace,
    /// undo/redo and view toggles. It only enables items; nothing here disables them again.
    /// </summary>
    private void EnableEmailEditingMenuItem ()
    {
        menuComposeEmail_LoadEmail.Enabled = true;
        MenuInsert_Image.Enabled = true;
        barButtonItemInsertTexte.Enabled = true;
        iHorizontalLigne.Enabled = true;
        menuTable.Enabled = true;
        barButtonItemFormatCSS.Enabled = true;
        barButtonItemInsertWebLink.Enabled = true;
        InsertionmenuInsertTable.Enabled = true;
        FormatmenuTextFontOutdent.Enabled = true;
        FormatmenuTextFontIndent.Enabled = true;
        MenuFormatBackground.Enabled = true;
        iBullets.Enabled = true;
        iNumberBullet.Enabled = true;
        MenuFormat_Typography.Enabled = true;
        FormatmenuTextFontListOrdered.Enabled = true;
        FormatmenuTextFontListUnordered.Enabled = true;
        FormatmenuDocumentWordwrap.Enabled = true;
        iFont.Enabled = true;
        menuView_LineBreak.Enabled = true;
        iFind.Enabled = true;
        iReplace.Enabled = true;
        iUndo.Enabled = true;
        iRedo.Enabled = true;
        iClear.Enabled = true;
        iCopy.Enabled = true;
        iCut.Enabled = true;
        iPaste.Enabled = true;
        iSelectAll.Enabled = true;
        menuInsertFields.Enabled = true;
        barButtonItemInternalImage.Enabled = true;
        MenuInser_Symbol.Enabled = true;
        menuInsert_NamedAnchor.Enabled = true;
        iFieldToMergeOtherAddress.Enabled = true;
        iInsertConditionalFieldToMerge.Enabled = true;
        iInsertBAckImage.Enabled=true;
        iFieldToMergeCustom.Enabled=true;
        iFieldToMergeSenderInfo.Enabled=true;
        iInsertSIgnatures.Enabled=true;
        iInsertConditionalFieldToMerge.Enabled=true;
        menuView_TableMode.Enabled = true;
        menuView_Rulers.Enabled = true;
        menuView_ShowGrids.Enabled = true;
    }

    /// <summary>
    /// Uses one flag for every command that works on the recipients grid: check/uncheck, select by
    /// status, find, export, delete, edit and activate/deactivate. Passing false leaves the grid
    /// commands off together, so none of them can stay enabled alone.
    /// </summary>
    private void EnableRecipientMenuItem(bool isEnable)
    {
        menuRecipients_CheckSelect.Enabled = isEnable;
        menuRecipients_ContactProperties.Enabled = isEnable;
        iEditSelectContact.Enabled = isEnable;
        menuRecipients_DeleteSelectedEmail.Enabled = isEnable;
        menuRecipients_ExportAllToFile.Enabled =isEnable;
        menuRecipients_ExportSelectedToFile.Enabled = isEnable;
        menuRecipients_Find.Enabled = isEnable;
        menuRecipients_FindNext.Enabled =isEnable;
        menuRecipients_InverseSelect.Enabled=isEnable;
        menuRecipients_SelectAll.Enabled=isEnable;
        menuRecipients_SelectBadEmail.Enabled = isEnable;
        menuRecipients_SelectDuplicates.Enabled =isEnable;
        menuRecipients_SelectFailed.Enabled=isEnable;
        menuRecipients_SelectSent.Enabled=isEnable;
        menuRecipients_SelectUnsent.Enabled=isEnable;
        menuRecipients_UncheckSelect.Enabled =isEnable;
        iContactActivateSelectedContacts.Enabled=isEnable;
        iContactDeactivateSelectedContact.Enabled=isEnable;
    }

    /// <summary>
    /// The three tab handlers below only change the selected page of xtraTabControl1. Any further
    /// menu state is left to code that reacts to the page change.
    /// </summary>
    private void menuView_Recipients_ItemClick(object sender, ItemClickEventArgs e)
    {
        xtraTabControl1.SelectedTabPage = xtraTabPageRecipients;
    }

    private void menuView_MAilConttent_ItemClick(object sender, ItemClickEventArgs e)
    {
        xtraTabControl1.SelectedTabPage=xtraTabPageMailContent;
    }

    private void menuView_Attachment_ItemClick(object sender, ItemClickEventArgs e)
    {
        xtraTabControl1.SelectedTabPage=xtraTabPageAttachments;
    }

    private void menuView_Log_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Passes the toggle state of the log check item, read from its Down property.
        ShowLogPanel(menuView_Log.Down);
    }
    
    private void ShowLogPanel(bool showTheLogPanel)
    {
        dockPanelLog.Visibility = DockVisibility.Visible ;       
    }

    private void menuView_EmailBlackList_ItemClick(object sender, ItemClickEventArgs e)
    {
        Application.DoEvents();
        Cursor.Current = Cursors.WaitCursor;
        FrmList dlg = new FrmList(FrmList.EnumListType.BLACKLIST, mySetting.OptOutDatabaseFileOrServer,true);
        dlg.Text = StringResource.EmailBlackList; 
        dlg.label1.Text = StringResource.EmailBlackListText;
        foreach (string item in mySetting.emailBlackList)
        {
            dlg.textBox1.Text += item + "\r\n";
        }
        // The stored list changes only when the dialog returns OK and the edition is not Free. On
        // Free, the user's edits are dropped and a Yes/No prompt can open the product page
        // instead.
        if (dlg.ShowDialog(this) == DialogResult.OK)
        {
            if (APP_CURRENT_EDITION!=QUARITIXEmailCommon.ENUMAppEditions_MassMailingNews.Free)
            {
                mySetting.emailBlackList.Clear();
                foreach (string item in dlg.EmailOrDomainListArrayList)
                {
                    mySetting.emailBlackList.Add(item.ToLower());
                }
            }
            else
            {
                if( MessageBox.Show(this,StringResource.FeatureNotAvailableOnFreeEdition,StringResource.FeatureNotAvailableTitle, MessageBoxButtons.YesNo,MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    Process.Start(WebSiteLinksResource.ApplicationProductPageAllEdition);
                }
            }
        }
        // Runs on every path, including Cancel and the Free-edition refusal, so the settings are
        // saved even when no list changed.
        SaveSethings();
        Cursor.Current = Cursors.Default;
   }

    /// <summary>
    /// Same flow as the email blacklist, but for blocked names. Entries are read back from the
    /// dialog's EmailOrDomainListArrayList and lower-cased like the others.
    /// </summary>
    private void menuView_NameBlackList_ItemClick(object sender, ItemClickEventArgs e)
    {
        Application.DoEvents();
        Cursor.Current = Cursors.WaitCursor;
        FrmList dlg = new FrmList(FrmList.EnumListType.NAMEBLACKLIST, mySetting.OptOutDatabaseFileOrServer,false);
        dlg.Text = StringResource.NameBlackList;
        dlg.label1.Text = StringResource.NameBlackListText;
        foreach (string item in mySetting.nameBlackList)
        {
            dlg.textBox1.Text += item + "\r\n";
        }
        if(dlg.ShowDialog(this) == DialogResult.OK)
        {
            if (APP_CURRENT_EDITION!=QUARITIXEmailCommon.ENUMAppEditions_MassMailingNews.Free)
            {
                mySetting.nameBlackList.Clear();
                foreach (string item in dlg.EmailOrDomainListArrayList)
                {
                    mySetting.nameBlackList.Add(item.ToLower());
                }
            }
            else
            {
                if( MessageBox.Show(this,StringResource.FeatureNotAvailableOnFreeEdition,StringResource.FeatureNotAvailableTitle, MessageBoxButtons.YesNo,MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes )
                {
                    Process.Start(WebSiteLinksResource.ApplicationProductPageAllEdition);
                }
            }
        }
        SaveSethings();
        Cursor.Current = Cursors.Default;
    }

    /// <summary>
    /// Same flow for blocked domains. Each entry is stored in lower case, so "Example.COM" is saved
    /// as "example.com".
    /// </summary>
    private void menuView_DomainBlackList_ItemClick(object sender, ItemClickEventArgs e)
    {
        Application.DoEvents();
        Cursor.Current = Cursors.WaitCursor;
        FrmList dlg = new FrmList(FrmList.EnumListType.DOMAINBLACKLIST, mySetting.OptOutDatabaseFileOrServer,false);
        dlg.Text = StringResource.DomainBlackList;
        dlg.label1.Text = StringResource.DomainBlackListText;
        foreach (string item in mySetting.domainBlackList)
        {
            dlg.textBox1.Text += item + "\r\n";
        }
        if(dlg.ShowDialog(this) == DialogResult.OK)
        {
            if (APP_CURRENT_EDITION!=QUARITIXEmailCommon.ENUMAppEditions_MassMailingNews.Free)
            {
                mySetting.domainBlackList.Clear();
                foreach (string item in dlg.EmailOrDomainListArrayList)
                {
                    mySetting.domainBlackList.Add(item.ToLower());
                }
            }
            else
            {
                if( MessageBox.Show(this,StringResource.FeatureNotAvailableOnFreeEdition,StringResource.FeatureNotAvailableTitle, MessageBoxButtons.YesNo,MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    Process.Start(WebSiteLinksResource.ApplicationProductPageAllEdition);
                }
            }
        }
        SaveSethings();
        Cursor.Current = Cursors.Default;
    }

    /// <summary>
    /// Same flow for the no-send list. The FrmList constructor gets the same third argument here as
    /// for the email blacklist.
    /// </summary>
    private void menuView_NoSendList_ItemClick(object sender, ItemClickEventArgs e)
    {
        Application.DoEvents();
        Cursor.Current = Cursors.WaitCursor;
        FrmList dlg = new FrmList(FrmList.EnumListType.NOSEND, mySetting.OptOutDatabaseFileOrServer,true);
        dlg.Text = StringResource.EmailNoSendList; 
        dlg.label1.Text = StringResource.EmailNoSendListText;
        foreach (string item in mySetting.noSendList)
        {
            dlg.textBox1.Text += item + "\r\n";
        }
        if(dlg.ShowDialog(this) == DialogResult.OK)
        {
            if (APP_CURRENT_EDITION!=QUARITIXEmailCommon.ENUMAppEditions_MassMailingNews.Free)
            {
                mySetting.noSendList.Clear();
                foreach (string item in dlg.EmailOrDomainListArrayList)
                {
                    mySetting.noSendList.Add(item.ToLower());
                }
            }
            else
            {
                if( MessageBox.Show(this,StringResource.FeatureNotAvailableOnFreeEdition,StringResource.FeatureNotAvailableTitle, MessageBoxButtons.YesNo,MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    Process.Start(WebSiteLinksResource.ApplicationProductPageAllEdition);
                }
            }
        }
        SaveSethings();
        Cursor.Current = Cursors.Default;
    }

    /// <summary>
    /// Opens the options dialog with its registry tab preselected.
    /// </summary>
    private void barButtonItem19_ItemClick(object sender, ItemClickEventArgs e)
    {
        Application.DoEvents();
        showOptions(QUARITIXEmailCommon.ENUMOptionstabToView.OptionmenuItemRegistryTab);
     }

    private void iOpen_ItemClick(object sender, ItemClickEventArgs e)
    {
        // Forwards to the File > Open handler with a null sender, so that handler must not depend
        // on sender.
        mnuFileOpen_ItemClick(null,e);
    }

    private void backgroundWorkerImportExternalText_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
    }

    private void backgroundWorkerImportExternalText_DoWork(object sender, DoWorkEventArgs e)
    {
    }

    private void ButtonCancelOperation_Click(object sender, EventArgs e)
    {
        // Raises the shared cancellation flag that long-running jobs poll. Unlike iImportCancel,
        // it does not call CancelAsync on any worker.
        CancelJob = true;
    }

    /// <summary>
    /// Starts a contact import. Flow: pick a file, choose how to read it in FrmTextDataProvider,
    /// lock the UI, then hand the work to backgroundWorkerImportContact. Nothing starts if either
    /// dialog is cancelled.
    /// </summary>
    private void menuRecipients_ImportFIle_ItemClick(object sender, ItemClickEventArgs e)
    {
        Application.DoEvents();
      
        // Commits pending changes in the contact dataset first, so rows edited before the import
        // are no longer marked as pending.
        dataSetQUARITIXContactListDB.AcceptChanges();
        openFileDialogECLFiles.Filter = StringResource.ImportFileFormat;
        if (openFileDialogECLFiles.ShowDialog(this) == DialogResult.OK)
        {
            Application.DoEvents();
            Cursor tmp = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            iStatusBarStatus.Caption = Resources.Busy;
            // Switches to the third tab page (index 2) so the user can see the contacts being
            // imported.
            xtraTabControl1.SelectedTabPageIndex = 2;
            _ht.Clear();
            // The provider dialog gets the current edition and settings, and its path box is
            // prefilled with the file just chosen.
            QUARITIXFileImport.FrmTextDataProvider frmDataKind = new QUARITIXFileImport.FrmTextDataProvider(APP_CURRENT_EDITION,mySetting);
            frmDataKind.txtCSVFilePath.Text = openFileDialogECLFiles.FileName;
            if (frmDataKind.ShowDialog(this) == DialogResult.OK)
            {
                Application.DoEvents();
                // Clears CancelJob before the worker starts; a value left over from an earlier
                // cancel would otherwise stop the new import at once.
                CancelJob = false;
                iImportCancel.Caption = Resources.CancelButtonSuspendImport;
                iStatusBarPressbar.Visibility = BarItemVisibility.Always;
                DesactivateWhileImport();
                // The worker reads its import choices from frmN, so frmN must be set before
                // RunWorkerAsync. start1 records when the import began.
                frmN = frmDataKind;
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    start1 = DateTime.Now;
                    // RunWorkerAsync returns at once, so the lines after it run while the import
                    // is still going on.
                    backgroundWorkerImportContact.RunWorkerAsync();
                } 
                catch (Exception)
                {
                }
            }
            Focus();
            _ht.Clear();
        }
    }

    /// <summary>
    /// Stops a running import in three ways: it sets CancelJob, asks the worker to cancel, and
    /// aborts imp when that object exists. The cancel item is hidden and disabled first so it
    /// cannot be clicked twice.
    /// </summary>
    private void iImportCancel_ItemClick(object sender, ItemClickEventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        iImportCancel.Visibility = BarItemVisibility.Never;
        iStatusBarStatus.Caption = StringResource.LogPleaseStandBy;
        iImportCancel.Enabled = false;
        CancelJob = true;
        backgroundWorkerImportContact.CancelAsync();
        // imp can be null when no import object exists yet, so it is aborted only when set.
        if (imp!=null)
        {
            imp.Abort();
        }
    }

    /// <summary>
    /// Locks everything that could change the contact list or start sending while the import runs:
    /// new/open, add/edit contact, send controls, the grid navigator and the search bar. The cancel
    /// item is made visible and enabled.
    /// </summary>
    private void DesactivateWhileImport()
    {
        iImportCancel.Visibility = BarItemVisibility.Always;
        mnuFileNew.Enabled = false;
        iOpen.Enabled = false;
        iToolNew.Enabled = false;
        menuRecipients_AddNewEmail.Enabled = false;
        iEditSelectContact.Enabled = false;
        menuSend_StarOrContinue.Enabled=false;
        menuSend_PauseSendingEmail.Enabled = false;
        menuSend_StopSendingEmail.Enabled = false;
        gridControlContacts.EmbeddedNavigator.Enabled = false;
        iImportCancel.Enabled = true;
        comboBoxEditSearchOptions.Enabled = false;
        comboBoxEditSearchCondition.Enabled = false;
        textEditSearch.Enabled = false;
        comboBoxEditSeach.Enabled = false;
        comboBoxEditSeach.Enabled = false;
        iSearchButton.Enabled = false;
        // The blanket call runs last, so it also reaches any item linked under the looped menus,
        // including ones already set above.
        EnableOrUnEnableAllMenuItems(false,false,false,false,false,false,false,false,false,false);
    }
    /// <summary>
    /// Reverses DesactivateWhileImport. The blanket enable runs first, so the explicit settings
    /// after it win for any item that is also linked in a looped menu.
    /// </summary>
    private void ActivateAfterImport()
    {
        iImportCancel.Visibility = BarItemVisibility.Never;
        EnableOrUnEnableAllMenuItems(true,true,true,true,true,true,true,true,true,true);
        mnuFileNew.Enabled = true;
        iOpen.Enabled = true;
        iToolNew.Enabled = true;
        menuRecipients_AddNewEmail.Enabled = true;
        iEditSelectContact.Enabled = true;
        menuSend_StarOrContinue.Enabled=true;
        // Pause and stop stay disabled even after the blanket enable, because no sending is in
        // progress after an import.
        menuSend_PauseSendingEmail.Enabled = false;
        menuSend_StopSendingEmail.Enabled = false;
        gridControlContacts.EmbeddedNavigator.Enabled = true;
        comboBoxEditSearchOptions.Enabled = true;
        comboBoxEditSearchCondition.Enabled = true;
        textEditSearch.Enabled = true;
        comboBoxEditSeach.Enabled = true;
        comboBoxEditSeach.Enabled = true;
        iSearchButton.Enabled = true;
        // Calls the page-changed handler directly, with null sender and arguments, so its logic
        // for the current tab runs again after the blanket enable.
        xtraTabControl1_SelectedPageChanged(null,null);
        iStatusBarPressbar.Visibility =  BarItemVisibility.Never;
        // Runs last so the Free edition keeps recent files disabled even though the loops above
        // may have enabled it.
        if( APP_CURRENT_EDITION == QUARITIXEmailCommon.ENUMAppEditions_MassMailingNews.Free) iFileRecentFiles.Enabled = false;

    }

    /// <summary>
    /// Walks the item links of the File, Edit, View, Format, Recipient, Tools, Subscription and
    /// Send menus and sets each linked item's Enabled property. The four toolbar shortcuts are set
    /// directly as well.
    /// </summary>
    private void EnableOrUnEnableAllMenuItems(	bool enableMenuAndToolbarItems,  
        bool enableFileMenu,
        bool enableEditMenu,
        bool enebleInsertMenu,
        bool enableViewMenu,
        bool enableFormatMenu,
        bool enableRecipientMenu,
        bool enableToolsMenu,
        bool enableSubscriptionMenu,
        bool enableSendMenu)
    {
        iOpen.Enabled = enableMenuAndToolbarItems;
        iToolSave.Enabled = enableMenuAndToolbarItems;
        iToolNew.Enabled = enableMenuAndToolbarItems;
        iEditSelectContact.Enabled = enableMenuAndToolbarItems;
        
        for(int i=0; i < iMenuFile.ItemLinks.Count; i++)
        {
             // The flag is set on the link's shared Item rather than on the link, so it applies
             // everywhere that item appears, toolbars included. A submenu link only switches the
             // submenu item itself.
             iMenuFile.ItemLinks[i].Item.Enabled = enableMenuAndToolbarItems;
        }

        for(int i=0; i < iMenuEdit.ItemLinks.Count; i++)
        {
            iMenuEdit.ItemLinks[i].Item.Enabled = enableMenuAndToolbarItems;
        }

        for(int i=0; i < iMenuView.ItemLinks.Count; i++)
        {
            iMenuView.ItemLinks[i].Item.Enabled = enableMenuAndToolbarItems;
        }

        for(int i=0; i < iMenuFormat.ItemLinks.Count; i++)
        {
            iMenuFormat.ItemLinks[i].Item.Enabled = enableMenuAndToolbarItems;
        }
        
        for(int i=0; i < iMenuRecipient.ItemLinks.Count; i++)
        {
            iMenuRecipient.ItemLinks[i].Item.Enabled = enableMenuAndToolbarItems;
        }
        
        for(int i=0; i < iMenuTools.ItemLinks.Count; i++)
        {
            iMenuTools.ItemLinks[i].Item.Enabled = enableMenuAndToolbarItems;
        }
        
        for(int i=0; i < iMenuSubscription.ItemLinks.Count; i++)
        {
            iMenuSubscription.ItemLinks[i].Item.Enabled = enableMenuAndToolbarItems;
        }

        for(int i=0; i < iMenuSend.ItemLinks.Count; i++)
        {
            iMenuSend.ItemLinks[i].Item.Enabled = enableMenuAndToolbarItems;
        }
    }
}
