using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using EmailSender;
using QUARITIXEmailCommon;
using ZalriTro.Properties;

namespace ZalriTro
{
	public partial class frmTemplatesList : Form
	{
		readonly ListView list = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };

		public frmTemplatesList(ClassSettings settings)
		{
			DialogKit.Setup(this, "Templates", 520, 340);
			list.Columns.Add("Name", 180);
			list.Columns.Add("Description", 300);
			foreach (TemplateMSGList t in settings.Templates) list.Items.Add(new ListViewItem(new[] { t.TemplateName, t.TemplateDescription }) { Tag = t });
			var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
			var edit = new Button { Text = "Edit..." };
			var delete = new Button { Text = "Delete" };
			bar.Controls.AddRange(new Control[] { edit, delete });
			Controls.Add(list);
			Controls.Add(bar);
			DialogKit.Buttons(this, "OK", DialogResult.OK, "Cancel", DialogResult.Cancel);
			edit.Click += (s, e) => Edit();
			list.DoubleClick += (s, e) => Edit();
			delete.Click += (s, e) => { if (list.SelectedItems.Count > 0) list.Items.Remove(list.SelectedItems[0]); };
			FormClosing += (s, e) =>
			{
				if (DialogResult != DialogResult.OK) return;
				var templates = new List<TemplateMSGList>();
				foreach (ListViewItem item in list.Items)
				{
					var t = (TemplateMSGList)item.Tag;
					t.TemplateName = item.Text;
					t.TemplateDescription = item.SubItems[1].Text;
					t.TemplateID = templates.Count + 1;
					templates.Add(t);
				}
				settings.Templates = templates.ToArray();
				using (var writer = new StreamWriter(Application.CommonAppDataPath + Settings.Default.AppSettingsFileName))
					new XmlSerializer(typeof(ClassSettings)).Serialize(writer, settings);
			};
		}

		void Edit()
		{
			if (list.SelectedItems.Count == 0) return;
			ListViewItem item = list.SelectedItems[0];
			var dlg = new dlgTemplateNameAndDescription { TemplateName = item.Text, TemplateDescription = item.SubItems[1].Text };
			if (dlg.ShowDialog(this) != DialogResult.OK) return;
			item.Text = dlg.TemplateName;
			item.SubItems[1].Text = dlg.TemplateDescription;
		}
	}
}
