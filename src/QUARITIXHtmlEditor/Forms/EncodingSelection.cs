using System.Text;
using System.Windows.Forms;
using ZalriTro.Dialogs;

namespace QUARITIXHtmlEditor.Forms
{
	public partial class EncodingSelection : EditorDialog
	{
		public string encording = "utf-8";

		public EncodingSelection() : base("Select the page's encoding")
		{
			var combo = Row("Encoding:", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Name", Sorted = true });
			foreach (EncodingInfo info in Encoding.GetEncodings())
			{
				combo.Items.Add(info);
				if (info.Name == encording) combo.SelectedItem = info;
			}
			FormClosing += (s, e) => { if (DialogResult == DialogResult.OK && combo.SelectedItem != null) encording = ((EncodingInfo)combo.SelectedItem).Name; };
		}
	}
}
