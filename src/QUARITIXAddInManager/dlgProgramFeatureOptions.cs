using System.Windows.Forms;

namespace QUARITIXAddInManager
{
    public partial class dlgProgramFeatureOptions : LicenceDialog
    {
        public bool RegisterNow { get; private set; }

        public dlgProgramFeatureOptions()
            : base("Feature not available", "This feature is not part of the edition in use. A registered edition opens it.")
        {
            AddButton("Close", DialogResult.Cancel);
            AddButton("Register now...", DialogResult.OK).Click += (s, e) => RegisterNow = true;
        }
    }
}
