using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QUARITIXHtmlEditor.Forms
{
	public partial class frmAddAndEditLink : ZalriTro.Dialogs.EditorDialog
	{
		public TextEdit textEditURLText, textEditURL, txtHtmlColorCode;
		public ColorEdit LinkcolorEdit;
		public CheckBox checkTrack;
		readonly string trackingServer;
		readonly EmailSender.TagsTextSettings tags;

		public frmAddAndEditLink(string trackingServer, EmailSender.TagsTextSettings tags) : base("Hyperlink")
		{
			this.trackingServer = trackingServer;
			this.tags = tags ?? new EmailSender.TagsTextSettings();
			textEditURLText = Row("Text:", new TextEdit());
			textEditURL = Row("URL:", new TextEdit { Text = "http://" });
			var library = Row("From library:", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
			library.Items.AddRange(frmAddAndEditLinkLibrary.LoadLinks().ToArray());
			library.SelectedIndexChanged += (s, e) => textEditURL.Text = ((LinkEntry)library.SelectedItem).Url;
			LinkcolorEdit = Row("Color:", new ColorEdit());
			txtHtmlColorCode = Row("HTML color code:", new TextEdit());
			LinkcolorEdit.EditValueChanged += (s, e) => txtHtmlColorCode.Text = LinkcolorEdit.Text;
			checkTrack = Row("", new CheckBox { Text = "Track clicks on this link", Enabled = !string.IsNullOrEmpty(trackingServer) });
		}

		public string URLText { get => textEditURLText.Text; set => textEditURLText.Text = value ?? ""; }

		public string URL
		{
			get => checkTrack.Checked && !textEditURL.Text.StartsWith("mailto:") ? trackingServer + "EmailID=(*EmailID*)&EmailAddress=(*" + tags.EmailFieldTagt + "*)&RedirectLink=" + textEditURL.Text : textEditURL.Text;
			set => textEditURL.Text = value ?? "";
		}
	}

	public partial class LinkEntry
	{
		public string Name, Url;
		public override string ToString() => Name + " (" + Url + ")";
	}

	public partial class frmAddAndEditLinkLibrary : ZalriTro.Dialogs.EditorDialog
	{
		static string FilePath => Path.Combine(Application.UserAppDataPath, "LinkLibrary.txt");
		readonly ListBox list;
		readonly TextBox name, url;

		public static List<LinkEntry> LoadLinks() => File.Exists(FilePath)
			? File.ReadAllLines(FilePath).Select(l => l.Split('\t')).Where(p => p.Length == 2).Select(p => new LinkEntry { Name = p[0], Url = p[1] }).ToList()
			: new List<LinkEntry>();

		public frmAddAndEditLinkLibrary(string trackingServer, EmailSender.TagsTextSettings tags) : base("Link library")
		{
			list = Row("Links:", new ListBox { Height = 150 });
			name = Row("Name:", new TextBox());
			url = Row("URL:", new TextBox { Text = "http://" });
			var buttons = Row("", new FlowLayoutPanel { AutoSize = true });
			var add = new Button { Text = "Add" }; var update = new Button { Text = "Update" }; var delete = new Button { Text = "Delete" };
			buttons.Controls.AddRange(new Control[] { add, update, delete });
			list.Items.AddRange(LoadLinks().ToArray());
			list.SelectedIndexChanged += (s, e) => { if (list.SelectedItem is LinkEntry l) { name.Text = l.Name; url.Text = l.Url; } };
			add.Click += (s, e) => list.Items.Add(new LinkEntry { Name = name.Text.Trim(), Url = url.Text.Trim() });
			update.Click += (s, e) => { if (list.SelectedIndex >= 0) list.Items[list.SelectedIndex] = new LinkEntry { Name = name.Text.Trim(), Url = url.Text.Trim() }; };
			delete.Click += (s, e) => { if (list.SelectedIndex >= 0) list.Items.RemoveAt(list.SelectedIndex); };
			FormClosed += (s, e) =>
			{
				if (DialogResult == DialogResult.OK)
					File.WriteAllLines(FilePath, list.Items.Cast<LinkEntry>().Select(l => l.Name.Replace('\t', ' ') + "\t" + l.Url));
			};
		}
	}
}
