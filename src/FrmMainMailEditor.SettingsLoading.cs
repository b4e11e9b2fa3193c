/*
 * Exports grid contacts to XML or plain text, handles the contact grid's keys and double-clicks,
 * loads settings and custom captions, keeps the status bar current, and screens recipients before
 * sending. LoadSettings fills mySetting, and CheckAddress and SendMailFail read it later. Methods
 * that touch controls first check InvokeRequired and re-run themselves on the UI thread. The
 * status and settings methods use BeginInvoke and return at once. SendMailFail and CheckAddress
 * use Invoke, so the calling thread waits for them. CheckAddress calls SendMailFail on each
 * rejection and also returns its verdict through the addressIsCheckingResponse field.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;
using System.Globalization;
using System.IO;
using System.Net.Mail;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraSpellChecker;
using DevExpress.XtraVerticalGrid;
using EmailSender;
using TA;
using Microsoft.Win32;
using QUARITIXScheduler;

namespace ZalriTro
{
    public partial class FrmMainMailEditor : XtraForm
    {
        #region XML Export

        /// <summary>
        /// Writes contacts to the file fn and returns how many were written. _blnExportAll picks
        /// the whole dataset or only the grid's selected rows.
        /// </summary>
        private int DoXMLExport(string fn)
        {
            int cntExported = 0;

            ExternalData addressData = new ExternalData();
            if (_blnExportAll)
            {
                // AcceptChanges commits pending row edits, so WriteXml writes current values as
                // plain rows; IgnoreSchema leaves out the inline schema.
                dataSetQUARITIXContactListDB.AcceptChanges();
                dataSetQUARITIXContactListDB.WriteXml(fn, XmlWriteMode.IgnoreSchema);
                // The count returned here is the view's row count, not a count of what WriteXml
                // wrote.
                cntExported = gridView1.RowCount;
            }
            else
            {
                // Selected rows come back as view row handles, so each is mapped to its
                // data-source index before the row's values are read.
                int[] rows = gridView1.GetSelectedRows();
                int n;
                foreach (int row in rows)
                {
                    n = gridView1.GetDataSourceRowIndex(row);
                    // SetColumnValue runs for index n before the F_ fields are read into
                    // ExtAddress below, so this call must stay ahead of the constructor.
                    this.SetColumnValue(n,false);

                    addressData.AddAddress(new ExtAddress(F_Email, F_Title, F_FullName, F_JobTitle, F_Company, F_Memo,
                    F_Status, F_Carrier, F_CheckedForSendingEmail, 0, F_FirstName, F_LastName, F_NickName, F_GroupClassification,
                    F_HomePhone, F_Phone, F_ext, F_Fax, F_Mobile, F_OtherPhone, F_Address, F_City, F_State, F_ZipCode, F_Country, F_WebSite, F_Address2,
                    F_ValidationType, F_ValidationNote, F_ValidationDate, F_SelectForValidation, F_ValidationStatus, F_CustomerID,
                    F_Birthday, F_SaveToOutlook, F_HomeAddress, F_HomeAddress2, F_HomeCity, F_HomeState, F_HomeZipCode, F_OtherAddress, F_OtherAddress2,
                    F_OtherCity, F_OtherState, F_OtherZipCode, F_OtherCountry, F_CustomField1, F_CustomField2, F_CustomField3, F_CustomField4, F_CustomField5,
                    F_CustomField6, F_CustomField7, F_CustomField8, F_CustomField9, F_CustomField10,
                    F_ESSendOpenEmailMessage, F_ESSendExternalEmailMessage, F_ESExternalEmailMessagePath, F_ESSendSelectedtemplate, F_ESSelectedTemplateName,
                    F_ESContactIsPartOfCampaigns,
                    F_InformationToUseForTheInboxTo, F_UseContactSenderInfo, F_ContactFromEmail, F_ContactReplyEmail, F_ContactManagerName, F_ContactManagerMobile,
                    F_ContactManagerPhone, F_ContactManagerPhoneExt, F_ContactIsActive, F_DateAdd, F_LastSendDate,
                    F_TotalSend, F_TotalViews, F_TotalClicks, F_EnableSendCCTo, F_EnableSendBCCTo, F_SendCcTo, F_SendBccTo
                    ));
                    cntExported++;
                }

                // XmlSerializer writes the ExternalData object built above, and StreamWriter(fn)
                // overwrites any existing file. With nothing selected, the file still holds an
                // empty ExternalData and the method returns 0.
                XmlSerializer s = new XmlSerializer(typeof(ExternalData));
                TextWriter w = new StreamWriter(fn);
                s.Serialize(w, addressData);
                w.Close();
            }
            return cntExported;
        }

        #endregion

        #region Export Email Only

        /// <summary>
        /// Writes one email address per entry to fn and returns the count. FileMode.Create
        /// truncates an existing file, and disposing the StreamWriter closes the FileStream too.
        /// </summary>
        private int DoEmailOnlyExport(string fn)
        {
            int cnt = 0;
            FileStream fs = new FileStream(fn, FileMode.Create, FileAccess.ReadWrite);
            using (StreamWriter sw = new StreamWriter(fs))
            {
                if (_blnExportAll)
                {
                    // With export-all, view row handles 0 to RowCount-1 are walked, so rows come
                    // out in the grid's current order. Rows hidden by a filter are not counted in
                    // RowCount.
                    for (int row = 0; row < gridView1.RowCount; row++)
                    {
                        // Each address gets a "\n" appended and then WriteLine adds its own line
                        // terminator, so every address is followed by two line breaks.
                        string st = gridView1.GetRowCellValue(row, colEmail).ToString() + "\n";
                        sw.WriteLine(st);
                        cnt++;
                    }
                }
                else
                {
                    // Without export-all, only the selected row handles are written, in the order
                    // GetSelectedRows returns them.
                    int[] rows = gridView1.GetSelectedRows();
                    foreach (int row in rows)
                    {
                        string st = gridView1.GetRowCellValue(row, colEmail).ToString() + "\n";
                        sw.WriteLine(st);
                        cnt++;
                    }
                }
            }
            return cnt;
        }

        #endregion

        #region Recipient properties

        /// <summary>
        /// BeginInvoke posts the properties call to the message queue, so it runs after the grid
        /// has finished handling the double-click.
        /// </summary>
        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            gridControlContacts.BeginInvoke(new GetTotalCOntactDelegate(GetTotalCOntact));
        }

        /// <summary>
        /// Opens RecipientProperties for the current contact. It returns early when the view has no
        /// rows, so an empty grid never opens the dialog.
        /// </summary>
        private void GetTotalCOntact()
        {
            if (gridView1.RowCount == 0)
                return;

            this.RecipientProperties();
        }

        /// <summary>
        /// Each handled key sets e.Handled so the grid skips its own default action for that key.
        /// </summary>
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                DeleteTheSelectedRecipient();
                e.Handled = true;
            }

            if (e.KeyCode == Keys.Return)
            {
                // Return opens the recipient properties the same deferred way as a double-click.
                gridControlContacts.BeginInvoke(new GetTotalCOntactDelegate(GetTotalCOntact));
                e.Handled = true;
            }

            if (e.KeyCode == Keys.A && e.Control)
            {
                gridView1.SelectAll();
                e.Handled = true;
            }
        }
        #endregion
        #region Misc
        /// <summary>
        /// Returns "" for null and the string itself otherwise, e.g. null becomes "" and "abc"
        /// stays "abc".
        /// </summary>
        public string NulltoString(string s)
        {
            if (s == null)
            {
                s = "";
            }
            return s;
        }
        #endregion
        #region Setting
        /// <summary>
        /// Builds mySetting and applies it to the form. It reads the shared settings file if
        /// present. If not, it copies a per-user file into place, or creates and saves defaults.
        /// Then it sets the timer, menus, UI language and spell-check dictionaries. Any exception
        /// shows a message and resets to saved default settings.
        /// </summary>
        private void LoadSettings()
        {
            TextReader textReader = null;
            XmlSerializer ser = null;

            try
            {
                // Settings
                string zipFilePath = Application.CommonAppDataPath + Properties.Settings.Default.AppSettingsFileName;
                // The path is a plain concatenation, so AppSettingsFileName must supply its own
                // leading separator.
                if (File.Exists(zipFilePath))
                {
                    ser = new XmlSerializer(typeof(ClassSettings));
                    textReader = new StreamReader(zipFilePath);
                    // XmlTextReader wraps textReader, and textReader is closed in the finally
                    // block whether or not deserialization succeeds.
                    mySetting = (ClassSettings)ser.Deserialize(new XmlTextReader(textReader));
                }
                else
                {
                    // Close only starts closing the form; this method keeps running through the
                    // rest of its steps.
                    if (AppIsLoadingFromWindowsService)
                        this.Close();

                    string zipFilePath2 = Application.UserAppDataPath + Properties.Settings.Default.AppSettingsFileName;
                    if (File.Exists(zipFilePath2))
                    {
                        // The per-user file is copied over the shared path with overwrite on. This
                        // call does not read it, so mySetting keeps its prior value and the null
                        // check below fills in defaults if it is unset.
                        File.Copy(zipFilePath2, zipFilePath, true);
                    }
                    else
                    {
                        mySetting = new ClassSettings();
                        // The first-run language comes from the formatting culture name via
                        // Contains. For example, "fr-CA" gives "fr", "es-MX" gives "es", and
                        // "de-DE" falls through to "en".
                        string currentCultureName = Thread.CurrentThread.CurrentCulture.Name;
                        if (mySetting._programUILanguage == "" && currentCultureName.Contains("fr"))
                        {
                            mySetting._programUILanguage = "fr";
                        }
                        else if (mySetting._programUILanguage == "" && currentCultureName.Contains("es"))
                        {
                            mySetting._programUILanguage = "es";
                        }
                        else
                        {
                            mySetting._programUILanguage = "en";
                        }

                        // Saves the new defaults so the next start finds a settings file.
                        this.SaveSethings();
                    }

                }

                if (mySetting == null)
                {
                    mySetting = new ClassSettings();
                }

                // The setting is in seconds and the timer wants milliseconds, so 60 becomes 60000.
                tmrSaveFile.Interval = mySetting._autoSaveInterval * 1000;
                tmrSaveFile.Enabled = mySetting._ifAutoSave;

                this.EnableSendingLog = mySetting.EnableSendingLog;
                if (htmlEditorControl1 != null)
                {
                    htmlEditorControl1.UseDefaultCodeGeneerator = mySetting.HTMLCodeGenerationDefault;
                }
                iUseContactListyManager.Checked = mySetting.UserContactListManager;
                IEditEnableEditContactOnTable.Checked = mySetting.EnableonContactListTableEdit;
                menuView_LineBreak.Checked = mySetting.UseBreakLineBR;
                // Calling the click handler directly with null arguments applies the restored
                // line-break state the same way a user click would.
                menuView_LineBreak_ItemClick(null, null);

                // set the UI language
                string uiDefaultLanguage = Thread.CurrentThread.CurrentUICulture.Name;
                if (uiDefaultLanguage.Contains("fr"))
                {
                    iViewLanguage_French.Checked = true;
                    iViewLanguage_English.Checked = false;
                    iViewLanguage_Spanish.Checked = false;
                    mySetting._programUILanguage = "fr";
                }
                else if (uiDefaultLanguage.Contains("es"))
                {
                    iViewLanguage_French.Checked = false;
                    iViewLanguage_English.Checked = false;
                    iViewLanguage_Spanish.Checked = true;
                    mySetting._programUILanguage = "es";
                }
                else
                {
                    iViewLanguage_French.Checked = false;
                    iViewLanguage_English.Checked = true;
                    iViewLanguage_Spanish.Checked = false;
                    mySetting._programUILanguage = "en";
                }

                if (htmlEditorControl1 != null)
                {
                    htmlEditorControl1.UILanguage = mySetting._programUILanguage;
                }

                if (htmlEditorControl1 != null)
                {
                    // Clearing SettingsChanged after pushing the language keeps this load from
                    // counting as a user change in the editor.
                    htmlEditorControl1.SettingsChanged = false;
                }

                // Shared dictionaries load before the custom one is added below.
                this.LoadShareDictionary();

                string culture2UseForDictionary = "en";

                // Values 0 to 2 are the built-in English, French and Spanish choices. A higher
                // value indexes DictionariesLists, so 3 reads
                // DictionariesLists[3].DictionaryCulture. A negative value matches no case and
                // keeps "en".
                if (mySetting.DefaultDictionary > 2)
                {
                    culture2UseForDictionary = mySetting.DictionariesLists[mySetting.DefaultDictionary].DictionaryCulture;
                }
                else
                {
                    switch (mySetting.DefaultDictionary)
                    {
                        case 0:
                            culture2UseForDictionary = "en";
                            break;
                        case 1:
                            culture2UseForDictionary = "fr";
                            break;
                        case 2:
                            culture2UseForDictionary = "es";
                            break;
                    }
                }
                htmlEditorControl1.selectedDictionaryName = culture2UseForDictionary;

                // An invalid culture name from DictionariesLists throws here, and the catch block
                // then resets to defaults.
                System.Globalization.CultureInfo sCulture = new System.Globalization.CultureInfo(culture2UseForDictionary);
                spellChecker1.Culture = sCulture;

                // The user's custom dictionary file is tied to the same culture as the spell
                // checker and added to the shared storage.
                SpellCheckerCustomDictionary dLocalSpell = new SpellCheckerCustomDictionary(mySetting.CustomDictionary, sCulture);
                this.sharedDictionaryStorage1.Dictionaries.Add(dLocalSpell);

                switch (mySetting.DefaultDictionary)
                {
                    case 0:
                        htmlEditorControl1.selectedDictionaryName = "en";
                        break;

                    case 1:
                        htmlEditorControl1.selectedDictionaryName = "fr";
                        break;

                    case 2:
                        htmlEditorControl1.selectedDictionaryName = "es";
                        break;
                }

                // create a default custom dictionary
                if (!File.Exists(mySetting.CustomDictionary))
                {
                    string customDictionaryFile = Application.UserAppDataPath + Properties.Settings.Default.AppDefaultCustomDic;
                    using (StreamWriter outputFile = new StreamWriter(customDictionaryFile, false))
                    {
                        outputFile.WriteLine("Northwind-Works");
                        outputFile.WriteLine("Northwind-Works Group");
                        outputFile.WriteLine("Dario");
                        outputFile.WriteLine("Lenna");
                        outputFile.WriteLine("Osric");
                    }
                }

            }
            catch (Exception e)
            {
                // Any failure above shows its message, replaces mySetting with fresh defaults and
                // saves them, so the next start reads a valid file.
                MessageBox.Show(this, e.Message, Application.ProductName);
                mySetting = new ClassSettings();
                SaveSethings();
            }
            finally
            {
                if (textReader != null) textReader.Close();
            }
        }
        #endregion

        /// <summary>
        /// True when the shared storage has no dictionaries yet, so derived forms can decide
        /// whether to fill it.
        /// </summary>
        protected virtual bool NeedPopulateDictionariesCollection()
        {
            return sharedDictionaryStorage1.Dictionaries.Count == 0;
        }

        #region FieldsAndTagsSettings
        /// <summary>
        /// Renames the merge-field menu items to the user's custom tag names. Nothing changes when
        /// UseSystemFieldsTagsName is set.
        /// </summary>
        private void LoadTagsNames()
        {
            // When called from a worker thread, the call is posted to the UI thread and this one
            // returns without waiting.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new LoadTagsNamesDelegate(LoadTagsNames));
                return;
            }

            try
            {
                FieldsAndTagsSettings fieldsSettings = new FieldsAndTagsSettings();
                // The settings are loaded fresh on each call and kept in myTagsTextSettings for
                // later use.
                myTagsTextSettings = fieldsSettings.LoadTagsTextSettings(null);
                if (!myTagsTextSettings.UseSystemFieldsTagsName)
                {
                    // Each caption wraps its tag in "(*" and "*)", so a tag of "Email" shows as
                    // "(*Email*)".
                    this.menuComposeEmail_EmailField.Caption = "(*" + myTagsTextSettings.EmailFieldTagt + "*)";
                    this.menuComposeEmail_Title.Caption = "(*" + myTagsTextSettings.TitleFieldTag + "*)";
                    this.menuComposeEmail_Name.Caption = "(*" + myTagsTextSettings.FullNameFieldTag + "*)";
                    this.menuComposeEmail_JobTitle.Caption = "(*" + myTagsTextSettings.JobTitleFieldTag + "*)";
                    this.iFieldToMergeCustomerID.Caption = "(*" + myTagsTextSettings.CustomerID + "*)";
                    this.menuComposeEmail_Company.Caption = "(*" + myTagsTextSettings.CompanyFieldTag + "*)";
                    this.menuComposeEmail_Memo.Caption = "(*" + myTagsTextSettings.MemoFieldTag + "*)";
                    this.menuComposeEmail_FirstName.Caption = "(*" + myTagsTextSettings.FirstNameFieldTag + "*)";
                    this.menuComposeEmail_LastName.Caption = "(*" + myTagsTextSettings.LastNameFieldTag + "*)";
                    this.menuComposeEmail_NickName.Caption = "(*" + myTagsTextSettings.NickNameFieldTag + "*)";
                    this.menuComposeEmail_Phone.Caption = "(*" + myTagsTextSettings.WorkPhoneFieldTag + "*)";
                    this.menuComposeEmail_PhoneExt.Caption = "(*" + myTagsTextSettings.WorkPhoneExtFieldTag + "*)";
                    this.menuComposeEmail_Fax.Caption = "(*" + myTagsTextSettings.WorkFaxFieldTag + "*)";
                    this.menuComposeEmail_OtherPhone.Caption = "(*" + myTagsTextSettings.OtherPhoneFieldTag + "*)";
                    this.menuComposeEmail_Address.Caption = "(*" + myTagsTextSettings.WorkAddressFieldTag + "*)";
                    this.menuComposeEmail_City.Caption = "(*" + myTagsTextSettings.WorkCityFieldTag + "*)";
                    this.menuComposeEmail_State.Caption = "(*" + myTagsTextSettings.WorkStateFieldTag + "*)";
                    this.menuComposeEmail_ZipCode.Caption = "(*" + myTagsTextSettings.WorkZipCodeFieldTag + "*)";
                    this.menuComposeEmail_Country.Caption = "(*" + myTagsTextSettings.WorkCountryFieldTag + "*)";
                    this.menuComposeEmail_Time.Caption = "(*" + myTagsTextSettings.TimeTag + "*)";
                    this.iFieldToMergeDate.Caption = "(*" + myTagsTextSettings.DateTag + "*)";
                    this.iFieldToMergeDate.Caption = "(*" + myTagsTextSettings.DateTag + "*)";
                    this.iFieldToMergeBirthday.Caption = "(*" + myTagsTextSettings.Birthday + "*)";
                    this.iFieldToMergeHomeAddress.Caption = "(*" + myTagsTextSettings.HomeAddress + "*)";
                    this.iFieldToMergeHomeAddress2.Caption = "(*" + myTagsTextSettings.HomeAddress2 + "*)";
                    this.menuComposeEmail_HomePhone.Caption = "(*" + myTagsTextSettings.HomePhoneFieldTag + "*)";
                    this.menuComposeEmail_Mobile.Caption = "(*" + myTagsTextSettings.MobileFieldTag + "*)";
                    this.iFieldToMergeHomeCity.Caption = "(*" + myTagsTextSettings.HomeCity + "*)";
                    this.iFieldToMergeHomeState.Caption = "(*" + myTagsTextSettings.HomeState + "*)";
                    this.iFieldToMergeHomeZipCode.Caption = "(*" + myTagsTextSettings.HomeZipCode + "*)";
                    this.iFieldToMergeHomeCountry.Caption = "(*" + myTagsTextSettings.HomeCountry + "*)";
                    this.iFieldToMergeOtherCity.Caption = "(*" + myTagsTextSettings.OtherCity + "*)";
                    this.iFieldToMergeOtherState.Caption = "(*" + myTagsTextSettings.OtherState + "*)";
                    this.iFieldToMergeOtherAddress1.Caption = "(*" + myTagsTextSettings.OtherAddress + "*)";
                    this.iFieldToMergeOtherAddress2.Caption = "(*" + myTagsTextSettings.OtherAddress2 + "*)";
                    this.iFieldToMergeOtherCountry.Caption = "(*" + myTagsTextSettings.OtherCountry + "*)";
                    this.iFieldToMergeDateAdd.Caption = "(*" + myTagsTextSettings.DateAddFieldTag + "*)";
                    this.iFieldToMergeLastSendDate.Caption = "(*" + myTagsTextSettings.LastSendDateFieldTag + "*)";
                    this.iFieldToMergeTotalSend.Caption = "(*" + myTagsTextSettings.TotalSentFieldTag + "*)";
                    this.iFieldToMergeTotalViews.Caption = "(*" + myTagsTextSettings.TotalViewsFieldTag + "*)";
                    this.iFieldToMergeTotalClicks.Caption = "(*" + myTagsTextSettings.TotalClicksFieldTag + "*)";
                    this.iFieldToMergeCF1.Caption = "(*" + myTagsTextSettings.CustomField1FieldTag + "*)";
                    this.iFieldToMergeCF2.Caption = "(*" + myTagsTextSettings.CustomField2FieldTag + "*)";
                    this.iFieldToMergeCF3.Caption = "(*" + myTagsTextSettings.CustomField3FieldTag + "*)";
                    this.iFieldToMergeCF4.Caption = "(*" + myTagsTextSettings.CustomField4FieldTag + "*)";
                    this.iFieldToMergeCF5.Caption = "(*" + myTagsTextSettings.CustomField5FieldTag + "*)";
                    this.iFieldToMergeCF6.Caption = "(*" + myTagsTextSettings.CustomField6FieldTag + "*)";
                    this.iFieldToMergeCF7.Caption = "(*" + myTagsTextSettings.CustomField7FieldTag + "*)";
                    this.iFieldToMergeCF8.Caption = "(*" + myTagsTextSettings.CustomField8FieldTag + "*)";
                    this.iFieldToMergeCF9.Caption = "(*" + myTagsTextSettings.CustomField9FieldTag + "*)";
                    this.iFieldToMergeCF10.Caption = "(*" + myTagsTextSettings.CustomField10FieldTag + "*)";
                    // The FromName item and the contact-manager name item show the same
                    // ContactManagerNameFieldTag. The ReplyEmail item and the contact-manager
                    // reply item likewise share ContactReplyEmailFieldTag.
                    this.menuComposeEmail_FromName.Caption = "(*" + myTagsTextSettings.ContactManagerNameFieldTag + "*)";
                    this.menuComposeEmail_ReplyEmail.Caption = "(*" + myTagsTextSettings.ContactReplyEmailFieldTag + "*)";
                    this.iFieldToMergeCMFullName.Caption = "(*" + myTagsTextSettings.ContactManagerNameFieldTag + "*)";
                    this.iFieldToMergeCMPhone.Caption = "(*" + myTagsTextSettings.ContactManagerPhoneFieldTag + "*)";
                    this.iFieldToMergeCMExt.Caption = "(*" + myTagsTextSettings.ContactManagerPhoneExtFieldTag + "*)";
                    this.iFieldToMergeCMMobile.Caption = "(*" + myTagsTextSettings.ContactManagerMobileFieldTag + "*)";
                    this.iFieldToMergeCMFromEmail.Caption = "(*" + myTagsTextSettings.ContactFromEmailFieldTag + "*)";
                    this.iFieldToMergeCMReplyEmail.Caption = "(*" + myTagsTextSettings.ContactReplyEmailFieldTag + "*)";

                    if (htmlEditorControl1 != null)
                    {
                        // The editor gets the same tag settings so its own merge-field names match
                        // the menu.
                        htmlEditorControl1.LoadTagsNames(myTagsTextSettings);
                    }

                }
            }
            catch (Exception ex)
            {
                // An exception stops the remaining caption updates and is not shown to the user.
                string errorMessage = ex.Message;
            }

        }

        /// <summary>
        /// Sets grid column captions. If system names are on and loadDefaultFieldName is true,
        /// captions come from the form's resources. If system names are off, they come from a
        /// custom XML file. If system names are on but the flag is false, nothing changes.
        /// </summary>
        private void LoadFieldsNameSettings(bool loadDefaultFieldName)
        {
            if (this.InvokeRequired)
            {
                // The flag is passed along in the posted call so the UI-thread run takes the same
                // branch.
                this.BeginInvoke(new LoadFieldsNameSettingsDelegate(LoadFieldsNameSettings), new object[] { loadDefaultFieldName });
                return;
            }

            try
            {
                FieldsAndTagsSettings fieldsSettings = new FieldsAndTagsSettings();
                myFieldsTextSettings = fieldsSettings.LoadFieldsTextSettings(null);
                if (myFieldsTextSettings.UseSystemFieldsName && (loadDefaultFieldName == true))
                {
                    // ApplyResources uses each column's Name as the resource key and restores the
                    // captions set in the designer.
                    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMainMailEditor));
                    for (int i = 0; i < gridView1.Columns.Count; i++)
                    {
                        string fieldName = gridView1.Columns[i].Name;
                        resources.ApplyResources(gridView1.Columns[i], fieldName);
                    }
                }
                else
                {
                    if (!myFieldsTextSettings.UseSystemFieldsName)
                    {
                        // The path is built the same way as the settings path, by plain
                        // concatenation under CommonAppDataPath.
                        string zipFilePath = Application.CommonAppDataPath + Properties.Settings.Default.AppFieldsTextFileName;
                        if (File.Exists(zipFilePath))
                        {
                            XmlDocument doc = new XmlDocument();
                            doc.Load(zipFilePath);
                            // Each child element of the root is matched to the first column whose
                            // Name equals the element name, and that column's caption becomes the
                            // element text. For example, an element named colEmail with text
                            // "E-mail" retitles colEmail. Elements with no matching column are
                            // skipped.
                            for (int i = 0; i < doc.DocumentElement.ChildNodes.Count; i++)
                            {
                                for (int j = 0; j < gridView1.Columns.Count; j++)
                                {
                                    if (gridView1.Columns[j].Name == doc.DocumentElement.ChildNodes[i].Name)
                                    {
                                        gridView1.Columns[j].Caption = doc.DocumentElement.ChildNodes[i].InnerText;
                                        break;
                                    }
                                }
                            }
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                // Errors, such as a malformed XML file, leave the captions applied so far and are
                // not reported.
                string errorMessage = ex.Message;
            }

        }
        #endregion

        #region Gauge & status
        /// <summary>
        /// Shows or clears the busy caption and records the state in m_busy. Called from a worker
        /// thread, both happen later on the UI thread, so the caller cannot rely on m_busy having
        /// changed yet.
        /// </summary>
        private void SetBusy(bool isBusy)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new SetBusyDelegate(SetBusy), new object[] { isBusy });
                return;
            }

            if (isBusy)
                iStatusBarStatus.Caption = StringResource.Busy;
            else
                iStatusBarStatus.Caption = "";

            m_busy = isBusy;
        }

        /// <summary>
        /// Refreshes the status-bar counters from m_cntSuccess, m_cntFail and m_Total. A fail count
        /// of 3 shows as the Fail resource text followed by ": 3".
        /// </summary>
        private void DispStatus()
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new DispStatusDelegate(DispStatus));
                return;
            }

            iStatusSuccess.Caption = StringResource.Success + ": " + m_cntSuccess.ToString();
            iStatusFailed.Caption = StringResource.Fail + ": " + m_cntFail.ToString();
            iStatusBarTotal.Caption = StringResource.Total + " " + m_Total.ToString();
        }
        #endregion

        /// <summary>
        /// Records a failed send for a grid row. It writes err into the status cell, counts the
        /// failure, refreshes the counters and sets m_erroFind.
        /// </summary>
        private void SendMailFail(string err, int row)
        {
            if (gridControlContacts.InvokeRequired)
            {
                // Invoke blocks the worker until the row is updated, so m_cntFail is only ever
                // changed on the UI thread in this path.
                gridControlContacts.Invoke(new SendMailFailDelegate(SendMailFail), new object[] { err, row });
                return;
            }


            gridView1.SetRowCellValue(row, colStatus, err);
            // The row's colChecked cell is set to true only when _ifRetryFail is off, which leaves
            // it unchanged when retries are enabled.
            if (!mySetting._ifRetryFail)
            {
                gridView1.SetRowCellValue(row, colChecked, true);
            }
            m_cntFail++;
            DispStatus();
            m_erroFind = true;
        }

        #region MAPI Related Subs

        private void SendViaMapi(string EmailAddress, MAPIEx.NetMAPI mapi, int row)
        {

        }

        private void SendViaMapi(System.Windows.Forms.ListViewItem itm)
        {

        }

        private void SendViaMapiComplete()
        {
        }
        #endregion

        #region Authentication

        private bool FindInAry(ArrayList pAry, string pFind)
        {
            if (pAry.Contains(pFind.ToLower()))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Suffix match with both sides uppercased. A list entry "example.com" matches the domain
        /// "Example.COM" and also any domain that ends in "example.com", such as
        /// "mail.example.com".
        /// </summary>
        private bool FindDomainInAry(ArrayList pAry, string pFind)
        {
            foreach (string str in pAry)
            {
                if (pFind.ToUpper().EndsWith(str.ToUpper()))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Screens one grid row before sending and returns true if it may be sent. The checks run
        /// in order: domain blacklist, email blacklist, name blacklist, no-send list, then syntax.
        /// Each check runs only when its setting is on. The first failure records its status
        /// through SendMailFail and returns false.
        /// </summary>
        private bool CheckAddress(int row)
        {
            if (gridControlContacts.InvokeRequired)
            {
                // Invoke discards CheckAddress's return value, so the UI-thread run stores its
                // verdict in addressIsCheckingResponse and this thread returns that field. Every
                // exit path below must set the field before returning.
                gridControlContacts.Invoke(new CheckAddressDelegate(CheckAddress), new object[] { row });
                return (addressIsCheckingResponse);
            }

            string st = gridView1.GetRowCellValue(row, colEmail).ToString();
            string name = gridView1.GetRowCellValue(row, colFullName).ToString();

            if (mySetting.CheckIfEmailDomainIsBlackListed && this.FindDomainInAry(mySetting.domainBlackList, DomainPart(st)))
            {
                SendMailFail(StringResource.RecipientStatusDomainIsBlocked, row);
                addressIsCheckingResponse = false;
                return (false);
            }
            else if (mySetting.CheckIfEmailIsBlackListed && this.FindInAry(mySetting.emailBlackList, st))
            {
                SendMailFail(StringResource.RecipientStatusEmailIsBlocked, row);
                addressIsCheckingResponse = false;
                return (false);
            }
            else if (mySetting.CheckIfContactNameIsBlackListed && this.FindInAry(mySetting.nameBlackList, name))
            {
                SendMailFail(StringResource.RecipientStatusNameIsBlocked, row);
                addressIsCheckingResponse = false;
                return (false);
            }
            else if (mySetting.CheckIfEmailIsinNosendList && this.FindInAry(mySetting.noSendList, st))
            {
                SendMailFail(StringResource.RecipientStatusEmailIsInNoSendList, row);
                addressIsCheckingResponse = false;
                return (false);
            }

            // Syntax runs last, so a blocked address is reported as blocked even if it is also
            // malformed.
            if (mySetting.CheckEmailSyntaxe && !IsEmail(st))
            {
                SendMailFail(StringResource.RecipientEmailNotValid, row);
                addressIsCheckingResponse = false;
                return (false);
            }

            addressIsCheckingResponse = true;
            return (true);
        }

        public string NamePart(string addr)
        {
            int lastindex = addr.IndexOf("@");
            if (lastindex > 0)
            {
                return (addr.Substring(0, lastindex));
            }
            return (addr);
        }

        public string DomainPart(string addr)
        {
            int lastindex = addr.IndexOf("@");
            if (addr.Length > lastindex + 1)
            {
                return (addr.Substring(lastindex + 1));
            }
            return (addr);
        }
        #endregion
        #region SEND

        private void SendViaDirect(System.Windows.Forms.ListViewItem itm)
        {

        }

        private void SendViaGmailSMTP(System.Windows.Forms.ListViewItem itm, PickUpFolder svr)
        {

        }

        private void client_SendCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // The cast expects the MailMessage to have been passed as the async user state when
            // the send started; it is used here for its subject.
            MailMessage mailMsg = (MailMessage)e.UserState;
            String subject = mailMsg.Subject;

            if (e.Cancelled)
            {
                String msg = String.Format("[{0}] " + StringResource.SendCancelled, subject);
                MessageBox.Show(msg);
            }
            // On error, the message shows the subject in brackets followed by the full exception
            // text.
            if (e.Error != null)
            {
                String strMsg = String.Format("[{0}] {1}",
                             subject, e.Error.ToString());
                MessageBox.Show(strMsg);
            }
            else
            {
                MessageBox.Show(StringResource.MessageSent);
            }
        }

        private void SendViaSMTP(System.Windows.Forms.ListViewItem itm, SMTPServer svr)
        {
                     
        }

        #endregion
    }
}
