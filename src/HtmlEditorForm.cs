using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.Utils;
using System.Windows.Forms;

namespace ZalriTro
{
    public partial class HtmlEditorForm : DevExpress.XtraEditors.XtraUserControl
    {
    }
}
