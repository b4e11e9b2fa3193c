using System.IO;
using System.Windows.Forms;
using QUARITIXEmailCommon;

namespace ZalriTro
{
	public partial class frmHtmlTemplateList : Form
	{
		public string URLToLoad = "";
		readonly ListBox list = new ListBox { Dock = DockStyle.Fill };
		string folder = Path.Combine(Application.StartupPath, "Templates");

		public frmHtmlTemplateList()
		{
			DialogKit.Setup(this, "New e-mail from a template", 460, 340);
			var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
			var labelFolder = new Label { AutoSize = true, Padding = new Padding(0, 6, 0, 0) };
			var browse = new Button { Text = "Folder..." };
			bar.Controls.AddRange(new Control[] { browse, labelFolder });
			Controls.Add(list);
			Controls.Add(bar);
			Button ok = DialogKit.Buttons(this, "OK", DialogResult.OK, "Cancel", DialogResult.Cancel)[0];
			ok.Enabled = false;
			list.SelectedIndexChanged += (s, e) => ok.Enabled = list.SelectedIndex >= 0;
			list.DoubleClick += (s, e) => { if (ok.Enabled) ok.PerformClick(); };
			browse.Click += (s, e) =>
			{
				var dlg = new FolderBrowserDialog { SelectedPath = folder };
				if (dlg.ShowDialog(this) == DialogResult.OK) { folder = dlg.SelectedPath; Fill(labelFolder); }
			};
			FormClosing += (s, e) => { if (DialogResult == DialogResult.OK && list.SelectedItem != null) URLToLoad = Path.Combine(folder, (string)list.SelectedItem); };
			Fill(labelFolder);
		}

		void Fill(Label labelFolder)
		{
			labelFolder.Text = folder;
			list.Items.Clear();
			if (!Directory.Exists(folder)) return;
			foreach (string file in Directory.GetFiles(folder, "*.htm*")) list.Items.Add(Path.GetFileName(file));
			if (list.Items.Count > 0) list.SelectedIndex = 0;
		}
	}
}
