// Stand-in for DevExpress XtraEditors (not served): forms and editors over the real Windows Forms controls.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
namespace DevExpress.XtraEditors
{
	interface IXEdit { object EditValue { get; set; } event EventHandler EditValueChanged; }
	static class Edit
	{
		internal static bool Quiet;
		internal static string Glyph(EditorButton b) => b.Image != null ? "" : b.Caption != "" ? b.Caption : b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.Down ? "\u25BC" : b.Kind == ButtonPredefines.Delete ? "X" : "...";
		internal static void Set(IXEdit x, object v) { Quiet = true; try { x.EditValue = v; } finally { Quiet = false; } }
		internal static RepositoryItem Attach(Control c, ref RepositoryItem p, RepositoryItem v, Action apply)
		{
			if (p != null) p.Changed -= apply;
			p = v; v.Changed += apply; v.OwnerEdit = c; apply(); return v;
		}
	}
	public partial class XtraForm : Form { }
	public partial class XtraUserControl : UserControl { }
	public partial class TextEdit : TextBox, IXEdit
	{
		RepositoryItem p;
		public TextEdit() { KeyDown += (s, e) => p?.RaiseKey(this, e, true); KeyUp += (s, e) => p?.RaiseKey(this, e, false); }
		internal RepositoryItem P { get => p ?? Edit.Attach(this, ref p, NewProperties(), Apply); set => Edit.Attach(this, ref p, value, Apply); }
		protected virtual RepositoryItem NewProperties() => new RepositoryItemTextEdit();
		protected virtual void Apply() { ReadOnly = P.ReadOnly; if (P is RepositoryItemTextEdit t && t.MaxLength > 0) MaxLength = t.MaxLength; }
		public RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)P;
		public virtual object EditValue { get => Text; set => Text = value?.ToString() ?? ""; }
		public event EventHandler EditValueChanged;
		protected void OnEditValueChanged() { if (Edit.Quiet) return; EditValueChanged?.Invoke(this, EventArgs.Empty); }
		protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); OnEditValueChanged(); }
		protected override void OnCreateControl() { base.OnCreateControl(); Apply(); }
		public bool EditorContainsFocus => ContainsFocus;
	}
	public partial class MemoEdit : TextEdit
	{
		public MemoEdit() { Multiline = true; ScrollBars = ScrollBars.Vertical; AcceptsReturn = true; }
		protected override RepositoryItem NewProperties() => new RepositoryItemMemoEdit();
		public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)P;
	}
	public partial class ButtonEdit : TextEdit
	{
		protected override RepositoryItem NewProperties() => new RepositoryItemButtonEdit();
		public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)P;
		protected override void Apply()
		{
			base.Apply();
			var r = (RepositoryItemButtonEdit)P;
			foreach (var c in Controls.OfType<Button>().ToList()) { Controls.Remove(c); c.Dispose(); }
			var list = r.Buttons.Count > 0 ? r.Buttons.ToList() : new[] { new EditorButton(this is PopupContainerEdit ? ButtonPredefines.Combo : ButtonPredefines.Ellipsis) }.ToList();
			foreach (var b in list.Where(x => x.Visible))
			{
				b.Index = list.IndexOf(b);
				var k = new Button { Dock = b.IsLeft ? DockStyle.Left : DockStyle.Right, Width = b.Width > 0 ? b.Width : 18, Image = b.Image, Enabled = b.Enabled, Cursor = Cursors.Default, FlatStyle = FlatStyle.Flat, TabStop = false };
				k.Text = Edit.Glyph(b);
				var eb = b;
				k.Click += (s, e) => OnButton(eb);
				Controls.Add(k);
			}
		}
		protected virtual void OnButton(EditorButton b) { Focus(); ((RepositoryItemButtonEdit)P).RaiseButton(this, b); }
	}
	public partial class ColorEdit : ButtonEdit
	{
		object color;
		public ColorEdit() { ReadOnly = true; }
		protected override RepositoryItem NewProperties() => new RepositoryItemColorEdit();
		public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)P;
		protected override void Apply() { base.Apply(); ReadOnly = true; }
		public Color Color { get => color is Color c ? c : Color.Empty; set => EditValue = value; }
		public override object EditValue
		{
			get => color;
			set { color = value; Text = value is Color c ? ColorTranslator.ToHtml(c) : ""; BackColor = value is Color k && !k.IsEmpty ? k : SystemColors.Window; }
		}
		internal event EventHandler Opening, Closed;
		protected override void OnButton(EditorButton b) { ShowPopup(); base.OnButton(b); }
		protected override void OnClick(EventArgs e) { base.OnClick(e); ShowPopup(); }
		public void ShowPopup()
		{
			Opening?.Invoke(this, EventArgs.Empty);
			var r = Properties;
			using (var d = new ColorDialog { Color = Color, FullOpen = true, CustomColors = r.CustomColors.Select(x => x.B << 16 | x.G << 8 | x.R).ToArray() })
				if (d.ShowDialog(FindForm()) == DialogResult.OK) EditValue = d.Color;
			Closed?.Invoke(this, EventArgs.Empty);
		}
	}
	public partial class PopupContainerControl : PanelControl
	{
		public PopupContainerControl() { Visible = false; }
		public PopupContainerEdit OwnerEdit { get; internal set; }
	}
	public partial class PopupContainerEdit : ButtonEdit
	{
		ToolStripDropDown drop;
		protected override RepositoryItem NewProperties() => new RepositoryItemPopupContainerEdit();
		public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)P;
		protected override void OnButton(EditorButton b) { ShowPopup(); base.OnButton(b); }
		public void ShowPopup()
		{
			var c = Properties.PopupControl;
			if (c == null) return;
			c.OwnerEdit = this; P.OwnerEdit = this; c.Visible = true;
			drop = new ToolStripDropDown { AutoClose = true };
			drop.Items.Add(new ToolStripControlHost(c) { AutoSize = false, Size = c.Size });
			drop.Show(this, new Point(0, Height));
		}
		public void ClosePopup() => drop?.Close();
	}
	public partial class ComboBoxEdit : ComboBox, IXEdit
	{
		RepositoryItem p;
		bool loading;
		public ComboBoxEdit() { KeyDown += (s, e) => p?.RaiseKey(this, e, true); KeyUp += (s, e) => p?.RaiseKey(this, e, false); }
		internal RepositoryItem P { get => p ?? Edit.Attach(this, ref p, new RepositoryItemComboBox(), Apply); set => Edit.Attach(this, ref p, value, Apply); }
		public RepositoryItemComboBox Properties => (RepositoryItemComboBox)P;
		void Apply()
		{
			var r = Properties;
			string t = Text;
			loading = true;
			BeginUpdate(); Items.Clear(); Items.AddRange(r.Items.ToArray()); EndUpdate();
			DropDownStyle = r.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
			if (DropDownStyle == ComboBoxStyle.DropDown) Text = t; else SelectedIndex = Items.IndexOf(t);
			loading = false;
			PlaceButtons();
		}
		readonly System.Collections.Generic.List<Button> extra = new System.Collections.Generic.List<Button>();
		int shrunk;
		protected override void OnParentChanged(EventArgs e) { base.OnParentChanged(e); if (p != null) PlaceButtons(); }
		void PlaceButtons()
		{
			foreach (var k in extra) { k.Parent?.Controls.Remove(k); k.Dispose(); }
			extra.Clear(); Width += shrunk; shrunk = 0;
			var list = Properties.Buttons.Where(b => b.Visible && b.Kind != ButtonPredefines.Combo).ToList();
			if (Parent == null || list.Count == 0) return;
			shrunk = list.Count * Height; Width -= shrunk;
			foreach (var b in list)
			{
				b.Index = Properties.Buttons.IndexOf(b);
				var k = new Button { Bounds = new Rectangle(Right + extra.Count * Height, Top, Height, Height), Text = Edit.Glyph(b), Image = b.Image, Enabled = b.Enabled, TabStop = false, Anchor = (Anchor & AnchorStyles.Right) != 0 ? AnchorStyles.Top | AnchorStyles.Right : AnchorStyles.Top | AnchorStyles.Left };
				var eb = b;
				k.Click += (s, e) => { var a = new ButtonPressedEventArgs(eb); ButtonPressed?.Invoke(this, a); ButtonClick?.Invoke(this, a); Properties.RaiseButton(this, eb); };
				extra.Add(k); Parent.Controls.Add(k);
			}
		}
		protected override void OnCreateControl() { base.OnCreateControl(); if (p != null) Apply(); }
		public object EditValue
		{
			get => SelectedItem ?? (DropDownStyle == ComboBoxStyle.DropDownList ? null : Text);
			set { int i = value == null ? -1 : Items.IndexOf(value); if (i < 0 && value != null) i = Items.Cast<object>().ToList().FindIndex(x => Equals(x?.ToString(), value.ToString())); if (i >= 0 || DropDownStyle == ComboBoxStyle.DropDownList) SelectedIndex = i; else Text = value?.ToString() ?? ""; }
		}
		public event EventHandler EditValueChanged;
		public event ButtonPressedEventHandler ButtonClick, ButtonPressed;
		public bool CanUndo => false;
		public bool EditorContainsFocus => ContainsFocus;
		public void Undo() { }
		public void Copy() { if (SelectionLength > 0) Clipboard.SetText(SelectedText); }
		public void Cut() { Copy(); if (SelectionLength > 0) SelectedText = ""; }
		public void Paste() { if (Clipboard.ContainsText()) SelectedText = Clipboard.GetText(); }
		protected override void OnDropDown(EventArgs e) { base.OnDropDown(e); var b = Properties.Buttons.FirstOrDefault(x => x.Kind == ButtonPredefines.Combo) ?? new EditorButton(ButtonPredefines.Combo); var a = new ButtonPressedEventArgs(b); ButtonPressed?.Invoke(this, a); ButtonClick?.Invoke(this, a); }
		protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); if (loading || Edit.Quiet) return; EditValueChanged?.Invoke(this, e); Properties.RaiseSelectedIndexChanged(this); }
		protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); if (!loading && !Edit.Quiet && SelectedIndex < 0) { EditValueChanged?.Invoke(this, e); } }
	}
	public partial class CheckEdit : CheckBox, IXEdit
	{
		RepositoryItem p;
		internal RepositoryItem P { get => p ?? Edit.Attach(this, ref p, new RepositoryItemCheckEdit(), Apply); set => Edit.Attach(this, ref p, value, Apply); }
		void Apply() { var r = Properties; if (r.Caption != null) Text = r.Caption; AutoCheck = !r.ReadOnly; }
		public RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)P;
		public object EditValue { get => Checked; set => Checked = value is bool b ? b : value != null && bool.TryParse(value.ToString(), out var v) && v; }
		public event EventHandler EditValueChanged;
		protected override void OnCheckedChanged(EventArgs e) { base.OnCheckedChanged(e); if (Edit.Quiet) return; EditValueChanged?.Invoke(this, e); }
	}
	public partial class DateEdit : DateTimePicker, IXEdit
	{
		RepositoryItem p;
		internal RepositoryItem P { get => p ?? Edit.Attach(this, ref p, new RepositoryItemDateEdit(), () => { }); set => Edit.Attach(this, ref p, value, () => { }); }
		public object EditValue { get => Value; set { if (value is DateTime d) Value = d; else if (DateTime.TryParse(value?.ToString(), out var v)) Value = v; } }
		public int SelectionLength => 0;
		public bool CanUndo => false;
		public bool EditorContainsFocus => ContainsFocus;
		public void Undo() { }
		public void SelectAll() { }
		public void Copy() => Clipboard.SetText(Text);
		public void Cut() => Copy();
		public void Paste() { if (DateTime.TryParse(Clipboard.GetText(), out var d)) Value = d; }
		public event EventHandler EditValueChanged;
		protected override void OnValueChanged(EventArgs e) { base.OnValueChanged(e); if (Edit.Quiet) return; EditValueChanged?.Invoke(this, e); }
	}
	public partial class ProgressBarControl : ProgressBar, IXEdit
	{
		RepositoryItem p;
		internal RepositoryItem P { get => p ?? Edit.Attach(this, ref p, new RepositoryItemProgressBar(), Apply); set => Edit.Attach(this, ref p, value, Apply); }
		void Apply() { var r = (RepositoryItemProgressBar)P; Minimum = r.Minimum; Maximum = Math.Max(r.Minimum, r.Maximum); }
		public object EditValue { get => Value; set { Apply(); int.TryParse(value?.ToString(), out int v); Value = Math.Min(Maximum, Math.Max(Minimum, v)); } }
		public event EventHandler EditValueChanged;
	}
	public partial class MarqueeProgressBarControl : ProgressBar { public MarqueeProgressBarControl() { Style = ProgressBarStyle.Marquee; } }
	public partial class SimpleButton : Button { }
	public enum LineLocation { Default, Left, Right, Top, Bottom, Center }
	public partial class LabelControl : Label
	{
		public LabelAutoSizeMode AutoSizeMode { get; set; }
		public bool LineVisible { get; set; }
		public LineLocation LineLocation { get; set; }
		protected override void OnPaint(PaintEventArgs e) { base.OnPaint(e); if (LineVisible) e.Graphics.DrawLine(SystemPens.ControlDark, 0, Height - 1, Width, Height - 1); }
	}
	public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
	public partial class PanelControl : Panel, System.ComponentModel.ISupportInitialize
	{
	 void System.ComponentModel.ISupportInitialize.BeginInit() { } void System.ComponentModel.ISupportInitialize.EndInit() { }
		public new BorderStyles BorderStyle { get => bs; set { bs = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; } }
		BorderStyles bs;
	}
	public partial class GroupControl : GroupBox, System.ComponentModel.ISupportInitialize { void System.ComponentModel.ISupportInitialize.BeginInit() { } void System.ComponentModel.ISupportInitialize.EndInit() { } }
	public partial class ListBoxControl : ListBox, System.ComponentModel.ISupportInitialize
	{
	 void System.ComponentModel.ISupportInitialize.BeginInit() { } void System.ComponentModel.ISupportInitialize.EndInit() { }
		readonly System.Windows.Forms.ToolTip tip = new System.Windows.Forms.ToolTip();
		public ToolTipIconType ToolTipIconType { get; set; }
		public string ToolTipTitle { get => tip.ToolTipTitle; set => tip.ToolTipTitle = value ?? ""; }
		public string ToolTip { get => tip.GetToolTip(this); set { tip.ToolTipIcon = ToolTipIconType == ToolTipIconType.Information ? ToolTipIcon.Info : ToolTipIcon.None; tip.SetToolTip(this, value); } }
	}
	public partial class CheckedListBoxControl : CheckedListBox, System.ComponentModel.ISupportInitialize { void System.ComponentModel.ISupportInitialize.BeginInit() { } void System.ComponentModel.ISupportInitialize.EndInit() { } public CheckedListBoxControl() { CheckOnClick = true; } }
	public partial class NavigatorButtonClickEventArgs : EventArgs { }
}
namespace DevExpress.XtraEditors.ViewInfo { public partial class BaseEditViewInfo { } }
namespace DevExpress.XtraEditors.Registrator { public partial class EditorRegistrationInfo { } }
namespace DevExpress.XtraEditors.DXErrorProvider { public partial class DXErrorProvider : System.Windows.Forms.ErrorProvider { } }
namespace DevExpress.XtraEditors.ColorGallery { public partial class ColorGalleryControl : System.Windows.Forms.Control { } }
