using System.Drawing;
using System.Windows.Forms;

namespace QUARITIXAddInManager
{
    // The common layout of the licence dialogs: a message and a row of buttons.
    public partial class LicenceDialog : Form
    {
        internal const string ServerMissing = "The licence server is not reachable from this installation, so no licence can be issued, checked or moved here. The program keeps running as the Free edition.";
        protected readonly Label labelMessage = new Label { Dock = DockStyle.Fill, Padding = new Padding(12) };
        protected readonly FlowLayoutPanel panelButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 40 };

        public LicenceDialog(string title, string message)
        {
            Text = title;
            labelMessage.Text = message;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(460, 200);
            Controls.Add(labelMessage);
            Controls.Add(panelButtons);
        }

        protected Button AddButton(string text, DialogResult result)
        {
            Button b = new Button { Text = text, DialogResult = result, AutoSize = true };
            panelButtons.Controls.Add(b);
            if (result == DialogResult.Cancel) CancelButton = b;
            return b;
        }
    }
}
