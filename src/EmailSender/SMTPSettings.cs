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
        // Set: the dialog edits these pick-up folders instead of the servers.
        public List<PickUpFolder> m_pickUpFolders;
        System.Collections.IList Items => m_pickUpFolders ?? (System.Collections.IList)m_smtpServers;
        public CheckBox checkBoxFastSendingMode = new CheckBox { Text = "Fast sending mode", AutoSize = true };
        public NumericUpDown numericUpDownMaxThread = new NumericUpDown { Minimum = 0, Maximum = 1000, Width = 60 };
        ListBox listServers = new ListBox { Dock = DockStyle.Left, Width = 180 };
        FieldGrid grid = new FieldGrid(null);
        TextBox textPassword = new TextBox { UseSystemPasswordChar = true, Width = 150 }, textProxyPassword = new TextBox { UseSystemPasswordChar = true, Width = 150 };

        public SMTPSettings()
        {
            Text = "SMTP Servers";
            Width = 720; Height = 460;
            StartPosition = FormStartPosition.CenterParent;
            var top = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
            var add = new Button { Text = "Add" };
            var remove = new Button { Text = "Remove" };
            top.Controls.AddRange(new Control[] { add, remove, new Label { Text = "Password:", AutoSize = true }, textPassword, new Label { Text = "Proxy password:", AutoSize = true }, textProxyPassword, checkBoxFastSendingMode, new Label { Text = "Threads:", AutoSize = true }, numericUpDownMaxThread });
            Controls.Add(grid);
            Controls.Add(listServers);
            Controls.Add(top);
            Controls.Add(Buttons(this));
            Load += (s, e) =>
            {
                if (m_pickUpFolders != null) { Text = "Pick-up folders"; foreach (Control c in top.Controls) c.Visible = c == add || c == remove; }
                Fill();
            };
            listServers.SelectedIndexChanged += (s, e) => { grid.Target = listServers.SelectedItem; textPassword.Text = textProxyPassword.Text = ""; };
            add.Click += (s, e) => { Items.Add(m_pickUpFolders != null ? (object)new PickUpFolder() : new SMTPServer { Host = "127.0.0.1" }); Fill(); listServers.SelectedIndex = Items.Count - 1; };
            remove.Click += (s, e) => { if (listServers.SelectedItem != null) { Items.Remove(listServers.SelectedItem); Fill(); } };
            textPassword.TextChanged += (s, e) =>
            {
                var server = listServers.SelectedItem as SMTPServer;
                if (server != null && textPassword.Text != "") server.Password = QUARITIXStringAndFileCrypto.Encrypt(textPassword.Text, PasswordKey);
            };
            textProxyPassword.TextChanged += (s, e) =>
            {
                var server = listServers.SelectedItem as SMTPServer;
                if (server != null && textProxyPassword.Text != "") server.ProxyPassword = QUARITIXStringAndFileCrypto.Encrypt(textProxyPassword.Text, ZalriTro.Properties.Settings.Default.AppPasswordPass);
            };
        }

        void Fill()
        {
            for (int i = 0; i < Items.Count; i++) Items[i].GetType().GetField("HostID").SetValue(Items[i], i + 1);
            listServers.DataSource = null;
            listServers.DataSource = Items;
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
