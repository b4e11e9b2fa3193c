using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EmailSender;
using QUARITIXBulkMailLoading;
using QUARITIXEmailCommon;
using static QUARITIXEmailCommon.DialogKit;

namespace QUARITIXFileImport
{
    // Delimited text import: the file is read with the chosen delimiter, its columns are matched to
    // the contact fields, and dataTableStocks holds one contact for each line.
    public partial class FrmTextDataProvider : ContactImportForm
    {
        public TextBox txtCSVFilePath;
        readonly ComboBox delimiter;
        readonly CheckBox header;

        public DataTable dataTableStocks => DataSetFileImport.Tables.Count > 0 ? DataSetFileImport.Tables[0] : null;

        public FrmTextDataProvider(ENUMAppEditions_MassMailingNews edition, ClassSettings settings)
        {
            Text = "Import a delimited text file";
            txtCSVFilePath = Field(SourcePanel, "File", new TextBox(), 10, 10, 400, 80);
            Add(SourcePanel, new Button { Text = "Browse..." }, 500, 9, 90).Click += (s, e) =>
            {
                OpenFileDialog d = new OpenFileDialog { Filter = "Text files (*.csv;*.txt)|*.csv;*.txt|All files (*.*)|*.*" };
                if (d.ShowDialog(this) == DialogResult.OK) txtCSVFilePath.Text = d.FileName;
            };
            delimiter = Field(SourcePanel, "Delimiter", new ComboBox(), 10, 40, 120, 80);
            delimiter.Items.AddRange(new object[] { ",", ";", "Tab", "|" });
            delimiter.SelectedIndex = 0;
            header = Add(SourcePanel, new CheckBox { Text = "The first line holds the column names", Checked = true }, 220, 40, 300);
            Add(SourcePanel, new Button { Text = "Load" }, 500, 39, 90).Click += (s, e) => LoadFile();
            txtCSVFilePath.TextChanged += (s, e) =>
            {
                if (!File.Exists(txtCSVFilePath.Text)) return;
                string first = File.ReadLines(txtCSVFilePath.Text).FirstOrDefault() ?? "";
                char best = ',';
                foreach (char c in ";\t|") if (first.Split(c).Length > first.Split(best).Length) best = c;
                delimiter.Text = best == '\t' ? "Tab" : best.ToString();
                LoadFile();
            };
        }

        void LoadFile()
        {
            try
            {
                char d = delimiter.Text == "Tab" ? '\t' : (delimiter.Text + ",")[0];
                SetSource(DelimitedTextReader.Read(txtCSVFilePath.Text, d, header.Checked));
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }

    // Contacts from Outlook's contacts folder. Outlook is a host that is not on this machine, so
    // the dialog says so and imports nothing.
    public partial class frmOutlookContactsImport : Form
    {
        public DataSet dataSetContactList = new DataSet("OutlookContacts");
        public DataTable dataTableContactList;

        public frmOutlookContactsImport()
        {
            Setup(this, "Import Outlook contacts", 420, 90);
            dataTableContactList = dataSetContactList.Tables.Add("Contacts");
            foreach (string f in ContactFieldMap.Fields) dataTableContactList.Columns.Add(f, typeof(string)).DefaultValue = "";
            Add(this, new Label { Text = "Microsoft Outlook is not available on this computer: no contact can be read from it." }, 10, 10, 400, 40);
            Buttons(this, "Import", DialogResult.OK, "Cancel", DialogResult.Cancel)[0].Enabled = false;
        }
    }
}
