using System;
using System.Data;

namespace QUARITIXEmailCommon.Datasets
{
    // The advanced sending options: one row with the daily total and the counts per hour.
    [Serializable]
    public partial class DataSetQUARITIXAdvanceSendingOptions : DataSet
    {
        public DataSetQUARITIXAdvanceSendingOptions()
        {
            DataSetName = "DataSetQUARITIXAdvanceSendingOptions";
            Tables.Add(new QUARITIXAdvanceSendingOptionsDataTable());
        }

        // The send sets it before each run (FrmMainMailEditor.SendLoop.cs).
        public override SchemaSerializationMode SchemaSerializationMode { get; set; } = SchemaSerializationMode.IncludeSchema;

        public QUARITIXAdvanceSendingOptionsDataTable QUARITIXAdvanceSendingOptions => (QUARITIXAdvanceSendingOptionsDataTable)Tables["QUARITIXAdvanceSendingOptions"];

        [Serializable]
        public partial class QUARITIXAdvanceSendingOptionsDataTable : DataTable
        {
            public QUARITIXAdvanceSendingOptionsDataTable() : base("QUARITIXAdvanceSendingOptions")
            {
                Columns.Add("AdvanceSendingOptionID", typeof(string));
                Columns.Add("SendDate", typeof(DateTime));
                Columns.Add("ASOSimpleMode", typeof(bool));
                Columns.Add("ASOTotalEmailToSend", typeof(int));
                foreach (string kind in new[] { "Sent", "ToSend" })
                    foreach (string half in new[] { "AM", "PM" })
                        for (int h = 0; h < 12; h++)
                            Columns.Add("ASOTotal" + kind + "At" + (h == 0 ? 12 : h) + half, typeof(int)).DefaultValue = 0;
                PrimaryKey = new[] { Columns["AdvanceSendingOptionID"] };
            }

            protected QUARITIXAdvanceSendingOptionsDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

            public DataColumn ASOSimpleModeColumn => Columns["ASOSimpleMode"];
            protected override DataTable CreateInstance() => new QUARITIXAdvanceSendingOptionsDataTable();
        }
    }
}
