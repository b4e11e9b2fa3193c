using System.Windows.Forms;

namespace EmailSender
{
    public partial class dlgAdvanceSendOptions : Form
    {
        CheckBox activate = new CheckBox { Text = "Activate the advanced sending feature", Dock = DockStyle.Top };

        public dlgAdvanceSendOptions(bool activateTheAdvanceSendingFeature, QUARITIXEmailCommon.ENUMAppName appName)
        {
            Text = "Advanced sending options";
            Width = 420; Height = 130;
            StartPosition = FormStartPosition.CenterParent;
            activate.Checked = activateTheAdvanceSendingFeature;
            Controls.Add(activate);
            Controls.Add(SMTPSettings.Buttons(this));
        }

        public bool ActivateTheAdvanceSendingFeature { get { return activate.Checked; } }
    }
}
