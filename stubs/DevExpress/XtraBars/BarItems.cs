// Stand-in for DevExpress XtraBars (not served): bar items and their links, each link shown as a ToolStrip item.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
namespace DevExpress.XtraBars
{
	public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
	public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
	[Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8, KeyTip = 16 }
	public enum BarItemCaptionAlignment { Default, Left, Top, Right, Bottom }
	public enum BarButtonStyle { Default, DropDown, Check, CheckDropDown }
	public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);
	public delegate void ItemCancelEventHandler(object sender, ItemCancelEventArgs e);
	public delegate void ListItemClickEventHandler(object sender, ListItemClickEventArgs e);
	public partial class ItemClickEventArgs : EventArgs { public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; } public BarItem Item { get; } public BarItemLink Link { get; } }
	public partial class ItemCancelEventArgs : CancelEventArgs { public ItemCancelEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; } public BarItem Item { get; } public BarItemLink Link { get; } }
	public partial class ListItemClickEventArgs : EventArgs { public ListItemClickEventArgs(int index) { Index = index; } public int Index { get; } }
	public partial class BarShortcut { public BarShortcut(Keys key) { Key = key; } public Keys Key { get; } public override string ToString() => Key.ToString(); }
	interface ILinksOwner { void LinksChanged(); }
	public partial class LinkPersistInfo
	{
		public LinkPersistInfo(BarItem item) : this(item, false) { }
		public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
		public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible = true, bool mostRecentlyUsed = true, int width = 0) : this(item, beginGroup) { UserDefine = userDefine; UserCaption = caption; Visible = visible; Width = width; }
		public BarItem Item { get; set; }
		public bool BeginGroup { get; set; }
		public BarLinkUserDefines UserDefine { get; set; }
		public string UserCaption { get; set; }
		public bool Visible { get; set; } = true;
		public int Width { get; set; }
	}
	public partial class LinksInfo : List<LinkPersistInfo>
	{
		readonly BarItemLinkCollection links;
		internal LinksInfo(BarItemLinkCollection l) { links = l; }
		public new void AddRange(IEnumerable<LinkPersistInfo> a)
		{
			foreach (var p in a) { base.Add(p); links.Add(new BarItemLink(p.Item) { BeginGroup = p.BeginGroup, Visible = p.Visible, Width = (p.UserDefine & BarLinkUserDefines.Width) != 0 ? p.Width : 0, UserCaption = (p.UserDefine & BarLinkUserDefines.Caption) != 0 ? p.UserCaption : null }); }
		}
	}
	public partial class BarItemLink
	{
		public BarItemLink(BarItem item) { Item = item; }
		public BarItem Item { get; }
		public bool BeginGroup { get; set; }
		public bool Visible { get; set; } = true;
		public int Width { get; set; }
		public string UserCaption { get; set; }
		public string Caption => UserCaption ?? Item.Caption;
		public int ItemId => Item.Id;
	}
	public partial class BarItemLinkCollection : Collection<BarItemLink>
	{
		readonly ILinksOwner owner;
		internal BarItemLinkCollection(ILinksOwner o) { owner = o; }
		protected override void InsertItem(int i, BarItemLink v) { base.InsertItem(i, v); owner.LinksChanged(); }
		protected override void RemoveItem(int i) { base.RemoveItem(i); owner.LinksChanged(); }
		protected override void ClearItems() { base.ClearItems(); owner.LinksChanged(); }
	}
	public partial class BarItem : Component
	{
		string caption = "", hint; bool enabled = true; BarItemVisibility visibility; Image glyph; BarShortcut shortcut; int imageIndex = -1;
		internal readonly List<ToolStripItem> views = new List<ToolStripItem>();
		public BarManager Manager { get; set; }
		public string Name { get; set; }
		public int Id { get; set; }
		public string AccessibleName { get; set; }
		public string AccessibleDescription { get; set; }
		public string Description { get; set; }
		public BarItemPaintStyle PaintStyle { get; set; }
		public BarItemCaptionAlignment CaptionAlignment { get; set; }
		public string Caption { get => caption; set { caption = value ?? ""; Sync(); } }
		public bool Enabled { get => enabled; set { enabled = value; Sync(); } }
		public BarItemVisibility Visibility { get => visibility; set { visibility = value; Sync(); } }
		public Image Glyph { get => glyph; set { glyph = value; Sync(); } }
		public int ImageIndex { get => imageIndex; set { imageIndex = value; Sync(); } }
		public string Hint { get => hint; set { hint = value; Sync(); } }
		public BarShortcut ItemShortcut { get => shortcut; set { shortcut = value; Sync(); } }
		public event ItemClickEventHandler ItemClick, ItemDoubleClick;
		public void PerformClick() => OnClick(null);
		internal virtual void OnClick(BarItemLink link)
		{
			link = link ?? new BarItemLink(this);
			if (Manager != null) Manager.PressedLink = link;
			var e = new ItemClickEventArgs(this, link);
			ItemClick?.Invoke(this, e);
			Manager?.RaiseItemClick(e);
		}
		internal void Sync() { views.RemoveAll(v => v.IsDisposed); foreach (var v in views) Apply(v); }
		internal virtual void Apply(ToolStripItem v)
		{
			var link = v.Tag as BarItemLink;
			var img = Glyph ?? Manager?.ImageAt(ImageIndex);
			if (Blank(img)) img = null;
			string text = string.IsNullOrEmpty(link?.Caption ?? Caption) && !(this is BarStaticItem) ? Name : link?.Caption ?? Caption;
			if (!(v is ToolStripControlHost)) v.Text = text;
			v.Enabled = Enabled;
			v.Available = Visibility != BarItemVisibility.Never && Visibility != BarItemVisibility.OnlyInCustomizing && (link == null || link.Visible);
			v.Image = img;
			v.ToolTipText = Hint ?? text?.Replace("&", "");
			if (v is ToolStripButton || v is ToolStripDropDownButton)
				v.DisplayStyle = img == null ? ToolStripItemDisplayStyle.Text : PaintStyle == BarItemPaintStyle.CaptionGlyph || PaintStyle == BarItemPaintStyle.Caption ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;
			if (v is ToolStripMenuItem m && shortcut != null) m.ShortcutKeyDisplayString = new KeysConverter().ConvertToString(shortcut.Key);
		}
		static readonly Dictionary<Image, bool> blank = new Dictionary<Image, bool>();
		static bool Blank(Image i)
		{
			if (!(i is Bitmap b) || b.Width > 64) return false;
			if (!blank.TryGetValue(i, out bool r)) { r = true; for (int x = 0; x < b.Width && r; x++) for (int y = 0; y < b.Height && r; y++) r = b.GetPixel(x, y).A == 0; blank[i] = r; }
			return r;
		}
		internal virtual IEnumerable<ToolStripItem> CreateViews(BarItemLink link, bool menu)
		{
			var v = NewView(link, menu);
			v.Tag = link;
			views.Add(v);
			Apply(v);
			yield return v;
		}
		internal virtual ToolStripItem NewView(BarItemLink link, bool menu)
		{
			ToolStripItem v = menu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
			v.Click += (s, e) => OnClick(link);
			return v;
		}
		internal static void Fill(ToolStripItemCollection items, IEnumerable<BarItemLink> links, bool menu)
		{
			foreach (var old in items.Cast<ToolStripItem>().ToList()) { items.Remove(old); old.Dispose(); }
			foreach (var l in links)
			{
				if (l.Item == null) continue;
				if (l.BeginGroup && items.Count > 0) items.Add(new ToolStripSeparator());
				foreach (var v in l.Item.CreateViews(l, menu)) items.Add(v);
			}
		}
	}
	public partial class BarBaseButtonItem : BarItem
	{
		bool down;
		public BarButtonStyle ButtonStyle { get; set; }
		public int GroupIndex { get; set; }
		public bool AllowAllUp { get; set; }
		public bool Down
		{
			get => down;
			set
			{
				if (down == value) return;
				down = value;
				if (value && GroupIndex != 0 && Manager != null)
					foreach (var o in Manager.Items.OfType<BarBaseButtonItem>().Where(x => x != this && x.GroupIndex == GroupIndex)) o.Down = false;
				Sync(); OnDownChanged();
			}
		}
		internal virtual bool Toggles => ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown;
		internal virtual void OnDownChanged() => DownChanged?.Invoke(this, new ItemClickEventArgs(this, new BarItemLink(this)));
		public event ItemClickEventHandler DownChanged;
		internal override void OnClick(BarItemLink link)
		{
			if (Toggles && !(down && GroupIndex != 0 && !AllowAllUp)) Down = !down;
			base.OnClick(link);
		}
		internal override void Apply(ToolStripItem v)
		{
			base.Apply(v);
			if (v is ToolStripButton b) b.Checked = down; else if (v is ToolStripMenuItem m) m.Checked = down;
		}
	}
	public partial class BarButtonItem : BarBaseButtonItem
	{
	}
	public partial class BarLargeButtonItem : BarButtonItem { }
	public partial class BarCheckItem : BarBaseButtonItem
	{
		public bool Checked { get => Down; set => Down = value; }
		internal override bool Toggles => true;
		public event ItemClickEventHandler CheckedChanged;
		internal override void OnDownChanged() { base.OnDownChanged(); CheckedChanged?.Invoke(this, new ItemClickEventArgs(this, new BarItemLink(this))); }
	}
	public partial class BarStaticItem : BarItem
	{
		public BarStaticItemSize AutoSize { get; set; }
		internal override ToolStripItem NewView(BarItemLink link, bool menu) => new ToolStripStatusLabel { Spring = AutoSize == BarStaticItemSize.Spring, TextAlign = ContentAlignment.MiddleLeft };
	}
	public enum BarStaticItemSize { None, Content, Spring }
	public partial class BarSubItem : BarItem, ILinksOwner
	{
		public BarSubItem() { ItemLinks = new BarItemLinkCollection(this); LinksPersistInfo = new LinksInfo(ItemLinks); }
		public BarItemLinkCollection ItemLinks { get; }
		public LinksInfo LinksPersistInfo { get; }
		public event EventHandler Popup, CloseUp;
		void ILinksOwner.LinksChanged() { views.RemoveAll(v => v.IsDisposed); foreach (ToolStripDropDownItem v in views) Fill(v.DropDownItems, ItemLinks, true); }
		internal override ToolStripItem NewView(BarItemLink link, bool menu)
		{
			ToolStripDropDownItem v = menu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton();
			Fill(v.DropDownItems, ItemLinks, true);
			v.DropDownOpening += (s, e) => { Popup?.Invoke(this, EventArgs.Empty); Fill(v.DropDownItems, ItemLinks, true); };
			v.DropDownClosed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
			v.Click += (s, e) => OnClick(link);
			return v;
		}
	}
	public partial class BarListStrings : List<string> { public void AddRange(object[] a) { foreach (var o in a) Add(o?.ToString()); } }
	public partial class BarListItem : BarItem
	{
		public BarListStrings Strings { get; } = new BarListStrings();
		public int ItemIndex { get; set; } = -1;
		public bool ShowChecks { get; set; }
		public bool ShowNumbers { get; set; }
		public event ListItemClickEventHandler ListItemClick;
		internal override IEnumerable<ToolStripItem> CreateViews(BarItemLink link, bool menu)
		{
			for (int i = 0; i < Strings.Count; i++)
			{
				int k = i;
				var m = new ToolStripMenuItem((ShowNumbers ? "&" + (i + 1) + " " : "") + Strings[i]) { Checked = ShowChecks && i == ItemIndex, Enabled = Enabled, Tag = link };
				m.Click += (s, e) => { ItemIndex = k; ListItemClick?.Invoke(this, new ListItemClickEventArgs(k)); OnClick(link); };
				yield return m;
			}
		}
	}
	public partial class BarEditItem : BarItem
	{
		object value; bool sync; RepositoryItem edit;
		public RepositoryItem Edit { get => edit; set { edit = value; Sync(); } }
		public int Width { get; set; }
		public bool IEBehavior { get; set; }
		public event ItemCancelEventHandler ShowingEditor;
		public event ItemClickEventHandler HiddenEditor;
		public event EventHandler EditValueChanged;
		public object EditValue
		{
			get => value;
			set
			{
				this.value = value;
				if (sync) return;
				sync = true;
				try { views.RemoveAll(v => v.IsDisposed); foreach (var v in views) if (Editor(v) is IXEdit x) DevExpress.XtraEditors.Edit.Set(x, value); }
				finally { sync = false; }
				EditValueChanged?.Invoke(this, EventArgs.Empty);
			}
		}
		// The caption label beside the editor follows the caption, as the view's text does for the other items.
		internal override void Apply(ToolStripItem v)
		{
			base.Apply(v);
			if (!(v is ToolStripControlHost h && h.Control.Controls.OfType<Label>().FirstOrDefault() is Label l)) return;
			int before = l.PreferredWidth;
			l.Text = (v.Tag as BarItemLink)?.Caption ?? Caption;
			h.Control.MinimumSize = Size.Empty;
			h.Control.Width += l.PreferredWidth - before;
			h.Control.MinimumSize = h.Control.Size;
			h.Size = h.Control.Size;
		}
		static Control Editor(ToolStripItem v) => (v as ToolStripControlHost)?.Control.Controls.Cast<Control>().FirstOrDefault(c => !(c is Label));
		internal override ToolStripItem NewView(BarItemLink link, bool menu)
		{
			var ed = edit?.CreateEditor() ?? new TextEdit();
			var panel = new Panel { Height = ed.Height + 2 };
			ed.Dock = DockStyle.Fill;
			panel.Controls.Add(ed);
			int w = link.Width > 0 ? link.Width : Width > 0 ? Width : 100;
			if (!string.IsNullOrEmpty(Caption) && (menu || PaintStyle == BarItemPaintStyle.Caption || PaintStyle == BarItemPaintStyle.CaptionGlyph))
			{
				var l = new Label { Text = link.Caption, AutoSize = true, Dock = DockStyle.Left, TextAlign = ContentAlignment.MiddleLeft };
				panel.Controls.Add(l);
				w += l.PreferredWidth + 4;
			}
			panel.Width = w; panel.MinimumSize = panel.Size;
			var v = new ToolStripControlHost(panel) { AutoSize = false, Size = panel.Size };
			if (ed is IXEdit x)
			{
				DevExpress.XtraEditors.Edit.Set(x, value);
				x.EditValueChanged += (s, e) =>
				{
					if (sync) return;
					value = x.EditValue; sync = true;
					try { foreach (var o in views.Where(o => o != v && !o.IsDisposed)) if (Editor(o) is IXEdit y) DevExpress.XtraEditors.Edit.Set(y, value); }
					finally { sync = false; }
					EditValueChanged?.Invoke(this, EventArgs.Empty);
				};
			}
			Action show = () => { if (Manager != null) Manager.PressedLink = Manager.HighlightedLink = link; ShowingEditor?.Invoke(this, new ItemCancelEventArgs(this, link)); };
			Action hide = () => { if (Manager?.HighlightedLink == link) Manager.HighlightedLink = null; HiddenEditor?.Invoke(this, new ItemClickEventArgs(this, link)); };
			if (ed is ColorEdit c) { c.Opening += (s, e) => show(); c.Closed += (s, e) => hide(); }
			else { ed.Enter += (s, e) => show(); ed.Leave += (s, e) => hide(); }
			return v;
		}
	}
}
