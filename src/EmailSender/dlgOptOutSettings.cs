using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace EmailSender
{
    public partial class dlgOptOutSettings : Form
    {
        public ClassSettings MySetting;

        public dlgOptOutSettings(ClassSettings setting)
        {
            var serializer = new XmlSerializer(typeof(ClassSettings));
            var copy = new StringWriter();
            serializer.Serialize(copy, setting);
            MySetting = (ClassSettings)serializer.Deserialize(new StringReader(copy.ToString()));
            Text = "Opt-out database settings";
            Width = 600; Height = 400;
            StartPosition = FormStartPosition.CenterParent;
            var grid = new FieldGrid("OptOut|OptInOut") { Target = MySetting };
            var password = new TextBox { Dock = DockStyle.Top, UseSystemPasswordChar = true, Text = MySetting.OptOutBatabasePassword };
            password.TextChanged += (s, e) => MySetting.OptOutBatabasePassword = password.Text;
            Controls.Add(grid);
            Controls.Add(password);
            Controls.Add(new Label { Text = "Database password:", Dock = DockStyle.Top });
            Controls.Add(SMTPSettings.Buttons(this));
        }
    }
}
