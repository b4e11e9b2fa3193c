// Stand-in for ScintillaNET (needs the native SciLexer DLL): the source editor as a RichTextBox with a line-number margin, find/replace, clipboard and undo helpers.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ScintillaNet
{
	public enum WrapVisualFlag { None, End, Start, Margin }
	public enum SmartIndent { None, CPP, CPP2, Simple }
	public enum SelectionMode { Stream, Rectangle, Lines }

	public partial class StyleNeededEventArgs : EventArgs
	{
		public StyleNeededEventArgs(Range range) { Range = range; }
		public Range Range { get; }
	}

	public partial class Range
	{
		readonly Scintilla owner;
		public Range(int start, int end, Scintilla owner) { Start = start; End = end; this.owner = owner; }
		public int Start { get; }
		public int End { get; }
		public string Text => End > Start ? owner.Text.Substring(Start, End - Start) : "";
		public void Select() { if (End >= Start) { owner.Select(Start, End - Start); owner.ScrollToCaret(); } }
	}

	public partial class LineWrapping { public WrapVisualFlag VisualFlags { get; set; } }
	public partial class Margin
	{
		internal Action Changed;
		int width;
		public int Width { get => width; set { width = value; Changed?.Invoke(); } }
		public int AutoToggleMarkerNumber { get; set; } = -1;
		public bool IsClickable { get; set; }
	}
	public partial class MarginCollection
	{
		public Margin Margin0 { get; } = new Margin();
		public Margin Margin1 { get; } = new Margin();
		public Margin Margin2 { get; } = new Margin();
	}
	public partial class LexerConfiguration { public string Language { get; set; } }
	public partial class Indentation { public SmartIndent SmartIndentType { get; set; } }
	public partial class LineCollection
	{
		readonly Scintilla owner;
		internal LineCollection(Scintilla owner) { this.owner = owner; }
		public int Count => Math.Max(1, ((TextBoxBase)owner).Lines.Length);
	}
	public partial class Selection
	{
		readonly Scintilla owner;
		internal Selection(Scintilla owner) { this.owner = owner; }
		public SelectionMode Mode { get; set; }
		public string Text => owner.SelectedText;
		public void SelectAll() => owner.SelectAll();
	}
	public partial class UndoRedo
	{
		readonly Scintilla owner;
		internal UndoRedo(Scintilla owner) { this.owner = owner; }
		public bool CanUndo => owner.CanUndo;
		public bool CanRedo => owner.CanRedo;
		public void Undo() => owner.Undo();
		public void Redo() => owner.Redo();
	}
	public partial class ClipboardCommands
	{
		readonly Scintilla owner;
		internal ClipboardCommands(Scintilla owner) { this.owner = owner; }
		public bool CanPaste => System.Windows.Forms.Clipboard.ContainsText();
		public void Copy() => owner.Copy();
		public void Cut() => owner.Cut();
		public void Paste() => owner.Paste(DataFormats.GetFormat(DataFormats.Text));
	}

	public partial class FindReplace
	{
		readonly Scintilla owner;
		internal FindReplace(Scintilla owner) { this.owner = owner; }
		public Range Find(string text) => Find(text, owner.SelectionStart);
		Range Find(string text, int from)
		{
			if (string.IsNullOrEmpty(text)) return new Range(owner.SelectionStart, owner.SelectionStart, owner);
			int i = owner.Text.IndexOf(text, Math.Min(from, owner.TextLength), StringComparison.OrdinalIgnoreCase);
			if (i < 0) i = owner.Text.IndexOf(text, StringComparison.OrdinalIgnoreCase);
			return i < 0 ? new Range(owner.SelectionStart, owner.SelectionStart, owner) : new Range(i, i + text.Length, owner);
		}
		public void ShowFind() => Show(false);
		public void ShowReplace() => Show(true);
		void Show(bool replace)
		{
			var f = new Form { Text = replace ? "Replace" : "Find", FormBorderStyle = FormBorderStyle.FixedToolWindow, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(360, replace ? 96 : 64), ShowInTaskbar = false };
			var what = new TextBox { Location = new Point(90, 8), Width = 160, Text = owner.SelectedText };
			var with = new TextBox { Location = new Point(90, 36), Width = 160, Visible = replace };
			var next = new Button { Text = "Find Next", Location = new Point(262, 6), Width = 88 };
			var one = new Button { Text = "Replace", Location = new Point(262, 34), Width = 88, Visible = replace };
			var all = new Button { Text = "Replace All", Location = new Point(262, 62), Width = 88, Visible = replace };
			f.Controls.AddRange(new Control[] { new Label { Text = "Find what:", Location = new Point(8, 11), AutoSize = true }, what, next });
			if (replace) f.Controls.AddRange(new Control[] { new Label { Text = "Replace with:", Location = new Point(8, 39), AutoSize = true }, with, one, all });
			next.Click += (s, e) => Find(what.Text, owner.SelectionStart + owner.SelectionLength).Select();
			one.Click += (s, e) => { if (string.Equals(owner.SelectedText, what.Text, StringComparison.OrdinalIgnoreCase) && what.Text.Length > 0) owner.SelectedText = with.Text; Find(what.Text, owner.SelectionStart + owner.SelectionLength).Select(); };
			all.Click += (s, e) => { if (what.Text.Length > 0) owner.Text = System.Text.RegularExpressions.Regex.Replace(owner.Text, System.Text.RegularExpressions.Regex.Escape(what.Text), with.Text.Replace("$", "$$"), System.Text.RegularExpressions.RegexOptions.IgnoreCase); };
			f.AcceptButton = next;
			f.Show(owner.FindForm());
		}
	}

	public partial class Scintilla : RichTextBox
	{
		readonly Panel numbers = new Panel { Dock = DockStyle.Left, Width = 0, BackColor = SystemColors.Control };

		public Scintilla()
		{
			WordWrap = false; AcceptsTab = true; DetectUrls = false;
			Font = new Font(FontFamily.GenericMonospace, 10f);
			LineWrap = new LineWrapping(); Margins = new MarginCollection(); ConfigurationManager = new LexerConfiguration(); Indentation = new Indentation();
			Lines = new LineCollection(this); Selection = new Selection(this); UndoRedo = new UndoRedo(this); Clipboard = new ClipboardCommands(this); FindReplace = new FindReplace(this);
			Margins.Margin0.Changed = () => { numbers.Width = Margins.Margin0.Width; numbers.Invalidate(); };
			numbers.Paint += PaintNumbers;
			VScroll += (s, e) => numbers.Invalidate();
		}

		public LineWrapping LineWrap { get; }
		public MarginCollection Margins { get; }
		public LexerConfiguration ConfigurationManager { get; }
		public Indentation Indentation { get; }
		public new LineCollection Lines { get; }
		public Selection Selection { get; }
		public UndoRedo UndoRedo { get; }
		public ClipboardCommands Clipboard { get; }
		public FindReplace FindReplace { get; }
		public event EventHandler<StyleNeededEventArgs> StyleNeeded;

		public void InsertText(string text) { SelectedText = text ?? ""; }

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			StyleNeeded?.Invoke(this, new StyleNeededEventArgs(new Range(0, TextLength, this)));
			numbers.Invalidate();
		}

		// The line-number margin is a panel beside the editor in the same parent.
		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged(e);
			numbers.Parent?.Controls.Remove(numbers);
			if (Parent != null) { Parent.Controls.Add(numbers); numbers.SendToBack(); }
		}

		void PaintNumbers(object sender, PaintEventArgs e)
		{
			if (numbers.Width <= 0) return;
			int first = GetLineFromCharIndex(GetCharIndexFromPosition(new Point(0, 0))), count = Lines.Count;
			for (int i = first; i < count; i++)
			{
				int y = GetPositionFromCharIndex(GetFirstCharIndexFromLine(i)).Y + Top - numbers.Top;
				if (y > numbers.Height) break;
				TextRenderer.DrawText(e.Graphics, (i + 1).ToString(), Font, new Rectangle(0, y, numbers.Width - 2, Font.Height), SystemColors.GrayText, TextFormatFlags.Right);
			}
		}
	}
}
