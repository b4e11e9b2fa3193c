using System.IO;
using System.Windows.Forms;

namespace EmailSender
{
    public partial class dlgLastSentEmails : Form
    {
        public dlgLastSentEmails(string logFileName, bool enableSMTPSendingLog, bool autoSaveLastSentEmail, string sendingLogFileName)
        {
            Text = "Sending log: " + logFileName;
            Width = 720; Height = 460;
            StartPosition = FormStartPosition.CenterParent;
            var text = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false };
            var delete = new Button { Text = "Delete the log", Dock = DockStyle.Bottom };
            delete.Click += (s, e) => { if (File.Exists(logFileName)) File.Delete(logFileName); text.Text = ""; };
            Controls.Add(text);
            Controls.Add(delete);
            Load += (s, e) => text.Text = File.Exists(logFileName) ? File.ReadAllText(logFileName) : "";
        }
    }
}
