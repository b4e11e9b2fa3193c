/*
 * Saves the editor's message, attachments and contact list as package files, inserts saved
 * signatures, and runs name tools over the contacts grid. A save click asks for a target file and
 * builds a working folder beside it. It then starts a BackgroundWorker whose DoWork copies local
 * images the HTML links to and points those links at MMNImages. DoWork serializes the data to XML,
 * zips the pieces, and zips the folder into the chosen file. Both save flows share fileName,
 * filesToZip, the directory fields and the password fields. These are set on the UI thread before
 * RunWorkerAsync and cleared in createPackage_RunWorkerCompleted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using System.IO;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using DevExpress.XtraEditors;
using QUARITIXEmailCommon;
using System.ComponentModel;
using System.Timers;
using System.Resources;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSpellChecker;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Net.Mail;
using HtmlAgilityPack;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using System.Web.Util;
using System.Web.Configuration;
using DevExpress.XtraTab;
using Microsoft.Win32;
using DevExpress.XtraGrid;
using DevExpress.XtraBars.Ribbon;
using EmailSender;
using System.Xml.Schema;
using QUARITIXDatabaseImport;

namespace ZalriTro
{
    public partial class FrmMainMailEditor : DevExpress.XtraEditors.XtraForm
    {
        #region ControlEventsRegion

        /// <summary>
        /// Opens the signature dialog filled with the stored signatures. On OK it rebuilds the
        /// stored list from the dialog. It then inserts the signature at frm.focusRow, in a form
        /// that depends on the active editor tab. Any exception inside the try is caught and
        /// ignored.
        /// </summary>
        private void iInsertSIgnatures_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.Application.DoEvents();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            frmSignatureSettings frm = new frmSignatureSettings();
            // The dialog only gets the current entries added to its own list. The stored settings
            // change only if the dialog returns OK.
            foreach (EmailSender.SignaturesList item in mySetting.SignaturesLists)
            {
                frm.SignatureArrayList.Add(item);
            }
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                try
                {
                    System.Windows.Forms.Application.DoEvents();
                    // The stored list is cleared and refilled in the dialog's order, so removals
                    // and reordering carry over. This also lets frm.focusRow, a dialog row index,
                    // be used directly as an index into mySetting.SignaturesLists below.
                    mySetting.ClearSignatures();
                    foreach (EmailSender.SignaturesList item in frm.SignatureArrayList)
                    {
                        mySetting.AddSignature(item);
                    }
                    // Tab 0 gets the HTML version in the HTML editor, plus the text version in
                    // scintilla when the HTML-derived text body is not in use. Tab 3 only merges
                    // the text version, and only in that same case. A focusRow below 0 means no
                    // row was chosen, so nothing is inserted, but the list is still saved.
                    if (xtraTabControlEditor.SelectedTabPageIndex == 0 && frm.focusRow >= 0)
                    {
                        htmlEditorControl1.InsertHTMLCODE(mySetting.SignaturesLists[frm.focusRow].SignatureHTMLVersion);
                        if (!radioButtonUseHTMLText.Checked && scintilla != null)
                        {
                            scintilla.InsertText(mySetting.SignaturesLists[frm.focusRow].SignatureTextVersion);
                        }

                    }
                    else if (xtraTabControlEditor.SelectedTabPageIndex == 3 && frm.focusRow >= 0)
                    {
                        if (!radioButtonUseHTMLText.Checked)
                        {
                            FieldToMerge(mySetting.SignaturesLists[frm.focusRow].SignatureTextVersion);
                        }
                    }
                }
                catch
                {
                }
            }

            // Runs whether the dialog returned OK or not, and also after an exception in the
            // insertion block was ignored.
            SaveSethings();
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Handles two ribbon items; the clicked item's name only preselects a filter. The filter
        /// the user leaves selected decides the outcome. Filter 1 saves a regular file through
        /// SaveFile. Filter 2 asks for a password and builds a package. Filter 3 builds a package
        /// without asking.
        /// </summary>
        private void iFileSaveMailingListParkage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.Application.DoEvents();
            string SenderTag = e.Link.Item.Name;

            saveFileDialogMMN.Filter = Properties.Resources.OpenFileExtension;

            // Stops only when all three are empty: no grid rows, no attachments, and a null body
            // text. A body that is an empty string still lets the save go on.
            if ((gridView1.RowCount == 0 && listView1.Items.Count == 0 && htmlEditorControl1.GetDocumentBodyText == null))
            {                
                MessageBox.Show(this,Properties.Resources.PackageNothingToPackMSG, Properties.Resources.PackageNothingToPackMSGTirle,MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The item named iFileSaveMailingListParkage preselects filter 2, the password branch
            // below. Any other item preselects filter 3.
            if (SenderTag == "iFileSaveMailingListParkage")
            {
                saveFileDialogMMN.FilterIndex = 2;
                saveFileDialogMMN.FileName = "";
            }
            else
            {
                saveFileDialogMMN.FilterIndex = 3;
                saveFileDialogMMN.FileName = "";
            }

            if (saveFileDialogMMN.ShowDialog(this) == DialogResult.OK)
            {
                System.Windows.Forms.Application.DoEvents();
                // FilterIndex is read after the dialog closes, so it reflects the user's final
                // choice, not the preset. _fileTitle must be set before SaveFile(false), which
                // runs synchronously here.
                if (saveFileDialogMMN.FilterIndex == 1)
                {
                    _fileTitle = saveFileDialogMMN.FileName;
                    AddToMostRecentFiles(saveFileDialogMMN.FileName, liMostRecentFiles);
                    SaveFile(false);
                }
                else
                {
                    //with password
                    if (saveFileDialogMMN.FilterIndex == 2)
                    {
                        // Cancelling the password dialog does not stop the save. The password
                        // fields keep their current values, which the completion handler resets to
                        // empty and false after each package.
                        frmAddPassword frm = new frmAddPassword();
                        if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                        {
                            System.Windows.Forms.Application.DoEvents();
                            parkagePassword = frm.GetPassword;
                            parkageIsProtected = true;
                        } 
                    }

                    fileName = saveFileDialogMMN.FileName;
                    // A new worker is created per save. Its DoWork reads fileName, filesToZip and
                    // the directory fields, so all of them must be assigned below before
                    // RunWorkerAsync is called.
                    createPackage = new System.ComponentModel.BackgroundWorker();
                    createPackage.WorkerReportsProgress = true;
                    createPackage.WorkerSupportsCancellation = true;
                    createPackage.DoWork += new DoWorkEventHandler(createPackage_DoWork);
                    createPackage.RunWorkerCompleted += new RunWorkerCompletedEventHandler(createPackage_RunWorkerCompleted);

                    // The marquee and status text are cleared again in
                    // createPackage_RunWorkerCompleted.
                    iStatusBarStatus.Caption = Properties.Resources.PackageCreationInProgress;
                    iProgressbarMarquee.Visibility = BarItemVisibility.Always;

                    //** prepare directory for create package.
                    filesToZip = new List<string>();
                    FileInfo savingFile = new FileInfo(fileName);
                    // Working folder name is the file name without its extension plus the current
                    // DateTime.ToFileTime value. For example, "C:\out\news.mmn" gives a folder
                    // "C:\out\news" followed by that number. This keeps repeated saves of the same
                    // name from colliding.
                    string saveDirctoryName = savingFile.Name.Replace(savingFile.Extension, "") + DateTime.Now.ToFileTime();
                    // The directory fields are only set when the folder is new. If it already
                    // existed, they keep their earlier values, which the completion handler clears
                    // to empty strings.
                    if (!Directory.Exists(savingFile.DirectoryName + "\\" + saveDirctoryName))
                    {
                        Directory.CreateDirectory(savingFile.DirectoryName + "\\" + saveDirctoryName);
                        directoryToSaveAllFiles = savingFile.DirectoryName + "\\" + saveDirctoryName;

                        // save all files in to folder with issue number
                        directoryToSaveFile = savingFile.DirectoryName + "\\" + saveDirctoryName;
                      

                        // save Atachments files
                        Directory.CreateDirectory(directoryToSaveFile + "\\MMNAttachments");
                        Directory.CreateDirectory(directoryToSaveFile + "\\MMNImages");
                        directoryToSaveAttachFile = directoryToSaveFile + "\\MMNAttachments";
                        directoryToSaveImageFile = directoryToSaveFile + "\\MMNImages";
                    }

                    // Copies each attachment path in listView1 into MMNAttachments and queues the
                    // copy for zipping. A path that no longer exists is skipped. A second
                    // attachment with the same file name as an earlier one is also skipped, so the
                    // first one wins.
                    for (int i = 0; i < listView1.Items.Count; i++)
                    {
                        string path = listView1.Items[i].Text as String;
                        FileInfo info = new FileInfo(path);
                        if (File.Exists(path))
                        {
                            if (!File.Exists(directoryToSaveAttachFile + "//" + info.Name))
                            {
                                File.Copy(path, directoryToSaveAttachFile + "//" + info.Name, false);
                                filesToZip.Add(directoryToSaveAttachFile + "//" + info.Name);
                            }
                        }
                        // The copies run on the UI thread, so DoEvents keeps the window repainting
                        // between files.
                        System.Windows.Forms.Application.DoEvents();
                        info = null;
                    }
                    //** Start the work on an async thread
                    createPackage.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Runs after either DoWork variant finishes. It hides the progress UI and resets the
        /// password, protection and directory fields, so the next save starts from empty values.
        /// The success message appears only when the worker reports no unhandled exception.
        /// </summary>
        private void createPackage_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            iStatusBarPressbar.EditValue = 0;
            iStatusBarStatus.Caption = StringResource.Ready;
            iProgressbarMarquee.Visibility = BarItemVisibility.Never;
           
            Cursor.Current = System.Windows.Forms.Cursors.Default;
            parkagePassword = "";
            parkageIsProtected = false;

            directoryToSaveFile = "";
            directoryToSaveAttachFile = "";
            directoryToSaveImageFile = "";
            directoryToSaveAllFiles = "";
            if (e.Error == null)
            {
                // fileName is used in the message before it is cleared below. For a plain HTML
                // export, DoWork has already replaced it with the path of the written HTML file.
                ShowMessage(String.Format(Properties.Resources.packageCreatedWithSuccess, fileName), Properties.Resources.packageCreatedWithSuccessTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            fileName = "";
            
        }

        /// <summary>
        /// Runs on the worker thread. It copies the sender, header and body settings from the
        /// form's controls into a ClassFile. It then adds one Address per contact row, writes the
        /// HTML and the XML files, and zips them in two stages into fileName. On any exception it
        /// reports through ShowMessage and deletes the whole working folder.
        /// </summary>
        private void createPackage_DoWork(object sender, DoWorkEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

            FileInfo savingFile = new FileInfo(fileName);
            try
            {
                ClassFile messages = new ClassFile();

                messages._fromEmail = txtFromEmail.Text;
                messages._fromName = txtFromName.Text;
                messages._reply = txtReply.Text;
                messages._priority = comboBoxEditPriority.SelectedIndex;
                // The format string follows the send-method button: "text/html" when
                // iSendMethodhtml is checked, otherwise "text/plain".
                if (iSendMethodhtml.Checked)
                {
                    messages._format = "text/html";
                }
                else
                {
                    messages._format = "text/plain";
                } 

                messages._encoding = comboBoxEditEncoding.Text; ;
                messages._subject = txtSubject.Text;
                messages._cc = TXTCopy.Text;
                messages._bcc = TXTBCC.Text;
                messages._textBody = textBoxMessageTX.Text;
                messages._useCustomTextBody = radioButtonCusmtomText.Checked;
                messages._useHTMLTextBody = radioButtonUseHTMLText.Checked;
                
                
                messages.AgencyAccountID = AgencyAccountID;
                messages.AgencyAccountName = AgencyAccountName;
                messages.CampaignID = CampaignID;
                messages.CampaignName = CampaignName;
                messages.EmailTitleName = EmailName;


                // The HTML is parsed only to collect its links. The string itself is edited
                // afterwards by plain text replacement.
                string cleanedHTMLString = getCleaneddHTMLCode();
                // create a new doc from the string
                HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
                doc.LoadHtml(cleanedHTMLString);
                QUARITIXHtmlEditor.HtmlAgilityPack.CustomClasses.DocumentWithLinks links = new QUARITIXHtmlEditor.HtmlAgilityPack.CustomClasses.DocumentWithLinks(doc);
                for (int i = 0; i < links.Links.Count; i++)
                {
                    string fPath = links.Links[i].ToString().Replace("file:///", "").Replace("%20", " ").Replace("ýÿ", "").Replace("ÿþ", "").Replace("’", "'");
                    if (File.Exists(fPath))
                    {
                        FileInfo info = new FileInfo(fPath);
                        // If a file with this name is already in MMNImages, it is not copied
                        // again, but the link is still rewritten to that name below.
                        if (!File.Exists(directoryToSaveImageFile + "//" + info.Name))
                        {
                            File.Copy(fPath, directoryToSaveImageFile + "//" + info.Name, false);
                            filesToZip.Add(directoryToSaveImageFile + "//" + info.Name);
                        }
                        // Replace swaps every occurrence of the original link text, so the saved
                        // HTML refers to images relative to the package folder, such as
                        // MMNImages\logo.png.
                        cleanedHTMLString = cleanedHTMLString.Replace(links.Links[i].ToString(), @"MMNImages\" + info.Name);
                        info = null;
                    }
                }
                // The writer opens in append mode, but this folder was just created, so the file
                // starts empty.
                using (StreamWriter outfile = new StreamWriter(directoryToSaveFile + "\\MWSMNNHTMLMessage.htm", true,Encoding.UTF8))
                {
                    outfile.WriteLine(cleanedHTMLString);
                    outfile.Close();
                    filesToZip.Add(directoryToSaveFile + "\\MWSMNNHTMLMessage.htm");
                }

                //getData
                
                for (int _i = 0; _i < dataSetQUARITIXContactListDB.Tables[0].Rows.Count; _i++)
                {
                    //Set the values of the class object
                    SetColumnValue(_i,true);
                                        
                    // The F_ values are read right after SetColumnValue(_i, true) for the same
                    // row. One Address is added per row of table 0 of
                    // dataSetQUARITIXContactListDB, in row order.
                    messages.AddAddress(new Address(F_Email, F_Title, F_FullName, F_JobTitle, F_Company, F_Memo, F_Status, F_Carrier, F_CheckedForSendingEmail, 0, F_FirstName, F_LastName, F_NickName, F_GroupClassification, F_HomePhone, F_Phone, F_ext, F_Fax, F_Mobile, F_OtherPhone, F_Address, F_City, F_State, F_ZipCode, F_Country, F_WebSite, F_Address2, F_ValidationType, F_ValidationNote, F_ValidationDate, F_SelectForValidation, F_ValidationStatus, F_CustomerID, F_Birthday, F_SaveToOutlook, F_HomeAddress, F_HomeAddress2, F_HomeCity, F_HomeState, F_HomeZipCode, F_OtherAddress, F_OtherAddress2, F_OtherCity, F_OtherState, F_OtherZipCode, F_OtherCountry, F_CustomField1, F_CustomField2, F_CustomField3, F_CustomField4, F_CustomField5, F_CustomField6, F_CustomField7, F_CustomField8, F_CustomField9, F_CustomField10, F_ESSendOpenEmailMessage, F_ESSendExternalEmailMessage, F_ESExternalEmailMessagePath, F_ESSendSelectedtemplate, F_ESSelectedTemplateName, F_ESContactIsPartOfCampaigns, F_InformationToUseForTheInboxTo, F_UseContactSenderInfo, F_ContactFromEmail, F_ContactReplyEmail, F_ContactManagerName, F_ContactManagerMobile, F_ContactManagerPhone, F_ContactManagerPhoneExt, F_ContactIsActive, F_DateAdd, F_LastSendDate, F_TotalSend, F_TotalViews, F_TotalClicks, F_EnableSendCCTo, F_EnableSendBCCTo, F_SendCcTo, F_SendBccTo));
                }

                //** Serialize data
                XmlSerializer serializer = new XmlSerializer(typeof(ClassFile));
                // The file name comes from the mailingListDB field. The writer is closed by hand
                // rather than by a using block, so an exception in Serialize leaves it open until
                // the catch deletes the folder.
                TextWriter textWriter = new StreamWriter(directoryToSaveFile + "\\" + mailingListDB);
                serializer.Serialize(textWriter, messages);
                textWriter.Close();
                messages = null;

                filesToZip.Add(directoryToSaveFile + "\\" + mailingListDB);

                // Package metadata stored next to the data. Only the creation time, the protection
                // flag, the name (file name without extension), the type and the version are set;
                // the other properties are null.
                Package pk = new Package();
                pk.PackageCompanyName = null;
                pk.PackageContactInfo = null;
                pk.PackageCreatedDate = DateTime.Now;
                pk.PackageEditorFullName = null;
                pk.PackageEmailInfo = null;
                pk.PackageIsPasswordProtected = parkageIsProtected;
                pk.PackageName = savingFile.Name.Replace(savingFile.Extension, "");
                pk.PackageNote = null;
                pk.PackageType = PackageType.MailingListPackage;
                pk.PackageVersion = "1.0";
                pk.PackageWebSiteInfo = null;

                //** Serialize package info
                XmlSerializer serializerPackage = new XmlSerializer(typeof(Package));
                // In this flow directoryToSaveAllFiles and directoryToSaveFile hold the same path,
                // so the info file sits beside the other files.
                textWriter = new StreamWriter(directoryToSaveAllFiles + "\\MWSMMNPackageFileInfo.xml");
                serializerPackage.Serialize(textWriter, pk);
                textWriter.Close();

                filesToZip.Add(directoryToSaveAllFiles + "\\MWSMMNPackageFileInfo.xml");

                // First stage: only the files queued in filesToZip go into MWSMMNPackageFiles.zip
                // inside the working folder. The password applies when parkageIsProtected is set.
                // The loose copies listed below are then deleted before the second stage.
                QUARITIXEmailCommon.ZipAndUnzip zadu = new QUARITIXEmailCommon.ZipAndUnzip();
                zadu.ZipFolderAllFilesAndSubFolder(filesToZip, directoryToSaveAllFiles + "\\MWSMMNPackageFiles.zip", parkagePassword, parkageIsProtected );
                if(File.Exists(directoryToSaveAllFiles + "\\MailingListDB.pecl"))
                {
                    File.Delete(directoryToSaveAllFiles + "\\MailingListDB.pecl");
                }
                if(File.Exists(directoryToSaveAllFiles + "\\MWSMNNHTMLMessage.htm"))
                {
                    File.Delete(directoryToSaveAllFiles + "\\MWSMNNHTMLMessage.htm");
                }
                if(Directory.Exists(directoryToSaveAllFiles + "\\MMNAttachments"))
                {
                    Directory.Delete(directoryToSaveAllFiles + "\\MMNAttachments", true);
                }
                if (Directory.Exists(directoryToSaveAllFiles + "\\MMNImages"))
                {
                    Directory.Delete(directoryToSaveAllFiles + "\\MMNImages", true);
                }

                // Second stage: whatever remains in the working folder, including the inner zip
                // and the package info XML, is zipped into the file the user chose.
                zadu.ZipFolderWithAllFilesAndSubFolders(directoryToSaveAllFiles, fileName, true);

                filesToZip = null;

            }
            catch (Exception theEx)
            {
                // ShowMessage posts the box to the UI thread and returns at once. The folder
                // deletion below then runs while the message is still showing.
                ShowMessage(Properties.Resources.SavingMailingListError + theEx.Message, Properties.Resources.SavingMailingListErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                if(Directory.Exists(directoryToSaveAllFiles))
                {
                    Directory.Delete(directoryToSaveAllFiles, true);
                }
                filesToZip = null;
            }
        }

        /// <summary>
        /// On the UI thread, copies each attachment into the given folder and returns the new
        /// paths, skipping names already there. File.Copy throws if a source path no longer exists.
        /// From another thread, it only queues itself on listView1's thread with BeginInvoke and
        /// returns an empty list at once. The list built by that queued call is not returned to
        /// anyone.
        /// </summary>
        private List<string> getAttachFiles(string directoryToSaveAttachFile)
        {
            List<string> items = new List<string>();
            if (listView1.InvokeRequired)
            {
                listView1.BeginInvoke(new getAttachFilesDelegate(getAttachFiles), new object[] { directoryToSaveAttachFile });
                return items;
            }

            foreach (ListViewItem item in listView1.Items)
            {
                string path = item.Text as String;
                FileInfo info = new FileInfo(path);
                if (!File.Exists(directoryToSaveAttachFile + "//" + info.Name))
                {
                    File.Copy(path, directoryToSaveAttachFile + "//" + info.Name, false);
                    items.Add(directoryToSaveAttachFile + "//" + info.Name);
                }
                info = null;
            }
            return items;
        }

        /// <summary>
        /// Shows a message box owned by the form from any thread. Off the UI thread it posts itself
        /// with BeginInvoke and returns without waiting for the box to close.
        /// </summary>
        private void ShowMessage(string theMessage, string theMessageTitle, MessageBoxButtons messageBoxButtons, MessageBoxIcon messageBoxIcon)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ShowMessageDelegate(ShowMessage), new object[] { theMessage, theMessageTitle, messageBoxButtons, messageBoxIcon });
                return;
            }
            MessageBox.Show(this,theMessage, theMessageTitle, messageBoxButtons, messageBoxIcon);            
        }
        /// <summary>
        /// Saves the HTML message either as a package (filter 1) or as a plain HTML file with an
        /// image folder (filter 2). The clicked item's name only preselects the filter. No password
        /// is asked here, so the package uses whatever parkagePassword and parkageIsProtected hold,
        /// which the completion handler resets after each run.
        /// </summary>
        private void iFileSaveHtmlMessageParkage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.Application.DoEvents();            
            string SenderTag = e.Item.Name;
            
            saveFileDialog2.FileName = "";
            saveFileDialog2.Filter = Properties.Resources.PortableHTMLExtensions;
            saveFileDialog2.Title = Properties.Resources.PortableHTMLMWS;

            if (SenderTag == "iFileSaveHtmlMessageParkage")
            {
                saveFileDialog2.FilterIndex = 1;
            }
            else
            {
                saveFileDialog2.FilterIndex = 2;
            }

            if (saveFileDialog2.ShowDialog(this) == DialogResult.OK)
            {
                fileName = saveFileDialog2.FileName;
                // Uses the HTML-only DoWork but the same completion handler as the mailing-list
                // package.
                createPackage = new System.ComponentModel.BackgroundWorker();
                createPackage.WorkerReportsProgress = true;
                createPackage.WorkerSupportsCancellation = true;
                createPackage.DoWork += new DoWorkEventHandler(createPackageHTML_DoWork);
                createPackage.RunWorkerCompleted += new RunWorkerCompletedEventHandler(createPackage_RunWorkerCompleted);

                iStatusBarStatus.Caption = Properties.Resources.PackageCreationInProgress;
                iProgressbarMarquee.Visibility = BarItemVisibility.Always;
                // filesToZip is only created for the package case, and createPackageHTML_DoWork
                // only touches it in that case.
                if (saveFileDialog2.FilterIndex == 1)
                {
                    //** prepare directory for create package.
                    filesToZip = new List<string>();
                }
                FileInfo savingFile = new FileInfo(fileName);
                string saveDirctoryName = "";

                // A package gets a timestamped working folder. A plain export uses the bare file
                // name, so exporting the same name again writes into the same folder.
                if (saveFileDialog2.FilterIndex == 1)
                {
                    saveDirctoryName = savingFile.Name.Replace(savingFile.Extension, "") + DateTime.Now.ToFileTime();
                }
                else
                {
                    saveDirctoryName = savingFile.Name.Replace(savingFile.Extension, "");
                }

                // A plain-export folder that already exists is reused: the directory fields are
                // set either way.
                if (!Directory.Exists(savingFile.DirectoryName + "\\" + saveDirctoryName))
                {
                    Directory.CreateDirectory(savingFile.DirectoryName + "\\" + saveDirctoryName);
                }
                directoryToSaveAllFiles = savingFile.DirectoryName + "\\" + saveDirctoryName;

                // save all files in to folder with issue number
                directoryToSaveFile = savingFile.DirectoryName + "\\" + saveDirctoryName;

                // save Atachments files
                Directory.CreateDirectory(directoryToSaveFile + "\\MMNImages");
                // CreateDirectory does nothing when the folder already exists, so a reused
                // plain-export folder keeps its earlier images.
                directoryToSaveImageFile = directoryToSaveFile + "\\MMNImages";
                
                //** Start the work on an async thread
                createPackage.RunWorkerAsync();
            }


        }

        /// <summary>
        /// Runs on the worker thread and reads saveFileDialog2.FilterIndex to choose the output.
        /// Both cases copy linked local images into MMNImages and rewrite the links, in the same
        /// way as createPackage_DoWork. Filter 1 then packs the HTML and the package info in two
        /// zip stages. Filter 2 leaves the HTML file and MMNImages in the folder, so the relative
        /// image links resolve beside it.
        /// </summary>
        private void createPackageHTML_DoWork(object sender, DoWorkEventArgs e)
        {
            FileInfo savingFile = new FileInfo(fileName);
            try
            {

                string cleanedHTMLString = getCleaneddHTMLCode();
                // create a new doc from the string
                HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
                doc.LoadHtml(cleanedHTMLString);
                QUARITIXHtmlEditor.HtmlAgilityPack.CustomClasses.DocumentWithLinks links = new QUARITIXHtmlEditor.HtmlAgilityPack.CustomClasses.DocumentWithLinks(doc);
                for (int i = 0; i < links.Links.Count; i++)
                {
                    string fPath = links.Links[i].ToString().Replace("file:///", "").Replace("%20", " ").Replace("ýÿ", "").Replace("ÿþ", "").Replace("’", "'");
                    if (File.Exists(fPath))
                    {
                        FileInfo info = new FileInfo(fPath);
                        if (!File.Exists(directoryToSaveImageFile + "\\" + info.Name))
                        {
                            File.Copy(fPath, directoryToSaveImageFile + "\\" + info.Name, false);
                            // Only the package case queues the image; the plain export just leaves
                            // it in MMNImages.
                            if (saveFileDialog2.FilterIndex == 1)
                            {
                                filesToZip.Add(directoryToSaveImageFile + "\\" + info.Name);
                            }
                        }
                        cleanedHTMLString = cleanedHTMLString.Replace(links.Links[i].ToString(), @"MMNImages\" + info.Name);
                        info = null;
                    }
                }

                if (saveFileDialog2.FilterIndex == 1)
                {
                    using (StreamWriter outfile = new StreamWriter(directoryToSaveFile + "\\MWSMNNHTMLMessage.htm", true,Encoding.UTF8))
                    {
                        outfile.WriteLine(cleanedHTMLString);
                        outfile.Close();
                        filesToZip.Add(directoryToSaveFile + "\\MWSMNNHTMLMessage.htm");
                    }

                    Package pk = new Package();
                    pk.PackageCompanyName = null;
                    pk.PackageContactInfo = null;
                    pk.PackageCreatedDate = DateTime.Now;
                    pk.PackageEditorFullName = null;
                    pk.PackageEmailInfo = null;
                    pk.PackageIsPasswordProtected = parkageIsProtected;
                    pk.PackageName = savingFile.Name.Replace(savingFile.Extension, "");
                    pk.PackageNote = null;
                    // The same metadata as the mailing-list package, but typed HTMLMessage and
                    // with no contact data file.
                    pk.PackageType = PackageType.HTMLMessage;
                    pk.PackageVersion = "1.0";
                    pk.PackageWebSiteInfo = null;

                    //** Serialize package info
                    XmlSerializer serializerPackage = new XmlSerializer(typeof(Package));
                    TextWriter textWriter = new StreamWriter(directoryToSaveAllFiles + "\\MWSMMNPackageFileInfo.xml");
                    serializerPackage.Serialize(textWriter, pk);
                    textWriter.Close();

                    filesToZip.Add(directoryToSaveAllFiles + "\\MWSMMNPackageFileInfo.xml");

                    QUARITIXEmailCommon.ZipAndUnzip zadu = new QUARITIXEmailCommon.ZipAndUnzip();
                    // The package info XML is not deleted afterwards, so it ends up in the outer
                    // zip next to MWSMMNPackageFiles.zip.
                    zadu.ZipFolderAllFilesAndSubFolder(filesToZip, directoryToSaveAllFiles + "\\MWSMMNPackageFiles.zip",parkagePassword,parkageIsProtected);                    
                    if (File.Exists(directoryToSaveAllFiles + "\\MWSMNNHTMLMessage.htm"))
                    {
                        File.Delete(directoryToSaveAllFiles + "\\MWSMNNHTMLMessage.htm");
                    }
                    if (Directory.Exists(directoryToSaveAllFiles + "\\MMNImages"))
                    {
                        Directory.Delete(directoryToSaveAllFiles + "\\MMNImages", true);
                    }

                    zadu.ZipFolderWithAllFilesAndSubFolders(directoryToSaveAllFiles, fileName, true);

                    filesToZip = null;
                }
                else if (saveFileDialog2.FilterIndex == 2)
                {
                    // The HTML file takes the chosen file's name inside the folder. The writer
                    // appends, so an HTML file of that name left from an earlier export to the
                    // same folder gets the new HTML added after its old content.
                    using (StreamWriter outfile = new StreamWriter(directoryToSaveFile + "\\" + savingFile.Name, true,Encoding.UTF8))
                    {
                        outfile.WriteLine(cleanedHTMLString);
                        outfile.Close();
                        // fileName now points at the written file, for example "C:\out\page.htm"
                        // becomes "C:\out\page\page.htm", so the success message shows the real
                        // location.
                        fileName = directoryToSaveFile + "\\" + savingFile.Name;
                    }
                }
                
            }
            catch (Exception theEx)
            {
                // The whole working folder is deleted on failure. For a plain export that reused
                // an existing folder, this also removes what earlier exports left in it.
                ShowMessage(Properties.Resources.SavingMailingListError + theEx.Message, Properties.Resources.SavingMailingListErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                if (Directory.Exists(directoryToSaveAllFiles))
                {
                    Directory.Delete(directoryToSaveAllFiles, true);
                }
                filesToZip = null;
            }
         }

        #region ToolsRegion

        /// <summary>
        /// Only pumps pending messages and passes the click, with the same sender and arguments, to
        /// AddContactManagerOrGroup.
        /// </summary>
        private void iToolsGenerateFullName_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.Application.DoEvents();
            AddContactManagerOrGroup(sender, e);
        } 

        /// <summary>
        /// Same routing as the single-row item: messages are pumped, then AddContactManagerOrGroup
        /// gets the click.
        /// </summary>
        private void iToolsGenerateFullNameForAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.Application.DoEvents();
            AddContactManagerOrGroup(sender, e);
        }

        /// <summary>
        /// Joins the displayed first and last names with one space and writes the result to
        /// FullName. An empty last name leaves a trailing space, so "Ann" and "" give "Ann ".
        /// </summary>
        private void SetGridViewValueGenerateFullName(int row)
        {            
            string strFirstName = gridView1.GetRowCellDisplayText(row, colFirsName);
            string strLastName = gridView1.GetRowCellDisplayText(row, colLastName);
            SetGridviewRowCellValue(gridControlContacts, gridView1, this.colFullName, row, strFirstName + " " + strLastName, true);            
        }

        /// <summary>
        /// Removes every title string from the displayed FullName, then keeps what
        /// fullNameAnalyseGetLastName returns. String.Replace is case-sensitive and matches
        /// anywhere in the name. With the default list, "mr. John Smith" becomes " John Smith" and
        /// then " Smith", leading space included. An empty result leaves LastName unchanged.
        /// </summary>
        private void setTheLastName(int row,string[] titleList)
        {
            string name = gridView1.GetRowCellDisplayText(row, colFullName);
            
            if (name != null)
            {

                if (titleList != null)
                {

                    foreach (string title in titleList)
                    {
                        name = name.Replace(title, "");
                    }

                }

                name = fullNameAnalyseGetLastName(name);
                if (name != string.Empty)
                {
                    SetGridviewRowCellValue(gridControlContacts, gridView1, this.colLastName, row, name, true);
                }
            }
        }

        /// <summary>
        /// Strips titles the same way as setTheLastName. It then writes the derived first name even
        /// when it is empty, so a FullName with no word characters clears FirstName.
        /// </summary>
        private void setTheFirstName(int row, string[] titleList)
        {
            string name = gridView1.GetRowCellDisplayText(row, colFullName);
            
            if (name != null)
            {

                if (titleList != null)
                {

                    foreach (string title in titleList)
                    {
                        name = name.Replace(title, "");
                    }

                }
                name = fullNameAnalyseGetFirstName(name);
                SetGridviewRowCellValue(gridControlContacts, gridView1, this.colFirsName, row, name, true);
            }

        }

        /// <summary>
        /// Splits the name into runs of word characters. With more than two words and a hyphen
        /// anywhere, it returns the first two words joined by a hyphen; otherwise it returns the
        /// first word, or "" when there are none. "Jean-Marc Dupont" gives "Jean-Marc".
        /// "Anne-Marie" alone has only two words and gives "Anne". "John Smith-Jones" gives
        /// "John-Smith".
        /// </summary>
        private string fullNameAnalyseGetFirstName(string inputValue)
        {
            Regex regEx = new Regex(@"\w+",RegexOptions.IgnoreCase |
                                RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace |
                                RegexOptions.CultureInvariant);
            MatchCollection matchResults = regEx.Matches(inputValue);
            String outPut ="";
            if (matchResults.Count > 2  && inputValue.Contains("-"))
            {
                outPut = matchResults[0].Value + "-" + matchResults[1].Value;                
            }
            else if (matchResults.Count > 0)
            {
                outPut = matchResults[0].Value;                
            }           

            return outPut;
        }

        /// <summary>
        /// Removes the first name that fullNameAnalyseGetFirstName gives (the first word, or in the
        /// hyphen case the first two words and the hyphens) with the space after it. Example:
        /// "John Smith" becomes "Smith", "Jean-Marc Dupont" becomes "Dupont". Replace removes
        /// every occurrence, so a repeated word elsewhere in the name is also removed.
        /// </summary>
        private string fullNameAnalyseGetLastName(string inputValue)
        {
            Regex regEx = new Regex(@"\w+", RegexOptions.IgnoreCase |
                                RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace |
                                RegexOptions.CultureInvariant);
            MatchCollection matchResults = regEx.Matches(inputValue);
            String outPut = "";
            if (matchResults.Count > 2 && inputValue.Contains("-"))
            {
                // Every hyphen is removed, not just the first one. "Jean-Marc Smith-Jones" becomes
                // "-Marc Smith-Jones", then "Marc SmithJones", then "SmithJones".
                outPut = inputValue.Replace(matchResults[0].Value, "").Replace("-", "").Replace(matchResults[1].Value + " ", "").Replace(matchResults[1].Value,"");
            }
            else if (matchResults.Count > 0)
            {
                // A single word such as "Cher" gives "", which makes setTheLastName leave the
                // LastName cell as it was.
                outPut = inputValue.Replace(matchResults[0].Value + " ", "").Replace(matchResults[0].Value, ""); 
            }           

            return outPut;
        }

        private void iToolsGenerateFirstName_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.Application.DoEvents();
            GenerateFirstOrLastName(sender, e);
        }

        /// <summary>
        /// Asks for the list of titles to strip before the name tools run. On OK, the typed
        /// comma-separated text becomes titleList, or the built-in list when the text box is empty.
        /// Cancelling keeps the previous titleList. AddContactManagerOrGroup is called either way.
        /// </summary>
        private void GenerateFirstOrLastName(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            frmGenerateNameSettings frm = new frmGenerateNameSettings();

            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                System.Windows.Forms.Application.DoEvents();
                try
                {
                    if (frm.txtTitleList.Text != "")
                    {
                        // The split does not trim, so typing "mr., dr." yields " dr." with its
                        // leading space as a title.
                        titleList = frm.txtTitleList.Text.Split(",".ToCharArray());
                    }
                    else
                    {
                        // Default titles, used only when the dialog returns OK with an empty text
                        // box.
                        string strTitleList = "m.,mr.,dr.,mme";
                        titleList = strTitleList.Split(",".ToCharArray());
                    }

                }
                catch (Exception)
                {

                }
            }

            AddContactManagerOrGroup(sender, e);
        }

        private void iToolsGenerateLastNameForAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.Application.DoEvents();
            GenerateFirstOrLastName(sender, e);
        }

        private void iToolGenerateFirstNameAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.Application.DoEvents();
            GenerateFirstOrLastName(sender, e);
        }

        private void iToolsGenerateLastName_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.Application.DoEvents();
            GenerateFirstOrLastName(sender, e);
        }

        /// <summary>
        /// Only the LeadsImporterEditor and MMNDeluxe editions continue; the others get
        /// ShowDemoMessage(true). It records the start time, clears CancelJob and shows the cancel
        /// and progress items. It then locks the UI through DesactivateWhileImport and reloads the
        /// settings.
        /// </summary>
        private void iToolsAddContactToNoSendList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Windows.Forms.Application.DoEvents();
            if (APP_CURRENT_EDITION == ENUMAppEditions_MassMailingNews.LeadsImporterEditor || APP_CURRENT_EDITION == ENUMAppEditions_MassMailingNews.MMNDeluxe)
            {
                start1 = System.DateTime.Now;
                CancelJob = false;
                iImportCancel.Enabled = true;
                iStatusBarStatus.Caption = Properties.Resources.JobInProgress;
                iImportCancel.Visibility = BarItemVisibility.Always;
                iImportCancel.Caption = Properties.Resources.SuspendCurrentJob;
                iStatusBarPressbar.Visibility = BarItemVisibility.Always;
                DesactivateWhileImport();
               
                
                Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                LoadSettings();
                // The value starts at "1" and is replaced only when the database dialog returns
                // OK. The replacement is the selected radio index written as text, for example "0"
                // for the first choice.
                useDefaultSettingDB = "1";
                dlgDatabaseToUse dlg = new dlgDatabaseToUse();
                if (dlg.ShowDialog(this) == DialogResult.OK)                    
                {
                    useDefaultSettingDB = dlg.radioGroup1.SelectedIndex.ToString();
                }
            }
            else
            {
                ShowDemoMessage(true);
            }
        }
        #endregion

        #endregion

    }
}
