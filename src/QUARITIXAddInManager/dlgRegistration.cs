using System.Windows.Forms;
using AppAddInManager;

namespace QUARITIXAddInManager
{
    // Registration asks the licence server for a licence file; that server is not here, so every
    // attempt is refused and the dialog ends with Cancel.
    public partial class dlgRegistration : LicenceDialog
    {
        readonly TextBox textBoxKey = new TextBox { Dock = DockStyle.Bottom };

        public int RegisteredProductEditionID { get; private set; }

        public dlgRegistration(string computerID, string productVersionCode, string commonApplicationData, string applicationDataFolder,
            string fullFilePathBackUpLicense, string productName, string encryptedFileName, RegistrationTypeENUM registrationType,
            string productIDList, ENUMLanguageList language, ENUMAppName appName)
            : base("Registration", "Computer ID: " + computerID + "\r\nEnter the licence key you received:")
        {
            Controls.Add(textBoxKey);
            textBoxKey.BringToFront();
            AddButton("Cancel", DialogResult.Cancel);
            Button register = AddButton("Register", DialogResult.None);
            register.Click += (s, e) =>
            {
                MessageBox.Show(this, "The registration is refused. " + ServerMissing, Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                DialogResult = DialogResult.Cancel;
            };
        }
    }
}
