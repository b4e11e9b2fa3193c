using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using static QUARITIXEmailCommon.DialogKit;

namespace QUARITIXBulkMailLoading
{
    // Reads a delimited text file (quoted fields with "" inside quotes) into a table of text columns.
    public static partial class DelimitedTextReader
    {
        public static DataTable Read(string path, char delimiter, bool firstRowHasNames)
        {
            DataTable table = new DataTable("Import");
            using (StreamReader reader = new StreamReader(path, Encoding.Default, true))
            {
                List<string> fields;
                bool first = true;
                while ((fields = ReadRecord(reader, delimiter)) != null)
                {
                    if (fields.Count == 1 && fields[0] == "") continue;
                    while (table.Columns.Count < fields.Count)
                        table.Columns.Add(first && firstRowHasNames && fields[table.Columns.Count].Trim() != "" && !table.Columns.Contains(fields[table.Columns.Count].Trim())
                            ? fields[table.Columns.Count].Trim() : "Column" + (table.Columns.Count + 1), typeof(string));
                    if (!(first && firstRowHasNames)) table.Rows.Add(fields.ToArray());
                    first = false;
                }
            }
            return table;
        }

        static List<string> ReadRecord(TextReader reader, char delimiter)
        {
            if (reader.Peek() < 0) return null;
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            int c;
            while ((c = reader.Read()) >= 0)
            {
                char ch = (char)c;
                if (quoted)
                {
                    if (ch != '"') field.Append(ch);
                    else if (reader.Peek() == '"') field.Append((char)reader.Read());
                    else quoted = false;
                }
                else if (ch == '"' && field.Length == 0) quoted = true;
                else if (ch == delimiter) { fields.Add(field.ToString()); field.Clear(); }
                else if (ch == '\n') break;
                else if (ch != '\r') field.Append(ch);
            }
            fields.Add(field.ToString());
            return fields;
        }
    }

    // The contact fields an import can fill and how the columns of a source are matched to them.
    public static partial class ContactFieldMap
    {
        public static readonly string[] Fields =
        {
            "Email", "Title", "FullName", "FirstName", "LastName", "NickName", "JobTitle", "Company", "Memo", "GroupClassification",
            "HomePhone", "WorkPhone", "WorkPhoneExt", "WorkFax", "Mobile", "OtherPhone", "WorkAddress", "Address2", "WorkCity", "WorkState",
            "WorkZipCode", "WorkCountry", "WorkWebSite", "CustomerID", "Birthday", "HomeAddress", "HomeAddress2", "HomeCity", "HomeState",
            "HomeZipCode", "HomeCountry", "OtherAddress", "OtherAddress2", "OtherCity", "OtherState", "OtherZipCode", "OtherCountry",
            "CustomField1", "CustomField2", "CustomField3", "CustomField4", "CustomField5", "CustomField6", "CustomField7", "CustomField8",
            "CustomField9", "CustomField10", "ContactFromEmail", "ContactReplyEmail", "ContactManagerName", "ContactManagerMobile",
            "ContactManagerPhone", "ContactManagerPhoneExt", "ContactIsEnable", "DateAdd", "LastSendDate", "TotalSend", "TotalViews",
            "TotalClicks", "SendCCTo", "SendBCCTo",
        };

        static string Key(string name) => (name ?? "").Replace(" ", "").Replace("-", "").Replace("_", "").ToLowerInvariant();

        // The source column whose name matches a field, ignoring case, spaces, '-' and '_' ("E-mail" is Email).
        public static string Guess(DataTable source, string field)
        {
            foreach (DataColumn c in source.Columns)
                if (Key(c.ColumnName) == Key(field) || (field == "Email" && Key(c.ColumnName).StartsWith("email"))) return c.ColumnName;
            return null;
        }

        // One row for each source row, with every field as text. A field that is not mapped or is empty
        // holds "" when its contact column is text, else DBNull, which a number, date or yes/no column takes.
        public static DataTable Build(DataTable source, IDictionary<string, string> map)
        {
            DataTable contacts = new DataTable("Contacts");
            DataTable list = new QUARITIXEmailCommon.Datasets.DataSetQUARITIXContactList().Tables[0];
            foreach (string f in Fields) contacts.Columns.Add(f, typeof(string)).DefaultValue = list.Columns[f].DataType == typeof(string) ? "" : (object)DBNull.Value;
            foreach (DataRow r in source.Rows)
            {
                DataRow n = contacts.NewRow();
                foreach (KeyValuePair<string, string> m in map)
                    if (m.Value != null && source.Columns.Contains(m.Value) && Convert.ToString(r[m.Value]).Trim() != "") n[m.Key] = Convert.ToString(r[m.Value]).Trim();
                contacts.Rows.Add(n);
            }
            return contacts;
        }
    }

    // The part the text and database import dialogs share: the field mapping, the options the main
    // window reads, and the imported contacts in DataSetFileImport.Tables[0].
    public partial class ContactImportForm : Form
    {
        public DataSet DataSetFileImport = new DataSet("Import");
        public bool useContactManager, GroupIsSet, EnableSendCCTo, EnableSendBCCTo, EmailMappingIsDone;
        public string ContactGroups = "";
        protected DataTable Source;
        protected readonly Panel SourcePanel;
        readonly DataGridView mapping;
        readonly DataGridViewComboBoxColumn sourceColumn;
        readonly CheckBox group, manager, cc, bcc;
        readonly TextBox groupName;

        public ContactImportForm()
        {
            Setup(this, "Import contacts", 640, 560);
            SourcePanel = new Panel { Dock = DockStyle.Top, Height = 110 };
            Panel options = new Panel { Dock = DockStyle.Bottom, Height = 66 };
            group = Add(options, new CheckBox { Text = "Put every contact in the group" }, 10, 6, 220);
            groupName = Add(options, new TextBox(), 235, 6, 200);
            manager = Add(options, new CheckBox { Text = "Use the contact manager's sender information" }, 10, 34, 300);
            cc = Add(options, new CheckBox { Text = "Import CC" }, 450, 6, 120);
            bcc = Add(options, new CheckBox { Text = "Import BCC" }, 450, 34, 120);
            mapping = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false };
            mapping.Columns.Add(new DataGridViewTextBoxColumn { Name = "Field", HeaderText = "Contact field", ReadOnly = true, Width = 220 });
            sourceColumn = new DataGridViewComboBoxColumn { Name = "Source", HeaderText = "Column of the source", Width = 300 };
            mapping.Columns.Add(sourceColumn);
            foreach (string f in ContactFieldMap.Fields) mapping.Rows.Add(f, null);
            Controls.Add(mapping);
            Controls.Add(options);
            Controls.Add(SourcePanel);
            CloseIf(Buttons(this, "Import", DialogResult.OK, "Cancel", DialogResult.Cancel)[0], () =>
            {
                if (!BuildImport()) { MessageBox.Show(this, "Load the source and choose the column that holds the e-mail addresses.", Text); return false; }
                return true;
            });
        }

        // Shows the columns of a newly loaded source and matches them to the fields by name.
        protected void SetSource(DataTable source)
        {
            Source = source;
            sourceColumn.Items.Clear();
            sourceColumn.Items.Add("");
            foreach (DataColumn c in source.Columns) sourceColumn.Items.Add(c.ColumnName);
            foreach (DataGridViewRow r in mapping.Rows) r.Cells[1].Value = ContactFieldMap.Guess(source, (string)r.Cells[0].Value) ?? "";
        }

        protected bool BuildImport()
        {
            mapping.EndEdit();
            Dictionary<string, string> map = new Dictionary<string, string>();
            foreach (DataGridViewRow r in mapping.Rows)
                if (r.Cells[1].Value is string col && col != "") map[(string)r.Cells[0].Value] = col;
            EmailMappingIsDone = Source != null && map.ContainsKey("Email");
            if (!EmailMappingIsDone) return false;
            DataSetFileImport.Tables.Clear();
            DataSetFileImport.Tables.Add(ContactFieldMap.Build(Source, map));
            GroupIsSet = group.Checked;
            ContactGroups = groupName.Text.Trim();
            useContactManager = manager.Checked;
            EnableSendCCTo = cc.Checked;
            EnableSendBCCTo = bcc.Checked;
            return true;
        }
    }
}
