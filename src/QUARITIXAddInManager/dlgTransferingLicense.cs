using System.Windows.Forms;

namespace QUARITIXAddInManager
{
    // Moving a licence to another computer goes through the licence server, which is not here.
    public partial class dlgTransferingLicense : LicenceDialog
    {
        public string ErrorMessage { get; private set; }

        public dlgTransferingLicense(string computerID, string fullFilePathBackUpLicense, string encryptedFileName, string licenseText)
            : base("Transfer licence", "Computer ID: " + computerID + "\r\nThe licence of this computer is released on the licence server so that another computer can use it.")
        {
            ErrorMessage = "The licence transfer is refused. " + ServerMissing;
            AddButton("Cancel", DialogResult.Cancel);
            AddButton("Transfer", DialogResult.Cancel);
        }
    }
}
