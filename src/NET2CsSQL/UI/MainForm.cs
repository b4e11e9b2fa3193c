using System;
using System.Windows.Forms;
using EmailSender;
using QUARITIXBulkMailLoading;
using QUARITIXDatabaseImport;
using QUARITIXEmailCommon;
using static QUARITIXEmailCommon.DialogKit;

namespace NET2CsSQL.UI
{
    public enum DatabaseTypeEnum { Access, Excel, XML, XMLFile, MSSQLServer, MSSQL_SERVER, MDFSQLServerExpress, MSSQL_FILE, MySQL }

    // Database import: connects to the source, takes a table or a query, matches its columns to the
    // contact fields. In removal mode the main window only reads the e-mail column.
    public partial class MainForm : ContactImportForm
    {
        readonly TextBox connection;
        readonly ComboBox table;

        public MainForm(ENUMAppEditions_MassMailingNews edition, DatabaseTypeEnum type, bool removeMode, ClassSettings settings)
        {
            Text = (removeMode ? "Remove the contacts of a database: " : "Import contacts from a database: ") + type;
            connection = Field(SourcePanel, type == DatabaseTypeEnum.XML || type == DatabaseTypeEnum.XMLFile ? "File" : "Connection", new TextBox { Text = DatabaseSource.ConnectionTemplate(type) }, 10, 10, 400, 90);
            Add(SourcePanel, new Button { Text = "Browse..." }, 510, 9, 90).Click += (s, e) =>
            {
                OpenFileDialog d = new OpenFileDialog();
                if (d.ShowDialog(this) == DialogResult.OK) connection.Text = DatabaseSource.ConnectionTemplate(type) + d.FileName;
            };
            table = Field(SourcePanel, "Table or query", new ComboBox(), 10, 40, 400, 90);
            Add(SourcePanel, new Button { Text = "Tables" }, 510, 39, 90).Click += (s, e) => Run(() =>
            {
                table.Items.Clear();
                foreach (string name in DatabaseSource.Tables(type, connection.Text)) table.Items.Add(name);
                if (table.Items.Count > 0) table.SelectedIndex = 0;
            });
            Add(SourcePanel, new Button { Text = "Load" }, 510, 69, 90).Click += (s, e) => Run(() => SetSource(DatabaseSource.Load(type, connection.Text, table.Text)));
        }

        void Run(Action action)
        {
            try { action(); }
            catch (Exception ex) { MessageBox.Show(this, ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning); }
        }
    }
}
