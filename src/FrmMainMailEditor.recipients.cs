namespace ZalriTro
{
    public partial class FrmMainMailEditor
    {
        // The confirmed import dialogs the import workers read, and the grid's caption settings.
        private QUARITIXFileImport.FrmTextDataProvider frmN;
        private System.Windows.Forms.Form frm2;
        private EmailSender.FieldsTextSettings myFieldsTextSettings;
    }
}
