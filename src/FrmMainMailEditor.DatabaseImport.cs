/*
 * Handles saving the settings, an Internet connection test and bulk import of contacts from
 * outside data sources into the form's contact table. Each import menu item calls ImportDatabase
 * with a source type. That method shows a connection dialog and, on OK, keeps the dialog in frm2
 * and starts a BackgroundWorker. The worker's DoWork reads the dialog's DataSetFileImport table,
 * builds contact rows in a private staging dataset and merges them into
 * dataSetQUARITIXContactListDB on the UI thread in batches. The shared CancelJob flag is reset
 * before the worker starts and can stop the loop between rows; RunWorkerCompleted then restores
 * the UI and accepts the merged rows. SaveSethings writes the current ClassSettings as XML to the
 * common application data folder.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Net;
using System.Net.Mail;
using System.IO;
using System.Drawing.Drawing2D;
using System.Security;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Timers;
using System.Net.NetworkInformation;

using Microsoft.Win32;
using MailBee;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Localization;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSpellChecker;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;

using QUARITIXHtmlEditor;
using QUARITIXHtmlEditor.Forms;
using QUARITIXImageLibrary;
using QUARITIXAddInManager;
using QUARITIXEmailCommon;
using QUARITIXBulkMailLoading;
using QUARITIXFileImport;
using ZalriTro.SplashScreen;
using NET2CsSQL.UI;
using EmailSender;


namespace ZalriTro
{
    public partial class FrmMainMailEditor : DevExpress.XtraEditors.XtraForm
    {

        #region "Private"

        /// <summary>
        /// Copies the menu check states into mySetting and writes the whole object as XML,
        /// replacing the settings file. Any exception during the copy or the write is caught and
        /// dropped, so a failed save leaves no message and the editor's SettingsChanged flag stays
        /// set.
        /// </summary>
        private void SaveSethings()
        {
            // The HTML editor can be null here, so every use of it in this method is guarded.
            if (htmlEditorControl1 != null)
            {
                // When the editor reports changed settings, LoadSettings runs before the menu
                // values are read.
                if (htmlEditorControl1.SettingsChanged == true) LoadSettings();
            }
            try
            {

                mySetting.UserContactListManager = iUseContactListyManager.Checked;
                mySetting.EnableonContactListTableEdit = IEditEnableEditContactOnTable.Checked;
                mySetting.UseBreakLineBR = menuView_LineBreak.Checked;
               

                // The UI language is only taken from the menu once loading is over, so menu states
                // that are not yet final during startup cannot overwrite the stored language.
                if (AppIsLoading == false)
                {
                    // French takes precedence over Spanish if both items are checked, and any
                    // other state falls back to English.
                    if (iViewLanguage_French.Checked == true)
                    {
                        mySetting._programUILanguage = "fr";
                    }
                    else if (iViewLanguage_Spanish.Checked == true)
                    {
                        mySetting._programUILanguage = "es";
                    }
                    else
                    {
                        mySetting._programUILanguage = "en";
                    }

                }
                // The editor gets the stored language even while loading, when the block above was
                // skipped.
                if (htmlEditorControl1 != null)
                {
                    htmlEditorControl1.UILanguage = mySetting._programUILanguage;
                }
                // Save var for importing contacts
                mySetting.UserContactListManager = iUseContactListyManager.Checked;
                mySetting.EnableonContactListTableEdit = IEditEnableEditContactOnTable.Checked;

                // The path is built by plain string concatenation with no separator added, so the
                // file name setting has to supply any separator it needs.
                String theSettingPath = System.Windows.Forms.Application.CommonAppDataPath + Properties.Settings.Default.AppSettingsFileName;
                // XmlSerializer writes the public fields and properties of ClassSettings, and
                // StreamWriter overwrites any file already at that path.
                System.Xml.Serialization.XmlSerializer writer = new System.Xml.Serialization.XmlSerializer(typeof(ClassSettings));
                System.IO.TextWriter file = new System.IO.StreamWriter(theSettingPath);
                writer.Serialize(file, mySetting);
                file.Close();
                if (htmlEditorControl1 != null)
                {
                    // Clearing the flag only after a successful write means a failed save leaves
                    // the change pending for the next call.
                    htmlEditorControl1.SettingsChanged = false;
                }
            }
            catch (Exception ex)
            {
            }
           
        }

        
        #endregion


        /// <summary>
        /// Runs the connection test on the UI thread. The test itself blocks, so the handler queues
        /// it with BeginInvoke and returns without waiting.
        /// </summary>
        private void iHelpTestInternetConnection_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.DoEvents();
            // When called from another thread, the handler only shows a busy warning and does not
            // start the test.
            if (this.InvokeRequired == true)
            {
                MessageBox.Show(this, "Mass Mailing News is still loocking for an Internet connection.", "Busy!",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // BeginInvoke posts CheckInternetConnection to this form's message queue, so it
                // runs after the click handler has returned.
                BeginInvoke(new CheckInternetConnectionDelegate(CheckInternetConnection));
            }
            Cursor.Current = Cursors.Default;
        }


        /// <summary>
        /// Sends one synchronous HTTP request to the address in the InternetConnectionTestAddress
        /// setting and reports the result in a message box and in the status bar. It must run on
        /// the UI thread because it touches controls directly.
        /// </summary>
        public void CheckInternetConnection()
        {
            try
            {
             
                Cursor.Current = Cursors.WaitCursor;
                iStatusBarStatus.Caption = "Looking for an Internet Connection...";
                // GetResponse blocks the UI until the server answers or the request times out. It
                // throws a WebException for network failures and for error status codes, so only a
                // successful response reaches the success message.
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(Properties.Settings.Default.InternetConnectionTestAddress);
                HttpWebResponse resp = (HttpWebResponse)req.GetResponse();
                // The response is closed at once because only the fact that the call succeeded
                // matters; closing it releases the connection.
                resp.Close();
                MessageBox.Show(this, StringResource.ConnectionToTheInternetTestSuccess, StringResource.Success, MessageBoxButtons.OK, MessageBoxIcon.Information);
                iStatusBarStatus.Caption = StringResource.ConnectionStatus;
            }
            catch (Exception ex)
            {
                // Any failure, including an invalid address in the setting, ends up here with the
                // exception text followed by the resource error text.
                MessageBox.Show(this, ex.Message + StringResource.ConnectiontoInternetError);
               
                iStatusBarStatus.Caption = StringResource.ConnectionStatusError;
                Cursor.Current = Cursors.Default;
            }
            // Both paths end with the default cursor, even though the catch block has already
            // reset it.
            Cursor.Current = Cursors.Default;
        }
       

        private void sendViaOutlook()
        {
        }

      
        #region "Import"
        /// <summary>
        /// Each import menu handler pumps pending messages, then hands its source type to
        /// ImportDatabase. The enum value chosen here later picks the Status text written into
        /// every imported row.
        /// </summary>
        private void iImportAccess_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.DoEvents();
            // Access source.
            ImportDatabase(DatabaseTypeEnum.Access);

        }

        private void iRecipientImportMWSQLDB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.DoEvents();
            // SQL Server database source.
            ImportDatabase(DatabaseTypeEnum.MSSQLServer);
        }

        private void iImportSQLServerExpressfile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.DoEvents();
            // SQL Server Express file source; in DoWork this type keeps the generic New status.
            ImportDatabase(DatabaseTypeEnum.MDFSQLServerExpress);
        }

        private void iImportXML_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.DoEvents();
            // XML file source.
            ImportDatabase(DatabaseTypeEnum.XML);
        }

        private void iImportMYSQLDB_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.DoEvents();
            // MySQL source.
            ImportDatabase(DatabaseTypeEnum.MySQL);
        }

        private void iImportFromExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Application.DoEvents();
            // Excel source.
            ImportDatabase(DatabaseTypeEnum.Excel);
        }


        /// <summary>
        /// Opens the external import dialog for one source type and, if the user confirms, starts
        /// the import on a background thread. The dialog stays referenced through frm2 so that
        /// DoWork can read the rows it loaded. Any result other than OK, including Cancel, shows
        /// the import error message.
        /// </summary>
        private void ImportDatabase(NET2CsSQL.UI.DatabaseTypeEnum theDBType)
        {
            Cursor.Current = Cursors.WaitCursor;
            // The dialog gets the edition, the source type and the live settings object, so
            // anything it changes in mySetting is shared with this form.
            NET2CsSQL.UI.MainForm frm = new NET2CsSQL.UI.MainForm(APP_CURRENT_EDITION, theDBType, false, mySetting);
           
            
            if (frm.ShowDialog(this) == DialogResult.OK)
            {
                Application.DoEvents();
                // CancelJob must be cleared before the worker starts; otherwise a cancel left over
                // from an earlier import would stop the new loop after its first row.
                CancelJob = false;
                iImportCancel.Caption = Properties.Resources.CancelButtonSuspendImport;
                iStatusBarPressbar.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                // Controls are disabled while the worker runs; ImportISDone in the completion
                // handler re-enables them.
                DesactivateWhileImport();

                // DoWork reads from frm2, so this assignment must come before RunWorkerAsync.
                frm2 = frm;

                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    // start1 stores when the import began, for use by other members of the form.
                    start1 = System.DateTime.Now;
                    // A new worker is created for each import, and its handlers are attached
                    // before RunWorkerAsync so that no event is missed.
                    System.ComponentModel.BackgroundWorker BackgroungWorker1 = new System.ComponentModel.BackgroundWorker();
                    BackgroungWorker1.WorkerReportsProgress = true;
                    BackgroungWorker1.WorkerSupportsCancellation = true;
                    BackgroungWorker1.DoWork += new DoWorkEventHandler(ImportContactsFromDBBackgroungWorker_DoWork);
                    BackgroungWorker1.ProgressChanged += new ProgressChangedEventHandler(ImportContactsFromDBBackgroungWorker_ProgressChanged);
                    BackgroungWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ImportContactsFromDBBackgroungWorker_RunWorkerCompleted);
                    // The source type travels as the worker argument and is read back in DoWork
                    // from e.Argument.
                    BackgroungWorker1.RunWorkerAsync(theDBType);
                }
                catch (Exception ex)
                {
                }


            }
            else
            {
                MessageBox.Show(this, Properties.Resources.ImportErrorMessage, ZalriTro.Properties.Resources.ImportErrorTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Runs after DoWork ends, whether it finished, was cancelled or caught an exception,
        /// because DoWork catches its own errors. Since the worker was started from the UI thread,
        /// this handler runs on the UI thread and can touch controls.
        /// </summary>
        private void ImportContactsFromDBBackgroungWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Restores the controls disabled by DesactivateWhileImport, then reloads the settings.
            ImportISDone();
            LoadSettings();
           
            try
            {
                // AcceptChanges marks all rows in the contact table, imported ones included, as
                // Unchanged. Any error from this or from the grid refresh is ignored.
                dataSetQUARITIXContactListDB.Tables[0].AcceptChanges();
                gridControlContacts.Refresh();
            }
            catch
            {
            }
            
        }

        /// <summary>
        /// Runs on the UI thread for each ReportProgress call from DoWork. DoWork always passes a
        /// formatted string as UserState, so ToString here is not called on null.
        /// </summary>
        private void ImportContactsFromDBBackgroungWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            iStatusBarPressbar.EditValue = e.ProgressPercentage;
            iStatusBarStatus.Caption = e.UserState.ToString();
            Cursor.Current = Cursors.WaitCursor;
        }

        // For importing FROM DATABASE
        private void ImportContactsFromDBBackgroungWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Builds contact rows from the dialog's first table and merges them into the live
            // contact table in batches. The loop runs on a worker thread, so every merge into the
            // grid-bound table goes through Invoke to the UI thread. The live table is only
            // changed on those merge calls.
            BackgroundWorker worker = sender as BackgroundWorker;
            // Both counters are form fields, reset here so that progress and _ifModified reflect
            // only this run.
            NombredeContactAImporter = 0;
            TotalContactsImported = 0;

            //For Event
            int Progress = 0;
            int NumberOfRowToImport = gridView1.RowCount;
            string Status = "";
            Cursor.Current = Cursors.WaitCursor;

            // frm2 holds the dialog confirmed in ImportDatabase; the cast only succeeds because
            // that method stored the same object.
            MainForm frmOriginal = (MainForm)frm2;

            JobsPendingTotal = 0;
            try
            {
                // If the dialog's dataset has no tables, the indexer throws and the outer catch
                // shows the message.
                if (frmOriginal.DataSetFileImport.Tables[0] != null)
                {
                    #region "Get Ready"
                    // The staging dataset has the same typed schema as the live list. Rows are
                    // collected here first so the live table is touched only once per batch rather
                    // than once per row.
                    QUARITIXEmailCommon.Datasets.DataSetQUARITIXContactList dataSetQUARITIXContactListDBMemory = new QUARITIXEmailCommon.Datasets.DataSetQUARITIXContactList();
                    dataSetQUARITIXContactListDBMemory.DataSetName = "DataSetQUARITIXContactList";
                    dataSetQUARITIXContactListDBMemory.EnforceConstraints = false;
                    
                    

                    // ExcludeSchema applies only when the dataset is serialized; it does not
                    // change how rows are added or merged.
                    dataSetQUARITIXContactListDBMemory.SchemaSerializationMode = System.Data.SchemaSerializationMode.ExcludeSchema;
                  

                    bool UseContactManagerOptions = false;
                    // Copied once from the dialog; it decides UseContactSenderInfo for every row
                    // below.
                    UseContactManagerOptions = frmOriginal.useContactManager;

                    // Default status text; it is replaced for every source type except the SQL
                    // Server Express file, which keeps it.
                    String Status2 = StringResource.New;

                    DatabaseTypeEnum CurrentDBType = (DatabaseTypeEnum)e.Argument;

                    switch (CurrentDBType)
                    {
                        //Imported from [Database]
                        case DatabaseTypeEnum.Access:
                            {
                                // For example, an Access import writes
                                // StatusJustImportedFromDatabase, with the Access name filled into
                                // its placeholder, into the Status column of every row.
                                Status2 = string.Format(Properties.Resources.StatusJustImportedFromDatabase, Properties.Resources.StatusJustImportedFromDatabaseAccess);
                                break;
                            }
                        case DatabaseTypeEnum.Excel:
                            {
                                Status2 = string.Format(Properties.Resources.StatusJustImportedFromDatabase, Properties.Resources.StatusJustImportedFromDatabaseExcel);
                                break;
                            }
                        case DatabaseTypeEnum.MSSQLServer:
                            {
                                Status2 = string.Format(Properties.Resources.StatusJustImportedFromDatabase, Properties.Resources.StatusJustImportedFromDatabaseMSSQL);
                                break;
                            }
                        case DatabaseTypeEnum.MySQL:
                            {
                                Status2 = string.Format(Properties.Resources.StatusJustImportedFromDatabase, Properties.Resources.StatusJustImportedFromDatabaseMySQL);
                                break;
                            }
                        case DatabaseTypeEnum.XML:
                            {
                                Status2 = string.Format(Properties.Resources.StatusJustImportedFromDatabase, Properties.Resources.StatusJustImportedFromDatabaseXML);
                                break;
                            }
                        case DatabaseTypeEnum.MDFSQLServerExpress:
                            {
                        
                                break;
                            }
                    }
             

                    //Variables Set
                    // categorie
                    string Categorie = "";
                    bool UseCategorie = false;
                    // When the dialog sets a group, every imported row gets that group instead of
                    // the GroupClassification value from its source row.
                    if (frmOriginal.GroupIsSet == true)
                    {
                        Categorie = frmOriginal.ContactGroups;
                        UseCategorie = true;
                    }
                    // FaitJusqua counts rows toward the 25000-row flush and TotalJobs counts
                    // toward the 200-row batch; each is reset on its own.
                    Int32 FaitJusqua = 0;
                    int ImportedJobs = 0;
                    int TotalJobs = 0;
                    // Var
                    String EmailAddress = "";
                    ValidationDataType dataGard = new ValidationDataType();

                    // The row count is the divisor for the progress percentage. The loop body only
                    // runs when this count is above zero, so the division cannot be by zero.
                    NombredeContactAImporter = frmOriginal.DataSetFileImport.Tables[0].Rows.Count;
                    // Constraints on the live table are switched off so that merged rows are not
                    // rejected by constraint checks.
                    dataSetQUARITIXContactListDB.EnforceConstraints = false;
                    #endregion

                    for (int i = 0; i < frmOriginal.DataSetFileImport.Tables[0].Rows.Count; i++)
                    {
                        FaitJusqua++;
                        TotalJobs++;

                        // BeginLoadData suspends notifications and index upkeep on the staging
                        // table until the matching EndLoadData after the row is added.
                        dataSetQUARITIXContactListDBMemory.Tables[0].BeginLoadData();
                        DataRow newRow = dataSetQUARITIXContactListDBMemory.Tables[0].NewRow();
                        #region "New Rows"
                        
            
                        newRow["Checked"] = true;
                        // The email is trimmed through GetTrimString and lowercased when a value
                        // comes back, so the same address in different letter case is stored the
                        // same way.
                        EmailAddress = GetTrimString(frmOriginal.DataSetFileImport.Tables[0].Rows[i]["Email"]);
                        if (EmailAddress != null)
                        {
                            EmailAddress = EmailAddress.ToLower();
                        }
                        newRow["Email"] = EmailAddress;
                        newRow["Title"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["Title"];

                        // FullName is cut to its first 50 characters; a 60-character name keeps
                        // characters 0 to 49. A DBNull value converts to an empty string, has
                        // length 0 and is copied as it is.
                        if (frmOriginal.DataSetFileImport.Tables[0].Rows[i]["FullName"].ToString().Length <= 50)
                        {
                            newRow["FullName"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["FullName"];
                        }
                        else
                        {
                            newRow["FullName"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["FullName"].ToString().Substring(0, 50);
                        }
                        newRow["JobTitle"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["JobTitle"];
                        newRow["Company"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["Company"];
                        newRow["Memo"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["Memo"];
                        newRow["Status"] = Status2;
                        newRow["Carrier"] = "";

                        newRow["FirstName"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["FirstName"];
                        newRow["LastName"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["LastName"];
                        newRow["NickName"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["NickName"];
                        if (UseCategorie == true) //if categorie is set
                        {
                            newRow["GroupClassification"] = Categorie;
                        }
                        else
                        {
                            newRow["GroupClassification"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["GroupClassification"];
                        }
                        newRow["HomePhone"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["HomePhone"];
                        newRow["WorkPhoneExt"] = "";
                        newRow["WorkFax"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["WorkFax"];
                        newRow["Mobile"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["Mobile"];
                        newRow["OtherPhone"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["OtherPhone"];
                        newRow["WorkAddress"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["WorkAddress"];
                        newRow["WorkCity"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["WorkCity"];
                        newRow["WorkState"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["WorkState"];
                        newRow["WorkZipCode"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["WorkZipCode"];
                        newRow["WorkCountry"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["WorkCountry"];
                        newRow["WorkWebSite"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["WorkWebSite"];
                        newRow["Address2"] = "";
                        newRow["WorkPhone"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["WorkPhone"];
                        newRow["CustomerID"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["CustomerID"];
                        // Birthday is only copied when IsValidDate accepts it; otherwise the
                        // column keeps its default value.
                        if (dataGard.IsValidDate(frmOriginal.DataSetFileImport.Tables[0].Rows[i]["Birthday"]))
                        {
                            newRow["Birthday"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["Birthday"];
                        }
                        newRow["SaveToOutlook"] = false;

                        newRow["HomeAddress"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["HomeAddress"];
                        newRow["HomeAddress2"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["HomeAddress2"];
                        newRow["HomeCity"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["HomeCity"];
                        newRow["HomeState"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["HomeState"];
                        newRow["HomeZipCode"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["HomeZipCode"];
                        newRow["HomeCountry"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["HomeCountry"];

                        newRow["OtherAddress"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["OtherAddress"];
                        newRow["OtherAddress2"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["OtherAddress2"];
                        newRow["OtherCity"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["OtherCity"];
                        newRow["OtherState"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["OtherState"];
                        newRow["OtherZipCode"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["OtherZipCode"];
                        newRow["OtherCountry"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["OtherCountry"];

                        // CustomField1 through CustomField8 follow the same rule: a value up to
                        // 550 characters is copied unchanged and a longer one keeps its first 550
                        // characters. The DataRow indexer returns DBNull rather than null for an
                        // empty cell, and DBNull converts to an empty string, so an empty cell is
                        // copied.
                        if (frmOriginal.DataSetFileImport.Tables[0].Rows[i]["CustomField1"] != null && frmOriginal.DataSetFileImport.Tables[0].Rows[i]["CustomField1"].ToString().Length <= 550)
                        {
                            newRow["CustomField1"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["CustomField1"];
                        }
                        else
                        {
                            newRow["CustomField1"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["CustomField1"].ToString().Substring(0, 550); 
                        }

                        if (frmOriginal.DataSetFileImport.Tables[0].Rows[i]["CustomField2"] != null && frmOriginal.DataSetFileImport.Tables[0].Rows[i]["CustomField2"].ToString().Length <= 550)
                        {
                            newRow["CustomField2"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["CustomField2"];
                        }
                        else
                        {
                            newRow["CustomField2"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["CustomField2"].ToString().Substring(0, 550);
                        }

                        if (frmOriginal.DataSetFileImport.Tables[0].Rows[i]["CustomField3"] != null && frmOriginal.DataSetFileImport.Tables[0].Rows[i]["CustomField3"].ToString().Length <= 550)
                        {
                            newRow["CustomField3"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["CustomField3"];
                        }
                        else
                        {
                            newRow["CustomField3"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["CustomField3"].ToString().Substring(0, 550); 
                        }


                        if (frmOriginal.DataSetFileImport.Tables[0].Rows[i]["CustomField4"] != null && frmOriginal.DataSetFileImport.Tables[0].Rows[i]["CustomField4"].ToString().Length <= 550)
                        {
                            newRow["CustomField4"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["CustomField4"];
                        }
                        else
                        {
                            newRow["CustomField4"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["CustomField4"].ToString().Substring(0, 550); 
                        }

                        if (frmOriginal.DataSetFileImport.Tables[0].Rows[i]["CustomField5"] != null && frmOriginal.DataSetFileImport.Tables[0].Rows[i]["CustomField5"].ToString().Length <= 550)
                        {
                            newRow["CustomField5"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["CustomField5"];
                        }
                        else
                        {
                            newRow["CustomField5"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["CustomField5"].ToString().Substring(0, 550);
                        }

                        if (frmOriginal.DataSetFileImport.Tables[0].Rows[i]["CustomField6"] != null && frmOriginal.DataSetFileImport.Tables[0].Rows[i]["CustomField6"].ToString().Length <= 550)
                        {
                            newRow["CustomField6"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["CustomField6"];
                        }                        
                            else
                            {
                            newRow["CustomField6"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["CustomField6"].ToString().Substring(0, 550);
                        }

                        if (frmOriginal.DataSetFileImport.Tables[0].Rows[i]["CustomField7"] != null && frmOriginal.DataSetFileImport.Tables[0].Rows[i]["CustomField7"].ToString().Length <= 550)
                        {
                            newRow["CustomField7"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["CustomField7"];
                        }
                        else
                        {
                            newRow["CustomField7"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["CustomField7"].ToString().Substring(0, 550);
                        }

                        if (frmOriginal.DataSetFileImport.Tables[0].Rows[i]["CustomField8"] != null && frmOriginal.DataSetFileImport.Tables[0].Rows[i]["CustomField8"].ToString().Length <= 550)
                        {
                            newRow["CustomField8"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["CustomField8"];
                        }
                        else
                        {
                            newRow["CustomField8"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["CustomField8"].ToString().Substring(0, 550);
                        }

                        // dt is reused for CustomField9 and CustomField10. TryParse always sets it
                        // and sets DateTime.MinValue on failure, so a value from the first field
                        // cannot carry over to the second.
                        DateTime dt;

                        DateTime.TryParse(frmOriginal.DataSetFileImport.Tables[0].Rows[i]["CustomField9"].ToString(), out dt);
                        // MinValue means the text did not parse, and the column is then left
                        // unset.
                        if (dt != DateTime.MinValue)
                        {
                            newRow["CustomField9"] = dt;
                        }

                        DateTime.TryParse(frmOriginal.DataSetFileImport.Tables[0].Rows[i]["CustomField10"].ToString(), out dt);
                        if (dt != DateTime.MinValue)
                        {
                            newRow["CustomField10"] = dt;
                        }

                        newRow["ESSendOpenEmailMessage"] = true;
                        newRow["ESSendExternalEmailMessage"] = false;
                        newRow["ESExternalEmailMessagePath"] = "";
                        newRow["ESSendSelectedtemplate"] = false;
                        newRow["ESSelectedTemplateName"] = "";
                        newRow["InformationToUseForTheInboxTo"] = false;
                        newRow["ESContactIsPartOfCampaigns"] = "";

                        // Sender Options along with the estimation if they are valid for enabling the contact or not.
                        newRow["ContactFromEmail"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["ContactFromEmail"];
                        newRow["ContactReplyEmail"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["ContactReplyEmail"];
                        newRow["ContactManagerName"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["ContactManagerName"];
                        newRow["ContactManagerMobile"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["ContactManagerMobile"];
                        newRow["ContactManagerPhone"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["ContactManagerPhone"];
                        newRow["ContactManagerPhoneExt"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["ContactManagerPhoneExt"];
                        // InformationToUseForTheInboxTo is set again here to 0, and this later
                        // value is the one the row keeps.
                        newRow["InformationToUseForTheInboxToVisible"] = ResourceContactFormStatusSPECIAL.InboToInfoToUseDefault;
                        newRow["InformationToUseForTheInboxTo"] = 0;
                        
                        // ContactIsEnable is copied only when isBoolean accepts the source value;
                        // anything else enables the contact.
                        if (isBoolean(frmOriginal.DataSetFileImport.Tables[0].Rows[i]["ContactIsEnable"]) == true)
                        {
                                newRow["ContactIsEnable"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["ContactIsEnable"];
                        }
                         else
                        {
                            newRow["ContactIsEnable"] =true;
                        }

                        // An empty source value, which is also what DBNull gives, always ends with
                        // the contact enabled.
                        if (frmOriginal.DataSetFileImport.Tables[0].Rows[i]["ContactIsEnable"].ToString() == "") { newRow["ContactIsEnable"] = true; }


                        // Sender info is only used when the dialog turns on the contact manager
                        // option and the row has a From or a Reply address; an empty value in both
                        // leaves it off.
                        if (UseContactManagerOptions == true)
                        {
                            if (newRow["ContactFromEmail"].ToString() != string.Empty || newRow["ContactReplyEmail"].ToString() != string.Empty)
                            { newRow["UseContactSenderInfo"] = true; }
                            else { newRow["UseContactSenderInfo"] = false; }
                        }
                        else { newRow["UseContactSenderInfo"] = false; }

                        // TryParse overwrites a5 even when it fails, so the DateTime.Now set just
                        // before is lost. The MinValue check puts the current time back: an empty
                        // or unparsable DateAdd becomes now.
                        DateTime a5 = DateTime.Now;
                        DateTime.TryParse(frmOriginal.DataSetFileImport.Tables[0].Rows[i]["DateAdd"].ToString(), out a5);
                        if (a5 == DateTime.MinValue)
                        {
                            a5 = DateTime.Now;
                        }
                        newRow["DateAdd"] = a5;

                        // LastSendDate follows the same pattern, but an unparsable value leaves
                        // the column unset instead of using the current time.
                        DateTime dtLastSenDate = DateTime.Now;
                        DateTime.TryParse(frmOriginal.DataSetFileImport.Tables[0].Rows[i]["LastSendDate"].ToString(), out dtLastSenDate);
                        if (dtLastSenDate != DateTime.MinValue)
                        {
                            newRow["LastSendDate"] = dtLastSenDate;
                        }
                        
                        newRow["TotalSend"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["TotalSend"];
                        newRow["TotalViews"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["TotalViews"];
                        newRow["TotalClicks"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["TotalClicks"];

                        // The CC and BCC flags are stored as 1 or 0, and addresses are copied only
                        // when the dialog enables that kind of copy; otherwise the address columns
                        // are set to null.
                        if (frmOriginal.EnableSendCCTo == true)
                        {
                            newRow["EnableSendCC"] = 1;
                            newRow["SendCCTo"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["SendCCTo"];
                        }
                        else
                        {
                            newRow["EnableSendCC"] = 0;
                            newRow["SendCCTo"] = null;
                        }


                        if (frmOriginal.EnableSendBCCTo == true)
                        {
                            newRow["EnableSendBCC"] = 1;
                            newRow["SendBCCTo"] = frmOriginal.DataSetFileImport.Tables[0].Rows[i]["SendBCCTo"];
                        }
                        else
                        {
                            newRow["EnableSendBCC"] = 0;
                            newRow["SendBCCTo"] = null;
                        }

                        #endregion

                        // The lock and EndLoadData close the BeginLoadData opened at the start of
                        // this iteration, so the staging table is out of load mode after every
                        // row.
                        lock (dataSetQUARITIXContactListDBMemory.Tables[0])
                        {
                            dataSetQUARITIXContactListDBMemory.Tables[0].Rows.Add(newRow);
                            dataSetQUARITIXContactListDBMemory.Tables[0].EndLoadData();
                        }

                        ImportedJobs++;
                        TotalContactsImported++;
                        // Every 200 rows, progress is reported and the staged rows move to the
                        // live table. Progress uses the zero-based index: with 1000 rows, the
                        // 200th row has i = 199 and gives 199 * 100 / 1000 = 19 percent.
                        if (TotalJobs == 200)
                        {
                            Progress = ((i) * 100) / NombredeContactAImporter; // Set var but display message later

                            // The status shows the running total, for example the imported-count
                            // text with 400 after the second batch.
                            Status = string.Format(Properties.Resources.ImportedRecordCountOnly, TotalContactsImported.ToString()); //Display message with var in advance
                            BackgroundWorker bw = (BackgroundWorker)sender;
                            bw.ReportProgress(Progress, Status); // Display previous var with a new message Message and Variable

                            lock (dataSetQUARITIXContactListDB.Tables[0])
                            {
                                dataSetQUARITIXContactListDBMemory.Tables[0].BeginLoadData();
                                // Invoke blocks the worker until the UI thread finishes the merge,
                                // so the staging table is not cleared while it is still being
                                // read. preserveChanges is true, and source columns missing from
                                // the live schema are ignored.
                                this.Invoke((MethodInvoker)delegate { dataSetQUARITIXContactListDB.Tables[0].Merge(dataSetQUARITIXContactListDBMemory.Tables[0], true, System.Data.MissingSchemaAction.Ignore); });
                                dataSetQUARITIXContactListDBMemory.Tables[0].EndLoadData();
                            }

                            lock (dataSetQUARITIXContactListDBMemory.Tables[0])
                            {
                                // Clearing after the merge keeps each batch at no more than 200
                                // rows and stops rows from being merged twice.
                                dataSetQUARITIXContactListDBMemory.Clear();
                            }
                            TotalJobs = 0;
                        }


                        // Every 25000 rows, the same merge-and-clear sequence runs, followed by a
                        // message pump, and the counter starts again.
                        if (FaitJusqua == 25000)
                        {
                            lock (dataSetQUARITIXContactListDB.Tables[0])
                            {
                                dataSetQUARITIXContactListDBMemory.Tables[0].BeginLoadData();
                                this.Invoke((MethodInvoker)delegate { dataSetQUARITIXContactListDB.Tables[0].Merge(dataSetQUARITIXContactListDBMemory.Tables[0], true, System.Data.MissingSchemaAction.Ignore); });
                                dataSetQUARITIXContactListDBMemory.Tables[0].EndLoadData();
                            }

                            lock (dataSetQUARITIXContactListDBMemory.Tables[0])
                            {
                                dataSetQUARITIXContactListDBMemory.Clear();
                            }


                            FaitJusqua = 0;
                            Application.DoEvents();
                        }

                        // Cancel is checked after each row has been staged. On a break, the rows
                        // staged so far still go through the final merge below, so a cancelled
                        // import keeps the contacts read up to that point.
                        if (CancelJob == true)
                        {
                            break;
                        }
                        Cursor.Current = Cursors.WaitCursor;
                    }///Iterate all rows

                    // AcceptChanges marks the remaining staged rows as Unchanged before the final
                    // merge.
                    dataSetQUARITIXContactListDBMemory.AcceptChanges();

                    // The final merge moves the last partial batch, the rows after the last
                    // multiple of 200, into the live table.
                    lock (dataSetQUARITIXContactListDB.Tables[0])
                    {
                        dataSetQUARITIXContactListDBMemory.Tables[0].BeginLoadData();
                        this.Invoke((MethodInvoker)delegate { dataSetQUARITIXContactListDB.Tables[0].Merge(dataSetQUARITIXContactListDBMemory.Tables[0], true, System.Data.MissingSchemaAction.Ignore); });
                        dataSetQUARITIXContactListDBMemory.Tables[0].EndLoadData();
                    }

                    lock (dataSetQUARITIXContactListDBMemory.Tables[0])
                    {
                        dataSetQUARITIXContactListDBMemory.Clear();
                        // The staging dataset is cleared and disposed here; it is not used again
                        // after this point.
                        dataSetQUARITIXContactListDBMemory.Dispose();
                    }
                    // Dropping the local reference leaves frm2 as the only remaining reference
                    // from this form.
                    frmOriginal = null;
                }

                

                // _ifModified is only set when at least one row was imported, including a run that
                // was cancelled partway.
                if (TotalContactsImported > 0) { _ifModified = true; }

            }
            catch (Exception ex)
            {
                // An exception is shown to the user and then absorbed, so the worker still
                // completes normally and the completion handler restores the UI.
                ShowMessage(ex.Message, System.Windows.Forms.Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
           
        }

        private void iImportEmailFromEMLFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

        }

        #endregion

    }
}
