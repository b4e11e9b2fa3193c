using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using EmailSender;
using QUARITIXEmailCommon;
using QUARITIXHtmlEditor.Forms;
using ZalriTro.Properties;
using Xunit;

namespace ZalriTro.Tests
{
    // Jobs 16-18: options and settings, image and marketing tools, help and licence, from the main window's menus.
    public class ToolsJobTests
    {
        static string SettingsPath => Application.CommonAppDataPath + Settings.Default.AppSettingsFileName;

        internal static IEnumerable<T> All<T>(Control root) where T : Control =>
            root.Controls.Cast<Control>().SelectMany(c => (c is T ? new[] { (T)c } : new T[0]).Concat(All<T>(c)));

        static Button Button(Control root, string text) => All<Button>(root).First(b => b.Text.Replace("&", "") == text);

        static string Str(string name, string resource = "StringResource") => (string)typeof(FrmMainMailEditor).Assembly.GetType("ZalriTro." + resource)
            .GetProperty(name, BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Public).GetValue(null);

        // Notes the caption and text of the next message box (a form under Mono, its text in a private field) and closes it.
        static void Note(List<string> seen) => TestKit.OnNextDialog(box =>
        {
            seen.Add(box.Text + " " + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box));
            box.Close();
        });

        // Types a value into the options grid row of that name, as the user does.
        internal static void Edit(Control root, string name, string value)
        {
            DataGridView grid = All<DataGridView>(root).First(g => g.Rows.Cast<DataGridViewRow>().Any(r => (string)r.Cells[0].Value == name));
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == name).Cells[1];
            grid.BeginEdit(true);
            grid.EditingControl.Text = value;
            grid.EndEdit();
        }

        // Fills the options dialog on the tab it opens at, then OK.
        static void OnOptions(Action<TabPage> fill) =>
            TestKit.OnNextDialog(options => { fill(All<TabControl>(options).First().SelectedTab); options.DialogResult = DialogResult.OK; });

        // A web server on this machine answering every request with body.
        static TcpListener Serve(string body)
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            byte[] answer = Encoding.UTF8.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: text/xml\r\nConnection: close\r\nContent-Length: " + Encoding.UTF8.GetByteCount(body) + "\r\n\r\n" + body);
            new Thread(() =>
            {
                try
                {
                    while (true)
                        using (TcpClient client = listener.AcceptTcpClient())
                        using (NetworkStream s = client.GetStream()) { s.Read(new byte[8192], 0, 8192); s.Write(answer, 0, answer.Length); }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
            return listener;
        }

        static void KeepingFiles(Action test, params string[] files)
        {
            var kept = files.ToDictionary(f => f, f => File.Exists(f) ? File.ReadAllBytes(f) : null);
            try { test(); }
            finally { foreach (var k in kept) if (k.Value == null) File.Delete(k.Key); else File.WriteAllBytes(k.Key, k.Value); }
        }

        [Fact]
        public void OptionsSaveServersSenderTrackingAndLayoutThatTheWindowReadsBack() => KeepingFiles(() =>
        {
            var form = TestKit.Start();
            OnOptions(page =>
            {
                ((TabControl)page.Parent).SelectedIndex = 0;
                TestKit.OnNextDialog(servers =>
                {
                    Button(servers, "Add").PerformClick();
                    Edit(servers, "Port", "2525");
                    Edit(servers, "SenderEmail", "news@example.com");
                    servers.DialogResult = DialogResult.OK;
                });
                Button(page.Parent, "SMTP servers...").PerformClick();
            });
            TestKit.Click(form, "menuView_Options");
            OnOptions(page => { Edit(page, "EmailTrackingUserName", "tracker"); All<TextBox>(page).First(t => t.UseSystemPasswordChar).Text = "secret"; });
            TestKit.Click(form, "iEmailTrackingSettings");
            string layout = Path.Combine(Path.GetTempPath(), "tools-layout.xml");
            OnOptions(page => { Edit(page, "UseCustomContactListWorkspace", "True"); Edit(page, "CustomContactListWorkspaceFilePath", layout); });
            TestKit.Click(form, "iToolDefaultWorkspaceLayout");
            var settings = TestKit.Field<ClassSettings>(form, "mySetting");
            Assert.Equal(2525, settings.SMTPServers.Last().Port);
            Assert.Equal("news@example.com", settings.SMTPServers.Last().SenderEmail);
            Assert.Equal("tracker", settings.EmailTrackingUserName);
            Assert.NotEqual("", settings.EmailTrackingPassword);
            Assert.True(settings.UseCustomContactListWorkspace);
            Assert.Equal(layout, settings.CustomContactListWorkspaceFilePath);
            form.Close();
        }, SettingsPath);

        [Fact]
        public void LanguageSwitchIsSavedAndSecurityLevelAndUsersAreKept() => KeepingFiles(() =>
        {
            CultureInfo before = Thread.CurrentThread.CurrentUICulture;
            var form = TestKit.Start();
            try
            {
                ToolStripItem fileMenu = All<MenuStrip>(form).First().Items[0];
                Control recipientsTab = TestKit.Field<Control>(form, "xtraTabPageRecipients");
                TestKit.Click(form, "iViewLanguage_French");
                Assert.Equal("fr", Thread.CurrentThread.CurrentUICulture.Name);
                Assert.False(TestKit.Field<DevExpress.XtraBars.BarCheckItem>(form, "iViewLanguage_English").Checked);
                Assert.Contains("<_programUILanguage>fr</_programUILanguage>", File.ReadAllText(SettingsPath));
                Assert.Equal("&Fichier", fileMenu.Text);
                Assert.Equal("Destinataires", recipientsTab.Text);
                TestKit.Click(form, "iViewLanguage_Spanish");
                Assert.Contains("<_programUILanguage>es</_programUILanguage>", File.ReadAllText(SettingsPath));
                TestKit.Click(form, "iViewLanguage_English");
                Assert.Equal("en", Thread.CurrentThread.CurrentUICulture.Name);
                Assert.Equal("&File", fileMenu.Text);
                Assert.Equal("Recipients", recipientsTab.Text);
            }
            finally { Thread.CurrentThread.CurrentUICulture = before; }
            foreach (string item in new[] { "iSecurityLevel", "iUserManager" })
            {
                TestKit.OnNextDialog(d =>
                {
                    if (item == "iSecurityLevel") All<RadioButton>(d).First(r => r.Text == "High").Checked = true;
                    else All<TextBox>(d).First().Text = "alice\r\nbob";
                    Button(d, "OK").PerformClick();
                });
                TestKit.Click(form, item);
            }
            Assert.Equal("High", File.ReadAllText(Path.Combine(Application.UserAppDataPath, "SecurityLevel.txt")));
            Assert.Equal("alice\r\nbob", File.ReadAllText(Path.Combine(Application.UserAppDataPath, "Users.txt")));
            form.Close();
        }, SettingsPath, Path.Combine(Application.UserAppDataPath, "SecurityLevel.txt"), Path.Combine(Application.UserAppDataPath, "Users.txt"));

        [Fact]
        public void ImageResizerAndFadeEditorSaveTheImagesMade()
        {
            string source = Path.Combine(Path.GetTempPath(), "tools-source.png"), resized = Path.Combine(Path.GetTempPath(), "tools-resized.png"), fade = Path.Combine(Path.GetTempPath(), "tools-fade.png");
            foreach (string f in new[] { resized, fade }) File.Delete(f);
            using (var image = new Bitmap(200, 100))
            {
                using (Graphics g = Graphics.FromImage(image)) { g.Clear(Color.White); g.FillRectangle(Brushes.Red, 100, 0, 100, 100); }
                image.Save(source);
            }
            var form = TestKit.Start();
            TestKit.OnNextDialog(d =>
            {
                TestKit.OnNextDialog(open => TestKit.ChooseFile(open, source));
                Button(d, "Open...").PerformClick();
                NumericUpDown[] values = All<NumericUpDown>(d).ToArray();
                values[0].Value = 100; values[2].Value = 100; values[4].Value = 40; values[5].Value = 30;
                TestKit.OnNextDialog(save => TestKit.ChooseFile(save, resized));
                Button(d, "Save as...").PerformClick();
                d.Close();
            });
            TestKit.Click(form, "iToolsImageResizer");
            TestKit.OnNextDialog(d =>
            {
                TestKit.OnNextDialog(save => TestKit.ChooseFile(save, fade));
                d.DialogResult = DialogResult.OK;
            });
            TestKit.Click(form, "iToolsFadeImageEditor");
            form.Close();
            using (var image = new Bitmap(resized))
            {
                Assert.Equal(new Size(40, 30), image.Size);
                Assert.Equal(Color.Red.ToArgb(), image.GetPixel(20, 15).ToArgb());
            }
            using (var image = new Bitmap(fade))
            {
                Assert.Equal(new Size(10, 400), image.Size);
                Assert.True(image.GetPixel(5, 0).B > 240 && image.GetPixel(5, 0).R > 240);
                Assert.True(image.GetPixel(5, 399).R < 90);
            }
        }

        [Fact]
        public void LinkLibraryAndCampaignsAreKeptForTheMessages() => KeepingFiles(() =>
        {
            var form = TestKit.Start();
            TestKit.OnNextDialog(d =>
            {
                TextBox[] boxes = All<TextBox>(d).ToArray();
                boxes[0].Text = "Shop";
                boxes[1].Text = "http://127.0.0.1/shop";
                Button(d, "Add").PerformClick();
                d.DialogResult = DialogResult.OK;
            });
            TestKit.Click(form, "iToolsLinkLibrary");
            Assert.Contains(frmAddAndEditLinkLibrary.LoadLinks(), l => l.Name == "Shop" && l.Url == "http://127.0.0.1/shop");
            TestKit.OnNextDialog(d =>
            {
                ((DataTable)All<DataGridView>(d).First().DataSource).Rows.Add(7, "Spring sale", "April");
                d.DialogResult = DialogResult.OK;
            });
            TestKit.Click(form, "iToolInternalMarketingManager");
            Assert.Contains(TestKit.Field<ClassSettings>(form, "mySetting").CampaignsLists, c => c.CampaignID == 7 && c.CampaignName == "Spring sale");
            Assert.Contains("Spring sale", File.ReadAllText(SettingsPath));
            form.Close();
        }, SettingsPath, Path.Combine(Application.UserAppDataPath, "LinkLibrary.txt"));

        [Fact]
        public void ConnectionTestAsksTheServerInTheSettingsAndTheUpdateCheckReportsNoServer()
        {
            object address = Settings.Default["InternetConnectionTestAddress"];
            TcpListener server = Serve("<html></html>");
            var form = TestKit.Start();
            var seen = new List<string>();
            try
            {
                Settings.Default["InternetConnectionTestAddress"] = "http://127.0.0.1:" + ((IPEndPoint)server.LocalEndpoint).Port + "/";
                Note(seen);
                TestKit.Click(form, "iHelpTestInternetConnection");
                TestKit.Until(() => seen.Count == 1);
                Assert.Contains(Str("ConnectionToTheInternetTestSuccess"), seen[0]);
                Assert.Equal(Str("ConnectionStatus"), TestKit.Field<DevExpress.XtraBars.BarItem>(form, "iStatusBarStatus").Caption);
                // The update server's address is fixed in the code and can't be reached here.
                Note(seen);
                TestKit.Click(form, "menuHelp_CheckForUpdate");
                Assert.Contains(Str("QUARITIXServerNotAvailable"), seen[1]);
                server.Stop();
                Note(seen);
                TestKit.Click(form, "iHelpTestInternetConnection");
                TestKit.Until(() => seen.Count == 3);
                Assert.Equal(Str("ConnectionStatusError"), TestKit.Field<DevExpress.XtraBars.BarItem>(form, "iStatusBarStatus").Caption);
            }
            finally
            {
                Settings.Default["InternetConnectionTestAddress"] = address;
                server.Stop();
                form.Close();
            }
        }

        [Fact]
        public void HelpMenuRefusesActivationAndTransferKeepsTheFreeEditionAndShowsTheSite()
        {
            var form = TestKit.Start();
            var seen = new List<string>();
            TestKit.OnNextDialog(upgrade =>
            {
                TestKit.OnNextDialog(registration =>
                {
                    Note(seen);
                    Button(registration, "Register").PerformClick();
                });
                upgrade.DialogResult = DialogResult.OK;
            });
            TestKit.Click(form, "menuHelp_ActivateProduct");
            TestKit.OnNextDialog(confirm => { Note(seen); confirm.DialogResult = DialogResult.Yes; });
            TestKit.Click(form, "iHelpTransferLicense");
            TestKit.OnNextDialog(about => { seen.Add(All<LinkLabel>(about).First().Text); about.Close(); });
            TestKit.Click(form, "menuHelp_About");
            Assert.Equal(Str("ApplicationWebSite", "WebSiteLinksResource"), seen[2]);
            Assert.Contains("refused", seen[0]);
            Assert.Contains(Str("InvalidLicense", "Properties.Resources"), seen[1]);
            Assert.Equal(ENUMAppEditions_MassMailingNews.Free, TestKit.Field<ENUMAppEditions_MassMailingNews>(form, "APP_CURRENT_EDITION"));
            Assert.StartsWith(Str("ApplicationEdition_Free"), form.Text);
            form.Close();
        }
    }
}
