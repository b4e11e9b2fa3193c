using System.Windows.Forms;

namespace ZalriTro.Dialogs
{
	public partial class EditorDialog : Form
	{
		readonly TableLayoutPanel table = new TableLayoutPanel { Dock = DockStyle.Top, ColumnCount = 2, AutoSize = true };

		public EditorDialog(string title)
		{
			Text = title;
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			Padding = new Padding(8);
			var ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
			var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
			var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
			buttons.Controls.AddRange(new Control[] { cancel, ok });
			Controls.Add(buttons);
			Controls.Add(table);
			AcceptButton = ok;
			CancelButton = cancel;
			Load += (s, e) => ClientSize = new System.Drawing.Size(System.Math.Max(System.Math.Max(table.PreferredSize.Width, buttons.PreferredSize.Width) + Padding.Horizontal, 420), table.PreferredSize.Height + buttons.PreferredSize.Height + Padding.Vertical);
		}

		protected T Row<T>(string label, T control) where T : Control
		{
			table.Controls.Add(new Label { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
			control.Width = 240;
			table.Controls.Add(control);
			return control;
		}
	}
}

namespace ZalriTro
{
	using ZalriTro.Dialogs;

	public partial class InsertBookmarkForm : EditorDialog
	{
		public TextBox anchorNameTextBox;
		public InsertBookmarkForm() : base("Insert bookmark") { anchorNameTextBox = Row("Name:", new TextBox()); }
	}

	public partial class InsertEmailLinkForm : EditorDialog
	{
		public TextBox textTextBox, emailTextBox;
		public InsertEmailLinkForm() : base("Insert e-mail link")
		{
			textTextBox = Row("Text:", new TextBox());
			emailTextBox = Row("E-mail:", new TextBox());
		}
	}

	public partial class InsertSymbolForm : EditorDialog
	{
		public TextBox symbolTextBox;
		public InsertSymbolForm() : base("Insert symbol") { symbolTextBox = Row("Symbol:", new TextBox { MaxLength = 1 }); }
	}

	public partial class SplitCell : EditorDialog
	{
		public NumericUpDown nudNumRowsCols;
		public RadioButton rbColumns, rbRows;
		public SplitCell() : base("Split cell")
		{
			nudNumRowsCols = Row("Number:", new NumericUpDown { Minimum = 2, Maximum = 50, Value = 2 });
			rbColumns = Row("", new RadioButton { Text = "Columns", Checked = true });
			rbRows = Row("", new RadioButton { Text = "Rows" });
		}
	}

	public partial class RenameStyleForm : EditorDialog
	{
		public ComboBox comboBoxStyles;
		public TextBox textBoxNewName;
		public RenameStyleForm() : base("Rename style")
		{
			comboBoxStyles = Row("Style:", new ComboBox());
			textBoxNewName = Row("New name:", new TextBox());
		}
	}

	public partial class AttachStylesheetForm : EditorDialog
	{
		public TextBox textBoxFileUrl;
		public ComboBox comboBoxMedia;
		public RadioButton radioButtonAddAsLink, radioButtonAddAsImport;
		public AttachStylesheetForm(TA.HtmlEditor editor) : base("Attach style sheet")
		{
			textBoxFileUrl = Row("File/URL:", new TextBox { Text = editor.SavedHtmlDirectory ?? "" });
			comboBoxMedia = Row("Media:", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
			comboBoxMedia.Items.AddRange(new object[] { "all", "aural", "braille", "handheld", "print", "projection", "screen", "tty", "tv" });
			radioButtonAddAsLink = Row("Add as:", new RadioButton { Text = "Link", Checked = true });
			radioButtonAddAsImport = Row("", new RadioButton { Text = "Import" });
		}
	}
}
