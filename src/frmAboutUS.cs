using System.Diagnostics;
using System.Windows.Forms;

namespace ZalriTro
{
    public partial class frmAboutUS : Form
    {
        public frmAboutUS()
        {
            Text = "About " + Application.ProductName;
            Width = 420; Height = 240;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            var link = new LinkLabel { Text = WebSiteLinksResource.ApplicationWebSite, Dock = DockStyle.Top };
            link.LinkClicked += (s, e) => Process.Start(WebSiteLinksResource.ApplicationWebSite);
            Controls.Add(link);
            Controls.Add(new Label { Text = Application.ProductName + "\r\nVersion " + Application.ProductVersion + "\r\n" + Application.CompanyName, Dock = DockStyle.Top, Height = 80 });
            var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(ok);
            AcceptButton = CancelButton = ok;
        }
    }
}
