// Stand-in for DevExpress XtraEditors.Repository (not served): editor settings shared by editors and bar edit items.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
namespace DevExpress.XtraEditors.Repository
{
	public partial class RepositoryItem : Component, ISupportInitialize
	{
		bool readOnly;
		internal event Action Changed;
		internal void OnChanged() => Changed?.Invoke();
		public string Name { get; set; }
		public string AccessibleName { get; set; }
		public string AccessibleDescription { get; set; }
		public bool AutoHeight { get; set; } = true;
		public bool ReadOnly { get => readOnly; set { readOnly = value; OnChanged(); } }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public Control OwnerEdit { get; internal set; }
		public event KeyEventHandler KeyDown, KeyUp;
		internal void RaiseKey(object s, KeyEventArgs e, bool down) => (down ? KeyDown : KeyUp)?.Invoke(s, e);
		public virtual Control CreateEditor() => new TextEdit { P = this };
		public void BeginInit() { }
		public void EndInit() { }
	}
	public partial class RepositoryItemTextEdit : RepositoryItem
	{
		int maxLength;
		public MaskProperties Mask { get; } = new MaskProperties();
		public int MaxLength { get => maxLength; set { maxLength = value; OnChanged(); } }
		public bool ValidateOnEnterKey { get; set; }
	}
	public partial class RepositoryItemMemoEdit : RepositoryItemTextEdit { public override Control CreateEditor() => new MemoEdit { P = this }; }
	public partial class RepositoryItemButtonEdit : RepositoryItemTextEdit
	{
		public RepositoryItemButtonEdit() { Buttons = new EditorButtonCollection(OnChanged); }
		public EditorButtonCollection Buttons { get; }
		TextEditStyles style;
		public TextEditStyles TextEditStyle { get => style; set { style = value; OnChanged(); } }
		public event ButtonPressedEventHandler ButtonClick, ButtonPressed;
		internal void RaiseButton(object s, EditorButton b) { var e = new ButtonPressedEventArgs(b); ButtonPressed?.Invoke(s, e); ButtonClick?.Invoke(s, e); }
		public override Control CreateEditor() => new ButtonEdit { P = this };
	}
	public partial class RepositoryItemComboBox : RepositoryItemButtonEdit
	{
		public RepositoryItemComboBox() { Items = new ComboBoxItemCollection(OnChanged); }
		public ComboBoxItemCollection Items { get; }
		public event EventHandler SelectedIndexChanged;
		internal void RaiseSelectedIndexChanged(object s) => SelectedIndexChanged?.Invoke(s, EventArgs.Empty);
		public override Control CreateEditor() => new ComboBoxEdit { P = this };
	}
	public partial class RepositoryItemFontEdit : RepositoryItemComboBox
	{
		public RepositoryItemFontEdit() { foreach (var f in FontFamily.Families) Items.Add(f.Name); }
		public int RecentlyUsedItemCount { get; set; }
	}
	public partial class RepositoryItemColorEdit : RepositoryItemButtonEdit
	{
		public Color[] CustomColors { get; set; } = new Color[16];
		public override Control CreateEditor() => new ColorEdit { P = this };
	}
	public partial class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit
	{
		public PopupContainerControl PopupControl { get; set; }
		public new PopupContainerEdit OwnerEdit => base.OwnerEdit as PopupContainerEdit;
		public bool ShowPopupCloseButton { get; set; } = true;
		public bool PopupSizeable { get; set; } = true;
		public override Control CreateEditor() => new PopupContainerEdit { P = this };
	}
	public partial class RepositoryItemCheckEdit : RepositoryItem
	{
		string caption;
		public string Caption { get => caption; set { caption = value; OnChanged(); } }
		public override Control CreateEditor() => new CheckEdit { P = this };
	}
	public partial class RepositoryItemDateEdit : RepositoryItemButtonEdit { public override Control CreateEditor() => new DateEdit { P = this }; }
	public partial class RepositoryItemProgressBar : RepositoryItem
	{
		public int Minimum { get; set; }
		public int Maximum { get; set; } = 100;
		public override Control CreateEditor() => new ProgressBarControl { P = this };
	}
	public partial class RepositoryItemMarqueeProgressBar : RepositoryItem { public override Control CreateEditor() => new MarqueeProgressBarControl(); }
	public partial class RepositoryItemCollection : List<RepositoryItem> { }
}
