/*
 * Finishes a background email-sending run on the main editor form and manages per-day "advance
 * sending" options. Those options live in a one-table dataset that is saved as XML in two files: a
 * default file for the current day's row and an all-days file with rows for many dates. When the
 * worker completes, the form unlocks and saves the default file. It merges that row into the
 * all-days file, then reacts to the worker's string result, either prompting for SMTP settings or,
 * in a Windows service run, logging and ending the process. Loading the default file resets the
 * hourly counters when its stored date is not today.
 */
using System;
using System.IO;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Diagnostics;
using ScintillaNet;
using System.Text.RegularExpressions;
using MailBee.SmtpMail;
using System.Data.SqlClient;
using System.Threading;
using DevExpress;
using DevExpress.Utils.Paint;
using EmailSender;
using DevExpress.Data;
using System.Diagnostics.Contracts;
using MailBee;
using MailBee.Mime;

using QUARITIXImageLibrary;



namespace ZalriTro
{
    public partial class FrmMainMailEditor: DevExpress.XtraEditors.XtraForm
    {


        private void backgroundWorkerSendEmails_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {

            UnlockControls();

            BeginInvoke(new SetCursorDelegate(SetCursor), new object[] { false });

            // Invoke waits for SaveDefaultSettings to finish, so the default XML and the accepted
            // row 0 are settled before row 0 is copied into the all-days file below.
            Invoke(new SaveDefaultSettingsDelegate(SaveDefaultSettings));

            #region "if its time to reset the advance sending hours"

            try
            {
                if(dataSetQUARITIXAdvanceSendingOptions != null)
                {
                    // The row's values are copied into an array first because
                    // loadAdvanceSendingAll clears the dataset before using them. Passing false
                    // means the values overwrite a row only when the all-days file already has one
                    // dated today; otherwise they are appended. The empty catch skips the merge on
                    // any failure, such as an empty table, and the rest of the handler still runs.
                    object[] todayInfoRow  = dataSetQUARITIXAdvanceSendingOptions.QUARITIXAdvanceSendingOptions.Rows[0].ItemArray;
                    loadAdvanceSendingAll(todayInfoRow, false);
                }
            }
            catch { }

            #endregion

            gridView1.ClearColumnsFilter();

            // The worker's result is compared as a string. For this value an interactive user may
            // open the SMTP error status box and the settings dialog, while a service run writes a
            // quota status line and ends.
            if (e.Result != null && (string)e.Result == "SMTPQUOTAREACH")
            {

                if (!AppIsLoadingFromWindowsService)
                {

                    if (MessageBox.Show(this, ZalriTro.Properties.Resources.SMTPReachedQuota, 
                        ZalriTro.Properties.Resources.SMTPReachedQuotaTile, 
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        ShowSMTPServerErrorsStatusBox();
                        SetSMTPServerSettings();
                    }
                    
                }
                else
                {
                    // In a service run there is no user to prompt, so the quota message is written
                    // to the task status and the process is ended.
                    BefoSaveLog(true);
                }

            }
            else if (e.Result != null && (string)e.Result == "NoSMTPServerIsActive")
            {
                if (!AppIsLoadingFromWindowsService)
                {
                    if (MessageBox.Show(this, 
                        ZalriTro.Properties.Resources.SmtpServerIsNotSetOrActive,
                        ZalriTro.Properties.Resources.SmtpServerIsNotSetOrActiveTitle,
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        SetSMTPServerSettings();
                    }
                    
                }
                else
                {
                    BefoSaveLog(true);
                }
            }
            else if (AppIsLoadingFromWindowsService)
            {

                // Any other result in a service run is logged as a completed job before the
                // process ends. Interactive runs with other results show no message.
                BefoSaveLog(false);

            }


            // Auto-save needs both a file title for the open document and the auto-save setting
            // turned on.
            if (_fileTitle != "" && mySetting._ifAutoSaveAfterSend)
            {
                SaveFile(false);
            }

        }

        /// <summary>
        /// Shows the SMTP settings dialog filled from mySetting. On OK it replaces the stored
        /// server list, fast-sending flag and thread count with the dialog's values and returns
        /// true; otherwise it returns false. SaveSethings is called in both cases.
        /// </summary>
        private bool SetSMTPServerSettings()
        {
            bool result = false;

            SMTPSettings frm = new SMTPSettings();
            frm.mySetting = mySetting;

            frm.checkBoxFastSendingMode.Checked = mySetting.EnableFastSending;
            frm.numericUpDownMaxThread.Value = mySetting._maxThreads;

            // A server with an empty name gets its host plus its 1-based position. For example,
            // the third server with host "mailhost" becomes "mailhost 3". The SMTPServer objects
            // are renamed in place, so the names also change inside mySetting.
            int i = 0;
            foreach (SMTPServer s in mySetting.SMTPServers)
            {
                i++;

                if (s.SMTPServerName == "")
                {
                    s.SMTPServerName = s.Host + " " + i.ToString();
                }

                frm.m_smtpServers.Add(s);
            }

            // The counter is reset so that servers coming back from the dialog are numbered by
            // their position in the dialog's list.
            i = 0;
            if (frm.ShowDialog(this) == DialogResult.OK)
            {

                Application.DoEvents();

                mySetting.EnableFastSending = frm.checkBoxFastSendingMode.Checked;
                int.TryParse(frm.numericUpDownMaxThread.Value.ToString(), out mySetting._maxThreads);

                // The stored list is emptied before the servers are added back. Servers removed in
                // the dialog are dropped, and the dialog's order becomes the stored order.
                mySetting.SMTPClearServers();

                foreach (SMTPServer s in frm.m_smtpServers)
                {
                    i++;

                    if (s.SMTPServerName == "")
                    {
                        s.SMTPServerName = s.Host + " " + i.ToString();
                    }

                    mySetting.AddSMTPServer(s);
                }

                
                result = true;
            }

            SaveSethings();

            return result;
        }

        private void BefoSaveLog(bool quotaReached)
        {

            // The flag is raised before SaveFile, and the loop checks it every five seconds. The
            // method depends on the save code clearing the flag and blocks the calling thread
            // until then.
            savingIsInProgress = true;
            SaveFile(false);

            while (savingIsInProgress)
            {
                Thread.Sleep(5000);
            }


            string lastStatus = "";
            if (quotaReached)
            {
                // The status line is the current timestamp, then the quota or job-completed
                // message, then the caption of the success counter, separated by spaces.
                lastStatus = DateTime.Now.ToString() + "   " +
                                                    ZalriTro.Properties.Resources.SMTPReachedQuota +
                                                    "  " + iStatusTotalSentSucess.Caption;
            }
            else
            {
                lastStatus = DateTime.Now.ToString() + "   " +
                                                    ZalriTro.Properties.Resources.JobCompleteted +
                                                    "  " + iStatusTotalSentSucess.Caption;
            }

            // The status line is stored against jobRow in dsTasks before the process is ended.
            SaveTask(dsTasks, jobRow, lastStatus);

            ForceCloseTheApp();
        }


        /// <summary>
        /// In a service run this finds the process whose Id matches the current process among those
        /// sharing its name, and kills it. In interactive runs nothing happens, and any exception
        /// is swallowed.
        /// </summary>
        private void ForceCloseTheApp()
        {

            if (AppIsLoadingFromWindowsService)
            {
                try
                {
                    string procName = Process.GetCurrentProcess().ProcessName;
                    Process[] procs = Process.GetProcessesByName(procName);
                    Process proc = Process.GetCurrentProcess();

                    foreach (Process p in procs)
                    {
                        if (proc.Id == p.Id)
                        {
                            p.Kill();
                        }
                    }
                }
                catch (Exception e)
                {

                }
            }

            

        }

        /// <summary>
        /// Groups gridView1 by the Checked column and turns off user filtering, sorting and row
        /// sizing. Pending cell edits are posted and closed first, so the grouping uses the latest
        /// Checked values.
        /// </summary>
        private void SetFilterForChecckedEmail()
        {

            gridView1.PostEditor();
            gridView1.CloseEditor();
            gridView1.UpdateCurrentRow();
            gridView1.ClearGrouping();
            gridView1.ClearColumnsFilter();
            gridView1.ClearSorting();
            gridView1.OptionsCustomization.AllowRowSizing = false;
            gridView1.OptionsCustomization.AllowFilter = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.colChecked.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Like;
            gridView1.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gridView1.Columns["Checked"].OptionsFilter.AllowFilter = false;
            gridView1.Columns["Checked"].OptionsFilter.ImmediateUpdateAutoFilter = false;
            
            gridView1.Columns["Checked"].Group();

            // With groups collapsed, RowCount is the number of group rows, and group row handles
            // are negative starting at -1. A single Checked value gives one group, handle -1. Both
            // values give two groups, and -2 is the second group. The group count is kept in
            // totalGroupAfterApplToSendFilder.
            if (gridView1.RowCount == 1)
            {
                gridView1.ExpandGroupRow(-1, true);
                this.totalGroupAfterApplToSendFilder = 1;
            }
            else
            {
                gridView1.ExpandGroupRow(-2, true);
                this.totalGroupAfterApplToSendFilder = 2;
            }

            
        }

        #region "advance sending"

        /// <summary>
        /// Empties the dataset and adds one row with a new GUID id, the current time as SendDate,
        /// 10000 emails to send and simple mode on. The row is accepted so it is not left pending,
        /// then written to the default XML file.
        /// </summary>
        private void CreateNewAdvanceSendingItem()
        {
            dataSetQUARITIXAdvanceSendingOptions.Clear();

            dataSetQUARITIXAdvanceSendingOptions.QUARITIXAdvanceSendingOptions.ASOSimpleModeColumn.DefaultValue = true;

            System.Data.DataRow newRow;

            //add new setting row
            newRow = dataSetQUARITIXAdvanceSendingOptions.Tables[0].NewRow();
            string guid = Guid.NewGuid().ToString();

            //get calendar default settings
            newRow["AdvanceSendingOptionID"] = guid;
            newRow["SendDate"] = DateTime.Now;
            newRow["ASOTotalEmailToSend"] = 10000;
            newRow["ASOSimpleMode"] = true;

            //commit new row
            dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows.Add(newRow);

            dataSetQUARITIXAdvanceSendingOptions.Tables[0].AcceptChanges();

            //save the default mode to xml file

            SaveDefaultSettings();
            this.AdvanceSendingIsSimpleMode = true;
        }

        /// <summary>
        /// Starts a new day on the existing row 0: a new GUID id, the current time as SendDate, and
        /// each of the 24 hourly sent counters set to zero. Row 0 must already exist.
        /// </summary>
        private void ResetAdvanceSendingSentPerHour()
        {

            string guid = Guid.NewGuid().ToString();


            dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["AdvanceSendingOptionID"] = guid;
            dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["SendDate"] = DateTime.Now;

            dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt12AM"] = 0;
            dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt1AM"] = 0;
            dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt2AM"] = 0;
            dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt3AM"] = 0;
            dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt4AM"] = 0;
            dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt5AM"] = 0;
            dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt6AM"] = 0;
            dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt7AM"] = 0;
            dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt8AM"] = 0;
            dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt9AM"] = 0;
            dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt10AM"] = 0;
            dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt11AM"] = 0;
            dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt12PM"] = 0;
            dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt1PM"] = 0;
            dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt1PM"] = 0;
            dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt2PM"] = 0;
            dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt3PM"] = 0;
            dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt4PM"] = 0;
            dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt5PM"] = 0;
            dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt6PM"] = 0;
            dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt7PM"] = 0;
            dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt8PM"] = 0;
            dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt9PM"] = 0;
            dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt10PM"] = 0;
            dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalSentAt11PM"] = 0;


            // AcceptChanges commits the reset values so the row is not treated as modified when it
            // is saved.
            dataSetQUARITIXAdvanceSendingOptions.Tables[0].AcceptChanges();
        }

        /// <summary>
        /// Replaces the default XML file with the current table, without a schema. Binding-source
        /// edits are ended and changes accepted before writing. Because the file is deleted first,
        /// a failed write leaves no default file, and the exception is swallowed.
        /// </summary>
        private void SaveDefaultSettings()
        {

            try
            {

                if (File.Exists(settingAdvanceSendingFileNameDefault) == true)
                {
                    File.Delete(settingAdvanceSendingFileNameDefault);
                }

                quariTixAdvanceSendingOptionsBindingSource.EndEdit();
                dataSetQUARITIXAdvanceSendingOptions.QUARITIXAdvanceSendingOptions.AcceptChanges();
                dataSetQUARITIXAdvanceSendingOptions.QUARITIXAdvanceSendingOptions.WriteXml(settingAdvanceSendingFileNameDefault, System.Data.XmlWriteMode.IgnoreSchema);

            }
            catch (Exception ex)
            {
                string s = ex.Message;
            }
        }

        /// <summary>
        /// Merges TodayInfoRow into the all-days file. The method reads the file and filters the
        /// binding source to rows dated today. It then overwrites the table's last row with
        /// TodayInfoRow when a today row exists or dayDateChange is true, and otherwise appends it.
        /// Finally it saves and clears the dataset.
        /// </summary>
        private void loadAdvanceSendingAll(object[] TodayInfoRow, bool dayDateChange)
        {


            try
            {
                dataSetQUARITIXAdvanceSendingOptions.Clear();

                string filterExpression = "";

                if (File.Exists(settingAdvanceSendingFileName) == true)
                {
                    // Constraints are cleared so that ReadXml can load rows that would break the
                    // table's constraints, such as repeated ids, without throwing.
                    dataSetQUARITIXAdvanceSendingOptions.QUARITIXAdvanceSendingOptions.Constraints.Clear();

                    try
                    {
                        dataSetQUARITIXAdvanceSendingOptions.QUARITIXAdvanceSendingOptions.ReadXml(settingAdvanceSendingFileName);
                    }
                    catch (Exception e)
                    {

                    }


                    //filter the information for for the current date only ( 12 am > currentdate < 11pm )
                    DateTime dt = DateTime.Now;
                    // The filter compares SendDate with short-date strings for today and tomorrow.
                    // For a day D it keeps rows after midnight of D and before midnight of D+1, so
                    // a row stamped exactly at midnight of D falls outside the filter.
                    filterExpression = "SendDate > '" + dt.ToShortDateString() + "' " +
                        "and SendDate < '" + dt.AddDays(1).ToShortDateString() + "'";

                    quariTixAdvanceSendingOptionsBindingSource.Filter = filterExpression;
                    
                }



                // When the file does not exist, no filter is applied and the table is empty, so a
                // count of zero leads to the append branch.
                if (quariTixAdvanceSendingOptionsBindingSource.Count >= 1 || dayDateChange == true)
                {
                    //for current date, just load the today info and overwrited the current settings
                    dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows.Count - 1].ItemArray = TodayInfoRow;
                    dataSetQUARITIXAdvanceSendingOptions.Tables[0].AcceptChanges();

                }
                else
                {
                    //insert the Today Rows into the dataset
                    //commit new row
                    dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows.Add(TodayInfoRow);
                    dataSetQUARITIXAdvanceSendingOptions.Tables[0].AcceptChanges();
                }

                // SaveAdvanceSendingAll also clears the dataset, so the in-memory table is empty
                // after this method until the options are loaded again.
                SaveAdvanceSendingAll();
            }
            catch { }
            
        }

        /// <summary>
        /// Replaces the all-days XML file with the current table, without a schema. Validate and
        /// EndEdit push pending bound-control edits into the table first, and the dataset is
        /// cleared after the write. Errors are swallowed.
        /// </summary>
        private void SaveAdvanceSendingAll()
        {
            try
            {
                if (File.Exists(settingAdvanceSendingFileName) == true)
                {
                    File.Delete(settingAdvanceSendingFileName);
                }

                this.Validate();
                quariTixAdvanceSendingOptionsBindingSource.EndEdit();

                dataSetQUARITIXAdvanceSendingOptions.QUARITIXAdvanceSendingOptions.WriteXml(settingAdvanceSendingFileName, System.Data.XmlWriteMode.IgnoreSchema);
                dataSetQUARITIXAdvanceSendingOptions.Clear();
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Load Advance Sending Settings
        /// </summary>
        private void LoadAdvanceSendingSettings()
        {

            // Loads the default XML file. If its row 0 is dated on another day, the hourly
            // counters are reset and the file is rewritten. The simple-mode flag and total to send
            // are then read from row 0. A missing file or an empty table leads to a fresh default
            // row.
            try
            {

                if (File.Exists(settingAdvanceSendingFileNameDefault) == true)
                {
                    
                    try
                    {
                        dataSetQUARITIXAdvanceSendingOptions.QUARITIXAdvanceSendingOptions.ReadXml(settingAdvanceSendingFileNameDefault);
                    }
                    catch
                    {
                        // A default file that cannot be read is replaced by a new default row,
                        // which CreateNewAdvanceSendingItem also writes back to disk.
                        CreateNewAdvanceSendingItem();
                    }


                    if (dataSetQUARITIXAdvanceSendingOptions.QUARITIXAdvanceSendingOptions.Rows.Count > 0)
                    {
                        DateTime dt = DateTime.Now;
                        string filterExpression = "SendDate > '" + dt.ToShortDateString() + "' " +
                                                    "and SendDate < '" + dt.AddDays(1).ToShortDateString() + "'";

                        quariTixAdvanceSendingOptionsBindingSource.Filter = filterExpression;


                        //check the date on the default XML is different with the current date, then resave it
                        //so that the hours with zero send email can be cleared at the day first start
                        string theCurrentDate = DateTime.Now.ToShortDateString();
                        DateTime defaultDate = DateTime.Now;
                        // If SendDate does not parse, TryParse sets defaultDate to
                        // DateTime.MinValue. That never matches today's date, so an unreadable
                        // date always triggers the reset.
                        DateTime.TryParse(dataSetQUARITIXAdvanceSendingOptions.QUARITIXAdvanceSendingOptions.Rows[0]["SendDate"].ToString(), out defaultDate);

                        string defaultXMLdate = defaultDate.ToShortDateString();
                        //compare it
                        if (theCurrentDate != defaultXMLdate)
                        {
                            //refresh sendDate and TotalSentAtHourn
                            ResetAdvanceSendingSentPerHour();

                            //resave it
                            SaveDefaultSettings();

                        }

                        this.AdvanceSendingIsSimpleMode = true;
                        this.AdvanceSendingFileToSentPerHour = null;

                        // Both values are parsed from row 0's string forms into the fields used
                        // for simple-mode sending.
                        bool.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOSimpleMode"].ToString(), out AdvanceSendingIsSimpleMode);
                        int.TryParse(dataSetQUARITIXAdvanceSendingOptions.Tables[0].Rows[0]["ASOTotalEmailToSend"].ToString(), out this.AdvanceSendingSimpleModeTotalToSend);
                        
                    }

                }

                // This check also covers a missing default file, so the first run creates and
                // saves a default row.
                if (dataSetQUARITIXAdvanceSendingOptions.QUARITIXAdvanceSendingOptions.Rows.Count == 0)
                {
                    CreateNewAdvanceSendingItem();
                }

            }
            catch (Exception e)
            {

            }
        }

        #endregion



    }

}
