/*
 * Runs the main editor form's startup and feature setup. OnShown drives startup: loadInfo loads
 * settings, then either a database selection dialog or a file passed at launch (an .ecl profile or
 * a package) is opened. After that it prepares the recent-files menu, grid editing,
 * database-dependent menu items, templates, notes and an optional grid layout, and ends with a
 * single-instance check. GetLicense reads the license text and sets the edition, title, contact
 * limit and import menu items. Template handlers copy form fields to and from mySetting.Templates
 * and save them, while the code-editor section builds a Scintilla control whose modified state
 * shows as " *" in the form title.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Data.OleDb;
using DevExpress.XtraEditors;
using DevExpress.XtraSpellChecker;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using System.Diagnostics;
using DevExpress.XtraGrid.Views.Grid;
using System.Xml.XPath;
using System.Net.Mail;
using System.IO.Compression;
using System.Globalization;
using System.Threading;
using System.Xml.Serialization;
using System.Resources;

using MailBee;
using MailBee.Mime;
using QUARITIXImageLibrary;
using QUARITIXHtmlEditor;
using QUARITIXAddInManager;
using QUARITIXEmailCommon;
using Microsoft.Win32;
using WindowsForms = System.Windows.Forms;
using DevExpress.XtraBars;
using System.Net.NetworkInformation;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;

namespace ZalriTro
{
	public partial class FrmMainMailEditor : DevExpress.XtraEditors.XtraForm
	{
		#region "LICENSE PART"
		/// <summary>
		/// Parses the license text from ReadLicenseFile(true) as XML. Empty text or a version code
		/// that differs from ProductVersionCode falls back to free-edition features. Any exception,
		/// such as malformed XML, a missing child element or a non-numeric contact setting, is
		/// shown in a message box, and EnableAndDesableMenuItemsDependOfEdition is then skipped.
		/// </summary>
		private void GetLicense()
		{
			// Get License Info
			try
			{
                string xDoc = ReadLicenseFile(true);
                if (xDoc != "")
                {
                    XmlDocument xdoc = new XmlDocument();
                    xdoc.InnerXml = xDoc;

                    string helpVersion = "";
                    string LicenseEdition = "";

                    // The fields are read by position, not by element name: the root's first child
                    // is the version code and its second child is the edition code. A root with
                    // fewer than two children throws and lands in the catch.
                    helpVersion = xdoc.DocumentElement.ChildNodes[0].InnerText;
                    LicenseEdition = xdoc.DocumentElement.ChildNodes[1].InnerText;

                    if (helpVersion != ProductVersionCode)
                    {
                        // In service mode Close is requested, but the method still goes on to
                        // apply free-edition features and show the message.
                        if (AppIsLoadingFromWindowsService)
                        {
                            this.Close();
                        }
                        SetFreeEditionFeatures();
                        MessageBox.Show(this, Properties.Resources.LicenseNotForProduct);
                    }
                    else
                    {
                        // Each known edition code sets the title, APP_CURRENT_EDITION, Buy Now
                        // visibility, editionTotal and the enabled import items. A code that
                        // matches no case leaves all of these as they were, and only the menu
                        // refresh below runs.
                        switch (LicenseEdition)
                        {
                            case "MWSMMN-PE2000":

                                mOldFormTitle = StringResource.ApplicationEdition_Personal;
                                // The title is the edition name, plus " - " and the file title
                                // when one is set; for a file title of "letter" it becomes the
                                // edition name followed by " - letter".
                                if (_fileTitle != "")
                                    this.Text = mOldFormTitle + " - " + _fileTitle;
                                else
                                {
                                    this.Text = mOldFormTitle;
                                    _fileTitle = "";
                                }

                                APP_CURRENT_EDITION = ENUMAppEditions_MassMailingNews.Edition_Personal;
                                iHelpBuyNow.Visibility = BarItemVisibility.Always;

                                // The limit comes from a string setting; int.Parse throws on a
                                // non-numeric value, which is caught by the outer handler.
                                editionTotal = int.Parse(Properties.Settings.Default.AppEditionTotalContactPersonal);

                                // Personal is the only edition here that passes false, and Access
                                // is the only import item it enables.
                                PersonnalAndFreeEditionNOTAvailableFeature(false);

                                iImportAccess.Enabled = true;
                                iFileRecentFiles.Enabled = true;
                               

                                break;
                            case "MWSMMN-SE2000":

                                mOldFormTitle = StringResource.ApplicationEdition_Standard;
                                if (_fileTitle != "")
                                    this.Text = mOldFormTitle + " - " + _fileTitle;
                                else
                                {
                                    this.Text = mOldFormTitle;
                                    _fileTitle = "";
                                }

                                APP_CURRENT_EDITION = ENUMAppEditions_MassMailingNews.Edition_Standard;
                                iHelpBuyNow.Visibility = BarItemVisibility.Always;

                                // Standard reads its contact limit from its own setting, then
                                // enables the same five import items as Professional and
                                // Enterprise.
                                editionTotal = int.Parse(Properties.Settings.Default.AppEditionTotalContactStandard);

                                iImportAccess.Enabled = true;
                                iRecipientImportMWSQLDB.Enabled = true;
                                iImportSQLServerExpressfile.Enabled = true;
                                iImportXML.Enabled = true;
                                iImportMYSQLDB.Enabled = true;
                              
                                iFileRecentFiles.Enabled = true;

                                PersonnalAndFreeEditionNOTAvailableFeature(true);
                               

                                break;
                            case "MWSMMN-PRO2000":

                                mOldFormTitle = StringResource.ApplicationEdition_Profesional;
                                if (_fileTitle != "")
                                    this.Text = mOldFormTitle + " - " + _fileTitle;
                                else
                                {
                                    this.Text = mOldFormTitle;
                                    _fileTitle = "";
                                }

                                APP_CURRENT_EDITION = ENUMAppEditions_MassMailingNews.Edition_Professional;
                                iHelpBuyNow.Visibility = BarItemVisibility.Always;

                                // Professional and Enterprise use a fixed 99999999 instead of
                                // reading a setting.
                                editionTotal = 99999999;

                                iImportAccess.Enabled = true;
                                iRecipientImportMWSQLDB.Enabled = true;
                                iImportSQLServerExpressfile.Enabled = true;
                                iImportXML.Enabled = true;
                                iImportMYSQLDB.Enabled = true;
                               
                                iFileRecentFiles.Enabled = true;
                                PersonnalAndFreeEditionNOTAvailableFeature(true);

                                break;
                            case "MWSMMN-EE2000":
                                mOldFormTitle = StringResource.ApplicationEdition_Enterprise;
                                if (_fileTitle != "")
                                    this.Text = mOldFormTitle + " - " + _fileTitle;
                                else
                                {
                                    this.Text = mOldFormTitle;
                                    _fileTitle = "";
                                }

                                APP_CURRENT_EDITION = ENUMAppEditions_MassMailingNews.Edition_Enterprise;
                                // Enterprise is the only edition here that hides the Buy Now item.
                                iHelpBuyNow.Visibility = BarItemVisibility.Never;

                                editionTotal = 99999999;

                                iImportAccess.Enabled = true;
                                iRecipientImportMWSQLDB.Enabled = true;
                                iImportSQLServerExpressfile.Enabled = true;
                                iImportXML.Enabled = true;
                                iImportMYSQLDB.Enabled = true;
                                
                                iFileRecentFiles.Enabled = true;
                                PersonnalAndFreeEditionNOTAvailableFeature(true);

                                break;
                        }
                    }
                }
                else
                {
                    if (AppIsLoadingFromWindowsService)
                    {
                        this.Close();
                    }
                    SetFreeEditionFeatures();
                }
                // Refreshes the menus from whatever APP_CURRENT_EDITION now holds, whichever
                // branch above ran.
                EnableAndDesableMenuItemsDependOfEdition();
			}
			catch (Exception ex)
			{
				MessageBox.Show(this, ex.Message, Application.ProductName);
			}
		}
        /// <summary>
        /// Returns true only when the code is non-empty, decrypts to a non-empty string, and the
        /// second decryption with ComputerID does not throw. Every other outcome, exceptions
        /// included, returns false.
        /// </summary>
        private bool ReadAddInsLicense(string licenseCode)
        {
            try
            {           

                // If licenseCode is empty 
                if (licenseCode == "")
                {
                    return false;
                }

                // The stored key string begins with a <BitStrength>n</BitStrength> element. The
                // +14 is the length of "</BitStrength>", so _pubheader is that whole element. For
                // "<BitStrength>1024</BitStrength>rest", the key becomes "rest" and
                // _headerToInsert becomes 1024.
                string myPrivateDKey = Properties.Settings.Default.SecretPrivateDescryptionKey;

                string _pubheader = myPrivateDKey.Substring(0, myPrivateDKey.IndexOf("</BitStrength>") + 14);
                myPrivateDKey = myPrivateDKey.Replace(_pubheader, "");

                int _headerToInsert = Convert.ToInt32(_pubheader.Replace("<BitStrength>", "").Replace("</BitStrength>", ""));


                ReadProtectedLicense rp = new QUARITIXAddInManager.ReadProtectedLicense();
                // DecryptString receives the license code, the bit strength and the key with its
                // header removed; an empty result is treated as failure.
                string registrationCA = rp.DecryptString(licenseCode, _headerToInsert, myPrivateDKey);

                if (registrationCA != "")
                {
                    LicenseFileCrypto.Decrypt(registrationCA, ComputerID);
                }
                else
                {
                    return false;
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        
        private void GetAddInLicense()
        {
        }

        private void RegistrationSuccess()
        {

            // The current form title is placed between the two resource strings in the success
            // message.
            MessageBox.Show(this, StringResource.RegistrationSuccess1 + this.Text + StringResource.RegistrationSuccess2, StringResource.RegistrationSuccessTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }
		#endregion
		#region "SpellCheckig Service"

		#region "SHARED DIC.................................................................."

		/// <summary>
		/// Create the manager for shared dictionaries.
		/// </summary>
		private void LoadShareDictionary ()
		{
		
			// Clearing first means repeated calls leave exactly these three dictionaries, not
			// duplicates.
			sharedDictionaryStorage1.Dictionaries.Clear();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmMainMailEditor));

			//Create the shared FR dictionary.
			SpellCheckerOpenOfficeDictionary cs = new SpellCheckerOpenOfficeDictionary();
			SpellCheckerOpenOfficeDictionary en = new SpellCheckerOpenOfficeDictionary();
			SpellCheckerOpenOfficeDictionary es = new SpellCheckerOpenOfficeDictionary();


			// Each dictionary pairs a .dic word list with its .aff affix file in the Dic folder
			// under the startup path; the variable cs holds the French one. The files are not
			// checked for existence here.
			cs.Culture = new System.Globalization.CultureInfo("fr");
			cs.DictionaryPath = Application.StartupPath + "\\Dic\\fr_FR.dic";
			cs.GrammarPath  = Application.StartupPath + "\\Dic\\fr_FR.aff";;

			//Create the shared EN dictionary.
			
			en.Culture = new System.Globalization.CultureInfo("en");
			en.DictionaryPath = Application.StartupPath + "\\Dic\\en_US.dic";
			en.GrammarPath  = Application.StartupPath + "\\Dic\\en_US.aff";;

			es.Culture = new System.Globalization.CultureInfo("es");
			es.DictionaryPath = Application.StartupPath + "\\Dic\\es_ES.dic";
			es.GrammarPath  = Application.StartupPath + "\\Dic\\es_ES.aff";;

			
			//Add the shared dictionaries to the storage.
			sharedDictionaryStorage1.Dictionaries.Add(cs);
			sharedDictionaryStorage1.Dictionaries.Add(en);
			sharedDictionaryStorage1.Dictionaries.Add(es);
		}
		
		#endregion

		#endregion
        #region "UI"
		#region "Templates"
		private void btnAddAndEdit_Click(object sender, System.EventArgs e)
		{
			AddAndEditTemplate();
		}

		private void iTool_Link_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}
		private void htmlEditorControl1_DoubleClick(object sender, System.EventArgs e)
		{
			// Passes the UseLinkEditor setting so the HTML editor decides how to handle the
			// double-click.
			htmlEditorControl1.htmlEditor1DoubleClickEvent(mySetting.UseLinkEditor);
		}

		/// <summary>
		/// Opens the template list dialog over mySetting. On OK, settings are reloaded and the
		/// editor's template list is rebuilt, so it shows whatever the dialog saved.
		/// </summary>
		private void AddAndEditTemplate()
		{
			// DoEvents lets pending messages such as repaints run before the modal dialog blocks
			// the thread.
			Application.DoEvents();
			frmTemplatesList dlg = new frmTemplatesList(mySetting );
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
				Application.DoEvents();
				LoadSettings();
				htmlEditorControl1.AddAndEditTemplatesList(mySetting.Templates);				
			}
		}
		private void btnAddTemplate_Click(object sender, System.EventArgs e)
		{
			Application.DoEvents();
			dlgTemplateNameAndDescription dlg = new dlgTemplateNameAndDescription();;
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
				Application.DoEvents();
				// Adds the current message under the entered name and description, then refreshes
				// the editor's list.
				this.AddCurrentMSGToTemplatesList(dlg.TemplateName,dlg.TemplateDescription);
				htmlEditorControl1.AddAndEditTemplatesList(mySetting.Templates);
				htmlEditorControl1.iToolTemplatesList.EditValue = dlg.TemplateName;
				// Selects index Length-1, which relies on the new template being the last element
				// of mySetting.Templates.
				htmlEditorControl1.TemplatesList.SelectedIndex = mySetting.Templates.Length-1;
            }
		}
		/// <summary>
		/// Snapshots the current message into a TemplateMSGList: cleaned HTML, plain text, tracking
		/// settings, CC, BCC, subject, sender, reply address and priority. It then adds the
		/// template to mySetting and saves. Any exception is swallowed, so callers get no failure
		/// signal.
		/// </summary>
		public void AddCurrentMSGToTemplatesList(string templateName,string templateDescription)
		{
			try
			{
				// Reloading when the editor has changed settings means the template is appended to
				// the current list, and the save does not write back a stale copy.
				if (htmlEditorControl1.SettingsChanged)
				{
					LoadSettings();
				}

				// The new ID is the current count plus one; with 3 templates the new one gets ID
				// 4.
				int mytemplatsIndex11 = mySetting.Templates.Length; // greater's index
				EmailSender.TemplateMSGList myMSGTemplate = new EmailSender.TemplateMSGList();
				myMSGTemplate.TemplateID = mytemplatsIndex11 + 1;
				myMSGTemplate.TemplateDescription = templateDescription;
				myMSGTemplate.TemplateName=templateName;
				string cleanencod1 = getCleaneddHTMLCode();
				myMSGTemplate.TemplateHTMLCode = cleanencod1;
				myMSGTemplate.TemplateTEXTCode = textBoxMessageTX.Text;
				myMSGTemplate.TemplateEmailIDTrackingCode = txtEmailID.Text;
				myMSGTemplate.TemplateUseTrackingService = checkEditEnableEmailTracking.Checked;
				myMSGTemplate.TemplateCC = TXTCopy.Text;
				myMSGTemplate.TemplateBCC = TXTBCC.Text;
				myMSGTemplate.TemplateSubject = txtSubject.Text;
				myMSGTemplate.TemplateUseHtmlText = radioButtonUseHTMLText.Checked;
				myMSGTemplate.TemplateSenderName = txtFromName.Text;
				myMSGTemplate.TemplateReplyEmail = txtReply.Text;
				myMSGTemplate.TemplateEmailFrom = txtFromEmail.Text;
				// The combo's selected index is stored as a byte; an index of -1 becomes 255 under
				// C#'s default unchecked conversion.
				myMSGTemplate.TemplatePriority = (byte)comboBoxEditPriority.SelectedIndex;

				mySetting.AddEmailMSGTemplate(myMSGTemplate);

				SaveSethings();
			}
			catch (Exception)
			{
			}
		
		}
		/// <summary>
		/// LoadTemplateNow loads the selected template into the HTML editor. When it returns true,
		/// the template's other fields are copied into the form controls. The list's selected index
		/// is used as the array index, so list order must match the order of mySetting.Templates.
		/// </summary>
		private void TemplatesList_DoubleClick(object sender, System.EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor ;

				if (htmlEditorControl1.LoadTemplateNow(mySetting.Templates))
				{
					if (htmlEditorControl1.SettingsChanged)
					{
						LoadSettings();
					}

					int tmplatID1 = htmlEditorControl1.TemplatesList.SelectedIndex;

					txtEmailID.Text = mySetting.Templates[tmplatID1].TemplateEmailIDTrackingCode;
					txtFromEmail.Text = mySetting.Templates[tmplatID1].TemplateEmailFrom;
					txtFromName.Text = mySetting.Templates[tmplatID1].TemplateSenderName;
					txtReply.Text = mySetting.Templates[tmplatID1].TemplateReplyEmail;
					txtSubject.Text = mySetting.Templates[tmplatID1].TemplateSubject;
					TXTCopy.Text = mySetting.Templates[tmplatID1].TemplateCC;
					TXTBCC.Text = mySetting.Templates[tmplatID1].TemplateBCC;
					checkEditEnableEmailTracking.Checked = mySetting.Templates[tmplatID1].TemplateUseTrackingService;
					radioButtonUseHTMLText.Checked = mySetting.Templates[tmplatID1].TemplateUseHtmlText;
					// Plain text is restored only for non-HTML templates; HTML templates clear the
					// text box.
					if(!radioButtonUseHTMLText.Checked)
					{
						textBoxMessageTX.Text = mySetting.Templates[tmplatID1].TemplateTEXTCode;
					}
					else
					{
						textBoxMessageTX.Text = "";
					}

					
					this.Cursor = Cursors.Default ;
				}
			}
			catch (Exception)
			{
				this.Cursor = Cursors.Default ;
			}
			// The cursor is reset on every path, including after an exception.
			this.Cursor = Cursors.Default ;
		}
		#endregion
		#region "EDITOR"
		/// <summary>
		/// Maps the visible column's display text to a numeric code from 0 to 6 in
		/// colInformationToUseForTheInboxTo. The comparison with the resource strings ignores case.
		/// Text that matches none of them gets 0, the same code as the default option.
		/// </summary>
		private void repositoryItemComboBoxInformationToUseForInbox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Closing the editor first commits the combo's new value, so
			// GetFocusedRowCellDisplayText reads the new selection instead of the old one.
			gridView1.CloseEditor();

			if (gridView1.GetFocusedRowCellDisplayText(colInformationToUseForTheInboxToVisible).ToLower() == ResourceContactFormStatusSPECIAL.InboToInfoToUseDefault.ToLower())
			{
				gridView1.SetFocusedRowCellValue(colInformationToUseForTheInboxTo, 0);
			}
			else if (gridView1.GetFocusedRowCellDisplayText(colInformationToUseForTheInboxToVisible).ToLower() == ResourceContactFormStatusSPECIAL.InboToInfoToUseFullName.ToLower())
			{
				gridView1.SetFocusedRowCellValue(colInformationToUseForTheInboxTo, 1);
			}
			else if (gridView1.GetFocusedRowCellDisplayText(colInformationToUseForTheInboxToVisible).ToLower() == ResourceContactFormStatusSPECIAL.InboToInfoToUseTitleFirstAndLast.ToLower())
			{
				gridView1.SetFocusedRowCellValue(colInformationToUseForTheInboxTo, 2);
			}
			else if (gridView1.GetFocusedRowCellDisplayText(colInformationToUseForTheInboxToVisible).ToLower() == ResourceContactFormStatusSPECIAL.InboToInfoToUseFirstNameOnly.ToLower())
			{
				gridView1.SetFocusedRowCellValue(colInformationToUseForTheInboxTo, 3);
			}
			else if (gridView1.GetFocusedRowCellDisplayText(colInformationToUseForTheInboxToVisible).ToLower() == ResourceContactFormStatusSPECIAL.InboToInfoToUseLastNameOnly.ToLower())
			{
				gridView1.SetFocusedRowCellValue(colInformationToUseForTheInboxTo, 4);
			}
			else if (gridView1.GetFocusedRowCellDisplayText(colInformationToUseForTheInboxToVisible).ToLower() == ResourceContactFormStatusSPECIAL.InboToInfoToUseTitleAndLastName.ToLower())
			{
				gridView1.SetFocusedRowCellValue(colInformationToUseForTheInboxTo, 5);
			}
			else if (gridView1.GetFocusedRowCellDisplayText(colInformationToUseForTheInboxToVisible).ToLower() == ResourceContactFormStatusSPECIAL.InboToInfoToUseOrgarnization.ToLower())
			{
				gridView1.SetFocusedRowCellValue(colInformationToUseForTheInboxTo, 6);
			}
			else
			{
				gridView1.SetFocusedRowCellValue(colInformationToUseForTheInboxTo, 0);
			}

			gridView1.CloseEditor();
		}


		private void repositoryItemComboBoxValidationType_SelectedIndexChanged(object sender, System.EventArgs e)
		{

		}

		private void repositoryItemComboBoxEmailValidationStatus_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}
		#endregion
		#region "Color Styles"
		private void CreateColorPopup(PopupControlContainer container)
		{
		}
		#endregion
		#region "AUTO CODE EDITOR"
		/// <summary>
		/// Creates the code editor at run time and docks it to fill the HTML code tab. It hooks
		/// styling and modified-state events and attaches the subject popup menu. It finishes by
		/// showing line numbers and selecting the html language.
		/// </summary>
		private void InitializeCodeEditor()
		{
			scintilla = new ScintillaNet.Scintilla();

			// scintilla
			scintilla.Dock = DockStyle.Fill;
			scintilla.LineWrap.VisualFlags = ScintillaNet.WrapVisualFlag.End;
			scintilla.Location = new Point(0, 0);
			scintilla.Margins.Margin1.AutoToggleMarkerNumber = 0;
			scintilla.Margins.Margin1.IsClickable = true;
			scintilla.Margins.Margin2.Width = 16;
			scintilla.Name = "scintilla";
			scintilla.Size = new Size(292, 266);
			scintilla.TabIndex = 0;

			this.xtraTabPageHtmlCode.Controls.Add(scintilla);

			// StyleNeeded does work only while the custom INI lexer is active; other languages are
			// styled by the built-in configuration.
			scintilla.StyleNeeded += new System.EventHandler<ScintillaNet.StyleNeededEventArgs>(this.scintilla_StyleNeeded);
			// ModifiedChanged keeps the " *" marker in the title in step with the editor's
			// Modified flag.
			scintilla.ModifiedChanged += new EventHandler(scintilla_ModifiedChanged);
		
			barManager1.SetPopupContextMenu(scintilla, popupMenuSubject);
			
			SetScintillaToCurrentOptions();

			SetLanguage("html");

		}
		/// <summary>
		/// "ini", compared case-insensitively, switches to the custom IniLexer, which styles text
		/// through scintilla_StyleNeeded. Any other name is passed to the built-in configuration
		/// manager and turns the custom lexer off. Among the other names, only "cs" gets C++-style
		/// smart indentation.
		/// </summary>
		private void SetLanguage(string language)
		{	
			if("ini".Equals(language, StringComparison.OrdinalIgnoreCase))
			{
				IniLexer = true;

				ZalriTro.IniLexer.Init(Scintilla);
			}
			else
			{
				IniLexer = false;

				Scintilla.ConfigurationManager.Language = language;

				if("cs".Equals(language, StringComparison.OrdinalIgnoreCase))
					Scintilla.Indentation.SmartIndentType = ScintillaNet.SmartIndent.CPP;
				else
					Scintilla.Indentation.SmartIndentType = ScintillaNet.SmartIndent.None;
			}
		}
	
		
		private void SetScintillaToCurrentOptions()
		{
			// Display Line Numbers
			this.Scintilla.Margins.Margin0.Width = 25;
		}

		private void UpdateScintillaZoom()
		{
		}

		private void scintilla_StyleNeeded(object sender, ScintillaNet.StyleNeededEventArgs e)
		{
			if(_iniLexer)
				ZalriTro.IniLexer.StyleNeeded((ScintillaNet.Scintilla)sender, e.Range);
		}
		private void scintilla_ModifiedChanged(object sender, EventArgs e)
		{
			AddOrRemoveAsteric();
		}
		public ScintillaNet.Scintilla Scintilla
		{
			get { return scintilla; }
		}
		public bool IniLexer
		{
			get { return _iniLexer; }
			set	{ _iniLexer = value; }
		}
		/// <summary>
		/// Adds " *" to the title when the code editor is modified and removes it when it is not.
		/// The EndsWith check stops a second marker from being added. Removal drops the last two
		/// characters, so "Letter *" becomes "Letter".
		/// </summary>
		private void AddOrRemoveAsteric()
		{
			if(scintilla.Modified)
			{
				if(!this.Text.EndsWith(" *"))
					this.Text += " *";
			}
			else
			{
				if(this.Text.EndsWith(" *"))
					this.Text = this.Text.Substring(0, this.Text.Length - 2);
			}
		}
		#endregion
		#region "Editor Format Style"
		/// <summary>
		/// Combines the Bold, Italic and Underline toggles into FontStyle flags. With Bold and
		/// Underline down the result is Bold | Underline; with none down it stays Regular.
		/// </summary>
		private System.Drawing.FontStyle htmlEditorControlFontStyle()
		{
			FontStyle myFontStyle = FontStyle.Regular;

			if (iBold.Down)
			{
				myFontStyle = myFontStyle | FontStyle.Bold;
			}
			if (iItalic.Down)
			{
				myFontStyle = myFontStyle | FontStyle.Italic;
			}
			if (iUnderline.Down)
			{
				myFontStyle = myFontStyle | FontStyle.Underline;
			}

			return myFontStyle;
		}
		#endregion
		#endregion
		
        #region "START UP APP"

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

        }

        /// <summary>
        /// All startup work runs here, after the form is first shown, rather than in OnLoad.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
			this.Activate();
			this.Focus();


			// Blocks the UI thread for 100 ms before startup continues.
			Thread.Sleep(100);
			// Stays true only if no profile or package was opened below; it later gates restoring
			// the custom grid layout.
			bool openNormalFile = true;
            // Case When Application called normally
            if (TheFileName == string.Empty && !AppIsLoadingFromWindowsService)
            {
                loadInfo();

				// Verify is SQL Server and MYSQL is Available
				if(this.mySetting.UserContactListManager && this.APP_CURRENT_EDITION != ENUMAppEditions_MassMailingNews.Edition_Free)
				{
					try
					{
						EmailSender.frmDatabaseSelectionBox myFrm = new EmailSender.frmDatabaseSelectionBox(APP_CURRENT_EDITION);
						myFrm.ShowDialog(this);

						if(myFrm.DialogResult == DialogResult.OK)
						{
							Application.DoEvents();
							OpenFileWhenOnLoad = true;
							// A selected type containing "ecl" loads a profile from the chosen
							// connection. Any other type sets UTF-8 in both encoding combos and
							// the editor charset.
							if(myFrm.MySelectedBDType.Contains("ecl"))
							{
								Application.DoEvents();
								LoadProfile(myFrm.MySelectedBDConnection,false);
								openNormalFile = false;
							}
							else
							{
								comboBoxEditEncoding.EditValue = "Unicode UTF-8 (utf-8)";
								htmlEditorControl1.comboBoxEditEncoding.EditValue = "Unicode UTF-8 (utf-8)";
								htmlEditorControl1.htmlEditor1.charset = TextCharset;
							}
						}
						else if(myFrm.DialogResult == DialogResult.Abort)
						{
							Application.DoEvents();
							// Abort from the dialog goes to the close confirmation.
							CloseApplicationConfirm();
						}
					}
					catch(Exception)
					{ }
				}

            }
            else
            {// Case When Application is Started with a File Argument

				// This branch also runs in service mode when no file name was given; File.Exists
				// is then false for the empty name.
				loadInfo();
				OpenFileWhenOnLoad = true;

                if (File.Exists(this.TheFileName) == true)
                {
                    FileInfo xfile = new FileInfo(this.TheFileName);
                    // The extension is lowercased, so ".ECL" also loads as a profile; every other
                    // extension is opened as a message-editor package.
                    if (xfile.Extension.ToLower() == ".ecl")
                    {
                        this.LoadProfile(this.TheFileName, false);
                        
                    }
                    else
                    {
                        this.OpenPackage(this.TheFileName, PackageEnum.PackageMessageEditor);
                    }
					openNormalFile = false;
                }
                else
                {

                    // A missing file closes the form in service mode; interactively, it falls back
                    // to UTF-8 defaults.
                    if (AppIsLoadingFromWindowsService)
                    {
                        this.Close();
                    }
                    else
                    {
                        comboBoxEditEncoding.EditValue = "Unicode UTF-8 (utf-8)";
                        htmlEditorControl1.comboBoxEditEncoding.EditValue = "Unicode UTF-8 (utf-8)";
                        htmlEditorControl1.htmlEditor1.charset = TextCharset;
                    }

                }
            }

            if (AppIsLoadingFromWindowsService)
            {
                xtraTabControl1.SelectedTabPageIndex = 2;
            }
			//	Create Recent Opened Menu
			InitMostRecentFiles(this.liMostRecentFiles);

			iFileRecentFiles.Hint = "";
			// Free edition disables the recent-files menu and shows the not-available hint; other
			// editions keep the empty hint set just above.
			if(APP_CURRENT_EDITION == QUARITIXEmailCommon.ENUMAppEditions_MassMailingNews.Edition_Free)
			{
				iFileRecentFiles.Enabled = false;
				iFileRecentFiles.Hint = StringResource.FeatureNotAvailable;
			}

            //remove folders
            try
            {
                string _folderFlag = Application.UserAppDataPath + "\\..\\1.1.0.4";

                if (Directory.Exists(_folderFlag))
                {
                    Directory.Delete(_folderFlag, true);
                }

                if (Directory.Exists(userMailToSendAppParth))
                {
                    Directory.Delete(userMailToSendAppParth, true);
                }
            }
            catch (Exception)
            {
            }

			if (!AppIsLoadingFromWindowsService)
			{
				// Grid editing follows the menu check item, and only in interactive mode.
				if (this.IEditEnableEditContactOnTable.Checked)
				{
					SetGridViewEditable(true);
				}
				else
				{
					SetGridViewEditable(false);
				}
			}

			// Set Menu Items Unexistant
			SetMenuItemsToHideForDatabaseType();

			// LOAD TEMPLATES LIST
			try
			{
				// An exception in the template or note loading skips the rest of this block,
				// leaving "Loading Notes..." in the status bar.
				if(this.mySetting != null)
					htmlEditorControl1.AddAndEditTemplatesList(mySetting.Templates);

				// Load Note List
				this.iStatusBarStatus.Caption = "Loading Notes...";
				this.theNotes.LoadNotes();
				this.iStatusBarStatus.Caption = "";
			}
			catch
			{}

			// CLEAN EDITOR FLAG
			IfDirty = false;

            // Open LAYOUT WORKSPACE FOR CONTACT LIST
            if (mySetting != null)
            {
                try
                {
                    // The custom layout is applied only when no file was opened, the setting is on
                    // and the layout file exists.
                    if (openNormalFile && mySetting.UseCustomContactListWorkspace && File.Exists(mySetting.CustomContactListWorkspaceFilePath))
                    {
                        gridView1.RestoreLayoutFromXml(mySetting.CustomContactListWorkspaceFilePath);
                    }
                }
                catch
                {
                }
            }

			// Clearing AppIsLoading marks the end of startup before the instance check runs.
			AppIsLoading = false;

			checkIfProgramIsAlreadyRunning();
        }

		/// <summary>
		/// Acts only when another instance is running and the edition is Free. Yes kills every
		/// process named QUARITIXMassMailingNews except this one. No activates the first process,
		/// in Process.GetProcesses order, whose name equals this process's name.
		/// </summary>
		private void checkIfProgramIsAlreadyRunning()
		{
			if(AppInstanceInProgress()&& APP_CURRENT_EDITION == ENUMAppEditions_MassMailingNews.Edition_Free)
			{
				if(MessageBox.Show(Properties.Resources.AppISRunning,Properties.Resources.AppISRunningtitle, MessageBoxButtons.YesNo,MessageBoxIcon.Warning,MessageBoxDefaultButton.Button2)==DialogResult.Yes)
				{
					try
					{
						//Utiliser pour stoper les DoubleInstances.

						Process[] MassMailingNewsProcess = Process.GetProcessesByName("QUARITIXMassMailingNews");
						Process _currentApp = Process.GetCurrentProcess();
						foreach (Process p in MassMailingNewsProcess)
						{
							// Comparing process IDs keeps the current process from killing itself.
							if (_currentApp.Id != p.Id)
							{
								p.Kill();
							}
						}

					}
					catch(Exception)
					{}

				}
				else
				{
					try
					{
						//Utiliser pour stoper les DoubleInstances.

						string currentProcName = Process.GetCurrentProcess ().ProcessName;
						foreach (Process process in Process.GetProcesses()) 
						{
							if (process.ProcessName == currentProcName) 
							{
								Microsoft.VisualBasic.Interaction.AppActivate(process.Id);
								break;
							}
						}
					}
					catch(Exception)
					{
					}
				}
			}
		}
		#endregion
		#region "loading Startup"
		
		private void frmMainMailEditor_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Database type 0 hides user management, security level, password change and the search
		/// panel; any other value shows them all.
		/// </summary>
		private void SetMenuItemsToHideForDatabaseType()
		{
			// if mdb format
			if (QUARITIX_CONTACT_DATABASE_TYPE_SELECTED==0)
			{
				iUserManager.Visibility = BarItemVisibility.Never ;
				iSecurityLevel.Visibility = BarItemVisibility.Never ;
				iChangePassword.Visibility = BarItemVisibility.Never ;
				IViewContactSearchpanel.Visibility = BarItemVisibility.Never ;
                groupControlSearch.Visible = false;
            }
			else
			{
				iUserManager.Visibility = BarItemVisibility.Always;
				iSecurityLevel.Visibility  = BarItemVisibility.Always;
				iChangePassword.Visibility  = BarItemVisibility.Always ;
				IViewContactSearchpanel.Visibility = BarItemVisibility.Always;
                groupControlSearch.Visible = true;
            }
		}
		/// <summary>
		/// Settings are always loaded. A new profile is set up only in interactive mode, and only
		/// when NewProfile returns true.
		/// </summary>
		private void loadInfo()
		{
			//	Create Settings Folder if not exists
			this.LoadSettings();

			if (!AppIsLoadingFromWindowsService)
			{
				if (NewProfile())
				{
					NewProofilePart2();
				}
			}
			this.iStatusBarStatus.Caption = "";
		}

		#endregion

		
	}
}
