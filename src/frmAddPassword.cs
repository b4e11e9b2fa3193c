using System.Windows.Forms;
using static QUARITIXEmailCommon.DialogKit;

namespace ZalriTro
{
    // The password of a protected package, asked when one is saved or opened.
    public partial class frmAddPassword : Form
    {
        readonly TextBox password;

        public string GetPassword => password.Text;

        public frmAddPassword()
        {
            Setup(this, "Package password", 340, 80);
            password = Field(this, "Password", new TextBox { UseSystemPasswordChar = true }, 10, 12, 200, 90);
            Buttons(this, "OK", DialogResult.OK, "Cancel", DialogResult.Cancel);
        }
    }
}
