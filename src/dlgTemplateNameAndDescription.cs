using System.Windows.Forms;
using ZalriTro.Dialogs;

namespace ZalriTro
{
	public partial class dlgTemplateNameAndDescription : EditorDialog
	{
		readonly TextBox textName, textDescription;

		public dlgTemplateNameAndDescription() : base("Template")
		{
			textName = Row("Name:", new TextBox());
			textDescription = Row("Description:", new TextBox { Multiline = true, Height = 60 });
			FormClosing += (s, e) => { if (DialogResult == DialogResult.OK && TemplateName.Trim() == "") { e.Cancel = true; textName.Focus(); } };
		}

		public string TemplateName { get { return textName.Text; } set { textName.Text = value; } }
		public string TemplateDescription { get { return textDescription.Text; } set { textDescription.Text = value; } }
	}
}
