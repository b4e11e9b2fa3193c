namespace QUARITIXEmailCommon.Datasets
{
    // The main window's file loading sets the staging set's SchemaSerializationMode (FrmMainMailEditor.ProfileLoading.cs).
    public partial class DataSetQUARITIXContactList
    {
        System.Data.SchemaSerializationMode schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

        public override System.Data.SchemaSerializationMode SchemaSerializationMode
        {
            get { return schemaSerializationMode; }
            set { schemaSerializationMode = value; }
        }
    }
}
