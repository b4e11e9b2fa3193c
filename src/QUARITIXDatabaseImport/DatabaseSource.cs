using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO;
using NET2CsSQL.UI;

namespace QUARITIXDatabaseImport
{
    // Opens the database an import reads from and returns a table or the rows of a query.
    // Access and Excel go through OleDb (Jet/ACE), SQL Server through SqlClient, MySQL through
    // MySqlConnector when that assembly is present, XML through DataSet.ReadXml.
    public static partial class DatabaseSource
    {
        static bool IsFile(DatabaseTypeEnum t) => t == DatabaseTypeEnum.XML || t == DatabaseTypeEnum.XMLFile;

        public static string ConnectionTemplate(DatabaseTypeEnum t)
        {
            switch (t)
            {
                case DatabaseTypeEnum.Access: return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";
                case DatabaseTypeEnum.Excel: return "Provider=Microsoft.ACE.OLEDB.12.0;Extended Properties=\"Excel 12.0 Xml;HDR=YES\";Data Source=";
                case DatabaseTypeEnum.MDFSQLServerExpress:
                case DatabaseTypeEnum.MSSQL_FILE: return @"Data Source=.\SQLEXPRESS;Integrated Security=True;User Instance=True;AttachDbFilename=";
                case DatabaseTypeEnum.MySQL: return "Server=127.0.0.1;Port=3306;User ID=;Password=;Database=";
                case DatabaseTypeEnum.MSSQLServer:
                case DatabaseTypeEnum.MSSQL_SERVER: return "Data Source=127.0.0.1;Integrated Security=True;Initial Catalog=";
                default: return "";
            }
        }

        static DbConnection Open(DatabaseTypeEnum t, string connection)
        {
            DbConnection c;
            if (t == DatabaseTypeEnum.Access || t == DatabaseTypeEnum.Excel) c = new OleDbConnection(connection);
            else if (t == DatabaseTypeEnum.MySQL)
                c = (DbConnection)Activator.CreateInstance(Type.GetType("MySqlConnector.MySqlConnection, MySqlConnector", true), connection);
            else c = new SqlConnection(connection);
            c.Open();
            return c;
        }

        public static List<string> Tables(DatabaseTypeEnum t, string connection)
        {
            List<string> names = new List<string>();
            if (IsFile(t))
            {
                DataSet ds = new DataSet();
                ds.ReadXml(connection);
                foreach (DataTable table in ds.Tables) names.Add(table.TableName);
                return names;
            }
            using (DbConnection c = Open(t, connection))
                foreach (DataRow r in c.GetSchema("Tables").Rows)
                {
                    string type = r.Table.Columns.Contains("TABLE_TYPE") ? Convert.ToString(r["TABLE_TYPE"]) : "TABLE";
                    if (type.IndexOf("TABLE", StringComparison.OrdinalIgnoreCase) >= 0 && type.IndexOf("SYSTEM", StringComparison.OrdinalIgnoreCase) < 0)
                        names.Add(Convert.ToString(r["TABLE_NAME"]));
                }
            return names;
        }

        public static DataTable Load(DatabaseTypeEnum t, string connection, string tableOrQuery)
        {
            if (IsFile(t))
            {
                DataSet ds = new DataSet();
                ds.ReadXml(connection);
                return string.IsNullOrEmpty(tableOrQuery) ? ds.Tables[0] : ds.Tables[tableOrQuery];
            }
            string sql = tableOrQuery.TrimStart().StartsWith("select ", StringComparison.OrdinalIgnoreCase) ? tableOrQuery
                : "SELECT * FROM " + (t == DatabaseTypeEnum.MySQL ? "`" + tableOrQuery.Replace("`", "``") + "`" : "[" + tableOrQuery.Replace("]", "]]") + "]");
            DataTable result = new DataTable(tableOrQuery);
            using (DbConnection c = Open(t, connection))
            using (DbCommand cmd = c.CreateCommand())
            {
                cmd.CommandText = sql;
                using (DbDataReader reader = cmd.ExecuteReader()) result.Load(reader);
            }
            return result;
        }
    }
}
