using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using ZalriTro.Properties;

namespace SchedulerClass
{
    public static partial class TaskStore
    {
        public const string TableName = "QUARITIXEmailScheduler";
        static readonly string[] Columns = { "TaskID", "TaskName", "TaskIsActive", "TaskDateTime", "TaskFileName", "TaskSendOption", "TaskContactsSentMSG", "LogMessage" };

        public static string FilePath { get { return Application.CommonAppDataPath + Settings.Default.AppTaskSettingsFileName; } }

        public static DataSet Load(string path)
        {
            var ds = new DataSet("QUARITIXScheduler");
            if (File.Exists(path)) ds.ReadXml(path);
            if (!ds.Tables.Contains(TableName)) ds.Tables.Add(TableName);
            DataTable table = ds.Tables[TableName];
            foreach (string c in Columns)
                if (!table.Columns.Contains(c)) table.Columns.Add(c);
            return ds;
        }

        public static DataRow AddTask(DataSet ds, string name, DateTime when, string fileName, int sendOption = 0, string ranges = "")
        {
            DataTable table = ds.Tables[TableName];
            int id = 0;
            foreach (DataRow r in table.Rows) id = Math.Max(id, Convert.ToInt32(r["TaskID"]));
            return table.Rows.Add(id + 1, name, true, when.ToString("s"), fileName, sendOption, ranges, "");
        }

        public static void Save(DataSet ds, string path)
        {
            ds.AcceptChanges();
            ds.WriteXml(path, XmlWriteMode.IgnoreSchema);
        }
    }
}
