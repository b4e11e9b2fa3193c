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
                    TabControl tabs = ToolsJobTests.All<TabControl>(options).First();
                    tabs.SelectedIndex = 0;
                    TestKit.OnNextDialog(servers =>
                    {
                        ToolsJobTests.All<Button>(servers).First(b => b.Text == "Add").PerformClick();
                        ToolsJobTests.Edit(servers, "Port", "2626");
                        ToolsJobTests.Edit(servers, "IfAuth", "True");
                        ToolsJobTests.Edit(servers, "UserID", "me");
                        ToolsJobTests.All<TextBox>(servers).First(t => t.UseSystemPasswordChar).Text = "s3cret pw";
                        servers.DialogResult = DialogResult.OK;
                    });
                    ToolsJobTests.All<Button>(tabs).First(b => b.Text == "SMTP servers...").PerformClick();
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
                // As the send reads it (FrmMainMailEditor.MessageComposition.cs).
                Assert.Equal("s3cret pw", QUARITIXStringAndFileCrypto.Decrypt(server.Password, "PASSWORD_KEY_PLACEHOLDER"));
            }
            finally
            {
                if (kept == null) File.Delete(settingsFile); else File.WriteAllBytes(settingsFile, kept);
            }
        }
    }
}
