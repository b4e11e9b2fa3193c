using System.Windows.Forms;
using ZalriTro.Dialogs;

namespace QUARITIXHtmlEditor.Forms
{
	public partial class frmOpenWebPageLink : EditorDialog
	{
		readonly TextBox textUrl;

		public frmOpenWebPageLink() : base("Open web page")
		{
			textUrl = Row("Address or file:", new TextBox { Text = "http://" });
			var browse = Row("", new Button { Text = "Browse..." });
			browse.Click += (s, e) =>
			{
				var dlg = new OpenFileDialog { Filter = "Web pages (*.htm;*.html)|*.htm;*.html|All files (*.*)|*.*" };
				if (dlg.ShowDialog(this) == DialogResult.OK) textUrl.Text = dlg.FileName;
			};
		}

		public string URLToLoad => textUrl.Text.Trim();
	}
}
