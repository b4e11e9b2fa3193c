using System.Data;
using System.Data.OleDb;

namespace AutoUnsubscription
{
    public static partial class OptOutDatabase
    {
        public const string Table = "QUARITIXOptOutContactList";

        public static DataTable Read(string connection)
        {
            var table = new DataTable(Table);
            using (var adapter = new OleDbDataAdapter("SELECT * FROM " + Table, connection)) adapter.Fill(table);
            return table;
        }

        public static void Write(string connection, DataTable table)
        {
            using (var adapter = new OleDbDataAdapter("SELECT * FROM " + Table, connection))
            using (new OleDbCommandBuilder(adapter)) adapter.Update(table);
        }

        public static void Add(string connection, string email)
        {
            using (var conn = new OleDbConnection(connection))
            using (var cmd = new OleDbCommand("INSERT INTO " + Table + "(Email,EmailIsFromNoSendList,EmailIsFromBlackList,EmailDomainIsFromBlackList) VALUES(?,?,?,?)", conn))
            {
                cmd.Parameters.AddWithValue("@Email", email);
                cmd.Parameters.AddWithValue("@NoSend", true);
                cmd.Parameters.AddWithValue("@Black", false);
                cmd.Parameters.AddWithValue("@Domain", false);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
