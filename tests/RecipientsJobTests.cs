using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using EmailSender;
using Xunit;
using static ZalriTro.Tests.TestKit;

namespace ZalriTro.Tests
{
	// The recipients jobs (6-12) run from the main window's menus, as a user runs them.
	public class RecipientsJobTests
	{
		const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
		static DataTable List(FrmMainMailEditor form) => Field<DataSet>(form, "dataSetQUARITIXContactListDB").Tables[0];
		static GridView Grid(FrmMainMailEditor form) => Field<GridView>(form, "gridView1");
		static object[] Emails(FrmMainMailEditor form) => List(form).Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => r["Email"]).ToArray();
		static object[] Selected(FrmMainMailEditor form) => Grid(form).GetSelectedRows().Select(i => Grid(form).GetRowCellValue(i, "Email")).ToArray();
		static string Temp(string name) { string dir = Path.Combine(Path.GetTempPath(), "recipientsjob-" + Guid.NewGuid().ToString("N")); Directory.CreateDirectory(dir); return Path.Combine(dir, name); }

		// A list as an opened file gives it: one row per address, with its status.
		static void Load(FrmMainMailEditor form, params string[] emails)
		{
			foreach (string[] e in emails.Select(x => (x + "|New").Split('|')))
			{
				DataRow r = List(form).NewRow();
				r["Email"] = e[0]; r["Status"] = e[1];
				List(form).Rows.Add(r);
			}
			Application.DoEvents();
		}

		static void Select(FrmMainMailEditor form, params int[] rows)
		{
			Grid(form).ClearSelection();
			foreach (int i in rows) Grid(form).SelectRow(i);
		}

		// Runs the menu item and answers the message box it ends with.
		static void ClickAndAnswer(FrmMainMailEditor form, string item, DialogResult answer = DialogResult.OK)
		{
			OnNextDialog(d => d.DialogResult = answer);
			Click(form, item);
		}

		// Chooses the file in the file dialog that opens next; next answers the dialog that follows it.
		static void AnswerFileDialog(string path, Action<Form> next = null)
		{
			OnNextDialog(d => { ChooseFile(d, path); if (next != null) OnNextDialog(next); });
		}

		// Closes without saving; the prompt shows only for a changed list or message.
		static void Close(FrmMainMailEditor form)
		{
			if ((bool)typeof(FrmMainMailEditor).GetProperty("IfDirty", Any).GetValue(form) || Field<HtmlEditorForm>(form, "htmlEditorControl1").DocumentMidified)
				OnNextDialog(d => d.DialogResult = DialogResult.No);
			form.Close();
		}

		[Fact]
		public void RecipientIsAddedEditedFoundAndDeleted()
		{
			var form = Start();
			foreach (string email in new[] { "ann@example.com", "bob@example.org", "cy@example.org" })
			{
				OnNextDialog(d => { ((FrmProperties)d).textBoxEmail.Text = email; d.DialogResult = DialogResult.OK; });
				Click(form, "menuRecipients_AddNewEmail");
			}
			Assert.Equal(new object[] { "ann@example.com", "bob@example.org", "cy@example.org" }, Emails(form));
			Grid(form).FocusedRowHandle = 0;
			OnNextDialog(d => { ((FrmFind)d).textBox1.Text = "EXAMPLE.ORG"; d.DialogResult = DialogResult.OK; });
			Click(form, "menuRecipients_Find");
			Assert.Equal(1, Grid(form).FocusedRowHandle);
			Click(form, "menuRecipients_FindNext");
			Assert.Equal(2, Grid(form).FocusedRowHandle);
			OnNextDialog(d => { Assert.Equal("cy@example.org", ((FrmProperties)d).textBoxEmail.Text); ((FrmProperties)d).textBoxCompany.Text = "Acme"; d.DialogResult = DialogResult.OK; });
			Click(form, "menuRecipients_ContactProperties");
			Assert.Equal("Acme", List(form).Rows[2]["Company"]);
			Select(form, 0);
			ClickAndAnswer(form, "menuRecipients_DeleteSelectedEmail", DialogResult.Yes);
			Assert.Equal(new object[] { "bob@example.org", "cy@example.org" }, Emails(form));
			Close(form);
		}

		[Fact]
		public void RecipientIsTaggedWithASavedCampaign()
		{
			var form = Start();
			var settings = Field<ClassSettings>(form, "mySetting");
			CampaignsList[] saved = settings.CampaignsLists;
			try
			{
				// Tools > Internal marketing manager saves a campaign; the Add dialog offers it.
				OnNextDialog(d => { ((DataTable)d.Controls.OfType<DataGridView>().First().DataSource).Rows.Add(7, "Spring", ""); d.DialogResult = DialogResult.OK; });
				Click(form, "iToolInternalMarketingManager");
				OnNextDialog(d =>
				{
					var f = (FrmProperties)d;
					f.textBoxEmail.Text = "ann@example.com";
					f.listBoxControlSelectedCampaign.SelectedItem = "Spring";
					d.AcceptButton.PerformClick();
				});
				Click(form, "menuRecipients_AddNewEmail");
				Assert.Equal("||*Spring*||", List(form).Rows[0]["ESContactIsPartOfCampaigns"]);
			}
			finally
			{
				settings.CampaignsLists = saved;
				typeof(FrmMainMailEditor).GetMethod("SaveSethings", Any).Invoke(form, null);
			}
			Close(form);
		}

		[Fact]
		public void AddRefusesABadAddressAndKeepsTheDialogOpen()
		{
			var form = Start();
			string warning = null;
			bool closedOnOk = true;
			OnNextDialog(d =>
			{
				((FrmProperties)d).textBoxEmail.Text = "ann lee@example";
				bool closing = false;
				d.FormClosing += (s, e) => closing = true;
				OnNextDialog(m => { warning = m.Text; m.Close(); });
				d.AcceptButton.PerformClick();
				closedOnOk = closing;
				d.DialogResult = DialogResult.Cancel;
			});
			Click(form, "menuRecipients_AddNewEmail");
			Assert.NotNull(warning);
			Assert.False(closedOnOk);
			Assert.Empty(Emails(form));
			Close(form);
		}

		[Fact]
		public void DelimitedTextFileIsImported()
		{
			var form = Start();
			bool done = false;
			string file = Temp("contacts.csv");
			File.WriteAllText(file, "E-mail;First Name;Company\r\nann@example.com;Ann;\"Acme; Inc\"\r\nbob@example.org;Bob;Bob's\r\n");
			AnswerFileDialog(file, d => { OnNextDialog(m => { m.Close(); done = true; }); d.AcceptButton.PerformClick(); });
			Click(form, "menuRecipients_ImportFIle");
			Until(() => done);
			Assert.Equal(new object[] { "ann@example.com", "bob@example.org" }, Emails(form));
			Assert.Equal("Acme; Inc", List(form).Rows[0]["Company"]);
			Assert.Equal("Bob", List(form).Rows[1]["FirstName"]);
			// Outlook is not on this machine: its import says so and offers nothing to import.
			bool canImport = true;
			OnNextDialog(d => { canImport = ((Button)d.AcceptButton).Enabled; d.DialogResult = DialogResult.Cancel; });
			Click(form, "iIMportOutlookContacts");
			Assert.False(canImport);
			Assert.Equal(2, Emails(form).Length);
			Close(form);
		}

		[Fact]
		public void DelimitedTextInTheExportLayoutIsImported()
		{
			var form = Start();
			bool done = false;
			string file = Temp("export.txt");
			// As the delimited export writes a list: a header, then 75 columns a contact.
			string[] ann = new string[75];
			ann[0] = "ann@example.com"; ann[2] = "Ann Lee"; ann[8] = "Ann"; ann[9] = "Lee"; ann[26] = "C42"; ann[50] = "True";
			File.WriteAllText(file, "Email,Title,FullName\r\n" + string.Join(",", ann) + "\r\n");
			string count = null;
			AnswerFileDialog(file, m => { count = Field<string>(m, "msgbox_text"); m.Close(); done = true; });
			Click(form, "menuRecipients_ImportExtFiles");
			Until(() => done);
			Assert.Equal("Imported 1 records.", count);
			Assert.Equal(new object[] { "ann@example.com" }, Emails(form));
			DataRow r = List(form).Rows[0];
			Assert.Equal(new object[] { "Ann Lee", "Ann", "Lee", "C42", true }, new[] { r["FullName"], r["FirstName"], r["LastName"], r["CustomerID"], r["ESSendOpenEmailMessage"] });
			Close(form);
		}

		[Fact]
		public void DatabaseTableIsImported()
		{
			var form = Start();
			string done = null;
			string file = Temp("contacts.xml");
			// A table of the database import's XML kind; the fields it has no column for (TotalSend...) stay unmapped.
			File.WriteAllText(file, "<contacts><contact><email>ann@example.com</email><FirstName>Ann</FirstName><LastName>Lee</LastName><Company>Acme</Company></contact>"
				+ "<contact><email>bob@example.org</email><FirstName>Bob</FirstName><LastName>Ray</LastName><Company>Bob's</Company></contact></contacts>");
			OnNextDialog(d =>
			{
				Field<TextBox>(d, "connection").Text = file;
				d.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<Button>()).First(b => b.Text == "Load").PerformClick();
				// An error the import shows comes before its count, and is answered too, the newest box first.
				Action<Form> answer = null;
				answer = m =>
				{
					foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType() == m.GetType()).Reverse().ToList())
					{
						string text = Field<string>(box, "msgbox_text");
						box.Close();
						if (text.EndsWith("contacts imported")) done = text;
					}
					if (done == null) OnNextDialog(answer);
				};
				OnNextDialog(answer);
				d.AcceptButton.PerformClick();
			});
			Click(form, "iImportXML");
			Until(() => done != null);
			Assert.Equal("2 contacts imported", done);
			Assert.Equal(new object[] { "ann@example.com", "bob@example.org" }, Emails(form));
			Assert.Equal(new object[] { "Ann Lee Acme", "Bob Ray Bob's" }, List(form).Rows.Cast<DataRow>().Select(r => r["FirstName"] + " " + r["LastName"] + " " + r["Company"]).ToArray());
			Close(form);
		}

		[Fact]
		public void MailingListPackageSavedAndOpened()
		{
			var form = Start();
			bool saved = false, encoded = false;
			Load(form, "ann@example.com", "bob@example.org");
			string package = Temp("news.pecl");
			// File > Save mailing list package, with a password.
			AnswerFileDialog(package, p =>
			{
				Field<TextBox>(p, "password").Text = "pw";
				OnNextDialog(m => { m.Close(); saved = true; });
				p.AcceptButton.PerformClick();
			});
			Click(form, "iFileSaveMailingListParkage");
			Until(() => saved);
			Close(form);
			// File > Open portable mailing list in a new window: the folder to unpack into, the password, the
			// message's encoding, then the contacts in the grid.
			form = Start();
			AnswerFileDialog(package, f =>
			{
				Field<TextBox>(f, "folder").Text = Path.GetDirectoryName(package);
				OnNextDialog(p => { Field<TextBox>(p, "password").Text = "pw"; OnNextDialog(e => { e.DialogResult = DialogResult.OK; encoded = true; }); p.AcceptButton.PerformClick(); });
				f.AcceptButton.PerformClick();
			});
			Click(form, "iFileOpenPortableMailingList");
			Until(() => encoded && Emails(form).Length == 2);
			Assert.Equal(new object[] { "ann@example.com", "bob@example.org" }, Emails(form));
			Close(form);
		}

		[Fact]
		public void AddressesAreExtractedFromText()
		{
			var form = Start();
			bool done = false;
			string file = Temp("page.html");
			File.WriteAllText(file, "<p>Write to ann@example.com or <a href=\"mailto:Bob.Lee@Example.org\">Bob</a>; not me@localhost</p>");
			AnswerFileDialog(file, m => { m.Close(); done = true; });
			Click(form, "menuRecipients_ExtractionEmailFromTxt");
			Until(() => done);
			Assert.Equal(new object[] { "ann@example.com", "Bob.Lee@Example.org" }, Emails(form));
			Close(form);
		}

		[Fact]
		public void ExportIsRefusedInTheFreeEdition()
		{
			var form = Start();
			Load(form, "ann@example.com", "bob@example.org");
			Form shown = null;
			OnNextDialog(d => { shown = d; d.DialogResult = DialogResult.Cancel; });
			Click(form, "menuRecipients_ExportAllToFile");
			Assert.IsType<QUARITIXAddInManager.dlgProgramFeatureOptions>(shown);
			Close(form);
		}

		[Fact]
		public void SelectionMenusPickTheRightRows()
		{
			var form = Start();
			Load(form, "ann@example.com|Send completed", "bad address|New", "ann@example.com|Sending fialed", "bob@example.org|New");
			Click(form, "menuRecipients_SelectAll");
			Assert.Equal(4, Grid(form).SelectedRowsCount);
			Select(form, 0, 1);
			ClickAndAnswer(form, "menuRecipients_InverseSelect");
			Assert.Equal(new object[] { "ann@example.com", "bob@example.org" }, Selected(form));
			Select(form);
			ClickAndAnswer(form, "menuRecipients_SelectBadEmail");
			Assert.Equal(new object[] { "bad address" }, Selected(form));
			Select(form);
			ClickAndAnswer(form, "menuRecipients_SelectFailed");
			Assert.Equal(new object[] { "ann@example.com" }, Selected(form));
			Assert.Equal(2, Grid(form).GetSelectedRows()[0]);
			Select(form);
			ClickAndAnswer(form, "menuRecipients_SelectUnsent");
			Assert.Equal(new[] { 1, 2, 3 }, Grid(form).GetSelectedRows());
			Select(form);
			ClickAndAnswer(form, "menuRecipients_SelectDuplicates", DialogResult.Yes);
			Until(() => Emails(form).Length == 3);
			Assert.Equal(new object[] { "ann@example.com", "bad address", "bob@example.org" }, Emails(form));
			Close(form);
		}

		[Fact]
		public void ToolsSetStatusAndDeactivateSelectedContacts()
		{
			var form = Start();
			bool done = false;
			Load(form, "ann@example.com", "bob@example.org");
			Select(form, 1);
			Click(form, "iContactDeactivateSelectedContact");
			Assert.Equal(false, List(form).Rows[1]["ContactIsEnable"]);
			Assert.NotEqual(false, List(form).Rows[0]["ContactIsEnable"]);
			OnNextDialog(d => { d.Controls.OfType<ComboBox>().First().Text = "Bounced"; OnNextDialog(m => { m.Close(); done = true; }); d.DialogResult = DialogResult.OK; });
			Click(form, "iTools_ChangeSelectedContactStatus");
			Until(() => done);
			Assert.Equal("Bounced", List(form).Rows[1]["Status"]);
			Assert.Equal("New", List(form).Rows[0]["Status"]);
			Close(form);
		}

		[Fact]
		public void LastNamesAreGeneratedFromFullNames()
		{
			var form = Start();
			bool done = false;
			Load(form, "jm@example.com", "ann@example.com");
			List(form).Rows[0]["FullName"] = "Jean-Marc Dupont";
			List(form).Rows[1]["FullName"] = "Ann Lee";
			OnNextDialog(d => { OnNextDialog(m => { m.Close(); done = true; }); d.DialogResult = DialogResult.OK; });
			Click(form, "iToolsGenerateLastNameForAll");
			Until(() => done);
			Assert.Equal(new object[] { "Dupont", "Lee" }, List(form).Rows.Cast<DataRow>().Select(r => r["LastName"]).ToArray());
			Close(form);
		}

		[Fact]
		public void BlackListedDomainsAreSelected()
		{
			var form = Start();
			var settings = Field<ClassSettings>(form, "mySetting");
			// The match is not the first row: moving the focus to row 0 afterwards keeps the selection.
			Load(form, "ann@example.com", "cy@example.org", "bob@www.example.org", "dan@example.org.uk");
			ArrayList saved = settings.domainBlackList;
			try
			{
				settings.domainBlackList = new ArrayList { "http://www.EXAMPLE.org" };
				typeof(FrmMainMailEditor).GetMethod("SaveSethings", Any).Invoke(form, null);
				// The Free edition keeps its lists as they are: editing them is refused.
				OnNextDialog(d => { ((FrmList)d).textBox1.Text = "example.net"; OnNextDialog(m => m.DialogResult = DialogResult.No); d.AcceptButton.PerformClick(); });
				Click(form, "menuView_DomainBlackList");
				Assert.Equal(new object[] { "http://www.EXAMPLE.org" }, settings.domainBlackList.ToArray());
				ClickAndAnswer(form, "iSelectBlackListedDomains");
				Assert.Equal(new object[] { "cy@example.org" }, Selected(form));
			}
			finally
			{
				Field<ClassSettings>(form, "mySetting").domainBlackList = saved;
				typeof(FrmMainMailEditor).GetMethod("SaveSethings", Any).Invoke(form, null);
			}
			Close(form);
		}

		// A black-listed name selects the contacts with that whole name, not those whose name is part of it.
		[Fact]
		public void BlackListedNamesAreSelectedWhole()
		{
			var form = Start();
			var settings = Field<ClassSettings>(form, "mySetting");
			Load(form, "ann@example.com", "jo@example.org");
			List(form).Rows[0]["FirstName"] = "Ann";
			List(form).Rows[1]["FirstName"] = "Joanne";
			ArrayList saved = settings.nameBlackList;
			try
			{
				settings.nameBlackList = new ArrayList { "Joanne" };
				typeof(FrmMainMailEditor).GetMethod("SaveSethings", Any).Invoke(form, null);
				OnNextDialog(d => { OnNextDialog(m => m.DialogResult = DialogResult.OK); d.DialogResult = DialogResult.OK; });
				Click(form, "iSelectBlackListedName");
				Assert.Equal(new object[] { "jo@example.org" }, Selected(form));
			}
			finally
			{
				Field<ClassSettings>(form, "mySetting").nameBlackList = saved;
				typeof(FrmMainMailEditor).GetMethod("SaveSethings", Any).Invoke(form, null);
			}
			Close(form);
		}

	}
}
