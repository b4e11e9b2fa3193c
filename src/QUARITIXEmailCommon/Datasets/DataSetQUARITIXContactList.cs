using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

namespace QUARITIXEmailCommon.Datasets
{
    // The contact list schema: one table whose XML (IgnoreSchema) is the list file format. No primary
    // key: the imports merge staging tables into the list, and every merged row is a new contact.
    [Serializable]
    public partial class DataSetQUARITIXContactList : DataSet
    {
        public DataSetQUARITIXContactList()
        {
            DataSetName = "DataSetQUARITIXContactList";
            Tables.Add(new QUARITIXContactListDataTable());
        }

        public QUARITIXContactListDataTable QUARITIXContactList => (QUARITIXContactListDataTable)Tables["QUARITIXContactList"];

        // name, type, max length (strings); the order is the one the code reads by index.
        internal static readonly object[][] Columns =
        {
            new object[] { "ContactID", typeof(int), 0 }, new object[] { "Checked", typeof(bool), 0 },
            new object[] { "Email", typeof(string), 250 }, new object[] { "Title", typeof(string), 50 },
            new object[] { "FullName", typeof(string), 250 }, new object[] { "JobTitle", typeof(string), 50 },
            new object[] { "Company", typeof(string), 250 }, new object[] { "Memo", typeof(string), 4000 },
            new object[] { "Status", typeof(string), 4000 }, new object[] { "Carrier", typeof(string), 250 },
            new object[] { "FirstName", typeof(string), 250 }, new object[] { "LastName", typeof(string), 250 },
            new object[] { "NickName", typeof(string), 250 }, new object[] { "GroupClassification", typeof(string), 4000 },
            new object[] { "HomePhone", typeof(string), 50 }, new object[] { "WorkPhone", typeof(string), 50 },
            new object[] { "WorkPhoneExt", typeof(string), 50 }, new object[] { "WorkFax", typeof(string), 50 },
            new object[] { "Mobile", typeof(string), 50 }, new object[] { "OtherPhone", typeof(string), 50 },
            new object[] { "WorkAddress", typeof(string), 250 }, new object[] { "WorkCity", typeof(string), 100 },
            new object[] { "WorkState", typeof(string), 100 }, new object[] { "WorkZipCode", typeof(string), 50 },
            new object[] { "WorkCountry", typeof(string), 100 }, new object[] { "WorkWebSite", typeof(string), 250 },
            new object[] { "Address2", typeof(string), 250 }, new object[] { "ValidationType", typeof(string), 50 },
            new object[] { "ValidationNote", typeof(string), 4000 }, new object[] { "ValidationDate", typeof(DateTime), 0 },
            new object[] { "CustomerID", typeof(string), 250 }, new object[] { "Birthday", typeof(DateTime), 0 },
            new object[] { "SaveToOutlook", typeof(bool), 0 }, new object[] { "HomeAddress", typeof(string), 250 },
            new object[] { "HomeAddress2", typeof(string), 250 }, new object[] { "HomeCity", typeof(string), 100 },
            new object[] { "HomeState", typeof(string), 100 }, new object[] { "HomeZipCode", typeof(string), 50 },
            new object[] { "HomeCountry", typeof(string), 100 }, new object[] { "OtherAddress", typeof(string), 250 },
            new object[] { "OtherAddress2", typeof(string), 250 }, new object[] { "OtherCity", typeof(string), 100 },
            new object[] { "OtherState", typeof(string), 100 }, new object[] { "OtherZipCode", typeof(string), 50 },
            new object[] { "OtherCountry", typeof(string), 100 }, new object[] { "CustomField1", typeof(string), 550 },
            new object[] { "CustomField2", typeof(string), 550 }, new object[] { "CustomField3", typeof(string), 550 },
            new object[] { "CustomField4", typeof(string), 550 }, new object[] { "CustomField5", typeof(string), 550 },
            new object[] { "CustomField6", typeof(string), 550 }, new object[] { "CustomField7", typeof(string), 550 },
            new object[] { "CustomField8", typeof(string), 550 }, new object[] { "CustomField9", typeof(DateTime), 0 },
            new object[] { "CustomField10", typeof(DateTime), 0 }, new object[] { "ESSendOpenEmailMessage", typeof(bool), 0 },
            new object[] { "ESSendExternalEmailMessage", typeof(bool), 0 }, new object[] { "ESExternalEmailMessagePath", typeof(string), 500 },
            new object[] { "ESSendSelectedtemplate", typeof(bool), 0 }, new object[] { "ESSelectedTemplateName", typeof(string), 250 },
            new object[] { "ESContactIsPartOfCampaigns", typeof(string), 4000 }, new object[] { "InformationToUseForTheInboxTo", typeof(int), 0 },
            new object[] { "InformationToUseForTheInboxToVisible", typeof(string), 250 }, new object[] { "SelectForValidation", typeof(bool), 0 },
            new object[] { "UseContactSenderInfo", typeof(bool), 0 }, new object[] { "ContactFromEmail", typeof(string), 250 },
            new object[] { "ContactReplyEmail", typeof(string), 250 }, new object[] { "ContactManagerName", typeof(string), 250 },
            new object[] { "ContactManagerMobile", typeof(string), 50 }, new object[] { "ContactManagerPhone", typeof(string), 50 },
            new object[] { "ContactManagerPhoneExt", typeof(string), 50 }, new object[] { "ContactIsEnable", typeof(bool), 0 },
            new object[] { "DateAdd", typeof(DateTime), 0 }, new object[] { "LastSendDate", typeof(DateTime), 0 },
            new object[] { "TotalSend", typeof(int), 0 }, new object[] { "TotalViews", typeof(int), 0 },
            new object[] { "TotalClicks", typeof(int), 0 }, new object[] { "EnableSendCC", typeof(bool), 0 },
            new object[] { "EnableSendBCC", typeof(bool), 0 }, new object[] { "SendCCTo", typeof(string), 4000 },
            new object[] { "SendBCCTo", typeof(string), 4000 }, new object[] { "ValidationStatus", typeof(string), 250 },
        };

        [Serializable]
        public partial class QUARITIXContactListDataTable : TypedTableBase<QUARITIXContactListRow>
        {
            public QUARITIXContactListDataTable() : base()
            {
                TableName = "QUARITIXContactList";
                foreach (object[] c in DataSetQUARITIXContactList.Columns)
                {
                    DataColumn col = new DataColumn((string)c[0], (Type)c[1]);
                    if ((Type)c[1] == typeof(string)) { col.MaxLength = (int)c[2]; col.DefaultValue = ""; }
                    Columns.Add(col);
                }
                Columns["ContactID"].AutoIncrement = true;
                Columns["ContactID"].AutoIncrementSeed = 1;
            }

            protected QUARITIXContactListDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

            public int Count => Rows.Count;
            public QUARITIXContactListRow this[int index] => (QUARITIXContactListRow)Rows[index];
            protected override Type GetRowType() => typeof(QUARITIXContactListRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new QUARITIXContactListRow(builder);
            protected override DataTable CreateInstance() => new QUARITIXContactListDataTable();
        }

        public partial class QUARITIXContactListRow : DataRow
        {
            internal QUARITIXContactListRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}

namespace QUARITIXEmailCommon.Datasets.DataSetQUARITIXContactListTableAdapters
{
    // Fills and updates the contact table from the SQL Server list (table QUARITIXContactList).
    public partial class QUARITIXContactListTableAdapter : System.ComponentModel.Component
    {
        public SqlConnection Connection { get; set; } = new SqlConnection();

        SqlDataAdapter Adapter()
        {
            SqlDataAdapter a = new SqlDataAdapter("SELECT * FROM QUARITIXContactList", Connection);
            new SqlCommandBuilder(a);
            return a;
        }

        public int Fill(DataSetQUARITIXContactList.QUARITIXContactListDataTable table)
        {
            table.Clear();
            return Adapter().Fill(table);
        }

        public int Update(DataSetQUARITIXContactList.QUARITIXContactListDataTable table) => Adapter().Update(table);
    }
}
