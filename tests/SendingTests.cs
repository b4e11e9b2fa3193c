using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EmailSender;
using Xunit;

namespace ZalriTro.Tests
{
    public class SendingTests
    {
        static IEnumerable<T> All<T>(Control root) where T : Control =>
            root.Controls.Cast<Control>().SelectMany(c => (c is T ? new[] { (T)c } : new T[0]).Concat(All<T>(c)));

        // Types a value into the grid row of that name, as the user does.
        static void Edit(Control root, string name, string value)
        {
            DataGridView grid = All<DataGridView>(root).First(g => g.Rows.Cast<DataGridViewRow>().Any(r => (string)r.Cells[0].Value == name));
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == name).Cells[1];
            grid.BeginEdit(true);
            grid.EditingControl.Text = value;
            grid.EndEdit();
        }

        [Fact]
        public void SmtpServerAndPasswordEnteredInTheOptionsComeBackAfterARestart()
        {
            string settingsFile = Application.CommonAppDataPath + Properties.Settings.Default.AppSettingsFileName;
            byte[] kept = File.Exists(settingsFile) ? File.ReadAllBytes(settingsFile) : null;
            try
            {
                var form = TestKit.Start();
                TestKit.OnNextDialog(options =>
                {
                    TabControl tabs = All<TabControl>(options).First();
                    tabs.SelectedIndex = 0;
                    TestKit.OnNextDialog(servers =>
                    {
                        All<Button>(servers).First(b => b.Text == "Add").PerformClick();
                        Edit(servers, "Port", "2626");
                        Edit(servers, "IfAuth", "True");
                        Edit(servers, "UserID", "me");
                        All<TextBox>(servers).First(t => t.UseSystemPasswordChar).Text = "s3cret pw";
                        servers.DialogResult = DialogResult.OK;
                    });
                    All<Button>(tabs).First(b => b.Text == "SMTP servers...").PerformClick();
                    options.DialogResult = DialogResult.OK;
                });
                TestKit.Click(form, "menuView_Options");
                form.Close();
                Assert.DoesNotContain("s3cret", File.ReadAllText(settingsFile));

                form = TestKit.Start();
                SMTPServer server = TestKit.Field<ClassSettings>(form, "mySetting").SMTPServers.Last();
                form.Close();
                Assert.Equal(2626, server.Port);
                Assert.True(server.IfAuth);
                Assert.Equal("me", server.UserID);
                // As the send reads it (FrmMainMailEditor.31.cs).
                Assert.Equal("s3cret pw", QUARITIXStringAndFileCrypto.Decrypt(server.Password, "PASSWORD_KEY_PLACEHOLDER"));
            }
            finally
            {
                if (kept == null) File.Delete(settingsFile); else File.WriteAllBytes(settingsFile, kept);
            }
        }
    }
}
