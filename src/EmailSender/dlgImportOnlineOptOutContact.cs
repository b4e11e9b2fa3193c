using System;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AutoUnsubscription;

namespace EmailSender
{
    public partial class dlgImportOnlineOptOutContact : Form
    {
        public dlgImportOnlineOptOutContact(ClassSettings setting)
        {
            Text = "Import the online opt-out contacts";
            Width = 600; Height = 420;
            StartPosition = FormStartPosition.CenterParent;
            var url = new TextBox { Dock = DockStyle.Top };
            var list = new ListBox { Dock = DockStyle.Fill };
            var bar = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34 };
            var download = new Button { Text = "Download" };
            var import = new Button { Text = "Import" };
            bar.Controls.AddRange(new Control[] { download, import });
            download.Click += (s, e) =>
            {
                list.Items.Clear();
                try
                {
                    using (var web = new WebClient())
                        foreach (Match m in Regex.Matches(web.DownloadString(url.Text), @"[A-Za-z0-9._%+-]+@[A-Za-z0-9.-]+\.[A-Za-z]{2,}"))
                            if (!list.Items.Contains(m.Value)) list.Items.Add(m.Value);
                }
                catch (Exception ex) { MessageBox.Show(this, ex.Message, Text); }
            };
            import.Click += (s, e) =>
            {
                string connection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=\"" + setting.OptOutDatabaseFileOrServer + "\"";
                try { foreach (string email in list.Items) OptOutDatabase.Add(connection, email); DialogResult = DialogResult.OK; }
                catch (Exception ex) { MessageBox.Show(this, ex.Message, Text); }
            };
            Controls.Add(list);
            Controls.Add(url);
            Controls.Add(new Label { Text = "Address of the opt-out list:", Dock = DockStyle.Top });
            Controls.Add(bar);
        }
    }
}
