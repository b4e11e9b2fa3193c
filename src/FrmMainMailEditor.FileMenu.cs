/*
 * Holds the File menu handlers of the main editor form, the contact-limit checks and a merge step
 * that expands conditional blocks in a message. GenerateConditionalMessage finds each IF…ENDIF
 * block, in raw or HTML-escaped form. It picks the block's operator with
 * GetCondionalMergeEquality, cuts out the operands with GetOneRegexValue and cleans them with
 * ReplaceString. It then replaces the block with the chosen branch and uppercases the
 * BEGINCAPSECTION spans. The New and Open paths first ask about unsaved work, using the IfDirty
 * flag and the editor's modified flag. Saving first can stop the action if it does not complete.
 * They then load through LoadProfile, OpenPackage or LoadProfileFromDB, and reset the dirty state
 * and the contact database type the form shares.
 */
using System;
using System.Web;
using System.Windows.Forms;
using System.Net.Mime;
using System.Security.Cryptography;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraTab;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraSpellChecker;
using DevExpress.XtraEditors.Repository;
using System.Data.OleDb;
using System.Data.SqlClient;
using QUARITIXHtmlEditor;
using System.Text.RegularExpressions;
using UICultureChanger;
using System.Diagnostics;
using QUARITIXAddInManager;
using QUARITIXEmailCommon;
using QUARITIXImageLibrary;
using ScintillaNet;
using QUARITIXFileImport;
using QUARITIXDatabaseImport;
using QUARITIXBulkMailLoading;
using Microsoft.VisualBasic;
using QUARITIXScheduler;
using QUARITIXMailQueueController;
using QUARITIXEmailCommon.Datasets;

namespace ZalriTro
{
	public partial class FrmMainMailEditor : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Returns the message with every IF block replaced by one of its branches. Example in text
		/// mode: "&lt;IF(0 == 0 THENREPLACEBY yes ELSEREPLACEBY no)ENDIF&gt;" gives left "0", right
		/// "0", then-branch "yes" and else-branch "no". Since "0" equals "0", the whole block
		/// becomes "yes".
		/// </summary>
		public string GenerateConditionalMessage(string MessageTextOtHTML, bool isTextStringElseIsHtml)
		{
			/// Resultat isTextStringElseIsHtml
			///True = IF pour things à textes("<IF\\(.*?\\)ENDIF>")
			///False = IF pour things à html("&lt;IF\\(.*?&lt;/IF&gt;")
			
			#region Var Setup
			string RegexSytle = "";
			string RegexSytleSection = "";
			// True selects the raw angle-bracket markers. False selects markers whose brackets
			// appear escaped as &lt; and &gt;, as they do in HTML source.
			if(isTextStringElseIsHtml)
			{
				RegexSytle = "<IF\\(.*?\\)ENDIF>";
				RegexSytleSection = "<BEGINCAPSECTION\\(.*?\\)ENDCAPSECTION>";
			}
			else
			{
				RegexSytle = "&lt;IF\\(.*?\\)ENDIF&gt;";
				RegexSytleSection = "&lt;BEGINCAPSECTION\\(.*?\\)ENDCAPSECTION&gt;";
			}
			// Singleline lets .*? cross line breaks, so a block split over several lines still
			// matches. Because the quantifier is lazy, each match stops at the first )ENDIF, which
			// keeps neighbouring blocks as separate matches.
			Regex CondLettreRex = new Regex(RegexSytle, RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.Singleline);
			// The matches are taken from the original text. The loop swaps them out with string
			// Replace instead of by position, so the growing or shrinking message does not
			// invalidate them.
			MatchCollection CondLettreMatches = CondLettreRex.Matches(MessageTextOtHTML);
			string MontantMulti = "";
			string EquaMulti = "==";
			string Cond1Multi = "";
			string Cond2Multi = "";
			string Cond3Multi = "";
			string ResultatHTML = "";
			string ConditionText = "";
			string VariableToUse = "";
			#endregion
			
			#region If Loop
			for (int y = 0; y < CondLettreMatches.Count; y++)
			{
				/// Boucle pour chaque expresion <if>
				ConditionText = CondLettreMatches[y].ToString();
				EquaMulti = GetCondionalMergeEquality(ConditionText.ToString());
				if(isTextStringElseIsHtml)
				{
					// The left operand is the shortest span from the opening marker up to the
					// operator, for example "<IF(0 ==". ReplaceString reduces that to "0".
					MontantMulti = ReplaceString(GetOneRegexValue(ConditionText.ToString(), @"<IF\(.*?" + EquaMulti + @""));
				}
				else
				{
					MontantMulti = ReplaceString(GetOneRegexValue(ConditionText.ToString(), @"&lt;IF\(.*?" + EquaMulti + @""));
				}
				// Each piece is the shortest span between two keywords. ReplaceString then strips
				// the keywords and the &nbsp; debris from it.
				Cond2Multi = ReplaceString(GetOneRegexValue(ConditionText.ToString(), EquaMulti + ".*?THENREPLACEBY"));
				// The then-branch is the text between THENREPLACEBY and the first ELSEREPLACEBY
				// after it.
				Cond3Multi = ReplaceString(GetOneRegexValue(ConditionText.ToString(), @"THENREPLACEBY.*?ELSEREPLACEBY"));
				if(isTextStringElseIsHtml)
				{
					// The else-branch runs from ELSEREPLACEBY to the closing marker of the active
					// style.
					Cond1Multi = ReplaceString(GetOneRegexValue(ConditionText.ToString(), @"ELSEREPLACEBY.*?\)ENDIF>"));
				}
				else
				{
					Cond1Multi = ReplaceString(GetOneRegexValue(ConditionText.ToString(), @"ELSEREPLACEBY.*?\)ENDIF&gt;"));
				}
				// The literal NULL stands for an empty string in any operand or branch. This lets
				// a template test a field against nothing, or emit nothing for one branch.
				if (Cond2Multi == "NULL" ){ Cond2Multi = "";}
				if( Cond3Multi == "NULL"){ Cond3Multi = "";}
				if( Cond1Multi == "NULL"){ Cond1Multi = "";}
				// "==" compares trimmed operands with case. BEGINWITH and ENDWITH ignore case
				// under the invariant culture. CONTAIN and NOTCONTAIN compare ordinally with case,
				// and NOTCONTAIN simply swaps which branch is taken. An empty right operand counts
				// as contained, so CONTAIN with NULL always yields the then-branch.
				switch (EquaMulti.ToUpper())
				{
					case "==":
						if (MontantMulti.Trim() == Cond2Multi.Trim()){ResultatHTML = Cond3Multi; } else {ResultatHTML = Cond1Multi;} break;
					case "BEGINWITH":
						if (MontantMulti.StartsWith(Cond2Multi, StringComparison.InvariantCultureIgnoreCase)){ResultatHTML = Cond3Multi;} else {ResultatHTML = Cond1Multi;} break;
					case "ENDWITH":
						if (MontantMulti.EndsWith(Cond2Multi, StringComparison.InvariantCultureIgnoreCase)){ResultatHTML = Cond3Multi;} else {ResultatHTML = Cond1Multi;} break;
					case "CONTAIN":
						if (MontantMulti.Contains(Cond2Multi)){ResultatHTML = Cond3Multi;} else {ResultatHTML = Cond1Multi;} break;
					case  "NOTCONTAIN":
						if (MontantMulti.Contains(Cond2Multi)){ResultatHTML = Cond1Multi;} else {ResultatHTML = Cond3Multi;} break;
				}
				// Replace swaps every copy of this exact block text at once. A duplicate block
				// later in the match list then finds nothing left and changes nothing.
				MessageTextOtHTML = MessageTextOtHTML.Replace(ConditionText.ToString(), ResultatHTML);
			}
			#endregion
			
			#region BEGINCAPSECTION
			// This pass runs after the IF expansion, so cap sections inside a chosen branch are
			// uppercased too.
			Regex CondLettreRex_Section = new Regex(RegexSytleSection, RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.Singleline);
			MatchCollection CondLettreMatches_Section = CondLettreRex_Section.Matches(MessageTextOtHTML);
			for (int z = 0; z < CondLettreMatches_Section.Count; z++)
			{
				VariableToUse = CondLettreMatches_Section[z].ToString();
				// Both marker styles are stripped whatever the mode, and the inner text is trimmed
				// and uppercased. For example, "<BEGINCAPSECTION( dear reader )ENDCAPSECTION>"
				// becomes "DEAR READER".
				Cond1Multi = VariableToUse.Replace("&lt;BEGINCAPSECTION(", "").Replace("<BEGINCAPSECTION(", "").Replace(")ENDCAPSECTION&gt;", "").Replace(")ENDCAPSECTION>","").Trim().ToUpper();
				MessageTextOtHTML = MessageTextOtHTML.Replace(VariableToUse, Cond1Multi);
			}
			#endregion
			
			#region Sending
			return MessageTextOtHTML;
			#endregion
		}
		/// <summary>
		/// Deletes every operator, keyword, marker and &amp;nbsp; wherever it appears in the piece,
		/// not only at its ends, and then trims. NOTCONTAIN is removed before CONTAIN so that no
		/// stray "NOT" is left behind. For example, "THENREPLACEBY yes ELSEREPLACEBY" reduces to
		/// "yes".
		/// </summary>
		private string ReplaceString(string textToClean)
		{
			///to remove the example debris
			///Ex: 0 == 0 THENREPLACEBY 			   	 ==1 		 ELSEREPLACEBY

			string Conditionerzer = textToClean
				.Replace(" ==","")
				.Replace("==","")
				.Replace("&nbsp;","")
				.Replace("&lt;IF(","")
				.Replace("<IF(","")
				.Replace(" ==","")
				.Replace("==","")
				.Replace("&nbsp;","")
				.Replace("==","")
				.Replace("== ","")
				.Replace(" THENREPLACEBY","")
				.Replace("THENREPLACEBY","")
				.Replace("&nbsp;","")
				.Replace("THENREPLACEBY ","")
				.Replace("ELSEREPLACEBY ","")
				.Replace("ELSEREPLACEBY","")
				.Replace("&nbsp;","")
				.Replace(")ENDIF>","")
				.Replace(" )ENDIF>","")
				.Replace("&nbsp;","")
				.Replace(")ENDIF&gt;","")
				.Replace(" )ENDIF&gt;","")
				.Replace("&nbsp;","")
				// only in html version
				.Replace("BEGINWITH ","")
				.Replace("BEGINWITH","")
				.Replace("ENDWITH","")
				.Replace("NOTCONTAIN","")
				.Replace("CONTAIN","")
				.Trim();
						
			return Conditionerzer;
		}
		/// <summary>
		/// The checks run in a fixed order, and the first keyword found wins. "==" is checked
		/// first, so a block containing "==" is treated as an equality even if a branch mentions
		/// another keyword. NOTCONTAIN is checked before CONTAIN because it contains that word.
		/// When no keyword is present, the result is an empty string.
		/// </summary>
		private string GetCondionalMergeEquality(string textResultAnalyse)
		{
			///the equality is always between %==%. If we get the equality value we can do a conditional analysis.
			string Equality = "";
			
			if(textResultAnalyse.Contains("=="))
			{
				Equality = "==";
			}
			else if(textResultAnalyse.Contains("BEGINWITH"))
			{
				Equality = "BEGINWITH";
			}
			else if(textResultAnalyse.Contains("ENDWITH"))
			{
				Equality = "ENDWITH";
			}
			else if(textResultAnalyse.Contains("NOTCONTAIN"))
			{
				Equality = "NOTCONTAIN";
			}
			else if(textResultAnalyse.Contains("CONTAIN"))
			{
				Equality = "CONTAIN";
			}
			
			return Equality;
		}
		/// <summary>
		/// Builds a new regex on every call and returns the text of the first match. Match.Value is
		/// an empty string when nothing matches, so callers receive "" rather than null.
		/// </summary>
		private string GetOneRegexValue(string textResultAnalyse, string regexToUse)
		{
			/// We need to get a unique value according to a regex request
			///Get All Data between BEGINCAPSECTION( and element application ENDCAPSECTION
			///Get All Data <IF( </IF>
			Regex CondLettreRex = new Regex(regexToUse, RegexOptions.IgnoreCase | RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnorePatternWhitespace | RegexOptions.CultureInvariant);
			return CondLettreRex.Match(textResultAnalyse).Value;
		}
		private void iSpellCheck_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			
		}
		
		
		#region New
		/// <summary>
		/// DoEvents lets pending UI messages, such as the closing menu, be handled before any
		/// dialog opens. The contact list manager toggle chooses between the database-backed flow
		/// and a blank file profile.
		/// </summary>
		private void mnuFileNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			System.Windows.Forms.Application.DoEvents();
			
			if(iUseContactListyManager.Checked)
			{
				AddNewContactListFromManager();
			}
			else
			{
				if(NewProfile())
				{
					NewProofilePart2();
				}
			}
		}
		/// <summary>
		/// Resets the form for a blank profile. It takes the sender fields from a freshly built
		/// ClassFile, forces HTML sending and clears listView1. It also empties the file title and
		/// both dirty flags, starts a new editor document and purges the contact dataset.
		/// </summary>
		private void NewProofilePart2()
		{
			EmailSender.ClassFile attributionclassefichier = new EmailSender.ClassFile();
			txtFromEmail.Text = attributionclassefichier._fromEmail;
			txtFromName.Text = attributionclassefichier._fromName;
			txtReply.Text = attributionclassefichier._reply;
	
			comboBoxEditPriority.SelectedIndex = attributionclassefichier._priority;
			iSendMethodhtml.Checked = true;
			iSendMethodText.Checked = false;
			comboBoxEditEncoding.SelectedIndex = 30;
			txtSubject.Text = attributionclassefichier._subject;
			listView1.Items.Clear();
			
			_fileTitle = "";
			IfDirty = false;
		 	// The editor control is null-checked here because the other steps do not depend on it.
		 	if (htmlEditorControl1 != null) {htmlEditorControl1.DocumentMidified = false;
			htmlEditorControl1.htmlEditor1.NewDocument();}
			
			///Purge des tables
			dataSetQUARITIXContactListDB.Clear();
		}
		/// <summary>
		/// Returns false when the user cancels or the save does not complete. Running from the Windows service skips the
		/// prompt, so unsaved changes are discarded there.
		/// </summary>
		private bool NewProfile()
		{
			if (!AppIsLoadingFromWindowsService)
			{
				// The prompt appears only when the form or the editor reports changes. Answering
				// No falls through to return true, which discards those changes.
				if(IfDirty || htmlEditorControl1.DocumentMidified)
				{
					DialogResult dialogResultData = MessageBox.Show(this, StringResource.SaveChangeToProfileLast, this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
					switch(dialogResultData)
					{
						case DialogResult.Cancel:
							return false;
						case DialogResult.Yes:
							// When the save does not complete, the method returns false, so
							// the caller keeps the current profile.
							if(!SaveFile(false))
							{
								return false;
							}
							break;
					}
				}
			}
			return true;
		}
		/// <summary>
		/// Only DatabaseType 0 does anything. Types 1 to 3 and unknown values close the dialog with
		/// no effect. For type 0, an existing database is loaded. A new one is created by resetting
		/// the form and writing it under the chosen name through SaveFilePart2.
		/// </summary>
		private void AddNewContactListFromManager()
		{
			if(NewProfile())
			{
				EmailSender.frmNewProfilBox _frmProfile = new EmailSender.frmNewProfilBox(APP_CURRENT_EDITION);
				if(_frmProfile.ShowDialog(this) == DialogResult.OK)
				{
					System.Windows.Forms.Application.DoEvents();
					switch(_frmProfile.DatabaseType)
					{
						case 0:
							//ms-access
						{
							if(_frmProfile.UseExistingDatabase)
							{
								//Ouvre une database existante
								LoadProfile(_frmProfile.MyDBProfilName, false);
								AddToMostRecentFiles(_frmProfile.MyDBProfilName, liMostRecentFiles);
							}
							else
							{
								//Créer une nouvelle database
								NewProofilePart2();
								// _fileTitle is set after NewProofilePart2, because that call
								// clears it.
								_fileTitle = _frmProfile.MyDBProfilName;
								int Rowcounter = gridView1.RowCount;
								SaveFilePart2(_fileTitle, false, 0, Rowcounter);
								AddToMostRecentFiles(_frmProfile.MyDBProfilName, liMostRecentFiles);
								IfDirty = false;
							}
							break;
						}
						case 1:
							//ms-sql
							break;
						case 2:
							//mysql
							break;
						case 3:
							//mdb-analyse
							break;
						default:
							break;
					}
				}
			}
			System.Windows.Forms.Application.DoEvents();
		}
		#endregion
		#region Open
		/// <summary>
		/// Without the list manager, the profile filter is used. With the manager on, the demo
		/// edition still gets the file dialog, while every other edition opens the database
		/// selection dialog. Menu visibility is refreshed afterwards in both cases.
		/// </summary>
		private void mnuFileOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			System.Windows.Forms.Application.DoEvents();
			if (iUseContactListyManager.Checked == false)
			{
				openFileDialogECLFiles.FilterIndex = 1;
				OpenMailingList();
			}
			else
			{
				//If iUseContactListyManager is enable then Open the Contact List depending on the option selected (MS-Access or MS-SQL)
				switch(APP_CURRENT_EDITION)
				{
					case ENUMAppEditions_MassMailingNews.DemoVersion:
						//Just open the mailing list (file extension=emflx)
						openFileDialogECLFiles.FilterIndex = 1;
						OpenMailingList();
						break;
					case ENUMAppEditions_MassMailingNews.FreeVersion:
					case ENUMAppEditions_MassMailingNews.PaidVersion:
					default:
						//Open contact manager
						OpenContactListFromListManager();
						break;
				}
			}
			SetMenuItemsToHideForDatabaseType();
		}
		/// <summary>
		/// Filter index 2 is not 1, so the chosen file goes to OpenPackage rather than LoadProfile.
		/// </summary>
		private void iFileOpenPortableMailingList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			openFileDialogECLFiles.FilterIndex = 2;
			OpenMailingList();
		}
		private void iFileOpenBackUpMailingList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			openFileDialogECLFiles.FilterIndex = 3;
			OpenMailingList();
		}
		/// <summary>
		/// Asks about unsaved work first, and returns without opening if the user cancels or the
		/// save does not complete. Otherwise it shows the open dialog and routes the chosen file by
		/// filter index. Filter index 1 loads a profile, and any other index opens a zip package.
		/// </summary>
		private void OpenMailingList()
		{
			System.Windows.Forms.Application.DoEvents();
			Cursor oldCursor = Cursor.Current;
			Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			// Switches both tab controls to their first page before loading.
			xtraTabControl1.SelectedTabPageIndex = 0;
			xtraTabControlEditor.SelectedTabPageIndex = 0;
			if (htmlEditorControl1 != null) {
				if(IfDirty || htmlEditorControl1.DocumentMidified) {
					DialogResult dialogResultData = MessageBox.Show(StringResource.SaveChangeToProfile, this.Text, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
					switch(dialogResultData)
					{
						case DialogResult.Cancel:
							return ;
						case DialogResult.Yes:
							if(!SaveFile(false)) {
								return;
							}
							break;
					}
				}
			}
			// The caller's FilterIndex is set before this, so the dialog opens on the format the
			// menu item asked for.
			openFileDialogECLFiles.Filter = Properties.Resources.OpenFileExtension;
			openFileDialogECLFiles.FileName = "";
			if(openFileDialogECLFiles.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
			{
				System.Windows.Forms.Application.DoEvents();
				// FilterIndex is read after the dialog closes, so it reflects the filter the user
				// last selected, not necessarily the preset one.
				if(openFileDialogECLFiles.FilterIndex == 1)
				{
					//Open profile
					LoadProfile(openFileDialogECLFiles.FileName, false);
					AddToMostRecentFiles(openFileDialogECLFiles.FileName, liMostRecentFiles);
					
				}
				else
				{
					//Open files in zip format (may be a backup profile or a enfp package
					OpenPackage(openFileDialogECLFiles.FileName, PackageEnum.NotEnterprisePackage);
				}
				IfDirty = false;
				if(htmlEditorControl1 != null){htmlEditorControl1.DocumentMidified = false;}
				// Any file opened here marks the contact store as an Access database.
				QUARITIX_CONTACT_DATABASE_TYPE_SELECTED = (int)ENUMCONTACT_DATABASE_TYPE_SELECTED.QUARITIX_TYPE_MSACCESS_MDB;
			}
			Cursor.Current = oldCursor;
		}

		/// <summary>
		/// Empties the dataset and unbinds the grid before filling, so the grid does not redraw row
		/// by row during the load. The adapter is pointed at the given connection string, then the
		/// table is filled and rebound through the binding source. The status bar shows the row
		/// count and the elapsed time.
		/// </summary>
		private void LoadProfileFromDB(string ConnectionString)
		{
			iStatusBarStatus.Caption = Properties.Resources.StatusLoadingProfil;
			dataSetQUARITIXContactListDB.Clear();
			gridControlContacts.DataSource = null;
			DateTime MyCurrentTiming = System.DateTime.Now;
			iStatusBarPressbar.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
			iStatusBarPressbar.EditValue = 0;
			quaritixContactListTableAdapter1.Connection.ConnectionString = ConnectionString;
			quaritixContactListTableAdapter1.Fill(dataSetQUARITIXContactListDB.QUARITIXContactList);
			int RowNumber = dataSetQUARITIXContactListDB.QUARITIXContactList.Count;
			bindingSourceContactList.DataSource = dataSetQUARITIXContactListDB;
			gridControlContacts.DataSource = bindingSourceContactList;
			// DataMember names the table inside the dataset, so the grid shows the contact rows
			// rather than the dataset itself.
			bindingSourceContactList.DataMember = "QUARITIXContactList";
			DateTime MyCurrentTimingEnd = System.DateTime.Now;
			TimeSpan Calculatingtime = MyCurrentTimingEnd - MyCurrentTiming;
			iStatusBarStatus.Caption = RowNumber.ToString() + " " + Properties.Resources.FileLoadInSec + Calculatingtime.ToString();
			iStatusBarPressbar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
		}
		/// <summary>
		/// A type label containing "Microsoft SQL" loads through the table adapter. Any other label
		/// is treated as an Access file and goes to LoadProfile. An Abort result from the selection
		/// dialog leads to the exit confirmation instead.
		/// </summary>
		private void OpenContactListFromListManager()
		{
			System.Windows.Forms.Application.DoEvents();
			Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			EmailSender.frmDatabaseSelectionBox _frmDBSelectionBox = new EmailSender.frmDatabaseSelectionBox(APP_CURRENT_EDITION);
			_frmDBSelectionBox.ShowDialog(this);
			if(_frmDBSelectionBox.DialogResult == DialogResult.OK)
			{
				System.Windows.Forms.Application.DoEvents();
				if(_frmDBSelectionBox.MySelectedBDType.Contains("Microsoft SQL"))
				{
					//Fill the table with SQL
					QUARITIX_CONTACT_DATABASE_TYPE_SELECTED = (int)ENUMCONTACT_DATABASE_TYPE_SELECTED.QUARITIX_TYPE_MSSQL_SERVER;
					LoadProfileFromDB(_frmDBSelectionBox.MySelectedBDConnection);
				}
				else
				{
					QUARITIX_CONTACT_DATABASE_TYPE_SELECTED = (int)ENUMCONTACT_DATABASE_TYPE_SELECTED.QUARITIX_TYPE_MSACCESS_MDB;
					LoadProfile(_frmDBSelectionBox.MySelectedBDConnection, false);
				}
				AddToMostRecentFiles(_frmDBSelectionBox.MySelectedBDConnection, liMostRecentFiles);
				IfDirty = false;
				this.fileTitle = _frmDBSelectionBox.MySelectedBDList;
			}
			else if(_frmDBSelectionBox.DialogResult == DialogResult.Abort)
			{
				CloseApplicationConfirm();
			}
			Cursor.Current = System.Windows.Forms.Cursors.Default;
		}
		private void CloseApplicationConfirm()
		{
			System.Windows.Forms.Application.DoEvents();
			// The default button is the second one, No, so pressing Enter keeps the application
			// open.
			if(MessageBox.Show(this, string.Format(ZalriTro.Properties.Resources.ExitApplicationConfirmationMSG, Application.ProductName), ZalriTro.Properties.Resources.ExitApplicationConfirmationTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
			{
				this.Close();
			}
		}
		#endregion
		#region Merge
		/// <summary>
		/// Several files may be chosen. The log panel is shown before MergeProfile runs, so its
		/// output is visible during the merge.
		/// </summary>
		private void mnuFileMerge_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			System.Windows.Forms.Application.DoEvents();
			openFileDialogECLFiles.Filter = Properties.Resources.MWSECLFIleOpenFilter;
			openFileDialogECLFiles.Multiselect = true;
			if(openFileDialogECLFiles.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
			{
				System.Windows.Forms.Application.DoEvents();
				ShowLogPanel(true);
				MergeProfile(openFileDialogECLFiles.FileNames);
			}
		}
		#endregion
		#region Save
		private void mnuFileSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			System.Windows.Forms.Application.DoEvents();
			SaveFile(false);
		}
		private void iToolSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			System.Windows.Forms.Application.DoEvents();
			SaveFile(false);
		}
		#endregion
		#region Save as
		/// <summary>
		/// The chosen path is stored in _fileTitle before SaveFile runs. The path is added to the
		/// recent files whatever SaveFile returns.
		/// </summary>
		private void menuFile_SaveASProfile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			System.Windows.Forms.Application.DoEvents();
			Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
			saveFileDialogMMN.Filter = Properties.Resources.MWSECLFIleOpenFilter;
			saveFileDialogMMN.FilterIndex = 1;
			saveFileDialogMMN.FileName = "";
			if(saveFileDialogMMN.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
			{
				System.Windows.Forms.Application.DoEvents();
				_fileTitle = saveFileDialogMMN.FileName;
				SaveFile(false);
				AddToMostRecentFiles(saveFileDialogMMN.FileName, liMostRecentFiles);
			}
			Cursor.Current = System.Windows.Forms.Cursors.Default;
		}
		#endregion
		#region Contact
		private void menuRecipients_AddNewEmail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			System.Windows.Forms.Application.DoEvents();
			AddNewContact();
		}
		private void menuRecipients_AddNewEmail_ItemDoubleClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			
		}
		/// <summary>
		/// Returns true when the contact limit is already reached, and shows the upgrade prompt. It
		/// uses &gt;=, so adding is blocked once the row count equals editionTotal. With a limit of
		/// 100, for example, the 100th row already blocks a new one. An edition not listed always
		/// returns false.
		/// </summary>
		private bool MaximunContactPerVersion()
		{
			//True, pas ok, maximum atteint
			bool Check = false;
			switch(APP_CURRENT_EDITION)
			{
				case ENUMAppEditions_MassMailingNews.DemoVersion:
					if(dataSetQUARITIXContactListDB.Tables[0].Rows.Count >= editionTotal)
					{
						Check = true;
						MaximunContactPerVersionReachedMessage();
					}
					break;
				case ENUMAppEditions_MassMailingNews.FreeVersion:
					if(dataSetQUARITIXContactListDB.Tables[0].Rows.Count >= editionTotal)
					{
						Check = true;
						MaximunContactPerVersionReachedMessage();
					}
					break;
				case ENUMAppEditions_MassMailingNews.PaidVersion:
					if(dataSetQUARITIXContactListDB.Tables[0].Rows.Count >= editionTotal)
					{
						Check = true;
						MaximunContactPerVersionReachedMessage();
					}
					break;
				default:
					break;
			}
			return Check;
		}
		/// <summary>
		/// When called from a worker thread, it re-invokes itself on the UI thread before showing
		/// the box. Yes opens the comparison page through the shell.
		/// </summary>
		private void MaximunContactPerVersionReachedMessage()
		{
			if(this.InvokeRequired)
			{
				this.Invoke(new MaximunContactPerVersionReachedMessageDelegate(MaximunContactPerVersionReachedMessage));
				return;
			}
			else
			{
				if(MessageBox.Show(this, StringResource.MaximunRecipientReached, StringResource.MaximunRecipientReachedTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
				{
					System.Diagnostics.Process.Start(WebSiteLinksResource.ApplicationComparisonPage);
				}
			}
		}
		/// <summary>
		/// This check counts grid rows with &gt;, so a list of exactly editionTotal rows passes,
		/// while one more row, for example 101 against 100, is blocked.
		/// </summary>
		private bool MaximunContactPerVersionSend()
		{
			bool Check = false;
			switch(APP_CURRENT_EDITION)
			{
				case ENUMAppEditions_MassMailingNews.DemoVersion:
					if(gridView1.RowCount > editionTotal)
					{
						Check = true;
						MaximunContactPerVersionReachedMessage();
					}
					break;
				case ENUMAppEditions_MassMailingNews.FreeVersion:
					if(gridView1.RowCount > editionTotal)
					{
						Check = true;
						MaximunContactPerVersionReachedMessage();
					}
					break;
				case ENUMAppEditions_MassMailingNews.PaidVersion:
					if(gridView1.RowCount > editionTotal)
					{
						Check = true;
						MaximunContactPerVersionReachedMessage();
					}
					break;
				default:
					break;
			}
			return Check;
		}
		private void menuRecipients_ContactProperties_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			RecipientProperties();
		}
		#endregion
	}
}
