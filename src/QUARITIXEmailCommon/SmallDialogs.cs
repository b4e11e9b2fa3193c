using System;
using System.IO;
using System.Windows.Forms;
using static QUARITIXEmailCommon.DialogKit;

namespace QUARITIXEmailCommon
{
    // Which name column a black-list search runs on: 0 first name, 1 last name, 2 full name.
    public partial class frmSelectColumnToSearch : Form
    {
        readonly ComboBox column;

        public int SelectedColumnIndex => column.SelectedIndex;

        public frmSelectColumnToSearch()
        {
            Setup(this, "Column to search", 360, 80);
            column = Field(this, "Search in", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, 10, 12, 220);
            column.Items.AddRange(new object[] { "First name", "Last name", "Full name" });
            column.SelectedIndex = 0;
            Buttons(this, "OK", DialogResult.OK, "Cancel", DialogResult.Cancel);
        }
    }

    // The delimiter of a custom delimited export.
    public partial class frmCustomDelimiter : Form
    {
        public TextBox txtDelimiter;

        public frmCustomDelimiter()
        {
            Setup(this, "Custom delimiter", 300, 80);
            txtDelimiter = Field(this, "Delimiter", new TextBox { Text = "|" }, 10, 12, 60);
            Buttons(this, "OK", DialogResult.OK, "Cancel", DialogResult.Cancel);
        }
    }

    // The folder a package is unpacked into.
    public partial class frmSaveFilesToFolder : Form
    {
        readonly TextBox folder;

        public string DirectoryName => folder.Text;

        public frmSaveFilesToFolder()
        {
            Setup(this, "Save the files to a folder", 480, 80);
            folder = Field(this, "Folder", new TextBox { Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal) }, 10, 12, 260, 60);
            Add(this, new Button { Text = "Browse..." }, 340, 11, 80).Click += (s, e) =>
            {
                FolderBrowserDialog d = new FolderBrowserDialog { SelectedPath = folder.Text };
                if (d.ShowDialog(this) == DialogResult.OK) folder.Text = d.SelectedPath;
            };
            CloseIf(Buttons(this, "OK", DialogResult.OK, "Cancel", DialogResult.Cancel)[0], () =>
            {
                if (!Directory.Exists(folder.Text)) { MessageBox.Show(this, "The folder does not exist."); return false; }
                return true;
            });
        }
    }

    // A larger box to edit one text of the conditional merge builder.
    public partial class frmEditText : Form
    {
        public TextBox memoEditBox;

        public frmEditText()
        {
            Setup(this, "Edit text ", 480, 320);
            memoEditBox = Add(this, new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Both }, 10, 10, 460, 264);
            Buttons(this, "OK", DialogResult.OK, "Cancel", DialogResult.Cancel);
            AcceptButton = null;
        }
    }
}
