using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using EmailSender;
using QUARITIXEmailCommon;
using Xunit;

namespace ZalriTro.Tests
{
	public class SendingJobTests : IDisposable
	{
		// A tiny line server on 127.0.0.1 (port 0): answer gets each command line and writes the reply.
		sealed class LineServer : IDisposable
		{
			readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			public readonly List<string> Messages = new List<string>();
			public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;
			public LineServer(string greeting, Func<string, StreamReader, StreamWriter, LineServer, string> answer)
			{
				listener.Start();
				new Thread(() =>
				{
					try
					{
						while (true)
							using (var c = listener.AcceptTcpClient())
							using (var r = new StreamReader(c.GetStream()))
							using (var w = new StreamWriter(c.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
							{
								w.WriteLine(greeting);
								for (string l; (l = r.ReadLine()) != null;)
								{
									string reply = answer(l.ToUpperInvariant(), r, w, this);
									w.WriteLine(reply);
									if (reply.StartsWith("221") || l.ToUpperInvariant() == "QUIT") break;
								}
							}
					}
					catch (Exception) { }
				}) { IsBackground = true }.Start();
			}
			public void Dispose() => listener.Stop();
		}

		// SMTP: keeps each message, or refuses every sender; with auth it offers only that mechanism and wants a login first.
		static LineServer Smtp(bool refuse, int delay = 0, string auth = null)
		{
			bool challenged = false, loggedIn = auth == null;
			return new LineServer("220 localhost", (cmd, r, w, s) =>
			{
				if (cmd.StartsWith("QUIT")) return "221 bye";
				if (cmd.StartsWith("EHLO") && auth != null) return "250-localhost\r\n250 AUTH " + auth;
				if (cmd.StartsWith("AUTH " + auth)) { challenged = true; return "334 PDEyMzQ1QGxvY2FsaG9zdD4="; }
				if (challenged) { challenged = false; loggedIn = true; return "235 2.7.0 ok"; }
				if (cmd.StartsWith("MAIL") && !loggedIn) return "530 5.7.0 authentication required";
				if (cmd.StartsWith("MAIL") && refuse) return "550 5.7.1 sender refused";
				if (!cmd.StartsWith("DATA")) return "250 ok";
				w.WriteLine("354 go");
				var m = new System.Text.StringBuilder();
				for (string d; (d = r.ReadLine()) != null && d != ".";) m.AppendLine(d);
				Thread.Sleep(delay);
				lock (s.Messages) s.Messages.Add(m.ToString());
				return "250 queued";
			});
		}

		static string SettingsFile => Application.CommonAppDataPath + Properties.Settings.Default.AppSettingsFileName;

		// Writes the program's settings file as the options dialog saves it (the send reads it again on start).
		static void UseSettings(Action<ClassSettings> change)
		{
			var s = new ClassSettings();
			change(s);
			using (var w = new StreamWriter(SettingsFile)) new XmlSerializer(typeof(ClassSettings)).Serialize(w, s);
		}

		static SMTPServer Server(LineServer smtp) => new SMTPServer { SMTPServerName = "local", Host = "127.0.0.1", Port = smtp.Port, HostID = 1 };

		// Opens a message file with merge fields and adds the contacts "email;first name;company" to the list.
		static FrmMainMailEditor StartWithContacts(params string[] contacts)
		{
			string list = Path.Combine(Path.GetTempPath(), "sendingjob-tests.ecl");
			var file = new ClassFile { _version = Properties.Settings.Default.AppMailingListVersion, _subject = "Hi <=FirstName>", _fromEmail = "me@example.com", _fromName = "Me",
				_body = "<html><body><p>Dear <=FirstName> of <=Company></p></body></html>" };
			using (var w = new StreamWriter(list)) new XmlSerializer(typeof(ClassFile)).Serialize(w, file);
			var form = TestKit.Start(list);
			TestKit.Until(() => TestKit.Field<TextEdit>(form, "txtFromName").Text == "Me");
			DataTable t = Contacts(form);
			foreach (string c in contacts)
			{
				string[] p = c.Split(';');
				DataRow r = t.NewRow();
				r["Checked"] = true; r["Email"] = p[0]; r["FirstName"] = p[1]; r["FullName"] = p[1]; r["Company"] = p[2];
				t.Rows.Add(r);
			}
			return form;
		}

		static DataTable Contacts(Form form) => TestKit.Field<DataSet>(form, "dataSetQUARITIXContactListDB").Tables["QUARITIXContactList"];
		static string Status(Form form, string email) => Contacts(form).Select("Email = '" + email + "'")[0]["Status"].ToString();
		static string Log(Form form) => string.Join("\n", TestKit.Field<DataSet>(form, "dataSetLog").Tables[0].Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => r[1].ToString()));
		static string Text(string name) => (string)typeof(FrmMainMailEditor).Assembly.GetType("ZalriTro.StringResource").GetProperty(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

		// Answers every message box a run shows (job done, errors) until the test ends: Cancel unless told.
		static DialogResult answer;
		static readonly List<Form> answered = new List<Form>();
		static System.Windows.Forms.Timer answering;
		static void AnswerMessageBoxes()
		{
			answer = DialogResult.Cancel;
			if (answering != null) return;
			answering = new System.Windows.Forms.Timer { Interval = 100 };
			answering.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) { answered.Add(f); f.DialogResult = answer; } };
			answering.Start();
		}

		// Waits for the end of the run (UnlockControls ungroups the list), then closes the window without saving the list.
		static void Finish(Form form)
		{
			TestKit.Until(() => TestKit.Field<GridView>(form, "gridView1").GroupedColumns.Count == 0);
			AnswerMessageBoxes();
			answer = DialogResult.No;
			form.Close();
		}

		public void Dispose()
		{
			answering?.Dispose();
			answering = null;
			UseSettings(s => { });
		}

		[Fact]
		public void MergePreviewShowsTheFocusedContactsFieldsAndConditionalBlock()
		{
			var form = StartWithContacts("ann@example.com;Ann;Acme", "bob@example.org;Bob;Bobco");
			TestKit.Field<RadioButton>(form, "radioButtonCusmtomText").Checked = true;
			var view = TestKit.Field<GridView>(form, "gridView1");
			view.FocusedRowHandle = 0;
			view.SelectRow(0);
			TestKit.Field<Control>(form, "textBoxMessageTX").Text = "Hello <=FirstName><IF(<=Company>==Acme THENREPLACEBY , dear partner ELSEREPLACEBY NULL)ENDIF>!";
			var preview = TestKit.Field<Control>(form, "textBoxMessageTXTPreview");
			var tabs = TestKit.Field<DevExpress.XtraTab.XtraTabControl>(form, "xtraTabControlEditor");
			tabs.SelectedTabPageIndex = 4;
			Application.DoEvents();
			Assert.Equal("Hello Ann, dear partner!", preview.Text);
			tabs.SelectedTabPageIndex = 0;
			view.FocusedRowHandle = 1;
			view.SelectRow(1);
			tabs.SelectedTabPageIndex = 4;
			Application.DoEvents();
			Assert.Equal("Hello Bob!", preview.Text);
			Finish(form);
		}

		[Fact]
		public void SendMergesEachContactIntoItsOwnMessageThroughTheSmtpServer()
		{
			using (var smtp = Smtp(false))
			{
				UseSettings(s => s.AddSMTPServer(Server(smtp)));
				var form = StartWithContacts("ann@example.com;Ann;Acme", "bob@example.org;Bob;Bobco");
				AnswerMessageBoxes();
				TestKit.Click(form, "menuSend_StarOrContinue");
				TestKit.Until(() => Log(form).Contains(Text("RecipientStatusSendCompleted")) && Log(form).Contains("bob@example.org") && Contacts(form).Rows.Cast<DataRow>().All(r => !(bool)r["Checked"]), 60000);
				TestKit.Until(() => Status(form, "bob@example.org") == Text("SendJobCompleted"));
				Assert.All(Contacts(form).Rows.Cast<DataRow>(), r => Assert.Contains("completed", r["Status"].ToString()));
				Assert.Equal(2, smtp.Messages.Count);
				string ann = smtp.Messages.Single(m => m.Contains("To: ann@example.com")), bob = smtp.Messages.Single(m => m.Contains("To: bob@example.org"));
				Assert.Contains("Subject: Hi Ann", ann);
				Assert.Contains("<p>Dear Ann of Acme</p>", ann);
				Assert.Contains("Subject: Hi Bob", bob);
				Assert.Contains("Dear Bob of Bobco", bob);
				Assert.False((bool)Contacts(form).Rows[0]["Checked"]);
				Assert.Contains("ann@example.com", Log(form));
				answer = DialogResult.Yes;
				TestKit.Click(form, "menuSend_DeleteLog");
				TestKit.Until(() => Log(form) == "");
				Assert.Equal("", Log(form));
				Finish(form);
			}
		}

		// A server that takes CRAM-MD5 only gets the login the options chose.
		[Fact]
		public void ChosenAuthenticationMethodLogsIn()
		{
			using (var smtp = Smtp(false, 0, "CRAM-MD5"))
			{
				UseSettings(s =>
				{
					SMTPServer server = Server(smtp);
					server.IfAuth = true; server.UserID = "me"; server.AuthenticationType = 1;
					server.Password = QUARITIXStringAndFileCrypto.Encrypt("s3cret", "PASSWORD_KEY_PLACEHOLDER");
					s.AddSMTPServer(server);
				});
				var form = StartWithContacts("ann@example.com;Ann;Acme");
				AnswerMessageBoxes();
				TestKit.Click(form, "menuSend_StarOrContinue");
				TestKit.Until(() => Status(form, "ann@example.com") == Text("SendJobCompleted") || Status(form, "ann@example.com").Contains("Help"), 60000);
				Assert.Equal(Text("SendJobCompleted"), Status(form, "ann@example.com"));
				Assert.Contains("To: ann@example.com", Assert.Single(smtp.Messages));
				Finish(form);
			}
		}

		[Fact]
		public void StopEndsTheRunAndMarksTheContactsNotYetSent()
		{
			using (var smtp = Smtp(false, 5000))
			{
				UseSettings(s => s.AddSMTPServer(Server(smtp)));
				var form = StartWithContacts("ann@example.com;Ann;Acme", "bob@example.org;Bob;Bobco", "cy@example.net;Cy;Cyco");
				AnswerMessageBoxes();
				TestKit.Click(form, "menuSend_StarOrContinue");
				TestKit.Until(() => Status(form, "ann@example.com") == Text("RecipientStatusSending"));
				TestKit.Click(form, "menuSend_StopSendingEmail");
				TestKit.Until(() => Status(form, "cy@example.net") == Text("Stopped"));
				// The message already handed to the server is finished; no other contact is sent.
				TestKit.Until(() => !(bool)Contacts(form).Rows[0]["Checked"]);
				Assert.Equal(Text("Stopped"), Status(form, "cy@example.net"));
				Assert.Single(smtp.Messages);
				Assert.True((bool)Contacts(form).Select("Email = 'cy@example.net'")[0]["Checked"]);
				Finish(form);
			}
		}

		// Pause marks the contacts not yet sent as paused and hands the list and menus back; Continue sends them.
		[Fact]
		public void PauseMarksTheContactsNotYetSentAndContinueSendsThem()
		{
			using (var smtp = Smtp(false, 2000))
			{
				UseSettings(s => s.AddSMTPServer(Server(smtp)));
				var form = StartWithContacts("ann@example.com;Ann;Acme", "bob@example.org;Bob;Bobco");
				AnswerMessageBoxes();
				TestKit.Click(form, "menuSend_StarOrContinue");
				TestKit.Until(() => Status(form, "ann@example.com") == Text("RecipientStatusSending"));
				TestKit.Click(form, "menuSend_PauseSendingEmail");
				TestKit.Until(() => Status(form, "bob@example.org") == Text("Paused") && TestKit.Field<GridView>(form, "gridView1").GroupedColumns.Count == 0);
				Assert.Equal(Text("Paused"), Status(form, "bob@example.org"));
				Assert.Empty(TestKit.Field<GridView>(form, "gridView1").GroupedColumns);
				TestKit.Until(() => smtp.Messages.Count == 1);
				TestKit.Click(form, "menuSend_StarOrContinue");
				TestKit.Until(() => smtp.Messages.Count == 2 && Status(form, "bob@example.org") == Text("SendJobCompleted"), 60000);
				Assert.Equal(Text("SendJobCompleted"), Status(form, "bob@example.org"));
				Finish(form);
			}
		}

		[Fact]
		public void NoSendContactIsSkippedAndARefusingServerGivesAFailedRowAndALogEntry()
		{
			using (var smtp = Smtp(true))
			{
				UseSettings(s => { s.AddSMTPServer(Server(smtp)); s.noSendList.Add("bob@example.org"); });
				var form = StartWithContacts("ann@example.com;Ann;Acme", "bob@example.org;Bob;Bobco");
				AnswerMessageBoxes();
				TestKit.Click(form, "menuSend_StarOrContinue");
				TestKit.Until(() => Status(form, "ann@example.com").Contains("refused"), 60000);
				Assert.Contains("refused", Status(form, "ann@example.com"));
				Assert.Equal(Text("RecipientStatusEmailIsInNoSendList"), Status(form, "bob@example.org"));
				Assert.Empty(smtp.Messages);
				TestKit.Until(() => Log(form).Contains(Text("LogErrorSendingTo")));
				Assert.Contains(Text("LogErrorSendingTo"), Log(form));
				Finish(form);
			}
		}

		static IEnumerable<T> All<T>(Control root) where T : Control =>
			root.Controls.Cast<Control>().SelectMany(c => (c is T ? new[] { (T)c } : new T[0]).Concat(All<T>(c)));

		// Types a value into the dialog's field grid row of that name, on its tab, as the user does.
		static void Edit(Form dialog, string name, string value)
		{
			DataGridView grid = All<DataGridView>(dialog).First(g => g.Rows.Cast<DataGridViewRow>().Any(r => (string)r.Cells[0].Value == name));
			if (grid.Parent is TabPage page) ((TabControl)page.Parent).SelectedTab = page;
			grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == name).Cells[1];
			grid.BeginEdit(true);
			grid.EditingControl.Text = value;
			grid.EndEdit();
		}

		[Fact]
		public void PickUpFolderAddedInTheOptionsGetsOneMergedMessagePerContact()
		{
			string folder = Path.Combine(Path.GetTempPath(), "sendingjob-pickup");
			if (Directory.Exists(folder)) Directory.Delete(folder, true);
			Directory.CreateDirectory(folder);
			var form = StartWithContacts("ann@example.com;Ann;Acme", "bob@example.org;Bob;Bobco");
			TestKit.OnNextDialog(options =>
			{
				Edit(options, "_ifSMTP", "False");
				Edit(options, "_ifSendPickUpRepository", "True");
				TestKit.OnNextDialog(folders =>
				{
					All<Button>(folders).First(b => b.Text == "Add").PerformClick();
					Edit(folders, "FolderPath", folder);
					folders.DialogResult = DialogResult.OK;
				});
				All<Button>(options).First(b => b.Text == "Pick-up folders...").PerformClick();
				options.DialogResult = DialogResult.OK;
			});
			TestKit.Click(form, "menuView_Options");
			AnswerMessageBoxes();
			TestKit.Click(form, "menuSend_StarOrContinue");
			TestKit.Until(() => Directory.GetFiles(folder, "*.eml").Length == 2, 60000);
			var files = Directory.GetFiles(folder, "*.eml").Select(File.ReadAllText).ToList();
			Assert.Equal(2, files.Count);
			Assert.Contains(files, f => f.Contains("Subject: Hi Ann") && f.Contains("Dear Ann of Acme"));
			Assert.Contains(files, f => f.Contains("Subject: Hi Bob") && f.Contains("Dear Bob of Bobco"));
			Finish(form);
		}

		// POP3: a mailbox with the given messages (MailKit's client asks CAPA, USER/PASS, STAT, LIST, RETR, TOP).
		static LineServer Pop3(params string[] messages) => new LineServer("+OK ready", (cmd, r, w, s) =>
		{
			string[] p = cmd.Split(' ');
			Func<string, string> list = body => "+OK\r\n" + body + ".";
			switch (p[0])
			{
				case "CAPA": return list("TOP\r\nUSER\r\n");
				case "STAT": return "+OK " + messages.Length + " " + messages.Sum(m => m.Length);
				case "LIST": return list(string.Concat(messages.Select((m, i) => (i + 1) + " " + m.Length + "\r\n")));
				case "RETR": return list(messages[int.Parse(p[1]) - 1] + "\r\n");
				case "TOP": return list(messages[int.Parse(p[1]) - 1].Split(new[] { "\r\n\r\n" }, StringSplitOptions.None)[0] + "\r\n\r\n");
				case "UIDL": return "-ERR no";
				default: return "+OK";
			}
		});

		[Fact]
		public void MailboxSubscriptionsAreRefusedInTheFreeEdition()
		{
			var form = StartWithContacts("ann@example.com;Ann;Acme");
			AnswerMessageBoxes();
			TestKit.Click(form, "iUnSubscriptionAuto");
			TestKit.Until(() => answered.Any(f => f is QUARITIXAddInManager.dlgProgramFeatureOptions));
			Assert.Contains(answered, f => f is QUARITIXAddInManager.dlgProgramFeatureOptions);
			Assert.Equal(0, TestKit.Field<GridView>(form, "gridView1").SelectedRowsCount);
			Finish(form);
		}

		[Fact]
		public void MailboxMessagesSubscribeNewContactsAndMarkUnsubscribedOnes()
		{
			using (var pop3 = Pop3("From: Cy <cy@example.net>\r\nSubject: Subscribe\r\n\r\nplease", "From: Ann <ann@example.com>\r\nSubject: unsubscribe\r\n\r\nstop",
				"From: MAILER-DAEMON@example.net\r\nSubject: Undelivered Mail\r\n\r\nFinal-Recipient: rfc822; bob@example.org\r\nStatus: 5.1.1"))
			{
				var form = StartWithContacts("ann@example.com;Ann;Acme", "bob@example.org;Bob;Bobco");
				var settings = TestKit.Field<ClassSettings>(form, "mySetting");
				settings._optInOutPort = pop3.Port;
				settings._optInUSerName = "list";
				AnswerMessageBoxes();
				var view = TestKit.Field<GridView>(form, "gridView1");
				view.ClearSelection();
				// The mailbox reader behind iSubscriptionAuto / iUnSubscriptionAuto (editions with POP3).
				foreach (bool subscribe in new[] { true, false })
				{
					var worker = new System.ComponentModel.BackgroundWorker { WorkerReportsProgress = true };
					bool done = false;
					worker.DoWork += (System.ComponentModel.DoWorkEventHandler)Delegate.CreateDelegate(typeof(System.ComponentModel.DoWorkEventHandler), form, "automaticOptIn_DoWork");
					worker.RunWorkerCompleted += (s, e) => done = true;
					worker.RunWorkerAsync(subscribe);
					TestKit.Until(() => done);
				}
				Assert.Equal("Cy", Contacts(form).Select("Email = 'cy@example.net'")[0]["FullName"]);
				Assert.Equal(new[] { "ann@example.com" }, view.GetSelectedRows().Select(h => view.GetRowCellValue(h, "Email")).ToArray());
				// Bounces (ISubscribeBounceBackEmail, editions with subscriptions): the manager reads the mailbox, the list marks the bounced contact.
				var manager = new frmSubscribtionManager(ENUMAppEditions_MassMailingNews.Free, SubscribeEnum.BounceContact, ENUMAppName.MakeWebSubscriber) { mySetting = settings };
				manager.Show();
				manager.Controls.OfType<Control>().SelectMany(c => c.Controls.OfType<Button>()).First(b => b.Text == "Read the mailbox").PerformClick();
				Assert.Equal(6, manager.SelectedSubscriptionOption);
				form.GetType().GetMethod("UnSubscriptionsFromEmailMessage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { manager.EmailList });
				Assert.Equal(new[] { "bob@example.org" }, view.GetSelectedRows().Select(h => view.GetRowCellValue(h, "Email")).ToArray());
				manager.Close();
				Finish(form);
			}
		}
	}
}