using System.Windows.Forms;

namespace QUARITIXAddInManager
{
    public partial class frmUpgradeMyApplication : LicenceDialog
    {
        public frmUpgradeMyApplication()
            : base("Upgrade", "The Personal, Standard, Professional and Enterprise editions are unlocked with a licence key from the licence server.\r\n\r\n" + ServerMissing)
        {
            AddButton("Close", DialogResult.Cancel);
            AddButton("Enter a licence key...", DialogResult.OK);
        }
    }
}
