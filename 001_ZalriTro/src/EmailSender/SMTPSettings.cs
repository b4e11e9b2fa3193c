using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ZalriTro;

namespace EmailSender
{
    public partial class SMTPSettings : Form
    {
        internal const string PasswordKey = "PASSWORD_KEY_PLACEHOLDER";
        public ClassSettings mySetting;
        public List<SMTPServer> m_smtpServers = new List<SMTPServer>();
        public CheckBox checkBoxFastSendingMode = new CheckBox { Text = "Fast sending mode", AutoSize = true };
        public NumericUpDown numericUpDownMaxThread = new NumericUpDown { Minimum = 0, Maximum = 1000, Width = 60 };
        ListBox listServers = new ListBox { Dock = DockStyle.Left, Width = 180 };
        FieldGrid grid = new FieldGrid(null);
        TextBox textPassword = new TextBox { UseSystemPasswordChar = true, Width = 150 };

        public SMTPSettings()
        {
            Text = "SMTP Servers";
            Width = 720; Height = 460;
            StartPosition = FormStartPosition.CenterParent;
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            var add = new Button { Text = "Add" };
            var remove = new Button { Text = "Remove" };
            top.Controls.AddRange(new Control[] { add, remove, new Label { Text = "Password:", AutoSize = true }, textPassword, checkBoxFastSendingMode, new Label { Text = "Threads:", AutoSize = true }, numericUpDownMaxThread });
            Controls.Add(grid);
            Controls.Add(listServers);
            Controls.Add(top);
            Controls.Add(Buttons(this));
            Load += (s, e) => Fill();
            listServers.SelectedIndexChanged += (s, e) => { grid.Target = listServers.SelectedItem; textPassword.Text = ""; };
            add.Click += (s, e) => { m_smtpServers.Add(new SMTPServer { Host = "127.0.0.1", HostID = m_smtpServers.Count + 1 }); Fill(); listServers.SelectedIndex = m_smtpServers.Count - 1; };
            remove.Click += (s, e) => { if (listServers.SelectedItem != null) { m_smtpServers.Remove((SMTPServer)listServers.SelectedItem); Fill(); } };
            textPassword.TextChanged += (s, e) =>
            {
                var server = listServers.SelectedItem as SMTPServer;
                if (server != null && textPassword.Text != "") server.Password = QUARITIXStringAndFileCrypto.Encrypt(textPassword.Text, PasswordKey);
            };
        }

        void Fill()
        {
            for (int i = 0; i < m_smtpServers.Count; i++) m_smtpServers[i].HostID = i + 1;
            listServers.DataSource = null;
            listServers.DataSource = m_smtpServers;
        }

        internal static Control Buttons(Form form)
        {
            var panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            panel.Controls.AddRange(new Control[] { cancel, ok });
            form.AcceptButton = ok;
            form.CancelButton = cancel;
            return panel;
        }
    }
}
