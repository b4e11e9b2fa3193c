/*
 * Returns whatever ToString gives for the editor's Document object, evaluated anew on every read.
 */
namespace ZalriTro
{
    public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl
    {
        public string GetTheDocument 
        {
            get { return (htmlEditor1.Document.ToString()); }
        }
    }
}
