using System.Windows.Forms;
using QUARITIXEmailCommon;
using static QUARITIXEmailCommon.DialogKit;

namespace EmailSender
{
    // Chooses the contact list to work on: a list file (ecl) or a Microsoft SQL Server list given by
    // its connection string. Abort asks the main window to close the program.
    public partial class frmDatabaseSelectionBox : Form
    {
        readonly ComboBox type;
        readonly TextBox connection, listName;

        public string MySelectedBDType => type.Text;
        public string MySelectedBDConnection => connection.Text;
        public string MySelectedBDList => listName.Text != "" ? listName.Text : connection.Text;

        public frmDatabaseSelectionBox(ENUMAppEditions_MassMailingNews edition)
        {
            Setup(this, "Select the contact list", 500, 150);
            type = Field(this, "List type", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 10, 10, 360);
            type.Items.Add("Contact list file (ecl)");
            if (edition != ENUMAppEditions_MassMailingNews.Free) type.Items.Add("Microsoft SQL Server");
            type.SelectedIndex = 0;
            connection = Field(this, "File or connection", new TextBox(), 10, 40, 280);
            Add(this, new Button { Text = "Browse..." }, 400, 39, 80).Click += (s, e) =>
            {
                OpenFileDialog d = new OpenFileDialog { Filter = "Contact list (*.ecl)|*.ecl|All files (*.*)|*.*" };
                if (d.ShowDialog(this) == DialogResult.OK) { connection.Text = d.FileName; listName.Text = System.IO.Path.GetFileName(d.FileName); }
            };
            listName = Field(this, "List name", new TextBox(), 10, 70, 280);
            Buttons(this, "Open", DialogResult.OK, "Cancel", DialogResult.Cancel, "Exit", DialogResult.Abort);
        }
    }
}
