using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalriTro
{
	public partial class ColorEditorForm : Dialogs.EditorDialog
	{
		readonly Panel swatch;
		readonly TextBox code;

		public ColorEditorForm() : base("Color")
		{
			swatch = Row("Color:", new Panel { Height = 40, BorderStyle = BorderStyle.FixedSingle, Cursor = Cursors.Hand });
			code = Row("HTML code:", new TextBox());
			var pick = Row("", new Button { Text = "More colors..." });
			pick.Click += (s, e) =>
			{
				using (var dialog = new ColorDialog { Color = SelectedColor, FullOpen = true })
					if (dialog.ShowDialog(this) == DialogResult.OK) SelectedColor = dialog.Color;
			};
			swatch.Click += (s, e) => pick.PerformClick();
			code.TextChanged += (s, e) => { try { swatch.BackColor = ColorTranslator.FromHtml(code.Text); } catch (Exception) { } };
			SelectedColor = Color.White;
		}

		public Color SelectedColor
		{
			get { try { return ColorTranslator.FromHtml(code.Text); } catch (Exception) { return swatch.BackColor; } }
			set { swatch.BackColor = value.IsEmpty ? Color.White : value; code.Text = ColorTranslator.ToHtml(swatch.BackColor); }
		}
	}
}
