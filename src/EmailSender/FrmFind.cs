using System.Windows.Forms;
using static QUARITIXEmailCommon.DialogKit;

namespace EmailSender
{
    // Asks for the text to find in the recipients list.
    public partial class FrmFind : Form
    {
        public TextBox textBox1;

        public FrmFind()
        {
            Setup(this, "Find", 380, 80);
            textBox1 = Field(this, "Find what", new TextBox(), 10, 12, 240, 100);
            Buttons(this, "Find", DialogResult.OK, "Cancel", DialogResult.Cancel);
        }
    }
}
