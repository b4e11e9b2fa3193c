using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using QUARITIXAddInManager;
using QUARITIXEmailCommon;
using ZalriTro;
using ZalriTro.Properties;

namespace EmailSender
{
    public partial class FrmOptions : Form
    {
        public ENUMLanguageList CurrentLanguage;
        ClassSettings settings;
        readonly string path = Application.CommonAppDataPath + Settings.Default.AppSettingsFileName;

        public FrmOptions(ENUMAppEditions_MassMailingNews edition, ENUMOptionstabToView tabToView, ENUMAppName appName, string computerID)
        {
            Text = "Options";
            Width = 700; Height = 500;
            StartPosition = FormStartPosition.CenterParent;
            settings = File.Exists(path) ? Read() : new ClassSettings();
            var tabs = new TabControl { Dock = DockStyle.Fill };
            foreach (ENUMOptionstabToView tab in Enum.GetValues(typeof(ENUMOptionstabToView)))
            {
                var page = new TabPage(Captions[(int)tab]);
                var grid = new FieldGrid(Pattern(tab));
                page.Controls.Add(grid);
                if (tab == ENUMOptionstabToView.SMTPServers)
                {
                    var servers = new Button { Text = "SMTP servers...", Dock = DockStyle.Top };
                    servers.Click += (s, e) => EditServers();
                    page.Controls.Add(servers);
                }
                if (tab == ENUMOptionstabToView.ENUMOptions_SendMethodTab)
                {
                    var folders = new Button { Text = "Pick-up folders...", Dock = DockStyle.Top };
                    folders.Click += (s, e) => EditPickUpFolders();
                    page.Controls.Add(folders);
                }
                if (tab == ENUMOptionstabToView.SubscribeSite) PasswordBox(page, "Mailbox password:", v => settings._optInPassword = v);
                if (tab == ENUMOptionstabToView.SchedulingTasks) PasswordBox(page, "Tracking account password:", v => settings.EmailTrackingPassword = v);
                tabs.TabPages.Add(page);
                grid.Target = settings;
                if (tab == tabToView) tabs.SelectedTab = page;
            }
            Controls.Add(tabs);
            Controls.Add(SMTPSettings.Buttons(this));
            FormClosing += (s, e) => { if (DialogResult == DialogResult.OK) Write(); };
        }

        static void PasswordBox(TabPage page, string caption, Action<string> store)
        {
            var password = new TextBox { Dock = DockStyle.Top, UseSystemPasswordChar = true };
            password.TextChanged += (s, e) => store(QUARITIXStringAndFileCrypto.Encrypt(password.Text, "ENCRYPTION_KEY_PLACEHOLDER"));
            page.Controls.Add(password);
            page.Controls.Add(new Label { Text = caption, Dock = DockStyle.Top });
        }

        static readonly string[] Captions = { "SMTP servers", "Send method", "Subscriptions", "Import", "Spelling", "Scheduled tasks", "Layout", "Registration" };

        static string Pattern(ENUMOptionstabToView tab)
        {
            switch (tab)
            {
                case ENUMOptionstabToView.SMTPServers: return "SMTP|Thread|FastSend";
                case ENUMOptionstabToView.ENUMOptions_SendMethodTab: return "Send|Mailer|PickUp|Direct";
                case ENUMOptionstabToView.SubscribeSite: return "Subscri|OptIn|OptOut|Bounce";
                case ENUMOptionstabToView.iImportOptions: return "Import|Contact";
                case ENUMOptionstabToView.spell: return "Spell";
                case ENUMOptionstabToView.SchedulingTasks: return "Task|Schedul|Tracking";
                case ENUMOptionstabToView.LayoutSettings: return "Layout|Skin|View|Workspace";
                default: return "Registr|Language|Update";
            }
        }

        void EditServers()
        {
            var frm = new SMTPSettings { mySetting = settings };
            foreach (SMTPServer s in settings.SMTPServers) frm.m_smtpServers.Add(s);
            frm.checkBoxFastSendingMode.Checked = settings.EnableFastSending;
            frm.numericUpDownMaxThread.Value = settings._maxThreads;
            if (frm.ShowDialog(this) != DialogResult.OK) return;
            settings.EnableFastSending = frm.checkBoxFastSendingMode.Checked;
            settings._maxThreads = (int)frm.numericUpDownMaxThread.Value;
            settings.SMTPClearServers();
            foreach (SMTPServer s in frm.m_smtpServers) settings.AddSMTPServer(s);
        }

        void EditPickUpFolders()
        {
            var frm = new SMTPSettings { mySetting = settings, m_pickUpFolders = new System.Collections.Generic.List<PickUpFolder>(settings.PickUpFolders) };
            if (frm.ShowDialog(this) == DialogResult.OK) settings.PickUpFolders = frm.m_pickUpFolders.ToArray();
        }

        ClassSettings Read()
        {
            using (var reader = new StreamReader(path))
                return (ClassSettings)new XmlSerializer(typeof(ClassSettings)).Deserialize(reader);
        }

        void Write()
        {
            using (var writer = new StreamWriter(path))
                new XmlSerializer(typeof(ClassSettings)).Serialize(writer, settings);
        }
    }
}
