using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows.Forms;
using EmailSender;
using ZalriTro.Properties;
using static QUARITIXEmailCommon.DialogKit;

namespace QUARITIXEmailCommon
{
    public enum ENUMOnlineServiceAccountServiceToGet { TrackAndAutoOptOut }

    // Checks the tracking account on the tracking server named in the settings. OK when the server
    // answers; Ignore sends without tracking; Cancel stops the send.
    public partial class dlgOnlineServiceAccountValidation : Form
    {
        public ClassSettings MySettings;
        readonly Label status;
        readonly string emailID;

        public dlgOnlineServiceAccountValidation(string emailID, ENUMOnlineServiceAccountServiceToGet service, ClassSettings settings)
        {
            this.emailID = emailID;
            MySettings = settings;
            Setup(this, "Online service account", 460, 110);
            status = Add(this, new Label { Text = "E-mail ID: " + emailID }, 10, 10, 440, 50);
            Button[] b = Buttons(this, "Validate", DialogResult.OK, "Send without tracking", DialogResult.Ignore, "Cancel", DialogResult.Cancel);
            b[1].Width = 150;
            CloseIf(b[0], Validate);
        }

        bool Validate()
        {
            string url = Settings.Default.EmailTrackingWebServerAddress + "account.aspx?aid=" + Uri.EscapeDataString(MySettings?.EmailTrackingAccountID ?? "") + "&eid=" + Uri.EscapeDataString(emailID);
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Timeout = 10000;
                using (request.GetResponse()) { }
                return true;
            }
            catch (Exception ex)
            {
                status.Text = "The tracking server could not validate the account: " + ex.Message;
                return false;
            }
        }
    }

    // Builds the unsubscribe link for the message from the account and e-mail identifiers.
    public partial class dlgOptOutLinkInsert : Form
    {
        readonly TextBox linkText;
        readonly string emailID, accountID;

        public dlgOptOutLinkInsert(string emailID, string accountID)
        {
            this.emailID = emailID;
            this.accountID = accountID;
            Setup(this, "Insert the unsubscribe link", 420, 80);
            linkText = Field(this, "Link text", new TextBox { Text = "Click here to unsubscribe" }, 10, 12, 280);
            Buttons(this, "Insert", DialogResult.OK, "Cancel", DialogResult.Cancel);
        }

        public string GetOptOutHtmlCode() => "<a href=\"" + Settings.Default.EmailTrackingWebServerAddress + "optout.aspx?aid=" + Uri.EscapeDataString(accountID ?? "")
            + "&amp;eid=" + Uri.EscapeDataString(emailID ?? "") + "&amp;email=(*Email*)\">" + WebUtility.HtmlEncode(linkText.Text) + "</a>";
    }

    // The program's users, one name a line in the user's data folder.
    public partial class frmUserManager : Form
    {
        readonly string file = Path.Combine(Application.UserAppDataPath, "Users.txt");

        public frmUserManager()
        {
            Setup(this, "User manager", 360, 300);
            Add(this, new Label { Text = "Users (one a line)" }, 10, 8, 300);
            TextBox users = Add(this, new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical }, 10, 30, 340, 220);
            if (File.Exists(file)) users.Text = File.ReadAllText(file);
            Buttons(this, "OK", DialogResult.OK, "Cancel", DialogResult.Cancel)[0].Click += (s, e) => File.WriteAllText(file, users.Text);
        }
    }

    // The security level the program runs at, kept in the user's data folder.
    public partial class frmSecurityLevel : Form
    {
        readonly string file = Path.Combine(Application.UserAppDataPath, "SecurityLevel.txt");

        public frmSecurityLevel()
        {
            Setup(this, "Security level", 300, 130);
            List<RadioButton> levels = new List<RadioButton>();
            string saved = File.Exists(file) ? File.ReadAllText(file).Trim() : "Medium";
            foreach (string level in new[] { "Low", "Medium", "High" })
                levels.Add(Add(this, new RadioButton { Text = level, Checked = level == saved }, 20, 10 + 26 * levels.Count, 200));
            Buttons(this, "OK", DialogResult.OK, "Cancel", DialogResult.Cancel)[0].Click += (s, e) =>
                File.WriteAllText(file, levels.Find(r => r.Checked)?.Text ?? "Medium");
        }
    }
}
