/*
 * Handles the mail editor form's menu and toolbar commands: list formatting toggles, edit
 * commands, find and replace, attachments, paint-style switching, logging, closing, and loading a
 * web page or local HTML file into the HTML editor. Edit commands go to whichever input control
 * holds focus, tested in a fixed order, and otherwise fall back to htmlEditorControl1 through
 * ToolBoxItemClick with a tool name string. Log and statusBarPanelMsgStringChange move their work
 * onto the UI thread before touching the grid or status bar. Web import runs from
 * iWebLink_ItemClick through ImportWebPageFromWeb and OpenWebPage to LoadhtmlMessagePart2, and
 * TextCharset carries the chosen charset from detection to the final document load.
 */
using System;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;
using System.Net.NetworkInformation;




using System.Text;
using System.Collections.Generic;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using QUARITIXHtmlEditor;
using QUARITIXHtmlEditor.Forms;
using System.Net;
using Microsoft.Win32;


#region MultilingualApplication
using System.Resources;

using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using System.Xml.Serialization;
using System.Web;



#endregion

#region Documentation
/***Naming Rules
 * EditBox:  control
 * Item_Name   :  name of toolbarItem
 * barSubItem_aa :  dropdown menu item
 * m_aa  :  private variable of class
 * ip_aa   :  image for intellipops 
 * small:  _s,  21x21 size
 * small:  _ss,  16x16 size
 */
#endregion


namespace ZalriTro
{
	public partial class FrmMainMailEditor : DevExpress.XtraEditors.XtraForm
	{

        #region Formating  : Blob , Numbering , Protect ,etc..


        /// <summary>
        /// Turns numbered-list formatting in the HTML editor on or off to match the button's
        /// pressed state, which is passed as the second ToolBoxItemClick argument.
        /// </summary>
        private void iNumberBullet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (iNumberBullet.Down)
            {
                htmlEditorControl1.ToolBoxItemClick("iTool_Numbering", true);
            }
            else
            {
                htmlEditorControl1.ToolBoxItemClick("iTool_Numbering", false);
            }
            // Releases the bullets toggle so the two list buttons never both show as pressed; the
            // editor itself is only sent the numbering command here.
            iBullets.Down = false;
        }




        /// <summary>
        /// Mirror of the numbering handler: it sends iTool_Bullets with the button's Down state,
        /// and both branches release the numbering toggle.
        /// </summary>
        private void iBullets_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (iBullets.Down)
            {
                htmlEditorControl1.ToolBoxItemClick("iTool_Bullets", true);
                iNumberBullet.Down = false;
                return;
            }
            htmlEditorControl1.ToolBoxItemClick("iTool_Bullets", false) ;
            iNumberBullet.Down = false;
        }
        private void iFontStyle_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        private void iProtected_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }




        private void iAlign_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }



        private void iClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        private void iExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        #endregion
        #region Save File

        #endregion
        #region Edit

        /// <summary>
        /// Sends the command to the first control found holding focus, checked in the order below,
        /// and each match returns, so only one control is affected. EnableOrUnEnableFind runs first
        /// whichever control receives the command. A focused contacts grid absorbs the command, and
        /// when none of the listed controls has focus the HTML editor receives iTool_Redo.
        /// </summary>
        private void iRedo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.EnableOrUnEnableFind();


            // DevExpress editors report focus through EditorContainsFocus, which also counts their
            // inner text box; txtSubject is tested with ContainsFocus instead.
            if (this.txtFromEmail.EditorContainsFocus)
            {
                this.txtFromEmail.Undo();
                return;
            }
            if (this.txtFromName.EditorContainsFocus)
            {
                this.txtFromName.Undo();
                return;
            }
            if (this.txtReply.EditorContainsFocus)
            {
                this.txtReply.Undo();
                return;
            }
            if (this.txtSubject.ContainsFocus)
            {
                this.txtSubject.Undo();
                return;
            }

            if (this.comboBoxEditEncoding.EditorContainsFocus)
            {
                this.comboBoxEditEncoding.Undo();
                return;
            }

            if (this.comboBoxEditPriority.EditorContainsFocus)
            {
                this.comboBoxEditPriority.Undo();
                return;
            }
            if (this.textEditSearch.EditorContainsFocus)
            {
                this.textEditSearch.Undo();
                return;
            }
            if (this.comboBoxEditSeach.EditorContainsFocus)
            {
                this.comboBoxEditSeach.Undo();
                return;
            }
            if (this.SearchdateEnd.EditorContainsFocus)
            {
                this.SearchdateEnd.Undo();
                return;
            }
            if (this.SearchdateBegin.EditorContainsFocus)
            {
                this.SearchdateBegin.Undo();
                return;
            }
            // Returning here keeps the command from falling through to the HTML editor while the
            // contacts grid has focus.
            if (this.gridControlContacts.Focused)
            {
                return;
            }
            // scintilla can be null, so it is tested before ContainsFocus is read.
            if (scintilla != null && this.scintilla.ContainsFocus)
            {
                scintilla.UndoRedo.Redo();
                return;
            }
            if (this.textBoxMessageTX.Focused)
            {
                textBoxMessageTX.Undo();
                return;
            }
            htmlEditorControl1.ToolBoxItemClick("iTool_Redo");

        }



        /// <summary>
        /// Uses the same focus-ordered dispatch as the redo handler, calling Cut on the text fields
        /// and the Scintilla clipboard. A focused log grid gets its own branch here, and the HTML
        /// editor fallback sends iTool_Delete.
        /// </summary>
        private void iClear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.EnableOrUnEnableFind();


            if (this.txtFromEmail.EditorContainsFocus)
            {
                this.txtFromEmail.Cut();
                return;
            }
            if (this.txtFromName.EditorContainsFocus)
            {
                this.txtFromName.Cut();
                return;
            }
            if (this.txtReply.EditorContainsFocus)
            {
                this.txtReply.Cut();
                return;
            }
            if (this.txtSubject.ContainsFocus)
            {
                this.txtSubject.Cut();
                return;
            }
            if (this.comboBoxEditEncoding.EditorContainsFocus)
            {
                this.comboBoxEditEncoding.Cut();
                return;
            }
            if (this.comboBoxEditPriority.EditorContainsFocus)
            {
                this.comboBoxEditPriority.Cut();
                return;
            }

            if (this.textEditSearch.EditorContainsFocus)
            {
                this.textEditSearch.Cut();
                return;
            }
            if (this.comboBoxEditSeach.EditorContainsFocus)
            {
                this.comboBoxEditSeach.Cut();
                return;
            }
            if (this.SearchdateEnd.EditorContainsFocus)
            {
                this.SearchdateEnd.Cut();
                return;
            }

            if (this.SearchdateBegin.EditorContainsFocus)
            {
                this.SearchdateBegin.Cut();
                return;
            }

            if (this.gridControlContacts.Focused)
            {
                return;
            }
            // When rows are present, the user confirms deleting the selected log rows. A Yes
            // removes them and sets IfDirty, so the change is offered for saving on close. An
            // empty grid or a No changes nothing, and the return stops the fallback in both cases.
            if (gridControlLog.Focused)
            {
                if (gridViewLog.RowCount > 0)
                {

                    DialogResult res = MessageBox.Show(StringResource.LogDeleteSelected, mOldFormTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    if (res == DialogResult.Yes)
                    {
                        gridViewLog.DeleteSelectedRows();
                        IfDirty = true;
                    }
                }

                return;
            }
            if (scintilla != null && this.scintilla.ContainsFocus)
            {
                scintilla.Clipboard.Cut();
                return;
            }
            if (this.textBoxMessageTX.Focused)
            {
                textBoxMessageTX.Cut();
                return;
            }
            htmlEditorControl1.ToolBoxItemClick("iTool_Delete") ;
            

        }



        /// <summary>
        /// What gets selected depends on the selected tab of xtraTabControl1. On the first tab the
        /// command goes to the focused control; on tabs 1 to 3 it selects all attachments, all rows
        /// of gridView1, or all notes.
        /// </summary>
        private void iSelectAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (xtraTabControl1.SelectedTabPageIndex == 0)
            {
                this.EnableOrUnEnableFind();

                if (this.txtFromEmail.EditorContainsFocus)
                {
                    this.txtFromEmail.SelectAll();
                }
                if (this.txtFromName.EditorContainsFocus)
                {
                    this.txtFromName.SelectAll();
                }
                if (this.txtReply.EditorContainsFocus)
                {
                    this.txtReply.SelectAll();
                }
                if (this.txtSubject.ContainsFocus)
                {
                    this.txtSubject.SelectAll();
                }
                if (this.comboBoxEditEncoding.EditorContainsFocus)
                {
                    this.comboBoxEditEncoding.SelectAll();
                }
                if (this.comboBoxEditPriority.EditorContainsFocus)
                {
                    this.comboBoxEditPriority.SelectAll();
                    return;
                }
                if (scintilla != null && this.scintilla.ContainsFocus)
                {
                    scintilla.Selection.SelectAll();
                    return;
                }
                if (this.textBoxMessageTX.Focused)
                {
                    textBoxMessageTX.SelectAll();
                    return;
                }
                if (this.textEditSearch.EditorContainsFocus)
                {
                    this.textEditSearch.SelectAll();
                    return;
                }
                if (this.comboBoxEditSeach.EditorContainsFocus)
                {
                    this.comboBoxEditSeach.SelectAll();
                    return;
                }
                if (this.SearchdateEnd.EditorContainsFocus)
                {
                    this.SearchdateEnd.SelectAll();
                    return;
                }
                if (this.SearchdateBegin.EditorContainsFocus)
                {
                    this.SearchdateBegin.SelectAll();
                    return;
                }
                if (gridControlLog.Focused)
                {
                    gridViewLog.SelectAll();
                    return;
                }
                if (this.gridControlContacts.Focused)
                {
                    return;
                }
                // Reached when none of the checks above returned first; the HTML editor then
                // selects its whole document.
                htmlEditorControl1.ToolBoxItemClick("iTool_SelectAll");
                return;
            }

            // Outside the first tab the log grid is checked before the tab index, so a focused log
            // grid takes the command on any tab.
            if (gridControlLog.Focused)
            {
                gridViewLog.SelectAll();
                return;
            } // end if

            if (xtraTabControl1.SelectedTabPageIndex == 1)
            {
                this.SelectAllAttachments();
                return;
            }
            if (xtraTabControl1.SelectedTabPageIndex == 2)
            {
                this.gridView1.SelectAll();
                return;
            }
            if (xtraTabControl1.SelectedTabPageIndex == 3)
            {
                theNotes.SelectAllNotes();
                return;
            }
        }

        #endregion
        #region Search
        /// <summary>
        /// Pending UI messages are processed before the dialog opens. Tab 0 of xtraTabControlEditor
        /// uses the HTML editor's find and tab 1 uses Scintilla's find dialog; any other tab index
        /// does nothing.
        /// </summary>
        private void iFind_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            Application.DoEvents();
            EnableOrUnEnableFind();
            if (xtraTabControlEditor.SelectedTabPageIndex == 0)
            {
                htmlEditorControl1.Find();
                return;
            }
            if (xtraTabControlEditor.SelectedTabPageIndex == 1)
            {
                Scintilla.FindReplace.ShowFind();
            }
        }
        /// <summary>
        /// Replace uses the same tab split as find, but EnableOrUnEnableFind is not called first.
        /// </summary>
        private void iReplace_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.DoEvents();
            if (xtraTabControlEditor.SelectedTabPageIndex == 0)
            {

                htmlEditorControl1.FindAndReplace() ;
                return;
            }
            if (xtraTabControlEditor.SelectedTabPageIndex == 1)
            {
                Scintilla.FindReplace.ShowReplace();
            }
        }
        #endregion
        #region Attachments
        /// <summary>
        /// The attachments page is made the selected page before AddAttachment runs.
        /// </summary>
        private void IJointFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.DoEvents();
            xtraTabControl1.SelectedTabPage = xtraTabPageAttachments;
            AddAttachment();
        }
        private void iImageInsertion_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.DoEvents();
            OpenFileDialog fileDialog = new OpenFileDialog();
            fileDialog.Filter = "All Image Files|*.bmp;*.ico;*.gif;*.jpeg;*.jpg;*.png;*.tif;*.tiff|" +
                "Windows Bitmap(*.bmp)|*.bmp|" +
                "Windows Icon(*.ico)|*.ico|" +
                "Graphics Interchange Format (*.gif)|" +
                "(*.gif)|JPEG File Interchange Format (*.jpg)|*.jpg;*.jpeg|" +
                "Portable Network Graphics (*.png)|*.png|" +
                "Tag Image File Format (*.tif)|*.tif;*.tiff";

            
            if (DialogResult.OK == fileDialog.ShowDialog(this))
            {
                Application.DoEvents();
                try
                {
                    fileDialog.FileName.ToUpper().EndsWith(".ICO");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(StringResource.FileCouldNotBeOpen + "\n\n" + ex.Message, StringResource.FileOpenError);
                }
            }
        }

        private void InsertImage()
        {
        }


        #endregion
        #region View
        /// <summary>
        /// Opens the address held in WebSiteLinksResource.ApplicationWebSite through Process with
        /// the Open verb; if it fails to start, the exception is ignored.
        /// </summary>
        private void iWeb_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.DoEvents();
            try
            {
                Process p = new Process();
                p.StartInfo.FileName = WebSiteLinksResource.ApplicationWebSite;
                p.StartInfo.Verb = "Open";
                p.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                p.Start();
            }
            catch
            {
            }
        }
        /// <summary>
        /// A failure in the font dialog is reported with the exception text followed by the
        /// ErrorFont resource string.
        /// </summary>
        private void iFont_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                this.htmlEditorControl1.TextFont();
            }
            catch (Exception exception)
            {
                MessageBox.Show(this, exception.Message + StringResource.ErrorFont, StringResource.ErrorTitle);
            }
        }
        private void htmlEditorControl_MouseUp(object sender, MouseEventArgs e)
        {
        }
        #endregion
        #region Check Font Color

        private void iFontColor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MessageBox.Show("à Faire");
        }


        #endregion
        #region Closing Form

        /// <summary>
        /// Asks its questions only when AppIsLoadingFromWindowsService is false: first about
        /// sending in progress, then about unsaved changes, and any Cancel answer sets e.Cancel. A
        /// close that is still not cancelled then saves recipient settings and removes the working
        /// folders and the preview file. SaveSethings and theNotes.SaveNotes run last in every
        /// case, whether the close was cancelled or not.
        /// </summary>
        private void frmMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
           
            DialogResult result;
            DialogResult result2;
            DialogResult result3;
            // Path of the preview HTML file in the temp folder; every close that goes ahead
            // deletes it, at the latest in the cleanup block below.
            string currentPagePrichView = Path.GetTempPath();
            currentPagePrichView = currentPagePrichView + "\\MWSMMNCurrentPage.html";
      
            if (AppIsLoadingFromWindowsService == false)
            {
                // The editor's own modified flag is folded into IfDirty, so edits made only in the
                // HTML editor also bring up the save prompt.
                if (htmlEditorControl1.DocumentMidified)
                {
                    IfDirty = true;
                }

                // While m_busy is set, Yes clears m_paused and then offers saving when IfDirty is
                // true, No lets the close continue without a save prompt, and Cancel keeps the
                // form open.
                if (m_busy)
                {
                    result = MessageBox.Show(this, Application.ProductName + StringResource.BeforeCloseStopSending,
                                StringResource.BeforeCloseStopSendingTitle, MessageBoxButtons.YesNoCancel, 
                                MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    switch (result)
                    {
                        case DialogResult.Yes:
                            m_paused = false;
                            if (IfDirty)
                            {
                                result2 = MessageBox.Show(this, 
                                    StringResource.SaveBeforeClose, this.Text, 
                                    MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                                switch (result2)
                                {
                                    case DialogResult.Yes:
                                        // SaveFile(true) runs before the preview file is removed.
                                        SaveFile(true);
                                        if (File.Exists(currentPagePrichView))
                                        {
                                            File.Delete(currentPagePrichView);
                                        }
                                        break;
                                    case DialogResult.No:
                                        if (File.Exists(currentPagePrichView))
                                        {
                                            File.Delete(currentPagePrichView);
                                        }
                                        break;
                                    case DialogResult.Cancel:
                                        e.Cancel = true;
                                        break;
                                }
                            }
                            break;
                        case DialogResult.No:
                            if (File.Exists(currentPagePrichView))
                            {
                                File.Delete(currentPagePrichView);
                            }
                            break;
                        case DialogResult.Cancel:
                            e.Cancel = true;
                            break;
                    }
                }
                else
                {
                    // When m_busy is false, only unsaved changes are asked about, with the same
                    // Yes, No and Cancel handling as in the branch above.
                    m_paused = false;
                    if (IfDirty)
                    {
                        result3 = MessageBox.Show(StringResource.SaveBeforeClose, this.Text,
                                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                        switch (result3)
                        {
                            case DialogResult.Yes:
                                SaveFile(true);
                                if (File.Exists(currentPagePrichView))
                                {
                                    File.Delete(currentPagePrichView);
                                }
                                break;
                            case DialogResult.No:
                                if (File.Exists(currentPagePrichView))
                                {
                                    File.Delete(currentPagePrichView);
                                }
                                break;
                            case DialogResult.Cancel:
                                e.Cancel = true;
                                break;
                        }
                    }
                }

            }

            // Cleanup runs only for a close that was not cancelled. This includes the service
            // case, where no prompt was shown and e.Cancel keeps the value it arrived with.
            if (e.Cancel == false)
            {
                // Invoke runs SaveRecipientFieldsSettings synchronously, so the settings file is
                // written before the folders below are deleted.
                this.Invoke(new ThreadStart(SaveRecipientFieldsSettings));

                if (Directory.Exists(userMailToSendAppParth))
                {
                    // The recursive delete removes the folder together with all of its contents.
                    Directory.Delete(userMailToSendAppParth, true);
                }
                SaveMostRecentFiles(liMostRecentFiles);
                // CommonAppDataPath and UserAppDataPath are also deleted recursively. settings.xml
                // survives because SaveRecipientFieldsSettings writes it one level above
                // CommonAppDataPath.
                string WorkingPathCommon = Application.CommonAppDataPath;
                if (Directory.Exists(WorkingPathCommon))
                    Directory.Delete(WorkingPathCommon, true);

                string WorkingPath = Application.UserAppDataPath;
                if (Directory.Exists(WorkingPath))
                    Directory.Delete(WorkingPath, true);

                if (File.Exists(currentPagePrichView))
                {
                    File.Delete(currentPagePrichView);
                }
            }
            // These two saves sit outside the e.Cancel check, so they also run when the user
            // cancels the close.
            SaveSethings();

            theNotes.SaveNotes();

        } // end frmMain_Closing

        /// <summary>
        /// Serializes mySetting as EmailSender.ClassSettings to settings.xml in the parent folder
        /// of CommonAppDataPath, overwriting any file already there. Every exception is caught and
        /// ignored, so a failed write is not reported.
        /// </summary>
        private void SaveRecipientFieldsSettings()
        {
         
            try
            {
                string nameAp = Application.CommonAppDataPath + "\\..\\settings.xml";
                XmlSerializer mySer = new XmlSerializer(typeof(EmailSender.ClassSettings));
                TextWriter writer = new StreamWriter(nameAp);
                mySer.Serialize(writer, mySetting);
                writer.Close();
            }
            catch (Exception)
            {
            }
        }
        #endregion
        #region Init Paint Style
        /// <summary>
        /// Sets the bar manager's paint style to the name held in the clicked item's Description.
        /// It then copies that style to the paint-style menu item and both tab controls before
        /// resetting the style defaults.
        /// </summary>
        private void ips_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            barManager1.GetController().PaintStyleName = e.Item.Description;

            this.InitPaintStyle(e.Item);
            barManager1.GetController().ResetStyleDefaults();
        }
      

        /// <summary>
        /// A null item leaves everything unchanged. Otherwise iPaintStyle takes the item's image,
        /// its caption, and its description as the hint, so the menu shows the current style.
        /// </summary>
        private void InitPaintStyle(DevExpress.XtraBars.BarItem item)
        {
            if (item == null) return;
            iPaintStyle.ImageIndex = item.ImageIndex;
            iPaintStyle.Caption = item.Caption;
            iPaintStyle.Hint = item.Description;
            xtraTabControl1.PaintStyleName = item.Description;
            xtraTabControlEditor.PaintStyleName = item.Description;
        }

        /// <summary>
        /// Looks for the bar item whose Description equals the controller's current paint style
        /// name. The loop does not stop at a match, so the last matching item is used, and when
        /// nothing matches InitPaintStyle receives null and does nothing.
        /// </summary>
        private void ips_Init()
        {
            DevExpress.XtraBars.BarItem item = null;
            for (int i = 0; i < barManager1.Items.Count; i++)
            {
                if (barManager1.Items[i].Description == barManager1.GetController().PaintStyleName)
                {
                    item = barManager1.Items[i];
                    string s = barManager1.GetController().PaintStyleName;
                }
            }

            this.InitPaintStyle(item);
        }



        /// <summary>
        /// Picks the image list with a substring test. A name found inside the combined string,
        /// such as "OfficeXP" or "WindowsXP", selects imageList2, while a name like "Office2003" is
        /// not found and selects imageList1.
        /// </summary>
        private void ChangedController(object sender, EventArgs e)
        {
            string name = barManager1.GetController().PaintStyleName;
            if ("Office2000OfficeXPWindowsXP".IndexOf(name) >= 0)
            {
                barManager1.Images = imageList2;
            }
            else
            {
                barManager1.Images = imageList1;
            }
        }
      

        #endregion
        #region Caption Rotation
        /// <summary>
        /// Rotates the graphics by -90 degrees, and that rotation stays on the caller's Graphics;
        /// the rectangle is then reshaped for the rotated space. Example: r with X 10, Width 80,
        /// Height 20 becomes X = 10 - 20 + 5 = -5 and Width = 20, with Y and Height unchanged.
        /// </summary>
        private Rectangle CaptionTransform(Graphics g, Rectangle r)
        {
            g.RotateTransform(-90);
            r.X = r.X - r.Height + 5; r.Width = r.Height;
            return r;
        }
        #endregion
        #region Log

        /// <summary>
        /// Runs on the UI thread through Log. It adds one row with the current time as a string in
        /// column 0 and the message in column 1, and AcceptChanges then marks the table's rows as
        /// unchanged. Any exception is caught and ignored, so a failed log write is lost without
        /// notice.
        /// </summary>
        private void LogDel(string pMsg)
        {
            try
            {


                lock (this.gridControlLog)
                {

                    DataRow row;
                    row = dataSetLog.Tables[0].NewRow();

                    lock (row)
                    {
                        row[0] = System.DateTime.Now.ToString();
                        row[1] = pMsg;
                        dataSetLog.Tables[0].Rows.Add(row);
                        dataSetLog.Tables[0].AcceptChanges();
                        // MoveLast scrolls the grid to the newest entry; it is skipped when the
                        // view has no rows.
                        if (this.gridViewLog.RowCount > 0)
                        {
                            this.gridViewLog.MoveLast();
                        }
                    }
                }
            }
            catch
            {
            }
        } 
        /// <summary>
        /// BeginInvoke posts the write to the log grid's thread and returns at once, so callers on
        /// worker threads never touch the data set directly. Nothing is logged while
        /// AppIsLoadingFromWindowsService is true.
        /// </summary>
        private void Log(string pMsg)
        {
            if (AppIsLoadingFromWindowsService == false)
            {
                gridControlLog.BeginInvoke(new LogDelegate(LogDel), new object[] { pMsg });
            }
        }

        #endregion
        #region statusBarPanelMsgStringChange
        /// <summary>
        /// Can be called from any thread. Off the UI thread it posts itself again with BeginInvoke
        /// and returns, and that second call, running on the UI thread, sets the caption.
        /// </summary>
        private void statusBarPanelMsgStringChange(string text)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new statusBarPanelMsgStringChangeDelegate(statusBarPanelMsgStringChange), new object[] { text });
                return;
            }
            iStatusBarStatus.Caption = text;
        }
          #endregion
        #region Update Interface
        private void UpdateInterface()
        {
        }

        #endregion
        #region GetFileName
        private string GetFileName(string Path)
        {
            int pointer1 = Path.LastIndexOf("\\");
            int pointer2 = Path.LastIndexOf("/");
            string FileName = Path.Substring(pointer1 + 1);
            if (pointer1 < pointer2)
                FileName = Path.Substring(pointer2 + 1);
            return FileName;
        }
        #endregion
        #region Dictionary

        /// <summary>
        /// Opens the options dialog directly on its spelling tab.
        /// </summary>
        private void iDictionnaire_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.DoEvents();
            showOptions(QUARITIXEmailCommon.ENUMOptionstabToView.spell);
        }
        private void iSynonyme_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        #endregion
        #region CSS Editor

        private void barButtonItemFormatCSS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        #endregion
        #region Open WebLinks
        /// <summary>
        /// Switches to the HTML editor tab. If the editor's body text is not null, the user is
        /// offered a save first: Yes saves through SaveHtmlPageAS and then imports, No imports
        /// without saving, and Cancel does nothing.
        /// </summary>
        private void iWebLink_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.DoEvents();
            xtraTabControlEditor.SelectedTabPageIndex = 0;
            if (this.htmlEditorControl1.GetDocumentBodyText != null)
            {
                DialogResult result = MessageBox.Show(this, StringResource.SaveBeforeContinue, 
                                                        StringResource.SaveBeforeContinueTitle,
                                                        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
  
                switch (result)
                {
                    case DialogResult.Cancel:
                        break;
                    case DialogResult.Yes:
                        this.htmlEditorControl1.SaveHtmlPageAS();
                        this.ImportWebPageFromWeb();
                        break;
                    case DialogResult.No:
                        this.ImportWebPageFromWeb();
                        break;
                }
            }
            else
            {
                this.ImportWebPageFromWeb();
            }
        }

        /// <summary>
        /// Shows the address dialog modally; only an OK result passes its URLToLoad on to
        /// OpenWebPage.
        /// </summary>
        private void ImportWebPageFromWeb()
        {
            frmOpenWebPageLink form = new frmOpenWebPageLink();
            form.ShowDialog(this);
            if (form.DialogResult == DialogResult.OK)
            {
                this.OpenWebPage(form.URLToLoad);
            }
        }

        private void OpenWebPage(string theWebAddressOrPath)
        {
            Cursor.Current = Cursors.WaitCursor;
            string htmlCode = "";
            string address = theWebAddressOrPath.Replace("file:///", "");

            string url = theWebAddressOrPath;
            try
            {
                if (File.Exists(address) == true)
                {
                    using (StreamReader sr = new StreamReader(address, System.Text.Encoding.UTF8))
                    {
                        htmlCode = sr.ReadToEnd();
                    }
                    DialogResult Res1 = htmlEditorControl1.hmtlContainWordTagsUseTextOnly(htmlCode);
                    switch (Res1)
                    {
                        case DialogResult.Yes:
                            htmlCode = htmlEditorControl1.GetTextFromHTMLCode(htmlCode);
                            break;
                        case DialogResult.No:
                            // EncodingCanBeDetect stores the detected charset in TextCharset. A
                            // detected "utf-8" keeps the first read; any other name, for instance
                            // "iso-8859-1", makes the file be read again with that encoding.
                            bool codage = this.EncodingCanBeDetect(htmlCode);

                            if (codage == true)
                            {
                                if (this.TextCharset != "utf-8")
                                {
                                    using (StreamReader sr = new StreamReader(address, System.Text.Encoding.GetEncoding(this.TextCharset )))
                                    {
                                        htmlCode = sr.ReadToEnd();
                                    }
                                }
                            }
                            else
                            {
                                // No charset could be detected, so the user picks one in
                                // EncodingSelection, and it becomes TextCharset for the re-read
                                // and for the later document load.
                                EncodingSelection form1 = new EncodingSelection();
                                form1.ShowDialog(this);
                                this.TextCharset = form1.encording;

                                using (StreamReader sr = new StreamReader(address, System.Text.Encoding.GetEncoding(this.TextCharset)))
                                {
                                    htmlCode = sr.ReadToEnd();
                                }
                            }
                          
                            break;
                        case DialogResult.Cancel:
                            return;
                    }
                    // Reached after a Yes or a No answer; LoadhtmlMessagePart2 uses the
                    // TextCharset set above.
                    this.LoadhtmlMessagePart2(htmlCode, url);

                    this.UncheckedTagsMenuItems();
                    Cursor.Current = Cursors.Default;
                    return;
                }

                HttpWebRequest request = null;
                HttpWebResponse response = null;
                // The 30000 ms value limits both the wait for a response and each read from the
                // stream.
                int Timeout = 30000;
                bool allowAutoRedirect = true;
                request = (HttpWebRequest)WebRequest.Create(url);
                request.Accept = "*/*";
                request.Method = "GET";
                request.Timeout = Timeout;
                request.ReadWriteTimeout = Timeout;
                request.KeepAlive = true;
                request.AllowAutoRedirect = allowAutoRedirect;
                Cursor.Current = Cursors.WaitCursor;
                response = (HttpWebResponse)request.GetResponse();
                string charSet = response.CharacterSet.ToString();
                string contentType = response.ContentType.ToString();
                Encoding enc = Encoding.GetEncoding("utf-8");

                // The body is first decoded as UTF-8, whatever charset the server reported.
                StreamReader reader = new StreamReader(response.GetResponseStream(), System.Text.Encoding.UTF8);
                
                htmlCode = reader.ReadToEnd();

                DialogResult Res2 = htmlEditorControl1.hmtlContainWordTagsUseTextOnly(htmlCode);
                switch (Res2)
                {
                    case DialogResult.Yes:
                        htmlCode = htmlEditorControl1.GetTextFromHTMLCode(htmlCode);
                        break;
                    case DialogResult.No:
                        bool codage = this.EncodingCanBeDetect(htmlCode);

                        if (codage == true)
                        {
                            if (this.TextCharset != "utf-8")
                            {
                                // The first response stream has already been read to its end, so a
                                // new GET fetches the bytes again to decode them with the detected
                                // charset.
                                request = (HttpWebRequest)WebRequest.Create(url);
                                response = (HttpWebResponse)request.GetResponse();
                                using (StreamReader sr = new StreamReader(response.GetResponseStream(), System.Text.Encoding.GetEncoding(this.TextCharset )))
                                {
                                    htmlCode = sr.ReadToEnd();
                                }
                            }
                        }
                        else
                        {
                            EncodingSelection form1 = new EncodingSelection();
                            form1.ShowDialog(this);
                            this.TextCharset = form1.encording;

                            // Same as the detected case, but decoding uses the charset the user
                            // just chose.
                            request = (HttpWebRequest)WebRequest.Create(url);
                            response = (HttpWebResponse)request.GetResponse();
                            using (StreamReader sr = new StreamReader(response.GetResponseStream(), System.Text.Encoding.GetEncoding(this.TextCharset)))
                            {
                                htmlCode = sr.ReadToEnd();
                            }
                        }
 
                        break;
                    case DialogResult.Cancel:
                        return;
                }
                Cursor.Current = Cursors.WaitCursor;
                this.LoadhtmlMessagePart2(htmlCode, url);
                this.UncheckedTagsMenuItems();
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message);
            } // end try.

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Sets TextCharset to the BodyName of the encoding HtmlAgilityPack detects in the HTML and
        /// returns true. Any exception during detection or while reading BodyName returns false,
        /// and TextCharset then keeps its earlier value.
        /// </summary>
        private bool EncodingCanBeDetect(string htmlCode)
        {
            HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
            try
            {
                this.TextCharset = doc.DetectEncodingHtml(htmlCode).BodyName;

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Rewrites the page body against its source url and loads the result
        /// using TextCharset. The encoding combo box is then set to match that charset.
        /// </summary>
        private void LoadhtmlMessagePart2(string htmlCode, string url)
        {
            WebpageMailer wpm = new WebpageMailer();
            wpm.Getmodifiedbody(url, htmlCode);

            // The body is used as returned, so literal "%xx" sequences and "+" characters in the
            // text are kept.
            string TheHtmlCode = wpm.Modifiedbody.Replace("file:///", "");
            // The document is loaded with the TextCharset that OpenWebPage set before this call.
            htmlEditorControl1.htmlEditor1.LoadDocument(TheHtmlCode, this.TextCharset);

            htmlEditorControl1.SwitchView();
            
            htmlEditorControl1.LoadUrlPage(null, null, this.TextCharset);
            // The encoding combo box receives the email charset the editor derives from
            // TextCharset.
            this.comboBoxEditEncoding.EditValue = this.htmlEditorControl1.SetTheEmailCharsetFromDocumentCurrectCharset(this.TextCharset);

            // Processes Windows messages until the editor reports its ready state as complete, so
            // the method returns only after the page has finished loading.
            while(htmlEditorControl1.HtmlEditorReadyStateComplete == false)
             {
                Application.DoEvents();
              }
        }

        private void ViewItemWebPage_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
             MessageBox.Show("à Faire");
        }

        private void InsertItemOverWrite_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
             MessageBox.Show("à Faire");
        }

        #endregion
     

	}
}
