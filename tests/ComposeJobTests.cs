using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using Xunit;

namespace ZalriTro.Tests
{
	public class ComposeJobTests
	{
		const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		static string Temp(string name) => Path.Combine(Path.GetTempPath(), "composejob-" + Guid.NewGuid().ToString("N") + name);

		static HtmlEditorForm Editor(FrmMainMailEditor form) => TestKit.Field<HtmlEditorForm>(form, "htmlEditorControl1");

		// Closes the window without its save prompt (the message is left unsaved on purpose).
		static void Close(FrmMainMailEditor form)
		{
			typeof(FrmMainMailEditor).GetProperty("IfDirty", Any).SetValue(form, false);
			Editor(form).DocumentMidified = false;
			form.Close();
		}

		// Picks path from the recent files list, as its menu entry does, and waits for the load to end.
		static void OpenRecent(FrmMainMailEditor form, string path)
		{
			var recent = TestKit.Field<BarListItem>(form, "liMostRecentFiles");
			recent.Strings.Insert(0, path);
			typeof(FrmMainMailEditor).GetMethod("liMostRecentFiles_ListItemClick", Any).Invoke(form, new object[] { recent, new ListItemClickEventArgs(0) });
			TestKit.Until(() => TestKit.Field<BarItem>(form, "iStatusBarPressbar").Visibility == BarItemVisibility.Never);
		}

		// Save, new, reopen from the recent files list.
		[Fact]
		public void MessageSavedThenNewThenReopenedFromRecentFiles()
		{
			var form = TestKit.Start();
			string path = Temp(".ecl");
			typeof(FrmMainMailEditor).GetField("_fileTitle", Any).SetValue(form, path);
			TestKit.Field<Control>(form, "txtSubject").Text = "Autumn letter";
			Editor(form).htmlEditor1.BodyHtml = "<p>Dear reader</p>";
			TestKit.Click(form, "iToolSave");
			Assert.Contains("Autumn letter", File.ReadAllText(path));
			TestKit.Click(form, "mnuFileNew");
			Assert.Equal("", TestKit.Field<Control>(form, "txtSubject").Text);
			Assert.DoesNotContain("Dear reader", Editor(form).GetDocumentBodyHtml ?? "");
			OpenRecent(form, path);
			Assert.Equal("Autumn letter", TestKit.Field<Control>(form, "txtSubject").Text);
			Assert.Contains("Dear reader", Editor(form).GetDocumentBodyHtml);
			Close(form);
			File.Delete(path);
		}

		// The HTML source view edits the designer's page.
		[Fact]
		public void HtmlSourceEditedComesBackToTheDesigner()
		{
			var form = TestKit.Start();
			Editor(form).htmlEditor1.BodyHtml = "<p>First draft</p>";
			TestKit.Click(form, "barButtonItemHtmlEdit");
			var source = TestKit.Field<Control>(form, "scintilla");
			Assert.Contains("<p>First draft</p>", source.Text);
			source.Text = source.Text.Replace("First draft", "Second draft");
			TestKit.Field<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControlEditor").SelectedTabPageIndex = 0;
			Assert.Contains("Second draft", Editor(form).GetDocumentBodyHtml);
			Close(form);
		}

		// An HTML page with its files saved twice under one name: each save is written in the page's folder.
		[Fact]
		public void HtmlPageSavedTwiceUnderOneNameGoesIntoItsFolder()
		{
			var form = TestKit.Start();
			string name = Path.GetFileName(Temp(".html")), page = Path.Combine(Path.GetTempPath(), name);
			string folderPage = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(name), name);
			foreach (string text in new[] { "First issue", "Second issue" })
			{
				bool saved = false;
				Editor(form).htmlEditor1.BodyHtml = "<p>" + text + "</p>";
				TestKit.OnNextDialog(d =>
				{
					TestKit.OnNextDialog(done => { saved = true; done.Close(); });
					d.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDownList).SelectedIndex = 1;
					TestKit.ChooseFile(d, page);
				});
				TestKit.Click(form, "iFileSaveHtmlMessageParkage");
				TestKit.Until(() => saved);
			}
			File.Delete(Path.Combine(Path.GetPathRoot(page), name));
			Assert.Contains("Second issue", File.ReadAllText(folderPage));
			Close(form);
		}

		// The Free edition offers the product page instead of adding attachments.
		[Fact]
		public void AttachmentsAreRefusedInTheFreeEdition()
		{
			var form = TestKit.Start();
			string text = null;
			TestKit.OnNextDialog(d => { text = string.Join(" ", d.Controls.Cast<Control>().Select(c => c.Text)); d.DialogResult = DialogResult.No; });
			TestKit.Click(form, "iAttachFiles");
			Assert.Same(TestKit.Field<object>(form, "xtraTabPageAttachments"), TestKit.Field<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1").SelectedTabPage);
			Assert.NotNull(text);
			Assert.Empty(TestKit.Field<ListView>(form, "listView1").Items);
			Close(form);
		}

		// Everything a message file holds comes back as it was saved: text format, priority, text body, attachments and contacts.
		[Fact]
		public void SavedMessageSettingsAttachmentsAndContactsComeBack()
		{
			var form = TestKit.Start();
			string path = Temp(".ecl"), file = Temp(".pdf");
			typeof(FrmMainMailEditor).GetField("_fileTitle", Any).SetValue(form, path);
			TestKit.Click(form, "iSendMethodText");
			TestKit.Field<ComboBox>(form, "comboBoxEditPriority").SelectedIndex = 1;
			var encoding = TestKit.Field<ComboBox>(form, "comboBoxEditEncoding");
			encoding.SelectedItem = encoding.Items.Cast<object>().First(o => o.ToString().Contains("iso-8859-1"));
			TestKit.Field<RadioButton>(form, "radioButtonCusmtomText").Checked = true;
			TestKit.Field<TextBox>(form, "textBoxMessageTX").Text = "Plain words";
			TestKit.Field<ListView>(form, "listView1").Items.Add(new ListViewItem(new[] { file, "VIP", "VIP" }) { Checked = true });
			var contacts = TestKit.Field<System.Data.DataSet>(form, "dataSetQUARITIXContactListDB").Tables[0];
			var row = contacts.NewRow();
			row["Checked"] = true; row["Email"] = "ann@example.com"; row["FirstName"] = "Ann";
			contacts.Rows.Add(row);
			TestKit.Click(form, "mnuFileSave");
			TestKit.Click(form, "iSendMethodhtml");
			TestKit.Click(form, "mnuFileNew");
			Assert.Equal(0, contacts.Rows.Count);
			OpenRecent(form, path);
			Application.DoEvents();
			Assert.True(TestKit.Field<BarCheckItem>(form, "iSendMethodText").Checked);
			Assert.Equal(1, TestKit.Field<ComboBox>(form, "comboBoxEditPriority").SelectedIndex);
			Assert.Contains("iso-8859-1", encoding.Text);
			Assert.True(TestKit.Field<RadioButton>(form, "radioButtonCusmtomText").Checked);
			Assert.Equal("Plain words", TestKit.Field<TextBox>(form, "textBoxMessageTX").Text);
			var item = TestKit.Field<ListView>(form, "listView1").Items[0];
			Assert.Equal(new[] { file, "VIP", "VIP", "True" }, new[] { item.Text, item.SubItems[1].Text, item.SubItems[2].Text, item.Checked.ToString() });
			Assert.Equal("ann@example.com", contacts.Rows[0]["Email"]);
			Assert.Equal("Ann", contacts.Rows[0]["FirstName"]);
			Close(form);
			File.Delete(path);
		}

		// The source view drops the generator tag MSHTML adds and mends Word's "it\u0019 s"; a real apostrophe keeps its space.
		[Fact]
		public void SourceViewCleansTheEditorsHtml()
		{
			var form = TestKit.Start();
			Editor(form).htmlEditor1.LoadDocument("<html><head><meta content=\"MSHTML 6.00.2900\" name=GENERATOR></head><body><p>it\u0019 s here</p><p title='a' class='b'>the students' books</p></body></html>", "utf-8");
			TestKit.Click(form, "barButtonItemHtmlEdit");
			var source = TestKit.Field<Control>(form, "scintilla").Text;
			Assert.DoesNotContain("MSHTML", source);
			Assert.Contains("it's here", source);
			Assert.Contains("the students' books", source);
			Assert.Contains("'a' class=", source);
			Close(form);
		}

		// A merge field goes to the text body on the text tab, to the designer otherwise, and is refused off the message tab.
		[Fact]
		public void MergeFieldGoesWhereTheUserWorks()
		{
			var form = TestKit.Start();
			var tabs = TestKit.Field<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControl1");
			tabs.SelectedTabPage = TestKit.Field<DevExpress.XtraTab.XtraTabPage>(form, "xtraTabPageRecipients");
			bool refused = false;
			TestKit.OnNextDialog(d => { refused = true; d.Close(); });
			TestKit.Click(form, "menuComposeEmail_Title");
			Assert.True(refused);
			Assert.DoesNotContain("(*Title*)", Editor(form).GetDocumentBodyHtml ?? "");
			tabs.SelectedTabPage = TestKit.Field<DevExpress.XtraTab.XtraTabPage>(form, "xtraTabPageMailContent");
			TestKit.Click(form, "menuComposeEmail_Title");
			Assert.Contains("(*Title*)", Editor(form).GetDocumentBodyHtml);
			TestKit.Field<RadioButton>(form, "radioButtonCusmtomText").Checked = true;
			TestKit.Field<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControlEditor").SelectedTabPageIndex = 3;
			TestKit.Click(form, "menuComposeEmail_Name");
			Assert.Contains("(*Name*)", TestKit.Field<TextBox>(form, "textBoxMessageTX").Text);
			Assert.DoesNotContain("(*Name*)", Editor(form).GetDocumentBodyHtml);
			Close(form);
		}

		// The text body follows the HTML (source edits included) and is locked while "use HTML text" is on; custom text is kept and editable.
		[Fact]
		public void TextBodyFollowsTheHtmlUnlessCustom()
		{
			var form = TestKit.Start();
			var editorTabs = TestKit.Field<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControlEditor");
			var text = TestKit.Field<TextBox>(form, "textBoxMessageTX");
			Editor(form).htmlEditor1.BodyHtml = "<p>Hello <b>there</b></p>";
			TestKit.Field<RadioButton>(form, "radioButtonUseHTMLText").Checked = true;
			TestKit.Click(form, "barButtonItemHtmlEdit");
			var source = TestKit.Field<Control>(form, "scintilla");
			source.Text = source.Text.Replace("there", "friend");
			editorTabs.SelectedTabPageIndex = 3;
			Assert.Contains("Hello friend", text.Text);
			Assert.False(text.Enabled);
			editorTabs.SelectedTabPageIndex = 0;
			TestKit.Field<RadioButton>(form, "radioButtonCusmtomText").Checked = true;
			text.Text = "My own words";
			editorTabs.SelectedTabPageIndex = 3;
			Assert.Equal("My own words", text.Text);
			Assert.True(text.Enabled);
			Close(form);
		}

		// The conditional script built in its dialog lands in the designer in the form the HTML merge expands, for either outcome,
		// with each operator (begins with, ends with, contains, does not contain) kept out of the value and the test.
		[Fact]
		public void ConditionalMergeScriptLandsInTheMessage()
		{
			var form = TestKit.Start();
			foreach (var (operatorIndex, test) in new[] { (1, "Dr"), (2, "Who"), (3, "Wh"), (4, "Lee") })
			{
				TestKit.Click(form, "iInsertConditionalFieldToMerge");
				var builder = Application.OpenForms.OfType<frmConditionalMergeScriptBuilder>().Single();
				TestKit.Field<Control>(builder, "cbFirstIFCommand").Text = "(*Title*)";
				TestKit.Field<ComboBox>(builder, "cbStringCondionalList").SelectedIndex = operatorIndex;
				TestKit.Field<Control>(builder, "cbThis").Text = test;
				TestKit.Field<Control>(builder, "cbThenReplaceBy").Text = "Dear doctor";
				TestKit.Field<Control>(builder, "cbElseReplaceBy").Text = "Hello";
				TestKit.Field<Button>(builder, "btnInsert").PerformClick();
				builder.Close();
				string html = Editor(form).GetDocumentBodyHtml;
				Assert.Equal("Dear doctor", form.GenerateConditionalMessage(html.Replace("(*Title*)", "Dr Who"), false).Trim());
				Assert.Equal("Hello", form.GenerateConditionalMessage(html.Replace("(*Title*)", "Ms Lee"), false).Trim());
				Editor(form).htmlEditor1.LoadDocument("<html><body></body></html>", "utf-8");
			}
			Close(form);
		}

		// A charset typed in the source view is the message's encoding once back in the designer.
		[Fact]
		public void CharsetFromTheSourceSetsTheEncoding()
		{
			var form = TestKit.Start();
			TestKit.Click(form, "barButtonItemHtmlEdit");
			TestKit.Field<Control>(form, "scintilla").Text = "<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=iso-8859-1\"></head><body><p>Caf\u00e9</p></body></html>";
			TestKit.Field<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControlEditor").SelectedTabPageIndex = 0;
			Assert.Contains("iso-8859-1", TestKit.Field<ComboBox>(form, "comboBoxEditEncoding").Text);
			Assert.Equal("iso-8859-1", Editor(form).htmlEditor1.HtmlDocument2.charset);
			Assert.Contains("Caf\u00e9", Editor(form).GetDocumentBodyHtml);
			Close(form);
		}

		// New on a changed message asks first: Cancel keeps it, Yes saves it before clearing, No drops it.
		[Fact]
		public void NewAsksBeforeDroppingChanges()
		{
			var form = TestKit.Start();
			var subject = TestKit.Field<Control>(form, "txtSubject");
			string path = Temp(".ecl");
			foreach (var answer in new[] { DialogResult.Cancel, DialogResult.Yes, DialogResult.No })
			{
				typeof(FrmMainMailEditor).GetField("_fileTitle", Any).SetValue(form, path);
				subject.Text = "Draft " + answer;
				bool asked = false;
				TestKit.OnNextDialog(d => { asked = true; d.DialogResult = answer; });
				TestKit.Click(form, "mnuFileNew");
				Assert.True(asked);
				Assert.Equal(answer == DialogResult.Cancel ? "Draft Cancel" : "", subject.Text);
			}
			Assert.Contains("Draft Yes", File.ReadAllText(path));
			Editor(form).htmlEditor1.BodyHtml = "<p>Old letter</p>";
			TestKit.OnNextDialog(d => d.DialogResult = DialogResult.No);
			TestKit.Click(form, "iNew");
			Assert.DoesNotContain("Old letter", Editor(form).GetDocumentBodyHtml ?? "");
			Close(form);
			File.Delete(path);
		}

		// Answers an input box with text, then runs next on the dialog after it.
		static void AnswerInput(string text, Action next)
		{
			TestKit.OnNextDialog(d =>
			{
				next();
				d.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(c.Controls.Cast<Control>())).OfType<TextBox>().First().Text = text;
				((Button)d.AcceptButton).PerformClick();
			});
		}

		// Find/replace in the designer changes the text only, every match, and leaves tags and attributes alone.
		[Fact]
		public void ReplaceChangesTextOnly()
		{
			var form = TestKit.Start();
			Editor(form).htmlEditor1.BodyHtml = "<p class=\"world\">Hello world, world</p>";
			AnswerInput("world", () => AnswerInput("reader", () => TestKit.OnNextDialog(d => d.Close())));
			TestKit.Click(form, "iReplace");
			Assert.Equal("<p class=\"world\">Hello reader, reader</p>", Editor(form).GetDocumentBodyHtml.Trim());
			Close(form);
		}

		// A spell check of the whole message (nothing selected) puts the chosen correction into the HTML; a later check of the
		// subject corrects the subject only.
		[Fact]
		public void SpellCheckOfTheWholeMessageCorrectsTheHtml()
		{
			var form = TestKit.Start();
			string dic = Path.Combine(Path.GetDirectoryName(typeof(FrmMainMailEditor).Assembly.Location), "Dic", "en_US.");
			TestKit.Field<DevExpress.XtraSpellChecker.SharedDictionaryStorage>(form, "sharedDictionaryStorage1").Dictionaries.Add(
				new DevExpress.XtraSpellChecker.SpellCheckerOpenOfficeDictionary { Culture = new CultureInfo("en"), DictionaryPath = dic + "dic", GrammarPath = dic + "aff" });
			TestKit.Field<DevExpress.XtraSpellChecker.SpellChecker>(form, "spellChecker1").Culture = new CultureInfo("en");
			Editor(form).htmlEditor1.BodyHtml = "<p>Dear reciever, welcome to teh club.</p>";
			TestKit.OnNextDialog(d =>
			{
				TestKit.OnNextDialog(teh =>
				{
					TestKit.OnNextDialog(done => done.Close());
					teh.Controls.OfType<Button>().First(b => b.Text == "Ignore").PerformClick();
				});
				d.Controls.OfType<TextBox>().First().Text = "receiver";
				d.Controls.OfType<Button>().First(b => b.Text == "Change").PerformClick();
			});
			TestKit.Click(form, "iSpellCheckEmailMesage");
			Assert.Equal("<p>Dear receiver, welcome to teh club.</p>", Editor(form).GetDocumentBodyHtml.Trim());
			TestKit.Field<Control>(form, "txtSubject").Text = "teh news";
			TestKit.OnNextDialog(d =>
			{
				TestKit.OnNextDialog(done => done.Close());
				d.Controls.OfType<TextBox>().First().Text = "the";
				d.Controls.OfType<Button>().First(b => b.Text == "Change").PerformClick();
			});
			TestKit.Click(form, "iSpellCheckSubject");
			Assert.Equal("the news", TestKit.Field<Control>(form, "txtSubject").Text);
			Assert.Equal("<p>Dear receiver, welcome to teh club.</p>", Editor(form).GetDocumentBodyHtml.Trim());
			Close(form);
		}

		// The HTML merge preview of a selected contact leaves the window open, with no web engine under it.
		[Fact]
		public void MergePreviewOfASelectedContactKeepsTheWindowOpen()
		{
			var form = TestKit.Start();
			var contacts = TestKit.Field<System.Data.DataSet>(form, "dataSetQUARITIXContactListDB").Tables[0];
			var row = contacts.NewRow();
			row["Checked"] = true; row["Email"] = "ann@example.com"; row["FirstName"] = "Ann";
			contacts.Rows.Add(row);
			TestKit.Field<DevExpress.XtraGrid.Views.Grid.GridView>(form, "gridView1").SelectRow(0);
			Editor(form).htmlEditor1.BodyHtml = "<p>Dear <=FirstName></p>";
			TestKit.Field<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControlEditor").SelectedTabPageIndex = 2;
			Application.DoEvents();
			Assert.True(form.Visible);
			Assert.False(form.IsDisposed);
			Close(form);
		}
	}
}
