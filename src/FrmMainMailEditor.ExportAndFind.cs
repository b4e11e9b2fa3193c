/*
 * Adds the main editor form's export of the contact grid, text search over the grid, opening of
 * HTML pages and zipped packages, merge-tag insertion, the attachment list and a line-based
 * contact import. Export checks the edition and hands off to ExportDirect, which picks a writer
 * from the save dialog's filter index. Find and Find Next share the search text in m_FindWhat:
 * FindNextRecipient picks a start row, and GetRowHandleByColumnValue scans forward and reports
 * through ItemFound whether the row it returns really matched. Opening a page goes through
 * OpenLocalHtmlPage, which sends packages to OpenPackage and plain pages to OpenWebPage. Merge
 * tags from menu items and from the script builder all go through FieldToMerge, which chooses the
 * target by focus and tab.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml;
using System.Resources;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSpellChecker;

using AutoUnsubscription;
using System.Xml.Serialization.Advanced;
using Microsoft.Win32;

using QUARITIXMailQueueController;


using EmailSender;



namespace ZalriTro
{
    public partial class FrmMainMailEditor : DevExpress.XtraEditors.XtraForm
    {
        //--------------------Export
        private void ExportDirect()
        {
            // Pumps pending messages before the modal save dialog so the wait cursor and earlier
            // repaints show. The cursor is reset in the catch below and by Export after this
            // returns.
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
            // The order of the entries in this filter fixes the FilterIndex numbers that the
            // switch below tests: 1 comma, 2 tab, 3 XML, 4 email only, 5 semicolon, 6 custom
            // delimiter, 7 the program's own list file. Reordering the resources here without
            // changing the cases would write the wrong format.
            saveFileDialog2.Filter = StringResource.CommaDelimitedTextFile + "|"
                + StringResource.TabDelimited + "|"
                + StringResource.XMLFile + "|"
                + StringResource.EmailAddressOnly + "(*.txt)|*.txt|"
                + ZalriTro.Properties.Resources.DelimiterSemiColon + "(*.txt)|*.txt|"
                + ZalriTro.Properties.Resources.CustomDelimiter + "(*.txt)|*.txt|"
                + ZalriTro.Properties.Resources.MWSECLFIleOpenFilterOnly;
            saveFileDialog2.Title = ZalriTro.Properties.Resources.ExportContact;
            // Reset to comma-delimited on every call, so the dialog does not reopen on the format
            // chosen last time.
            saveFileDialog2.FilterIndex = 1;
            if (saveFileDialog2.ShowDialog(this) == DialogResult.OK)
            {
                Application.DoEvents();
                // Any existing target is removed first, so each writer starts from an empty file
                // and nothing is appended to old content.
                if (File.Exists(saveFileDialog2.FileName))
                {
                    File.Delete(saveFileDialog2.FileName);
                }
                // Each writer returns how many records it wrote. That count feeds both the message
                // box and the status bar, and stays 0 when a branch writes nothing, such as a
                // cancelled custom delimiter.
                int numberExported = 0;

                iStatusBarStatus.Caption = StringResource.Busy;

                try
                {
                    string FileName = saveFileDialog2.FileName;
                    switch (saveFileDialog2.FilterIndex)
                    {
                        case 1:
                            numberExported += DoDelimitedExport(FileName, ",");
                            break;
                        case 2:
                            numberExported += DoDelimitedExport(FileName, "\t");
                            break;
                        case 3:
                            numberExported += DoXMLExport(FileName);
                            break;
                        case 4:
                            numberExported += DoEmailOnlyExport(FileName);
                            break;
                        case 5:
                            numberExported += DoDelimitedExport(FileName, ";");
                            break;
                        case 6:
                            // The custom delimiter comes from a separate dialog and is trimmed, so
                            // typing " | " exports with "|". Cancelling that dialog leaves
                            // numberExported at 0 and writes no file.
                            QUARITIXEmailCommon.frmCustomDelimiter _frmCustomDelimiter = new QUARITIXEmailCommon.frmCustomDelimiter();
                            if (_frmCustomDelimiter.ShowDialog(this) == DialogResult.OK)
                            {
                                Application.DoEvents();
                                numberExported += DoDelimitedExport(FileName, _frmCustomDelimiter.txtDelimiter.Text.Trim());
                            }
                            break;

                        case 7:
                            // The list-file format writes only when at least one grid row is
                            // selected. _blnExportAll decides the second argument of
                            // SaveFilePart2, and the count shown afterwards is read from
                            // totalEmailsSent rather than from a return value.
                            if (gridView1.SelectedRowsCount > 0)
                            {
                                if (_blnExportAll)
                                {
                                    SaveFilePart2(FileName, false, 0, 0);
                                }
                                else
                                {
                                    SaveFilePart2(FileName, true, 0, 0);
                                }
                                numberExported = totalEmailsSent;
                            }
                            break;

                    }
                    // The summary box is skipped while an unsubscription job runs, but the status
                    // bar below still gets the count.
                    if (!unsubscriotionJobInProgress)
                    {
                        MessageBox.Show(string.Format(StringResource.ExportedRecords, numberExported), mOldFormTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                catch (Exception eee)
                {
                    // The cursor is restored before the warning so the user is not left with a
                    // wait cursor behind a modal box. The status lines after the catch still run,
                    // showing whatever count was reached.
                    Cursor.Current = Cursors.Default;
                    MessageBox.Show(eee.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                iStatusBarStatus.Caption = string.Format(StringResource.ExportedRecords, numberExported) + "  ";
                iStatusBarTotal.Caption = StringResource.Total + " " + gridView1.RowCount.ToString();
                // Decremented only when the save dialog returned OK. A cancelled dialog leaves
                // JobsPendingTotal unchanged.
                JobsPendingTotal--;
            }
        }

        //--------------------Export
        private void Export()
        {
            // Only the commercial and ASP-based editions reach the export. Every other edition
            // gets the feature dialog, and the cursor is reset here on both paths.
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
            if (APP_CURRENT_EDITION == QUARITIXEmailCommon.ENUMAppEditions_MassMailingNews.COMERCIAL || APP_CURRENT_EDITION == QUARITIXEmailCommon.ENUMAppEditions_MassMailingNews.ASP_BASED)
            {
                ExportDirect();
            }
            else
            {
                ShowDemoMessage(true);
            }
            Cursor.Current = Cursors.Default;
        }

        ////////////////
        // shows the demo message.....
        ////////////////
        private void ShowDemoMessage(bool showDefaultMSG)
        {
            // Opens the feature-options dialog modally. Registration starts only when the dialog
            // closes with OK and its RegisterNow flag is set; any other outcome does nothing.
            Application.DoEvents();
            QUARITIXAddInManager.dlgProgramFeatureOptions _dlgProgramFeatureOptions = new QUARITIXAddInManager.dlgProgramFeatureOptions();
            if (_dlgProgramFeatureOptions.ShowDialog(this) == DialogResult.OK)
            {
                if (_dlgProgramFeatureOptions.RegisterNow)
                {
                    RegisterNow();
                }
            }
        }

        //-----Menu recipient find
        private void menuRecipients_Find_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An empty grid stops the search before the Find dialog opens. After OK the text is
            // kept in m_FindWhat for Find Next, the selection and totalJob are cleared, and the
            // scan runs in the mode flagged true.
            if (gridView1.RowCount == 0)
            {
                MessageBox.Show(ZalriTro.Properties.Resources.MessageListIsEmpty, ZalriTro.Properties.Resources.MessageSearchTitle);
                return;
            }
            EmailSender.FrmFind _frmFind = new EmailSender.FrmFind();
            if (_frmFind.ShowDialog(this) == DialogResult.OK)
            {
                m_FindWhat = _frmFind.textBox1.Text;
                gridView1.ClearSelection();
                totalJob = 0;
                FindNextRecipient(true);
            }
        }
        /// <summary>
        /// With no text searched yet, this falls back to the full Find dialog. The null sender and
        /// arguments are passed on, but that handler does not read them.
        /// </summary>
        private void menuRecipients_FindNext_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (m_FindWhat == "")
            {
                menuRecipients_Find_ItemClick(null, null);
                return;
            }
            gridView1.ClearSelection();
            FindNextRecipient(false);
        }
        /// <summary>
        /// col counts the columns examined on the focused row and is added to any error text shown
        /// by the catch. This makes the message show how far the cell scan got.
        /// </summary>
        private void FindNextRecipient(bool fromUnSubsciptions)
        {
            int col = 0;
            try
            {
                bool found = false;
                // In the Find Next mode the focused row is unselected first, so only the newly
                // found row ends up selected.
                if (!fromUnSubsciptions)
                {
                    gridView1.UnselectRow(gridView1.FocusedRowHandle);
                }
                int row = gridView1.FocusedRowHandle;
                // When there is no search text, no focused row (handle below 0) or NewSearch is
                // set, the scan restarts at row 0 in the else branch.
                if (m_FindWhat != "" && row >= 0 && !NewSearch)
                {
                    // In the mode flagged true, only the email column of the focused row is
                    // tested, and each hit adds one to totalJob. Comparison is case-insensitive
                    // because both sides are upper-cased.
                    if (fromUnSubsciptions == true)
                    {
                        string emailAddress = gridView1.GetRowCellValue(row, colEmail).ToString().ToUpper();
                        if (emailAddress.IndexOf(m_FindWhat.ToUpper()) >= 0)
                        {
                            row = gridView1.FocusedRowHandle + 1;
                            found = true;
                            totalJob++;
                        }
                    }
                    else
                    {
                        // In the other mode, every column except the progress column is tested. A
                        // hit moves the start one row past the focused row; for example, a focused
                        // row 4 containing the text makes the scan start at row 5. Without a hit,
                        // the scan starts at the focused row itself.
                        for (int column = 0; column < gridView1.Columns.Count; column++)
                        {
                            col++;
                            string columnName = gridView1.Columns[column].Name;

                            if (columnName != "gridColumnProgress")
                            {
                                string updated = gridView1.GetRowCellValue(row, gridView1.Columns[column]).ToString().ToUpper();
                                if (updated.IndexOf(m_FindWhat.ToUpper()) >= 0)
                                {
                                    found = true;
                                    row = gridView1.FocusedRowHandle + 1;
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    row = 0;
                }
                // The returned handle is the first matching row at or after the start. It is 0
                // both for a match in row 0 and for no match at all, which is why ItemFound is
                // checked below.
                int getRowIndex = GetRowHandleByColumnValue(gridView1, row);
                if (getRowIndex != Int32.MinValue)
                {
                    gridView1.FocusedRowHandle = getRowIndex;

                    // The row is selected only when the focused row tested above matched. Focus
                    // moves to the returned row either way.
                    if (found)
                    {
                        gridView1.SelectRow(getRowIndex);
                    }
                    gridView1.ShowEditor();
                    // ItemFound is false when the forward scan found nothing. In that case the
                    // Find Next mode reports that there are no more matches.
                    if (!ItemFound && !fromUnSubsciptions)
                    {
                        MessageBox.Show(StringResource.MessageNoMoreCanBeFind, ZalriTro.Properties.Resources.MessageSearchTitle);
                    }
                }
                else
                {
                    MessageBox.Show("Not found!");
                }
            }
            catch (Exception e)
            {
                MessageBox.Show (e.Message + " " + col);
            }
        }
        /// <summary>
        /// Returns the first matching row.
        /// </summary>
        /// <param name="view">GridView to inspect</param>
        /// <param name="startIndex">Inclusive index to begin scanning.</param>
        /// <returns>If match is made returns rowhandle, otherwise returns 0</returns>
        private int GetRowHandleByColumnValue(GridView view, int startIndex)
        {
            // ItemFound is cleared first and set only on a hit. This is the only way a caller can
            // tell a real match in row 0 from the 0 returned when nothing matched. For example,
            // with startIndex 3 and the text in row 7, the result is 7 and ItemFound is true; with
            // no match, the result is 0 and ItemFound is false.
            ItemFound = false;
            int row = 0;
            // go thru view row by row until the match is found
            for (int r = startIndex; r < view.RowCount; r++)
            {
                // go column by column
                for (int c = 0; c < view.Columns.Count; c++)
                {
                    // The progress column is skipped here, as it is in FindNextRecipient, so its
                    // values never count as matches.
                    string columnName = view.Columns[c].Name; 
                    if (columnName != "gridColumnProgress")
                    {
                        // convert column value to string
                        string cellValue = view.GetRowCellValue(r, view.Columns[c]).ToString().ToUpper();
                        if (cellValue.IndexOf(m_FindWhat.ToUpper()) >= 0)
                        {
                            gridView1.FocusedColumn = gridView1.Columns.ColumnByFieldName(c.ToString());
                            ItemFound = true;
                            return row = r;
                        }
                    }
                }
            }
            
            return row;
        }

        //-----Save       Save as     Open mailing list

        private void menuComposeEmail_LoadEmail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The editor's first tab is selected before asking, so the user sees the content they
            // are asked to save. The cursor that was current on entry is restored at the end on
            // every path.
            Application.DoEvents();
            Cursor holdCursor = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;
            xtraTabControlEditor.SelectedTabPageIndex = 0;
            // If the editor reports body text, the user chooses: Cancel keeps everything and opens
            // nothing, Yes saves through a save-as dialog and then opens, and No discards changes
            // and opens. With no body text, the open dialog comes up directly.
            if (htmlEditorControl1.GetDocumentBodyText != null)
            {
                DialogResult userReply = MessageBox.Show(this, StringResource.SaveBeforeContinue, StringResource.SaveBeforeContinueTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Exclamation);
                switch (userReply)
                {
                    case DialogResult.Cancel:
                        break;
                    case DialogResult.Yes:
                        htmlEditorControl1.SaveHtmlPageAS();
                        this.OpenLocalHtmlPage(sender, e);
                        break;
                    // This user clicked the No button, so ignore any changes.
                    case DialogResult.No:
                        this.OpenLocalHtmlPage(sender, e);
                        break;
                }
            }
            else
            {
                this.OpenLocalHtmlPage(sender, e);
            }
            Cursor.Current = holdCursor;
        }
        /// <summary>
        /// e must not be null because e.Item.Name is read. The "barButtonItemOpenHtml" button
        /// starts the dialog on filter 1; any other item starts on filter 2.
        /// </summary>
        public void OpenLocalHtmlPage(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (System.Windows.Forms.OpenFileDialog openFileDialogOpen = new System.Windows.Forms.OpenFileDialog())
            {
                if (e.Item.Name == "barButtonItemOpenHtml")
                {
                    openFileDialogOpen.FilterIndex = 1;
                }
                else
                {
                    openFileDialogOpen.FilterIndex = 2;
                }
                openFileDialogOpen.FileName = "";
                openFileDialogOpen.Title = ZalriTro.Properties.Resources.OpenMWG;
                openFileDialogOpen.AddExtension = true;
                openFileDialogOpen.Filter = ZalriTro.Properties.Resources.OpenHtmOrPortableHtmllFileExt;
                openFileDialogOpen.RestoreDirectory = true;
                // The filter chosen when the user confirms, not the starting one, decides the
                // path: index 2 unpacks a portable package as a letter, and anything else opens
                // the file as an HTML page.
                if (openFileDialogOpen.ShowDialog(this) == DialogResult.OK)
                {
                    Application.DoEvents();
                    if (openFileDialogOpen.FilterIndex == 2)//portable html
                    {
                        OpenPackage(openFileDialogOpen.FileName, QUARITIXEmailCommon.PackageEnum.Letter);
                    }
                    else
                    {
                        OpenWebPage(openFileDialogOpen.FileName);
                    }
                }
            }
        }
        /// <summary>
        /// The package is extracted into a folder named after the package file without its
        /// extension, inside the folder the user picks. For example, "News.pecl" chosen under
        /// C:\Out extracts to C:\Out\News. fileInfoPath starts as that folder plus the original
        /// file name.
        /// </summary>
        private void OpenPackage(string fileNameToOpen, QUARITIXEmailCommon.PackageEnum packateType)
        {

            QUARITIXEmailCommon.frmSaveFilesToFolder frmSaveFilesToFolder = new QUARITIXEmailCommon.frmSaveFilesToFolder();
            if (frmSaveFilesToFolder.ShowDialog(this) == DialogResult.OK)
            {
                Application.DoEvents();
                string unZipPath = frmSaveFilesToFolder.DirectoryName;


                FileInfo fileInfo = new FileInfo(fileNameToOpen);
                unZipPath = unZipPath + "\\" + fileInfo.Name.Replace(fileInfo.Extension, "");

                string fileInfoPath = unZipPath + "\\" + fileInfo.Name;

                if (!Directory.Exists(unZipPath))
                {
                    Directory.CreateDirectory(unZipPath);
                }


                // The first unzip extracts the outer archive. The code then expects the package
                // info XML and an inner zip of the content files in that folder.
                QUARITIXEmailCommon.ZipAndUnzip zipAndUnzip = new QUARITIXEmailCommon.ZipAndUnzip();
                zipAndUnzip.unzip(fileNameToOpen, unZipPath, null, false, true, true, packateType);

                Package package = null;

                XmlSerializer xmlSerializer = new XmlSerializer(typeof(Package));
                try
                {
                    // Reading the info file fails if the first extraction did not produce it. The
                    // resulting exception lands in the catch at the end and is shown as a profile
                    // loading error.
                    TextReader tr = new StreamReader(unZipPath + "\\" + "MWSMMNPackageFileInfo.xml");

                    XmlTextReader xmlReader = new XmlTextReader(tr);
                    // DTD processing is prohibited, so a package info file that contains a DTD
                    // throws instead of being expanded.
                    xmlReader.DtdProcessing = DtdProcessing.Prohibit;
                    package = (Package)xmlSerializer.Deserialize(xmlReader);

                    tr.Close();

                    // A protected package needs the password before the inner zip can be
                    // extracted. If the password prompt is cancelled, only a warning is shown, and
                    // the info XML and inner zip stay in the folder.
                    if (package.PackageIsPasswordProtected == true)
                    {
                        frmAddPassword frmAddPassword = new frmAddPassword();
                        if (frmAddPassword.ShowDialog(this) == DialogResult.OK)
                        {
                            Application.DoEvents();
                            // The inner zip is extracted with the password and the extractor's own
                            // prompt and overwrite settings. The page it reports as htmlFile is
                            // then opened in the editor.
                            zipAndUnzip.unzip(unZipPath + "\\" + "MWSMMNPackageFiles.zip", unZipPath, frmAddPassword.GetPassword, package.PackageIsPasswordProtected, zipAndUnzip.AskQuestionIfFileExist, zipAndUnzip.OverWriteAll, packateType);
                            OpenWebPage(zipAndUnzip.htmlFile);

                            // After a successful open, the info XML and inner zip are deleted, so
                            // only the package's content files remain in the folder.
                            if (File.Exists(unZipPath + "\\" + "MWSMMNPackageFileInfo.xml"))
                            {
                                File.Delete(unZipPath + "\\" + "MWSMMNPackageFileInfo.xml");
                            }
                            if (File.Exists(unZipPath + "\\" + "MWSMMNPackageFiles.zip"))
                            {
                                File.Delete(unZipPath + "\\" + "MWSMMNPackageFiles.zip");
                            }
                        }
                        else
                        {
                            MessageBox.Show(this, ZalriTro.Properties.Resources.OpenHTMLPackageCancel, ZalriTro.Properties.Resources.OpenHTMLPackageCanceltitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        zipAndUnzip.unzip(unZipPath + "\\" + "MWSMMNPackageFiles.zip", unZipPath, null, package.PackageIsPasswordProtected, zipAndUnzip.AskQuestionIfFileExist, zipAndUnzip.OverWriteAll, packateType);
                        OpenWebPage(zipAndUnzip.htmlFile);

                        if (File.Exists(unZipPath + "\\" + "MWSMMNPackageFileInfo.xml"))
                        {
                            File.Delete(unZipPath + "\\" + "MWSMMNPackageFileInfo.xml");
                        }
                        if (File.Exists(unZipPath + "\\" + "MWSMMNPackageFiles.zip"))
                        {
                            File.Delete(unZipPath + "\\" + "MWSMMNPackageFiles.zip");
                        }
                    }

                    // This step runs after either branch above, including a cancelled password.
                    // For mailing-list packages, the extracted database is renamed after the
                    // package with an .ecl extension and loaded as the current profile. For
                    // example, "Clients.becl" turns MailingListDB.pecl into Clients.ecl.
                    if (packateType == QUARITIXEmailCommon.PackageEnum.MailingList)
                    {
                        _fileTitle = unZipPath + "\\" + "MailingListDB.pecl";
                        if (File.Exists(_fileTitle))
                        {
                            string newFileName = fileInfo.Name.Replace(".pecl", ".ecl").Replace(".becl", ".ecl");
                            File.Move(_fileTitle, unZipPath + "\\" + newFileName);
                            fileInfoPath = unZipPath + "\\" + newFileName;
                        }

                        // If no MailingListDB.pecl was extracted, fileInfoPath still holds the
                        // folder plus the original package name, and that path is loaded and added
                        // to the recent files list.
                        LoadProfile(fileInfoPath, true);
                        AddToMostRecentFiles(fileInfoPath, liMostRecentFiles);

                        string attFolder = unZipPath + "\\MMNAttachments";
                        if (Directory.Exists(attFolder))
                        {
                            string[] attFiles = Directory.GetFiles(attFolder);
                            foreach (string s in attFiles)
                            {
                                // Each file in the extracted attachment folder is queued through
                                // BeginInvoke. The files are added through the attachment list's
                                // message loop rather than inside this call.
                                listView1.BeginInvoke(new AddAttachmentDelegate(this.AddAttachment), new object[] { s, "", false });
                            }
                        }
                    }
                }
                catch (Exception exc)
                {
                    MessageBox.Show(StringResource.ErrorOpeningProfile + " " + exc.Message, StringResource.LoadProfileTitle, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        //------Fields to merge
        private void FieldToMerge_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The clicked menu item's caption is the tag text that gets inserted.
            FieldToMerge(e.Item.Caption);
        }
        //insert conditional tag from builder
        private void iInsertConditionalFieldToMerge_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The script builder is shown modelessly and is given txtScript. Scripts it writes
            // there reach the editor through txtScript_EditValueChanged.
            Application.DoEvents();
            frmConditionalMergeScriptBuilder frmConditionalMergeScriptBuilder = new frmConditionalMergeScriptBuilder(myTagsTextSettings, mySetting._programUILanguage);
            frmConditionalMergeScriptBuilder.txtScript = txtScript;
            frmConditionalMergeScriptBuilder.Show(this);
        }
        /// <summary>
        /// Each change inserts the whole current script text through FieldToMerge, not only the
        /// part that changed.
        /// </summary>
        private void txtScript_EditValueChanged(object sender, EventArgs e)
        {
            FieldToMerge(this.txtScript.Text);
        }

        //insert tag from appends fields
        public void FieldToMerge(string myFieldToMerge)
        {
            // Insertion is allowed only on the mail content tab. The checks below then go in order
            // of priority: subject box, source editor, plain-text message, and the HTML editor as
            // the fallback.
            if (xtraTabControl1.SelectedTabPage != xtraTabPageMailContent)
            {
                MessageBox.Show(this, StringResource.InserfieldError);
                return;
            }
            if (this.txtSubject.ContainsFocus)
            {
                txtSubject.SelectedText = myFieldToMerge;
                return;
            }
            if ((this.scintilla != null) && this.scintilla.ContainsFocus)
            {
                // The source editor holds raw HTML, so the angle brackets of a tag are escaped
                // before insertion. For example, "<Name>" is inserted as "&lt;Name&gt;".
                myFieldToMerge = myFieldToMerge.Replace("<", "&lt;");
                myFieldToMerge = myFieldToMerge.Replace(">", "&gt;");
                this.scintilla.InsertText(myFieldToMerge);
                return;
            }
            if (textBoxMessageTX.Focused || xtraTabControlEditor.SelectedTabPageIndex == 3)
            {
                // With the HTML-text option checked and a script already present, an error is
                // shown. With the option checked and the script empty, no branch inserts anything.
                // Only the unchecked case writes into the plain-text box.
                if (radioButtonUseHTMLText.Checked == true)
                {
                    if (txtScript.Text != "")
                    {
                        MessageBox.Show(this, ZalriTro.Properties.Resources.EditTextMessageBoxError, ZalriTro.Properties.Resources.EditTextMessageBoxErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                else
                {
                    textBoxMessageTX.SelectedText = myFieldToMerge;
                    return;
                }
            }
            else
            {
                htmlEditorControl1.InsertFieldToMerge(myFieldToMerge);
            }
        }

        //open about us page
        private void menuHelp_About_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The about box is modal. The wait cursor covers its construction and is reset after
            // the box closes.
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
            frmAboutUS _frmAboutUS = new frmAboutUS();
            _frmAboutUS.ShowDialog(this);
            Cursor.Current = Cursors.Default;
        }

        //------ Attachment
        private void ButtonRemoveAllAttachment_Click(object sender, System.EventArgs e)
        {
            // Clears every attachment, whether selected or not.
            listView1.Items.Clear();
        }
        /// <summary>
        /// Reaches the overload with no arguments below, which asks for files.
        /// </summary>
        private void ButtonAddFile_Click(object sender, System.EventArgs e)
        {
            AddAttachment();
        }
        private void AddAttachment()
        {
            // The free edition cannot attach files. Answering Yes there opens the product page
            // through the shell.
            if (APP_CURRENT_EDITION != QUARITIXEmailCommon.ENUMAppEditions_MassMailingNews.FREE_EDITION)
            {
                if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
                {
                    // The file dialog can return several files. Each one is added through the
                    // three-argument overload, with an empty second value and false.
                    foreach (string fileName in openFileDialog1.FileNames)
                    {
                        AddAttachment(fileName, "", false);
                    }
                    return;
                }
            }
            else
            {
                if (MessageBox.Show(this, StringResource.FeatureNotAvailableOnFreeEdition, StringResource.FeatureNotAvailable, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    Process.Start(WebSiteLinksResource.ApplicationProductPageAllEdition);
                }
            }
        }
        //DeleteSelectedAttachment
        private void DeleteSelectedAttachment()
        {
            // Removes only the highlighted attachments. Both the remove button and the Delete key
            // come through here.
            foreach (ListViewItem item in listView1.SelectedItems)
            {
                item.Remove();
            }
        }
        private void ButtonRemoveFile_Click(object sender, System.EventArgs e)
        {
            DeleteSelectedAttachment();
        }
        private void listView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Marking the key as handled stops the list view from processing Delete any further
            // after the items are removed.
            if (e.KeyCode == Keys.Delete)
            {
                DeleteSelectedAttachment();
                e.Handled = true;
            }
        }
        //OpenTheSelectedAttachment
        private void OpenTheSelectedAttachment()
        {
            // Each selected attachment's text is used as the path to start, so the shell opens it
            // with its associated program. Files started before a failure stay open.
            try
            {
                foreach (ListViewItem item in listView1.SelectedItems)
                {
                    Process atachmentwWork = new Process();
                    atachmentwWork.StartInfo.FileName = item.Text;
                    atachmentwWork.EnableRaisingEvents = false;
                    atachmentwWork.Start();
                }
            }
            catch (Exception exec)
            {
                // If any start fails, the error is shown with an offer to remove attachments. Yes
                // removes every selected item, not only the one that failed.
                if (MessageBox.Show(this, exec.Message + ". " + StringResource.DeleteattachmentConfirmation, StringResource.ErrorTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                {
                    DeleteSelectedAttachment();
                }
            }
        }
        /// <summary>
        /// Double-clicking opens the selected attachments through the same path as the open action.
        /// </summary>
        private void listView1_DoubleClick(object sender, System.EventArgs e)
        {
            OpenTheSelectedAttachment();
        }

        //-----IMPORT DATABASE
        private bool ImportAddr(
string email, string title, string contact, string jobTitle, string company, string memo, string firstName, string lastName,
string nickName, string group, string homePhone, string phone, string extension, string fax, string mobile, string otherPhone,
string myAddress, string city, string state, string zipCode, string country, string webSite, int validationType, string myAddress2,
string validationNote, string customerID, string birthday, bool saveToOutlook, string homeAddress, string homeAddress2,
string homeCity, string homeState, string homeZipCode, string homeCountry, string otherAddress, string otherAddress2,
string otherCity, string otherState, string otherZipCode, string otherCountry, string customField1, string customField2,
string customField3, string customField4, string customField5, string customField6, string customField7, string customField8,
string customField9, string customField10, bool eSSendOpenEmailMessage, bool eSSendExternalEmailMessage, string eSExternalEmailMessagePath,
bool eSSendSelectedtemplate, string eSSelectedTemplateName, string eSContactIsPartOfCampaigns, int informationToUseForTheInboxTo,
string pCarrier, string pStattus, string validationDate, int validationStatus, bool selectForValidation)
    {
        // Builds one new row in the first table of the contact data set and marks the list dirty.
        // It returns true when the row is added and false when any step throws, for example when a
        // named column is missing or a value has the wrong type. The exception is discarded.
        bool result = false;
        try
        {
            // The contact joins the list the grid shows, checked and active as every import adds it; each
            // value goes into the column of its name, and an empty one leaves the column at its default.
            object[] values = { "Checked", true, "ContactIsEnable", true, "Email", email, "Title", title, "FullName", contact, "JobTitle", jobTitle,
                "Company", company, "Memo", memo, "FirstName", firstName, "LastName", lastName, "NickName", nickName, "GroupClassification", group,
                "HomePhone", homePhone, "WorkPhone", phone, "WorkPhoneExt", extension, "WorkFax", fax, "Mobile", mobile, "OtherPhone", otherPhone,
                "WorkAddress", myAddress, "WorkCity", city, "WorkState", state, "WorkZipCode", zipCode, "WorkCountry", country, "WorkWebSite", webSite,
                "ValidationType", validationType, "Address2", myAddress2, "ValidationNote", validationNote, "CustomerID", customerID, "Birthday", birthday,
                "SaveToOutlook", saveToOutlook, "HomeAddress", homeAddress, "HomeAddress2", homeAddress2, "HomeCity", homeCity, "HomeState", homeState,
                "HomeZipCode", homeZipCode, "HomeCountry", homeCountry, "OtherAddress", otherAddress, "OtherAddress2", otherAddress2, "OtherCity", otherCity,
                "OtherState", otherState, "OtherZipCode", otherZipCode, "OtherCountry", otherCountry, "CustomField1", customField1, "CustomField2", customField2,
                "CustomField3", customField3, "CustomField4", customField4, "CustomField5", customField5, "CustomField6", customField6,
                "CustomField7", customField7, "CustomField8", customField8, "CustomField9", customField9, "CustomField10", customField10,
                "ESSendOpenEmailMessage", eSSendOpenEmailMessage, "ESSendExternalEmailMessage", eSSendExternalEmailMessage,
                "ESExternalEmailMessagePath", eSExternalEmailMessagePath, "ESSendSelectedtemplate", eSSendSelectedtemplate,
                "ESSelectedTemplateName", eSSelectedTemplateName, "ESContactIsPartOfCampaigns", eSContactIsPartOfCampaigns,
                "InformationToUseForTheInboxTo", informationToUseForTheInboxTo, "Carrier", pCarrier, "Status", pStattus, "ValidationDate", validationDate,
                "ValidationStatus", validationStatus, "SelectForValidation", selectForValidation };
            System.Data.DataRow row = dataSetQUARITIXContactListDB.Tables[0].NewRow();
            // Values are read in name/value pairs. Only null and empty-text values are skipped, so
            // an int 0 or a bool false is still written, while an empty memo is left out.
            for (int i = 0; i < values.Length; i += 2)
                if (values[i + 1] != null && values[i + 1].ToString() != "")
                    row[(string)values[i]] = values[i + 1];
            dataSetQUARITIXContactListDB.Tables[0].Rows.Add(row);
            IfDirty = true;
            result = true;
        }
        catch (Exception ex)
        {
            result = false;
        }


        return result;
    }

        //-----Import
        private void LoadHT()
        {
        }

        /// <summary>
        /// Clears the shared _ht table. DoVerticalImport calls this on both of its exit paths,
        /// after LoadHT at the start.
        /// </summary>
        private void UnloadHT()
        {
            _ht.Clear();
        }

        /// <summary>
        /// Reads contacts laid out vertically, with records separated by blank lines. Each record
        /// has a heading line followed by "Key: value" lines. The maximum-contacts check runs
        /// before each record, and reaching the limit ends the import early with the current i.
        /// </summary>
        private int DoVerticalImport(String fn)
        {
            LoadHT();
            int i = 0;

            // Disposing the StreamReader also closes this FileStream. A failed DateTime.Parse on a
            // Birthday line is not caught here, so the exception goes to the caller with the file
            // closed.
            FileStream fs = new FileStream(fn, FileMode.Open, FileAccess.Read);
            using (StreamReader sr = new StreamReader(fs))
            {
                string s;
                string contact = "";
                string address = "";
                string address2 = "";
                string workPhone = "";
                string fax = "";
                string email = "";
                string web = "";
                string memo = "";
                string jobTitle = "";
				DateTime birthday;

                s = sr.ReadLine();
                if (s != null)
                {
                    s = s.Trim();
                }
                while (s != null)
                {
                    if (!MaximunContactPerVersion())
                    {
                        if (s != "")
                        {
                            contact = "";

                            address = "";
                            address2 = "";
                            workPhone = "";
                            fax = "";
                            email = "";
                            web = "";
                            memo = "";
                            jobTitle = "";

                            Log(@"Importing " + s);
                            // The company is the heading text after its first space. For example,
                            // "12. Acme Ltd" gives "Acme Ltd". A heading with no space is taken
                            // whole.
                            int i2 = s.IndexOf(" ");
                            if (i2 < 0)
                            {
                                i2 = 0;
                            }
                            string company = s.Substring(i2).Trim();
                            // The record ends at an empty line or at end of file. The raw line is
                            // compared before trimming, so a line of only spaces does not end the
                            // record. "Address2:" lines do not match "Address:" because the
                            // character after "Address" differs.
                            while ((s = sr.ReadLine()) != "")
                            {
                                if (s == null)
                                {
                                    break;
                                }
                                s = s.Trim();
                                if (s.StartsWith("Address:"))
                                {
                                    address = s.Replace("Address:", "").Trim();
                                }
                                if (s.StartsWith("Address2:"))
                                {
                                    address2 = s.Replace("Address2:", "").Trim();
                                }
                                if (s.StartsWith("Phone:"))
                                {
                                    workPhone = s.Replace("Phone:", "").Trim();
                                }
                                if (s.StartsWith("Fax:"))
                                {
                                    fax = s.Replace("Fax:", "").Trim();
                                }
                                if (s.StartsWith("E-mail:"))
                                {
                                    email = s.Replace("E-mail:", "").Trim();
                                }
                                if (s.StartsWith("Website:"))
                                {
                                    web = s.Replace("Website:", "").Trim();
                                }
                                if (s.StartsWith("Memo:"))
                                {
                                    memo = s.Replace("Memo:", "").Trim();
                                }
                                if (s.StartsWith("JobTitle:"))
                                {
                                    jobTitle = s.Replace("JobTitle:", "").Trim();
                                }
                                if (s.StartsWith("Birthday:"))
                                {
                                    birthday = DateTime.Parse(s.Replace("Birthday:", "").Trim());
                                }
                                if (s.StartsWith("Contact:"))
                                {
                                    contact = s.Replace("Contact:", "").Trim();
                                    // A "Last, First" contact is split at the first comma. For
                                    // example, "Doe, Jane" gives last "Doe" and first "Jane". A
                                    // comma in the first position is not split.
                                    if (contact.IndexOf(",") > 0)
                                    {
                                        string first = contact.Substring(contact.IndexOf(",") + 1).Trim();
                                        string last = contact.Substring(0, contact.IndexOf(","));
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Blank lines between records are skipped here. This branch is also
                            // where the empty line that ended the previous record leads.
                            s = sr.ReadLine();
                            if (s != null)
                            {
                                s = s.Trim();
                            }
                        }
                    }
                    else
                    {
                        UnloadHT();
                        return i;
                    }
                }
            }
            UnloadHT();
            return i;
        }
    }
}
