using System.Windows.Forms;

namespace EmailSender
{
    public partial class dlgWhyCannotSend : Form
    {
        public dlgWhyCannotSend(string errorMessage)
        {
            Text = "Why the messages cannot be sent";
            Width = 520; Height = 320;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Text = errorMessage });
            Controls.Add(SMTPSettings.Buttons(this));
        }
    }
}
