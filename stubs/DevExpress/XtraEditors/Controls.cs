// Stand-in for DevExpress XtraEditors.Controls and Mask (not served): editor buttons, item lists, event arguments.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
namespace DevExpress.XtraEditors.Controls
{
	public enum ButtonPredefines { Glyph, Down, Combo, Ellipsis, Delete }
	public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
	public enum BorderStyles { Default, NoBorder }
	public partial class EditorButton
	{
		public EditorButton() : this(ButtonPredefines.Ellipsis) { }
		public EditorButton(ButtonPredefines kind) { Kind = kind; }
		public EditorButton(ButtonPredefines kind, Image image, object toolTip) { Kind = kind; Image = image; }
		public ButtonPredefines Kind { get; set; }
		public Image Image { get; set; }
		public string Caption { get; set; } = "";
		public bool Enabled { get; set; } = true;
		public bool Visible { get; set; } = true;
		public bool IsLeft { get; set; }
		public int Width { get; set; } = -1;
		public int Index { get; internal set; }
	}
	public partial class ChangeCollection<T> : Collection<T>
	{
		readonly Action changed;
		public ChangeCollection(Action changed) { this.changed = changed; }
		public void AddRange(IEnumerable<T> items) { foreach (var i in items) Items.Add(i); changed?.Invoke(); }
		protected override void InsertItem(int i, T v) { base.InsertItem(i, v); changed?.Invoke(); }
		protected override void SetItem(int i, T v) { base.SetItem(i, v); changed?.Invoke(); }
		protected override void RemoveItem(int i) { base.RemoveItem(i); changed?.Invoke(); }
		protected override void ClearItems() { base.ClearItems(); changed?.Invoke(); }
	}
	public partial class EditorButtonCollection : ChangeCollection<EditorButton> { public EditorButtonCollection(Action a) : base(a) { } }
	public partial class ComboBoxItemCollection : ChangeCollection<object> { public ComboBoxItemCollection(Action a) : base(a) { } }
	public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
	public partial class ButtonPressedEventArgs : EventArgs { public ButtonPressedEventArgs(EditorButton button) { Button = button; } public EditorButton Button { get; } }
	public partial class ConvertEditValueEventArgs : EventArgs { public object Value { get; set; } }
}
namespace DevExpress.XtraEditors.Mask
{
	public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
	public enum AutoCompleteType { Default, None, Strong, Optimistic }
	public partial class MaskProperties
	{
		public AutoCompleteType AutoComplete { get; set; }
		public bool BeepOnError { get; set; }
		public string EditMask { get; set; } = "";
		public bool IgnoreMaskBlank { get; set; } = true;
		public MaskType MaskType { get; set; }
		public char PlaceHolder { get; set; } = '_';
		public bool SaveLiteral { get; set; } = true;
		public bool ShowPlaceHolders { get; set; } = true;
		public bool UseMaskAsDisplayFormat { get; set; }
	}
}
