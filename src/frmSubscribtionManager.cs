using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using EmailSender;
using MailBee;
using MailBee.ImapMail;
using QUARITIXEmailCommon;

namespace ZalriTro
{
    public partial class frmSubscribtionManager : Form
    {
        public ClassSettings mySetting;
        public ListView m_pMessagesList = new ListView { Dock = DockStyle.Fill, View = View.Details, CheckBoxes = true, FullRowSelect = true };
        public CheckBox iEmailSearchToAdd = new CheckBox { Text = "Add the addresses found in the messages", AutoSize = true };
        public CheckBox iEmailSearchMessageToRemove = new CheckBox { Text = "Remove the addresses found in the messages", AutoSize = true };
        public Dictionary<string, string> EmailList = new Dictionary<string, string>();
        RadioButton imap = new RadioButton { Text = "IMAP", AutoSize = true };
        SubscribeEnum mode;
        static readonly Regex EmailPattern = new Regex(@"[A-Za-z0-9._%+-]+@[A-Za-z0-9.-]+\.[A-Za-z]{2,}");

        public frmSubscribtionManager(ENUMAppEditions_MassMailingNews edition, SubscribeEnum subscription, ENUMAppName appName)
        {
            mode = subscription;
            Text = "Subscriptions: " + subscription;
            Width = 720; Height = 460;
            StartPosition = FormStartPosition.CenterParent;
            m_pMessagesList.Columns.Add("Name", 180);
            m_pMessagesList.Columns.Add("E-mail", 220);
            m_pMessagesList.Columns.Add("Subject", 280);
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            var connect = new Button { Text = "Read the mailbox", AutoSize = true };
            bar.Controls.AddRange(new Control[] { new RadioButton { Text = "POP3", AutoSize = true, Checked = true }, imap, connect, iEmailSearchToAdd, iEmailSearchMessageToRemove });
            iEmailSearchToAdd.Visible = mode == SubscribeEnum.AddContact;
            iEmailSearchMessageToRemove.Visible = mode != SubscribeEnum.AddContact;
            iEmailSearchMessageToRemove.Checked = mode == SubscribeEnum.BounceContact;
            connect.Click += (s, e) => Read();
            Controls.Add(m_pMessagesList);
            Controls.Add(bar);
            Controls.Add(EmailSender.SMTPSettings.Buttons(this));
        }

        public int SelectedSubscriptionOption
        {
            get { return (mode == SubscribeEnum.AddContact ? 0 : mode == SubscribeEnum.UnsubscribeContact ? 2 : 6) + (imap.Checked ? 1 : 0); }
        }

        public string SubscriptionSubject { get { return mySetting._optInSubject ?? ""; } }

        public string UnSubscriptionSubject { get { return mySetting._optOutSubject ?? ""; } }

        void Add(string name, string email, string subject, string body)
        {
            m_pMessagesList.Items.Add(new ListViewItem(new[] { name ?? "", email ?? "", subject ?? "" }) { Checked = true });
            if (body == null)
            {
                if (!string.IsNullOrEmpty(email) && !EmailList.ContainsKey(email.ToLower())) EmailList.Add(email.ToLower(), email);
                return;
            }
            string text = body;
            int start = text.IndexOf("\r\n\r\n");
            if (start > 0) text = text.Substring(start);
            var recipients = Regex.Matches(text, @"(?im)^(Final|Original)-Recipient:.*$");
            if (recipients.Count > 0)
            {
                var sb = new StringBuilder();
                foreach (Match r in recipients) sb.AppendLine(r.Value.Substring(r.Value.IndexOf(':')));
                text = sb.ToString();
            }
            foreach (Match m in EmailPattern.Matches(text))
            {
                string found = m.Value.ToLower();
                if (found != (email ?? "").ToLower() && found != (mySetting._optInUSerName ?? "").ToLower() && !found.StartsWith("mailer-daemon") && !found.StartsWith("postmaster") && !EmailList.ContainsKey(found))
                    EmailList.Add(found, found);
            }
        }

        void Read()
        {
            Cursor = Cursors.WaitCursor;
            m_pMessagesList.Items.Clear();
            EmailList.Clear();
            string password = QUARITIXStringAndFileCrypto.Decrypt(mySetting._optInPassword, "ENCRYPTION_KEY_PLACEHOLDER");
            try
            {
                if (imap.Checked)
                {
                    var imp = new Imap();
                    imp.Connect(mySetting._optInPOP3EmailServer, mySetting._optInOutPort);
                    imp.Login(mySetting._optInUSerName, password, mySetting._ifOptInSSL ? AuthenticationMethods.Auto : AuthenticationMethods.Regular);
                    imp.SelectFolder("Inbox");
                    var uids = (UidCollection)imp.Search(true, "ALL", null);
                    if (uids.Count > 0)
                        foreach (Envelope env in imp.DownloadEnvelopes(uids.ToString(), true, EnvelopeParts.MailBeeEnvelope | EnvelopeParts.Uid, 0))
                            Add(env.From.DisplayName, env.From.Email, env.Subject, null);
                    imp.Disconnect();
                }
                else
                    using (var pop = new LumiSoft.Net.POP3.Client.POP3_Client())
                    {
                        pop.Connect(mySetting._optInPOP3EmailServer, mySetting._optInOutPort, mySetting._ifOptInSSL);
                        pop.Authenticate(mySetting._optInUSerName, password, true);
                        foreach (LumiSoft.Net.POP3.Client.POP3_MessageInfo item in pop.GetMessagesInfo().Messages)
                        {
                            byte[] raw = pop.GetMessage(item.MessageNumber);
                            var msg = LumiSoft.Net.Mime.Mime.Parse(raw);
                            string name = "", email = "";
                            if (msg.MainEntity.From != null)
                            {
                                var address = LumiSoft.Net.Mime.MailboxAddress.Parse(msg.MainEntity.From.ToAddressListString());
                                email = address.EmailAddress;
                                name = address.DisplayName;
                            }
                            Add(name, email, msg.MainEntity.Subject, Encoding.UTF8.GetString(raw));
                        }
                    }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text);
            }
            Cursor = Cursors.Default;
        }
    }
}
