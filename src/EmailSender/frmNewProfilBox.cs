using System.Windows.Forms;
using QUARITIXEmailCommon;
using static QUARITIXEmailCommon.DialogKit;

namespace EmailSender
{
    // New contact list: a list file to create or an existing one to open (type 0); the server
    // types are offered only where the edition has them.
    public partial class frmNewProfilBox : Form
    {
        readonly ComboBox type;
        readonly RadioButton existing;
        readonly TextBox file;

        public int DatabaseType => type.SelectedIndex;
        public bool UseExistingDatabase => existing.Checked;
        public string MyDBProfilName => file.Text;

        public frmNewProfilBox(ENUMAppEditions_MassMailingNews edition)
        {
            Setup(this, "New contact list", 460, 170);
            type = Field(this, "List type", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 10, 10, 320);
            type.Items.Add("Contact list file (.ecl)");
            if (edition != ENUMAppEditions_MassMailingNews.Free) type.Items.AddRange(new object[] { "Microsoft SQL Server", "MySQL" });
            type.SelectedIndex = 0;
            Add(this, new RadioButton { Text = "Create a new list", Checked = true }, 120, 40, 150);
            existing = Add(this, new RadioButton { Text = "Open an existing list" }, 280, 40, 170);
            file = Field(this, "File", new TextBox(), 10, 70, 250);
            Add(this, new Button { Text = "Browse..." }, 370, 69, 80).Click += (s, e) =>
            {
                FileDialog d = existing.Checked ? (FileDialog)new OpenFileDialog() : new SaveFileDialog();
                d.Filter = "Contact list (*.ecl)|*.ecl|All files (*.*)|*.*";
                if (d.ShowDialog(this) == DialogResult.OK) file.Text = d.FileName;
            };
            CloseIf(Buttons(this, "OK", DialogResult.OK, "Cancel", DialogResult.Cancel)[0], () =>
            {
                if (DatabaseType == 0 && file.Text.Trim() == "") { MessageBox.Show(this, "Choose the list file."); return false; }
                return true;
            });
        }
    }
}
