// Stand-in for DevExpress XtraBars (not served): the bar manager shows its bars as a MenuStrip and ToolStrips on its form.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Repository;
namespace DevExpress.XtraBars
{
	public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
	public partial class ListOf<T> : Collection<T>
	{
		internal Action<T> Added;
		public void AddRange(IEnumerable<T> a) { foreach (var x in a) Add(x); }
		protected override void InsertItem(int i, T v) { base.InsertItem(i, v); Added?.Invoke(v); }
	}
	public partial class Bars : ListOf<Bar> { }
	public partial class BarManagerItems : ListOf<BarItem> { }
	public partial class BarAndDockingController : Component, ISupportInitialize
	{
		string style = "Default";
		public string PaintStyleName { get => style; set { style = value; Changed?.Invoke(this, EventArgs.Empty); } }
		public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
		public event EventHandler Changed;
		public void ResetStyleDefaults() => Changed?.Invoke(this, EventArgs.Empty);
		public void BeginInit() { }
		public void EndInit() { }
	}
	public partial class DefaultBarAndDockingController : Component
	{
		public DefaultBarAndDockingController() { }
		public DefaultBarAndDockingController(IContainer c) { c?.Add(this); }
		public BarAndDockingController Controller { get; } = new BarAndDockingController();
	}
	public partial class BarDockControl : Panel { public BarDockControl() { TabStop = false; AutoSize = true; AutoSizeMode = AutoSizeMode.GrowAndShrink; } }
	public partial class BarManager : Component, ISupportInitialize
	{
		bool init; Control form; BarAndDockingController controller;
		public BarManager() { Bars.Added = b => { b.Manager = this; if (!init) Build(); }; Items.Added = i => i.Manager = this; }
		public BarManager(IContainer c) : this() { c?.Add(this); }
		public Bars Bars { get; } = new Bars();
		public BarManagerItems Items { get; } = new BarManagerItems();
		public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
		public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
		public Control Form { get => form; set { form = value; if (!init) Build(); } }
		public object DockManager { get; set; }
		public BarAndDockingController GetController() => controller ?? (controller = new BarAndDockingController());
		public int MaxItemId { get; set; }
		Bar mainMenu, statusBar;
		public Bar MainMenu { get => mainMenu; set { mainMenu = value; if (!init) Build(); } }
		public Bar StatusBar { get => statusBar; set { statusBar = value; if (!init) Build(); } }
		public object Images { get; set; }
		public BarItemLink HighlightedLink { get; internal set; }
		public BarItemLink PressedLink { get; internal set; }
		public event ItemClickEventHandler ItemClick;
		public event QueryShowPopupMenuEventHandler QueryShowPopupMenu;
		internal bool Query(PopupMenu m, Control c) { var e = new QueryShowPopupMenuEventArgs(m, c, Control.MousePosition); QueryShowPopupMenu?.Invoke(this, e); return e.Cancel; }
		internal void RaiseItemClick(ItemClickEventArgs e) => ItemClick?.Invoke(this, e);
		public void SetPopupContextMenu(Control c, PopupMenu m) { if (c != null) c.ContextMenuStrip = m?.GetMenu(); if (m != null) m.target = c; }
		public void BeginInit() { init = true; }
		public void EndInit() { init = false; Build(); }
		internal Image ImageAt(int i) => i < 0 ? null : Images is ImageList l && i < l.Images.Count ? l.Images[i] : null;
		static readonly List<BarManager> all = new List<BarManager>();
		sealed class KeyFilter : IMessageFilter
		{
			public bool PreFilterMessage(ref Message m)
			{
				if (m.Msg != 0x100 && m.Msg != 0x104) return false;
				var k = (System.Windows.Forms.Keys)(int)m.WParam | Control.ModifierKeys;
				foreach (var b in all.Where(x => x.form != null && !x.form.IsDisposed && x.form.ContainsFocus).OrderByDescending(x => Depth(x.form)))
				{
					var i = b.Items.FirstOrDefault(x => x.ItemShortcut?.Key == k && x.Enabled && x.Visibility != BarItemVisibility.Never);
					if (i != null) { i.PerformClick(); return true; }
				}
				return false;
			}
			static int Depth(Control c) { int d = 0; for (; c != null; c = c.Parent) d++; return d; }
		}
		internal void Build()
		{
			if (form == null) return;
			if (!all.Contains(this)) { if (all.Count == 0) Application.AddMessageFilter(new KeyFilter()); all.Add(this); }
			var docks = new[] { DockStyle.Top, DockStyle.Bottom, DockStyle.Left, DockStyle.Right };
			for (int i = 0; i < DockControls.Count; i++) if (DockControls[i].Dock == DockStyle.None) DockControls[i].Dock = docks[i % 4];
			foreach (var b in Bars.OrderBy(x => x.DockRow).ThenBy(x => x.DockCol)) b.Show();
		}
		internal Control DockFor(BarDockStyle s)
		{
			var d = s == BarDockStyle.Bottom ? DockStyle.Bottom : s == BarDockStyle.Left ? DockStyle.Left : s == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
			return (Control)DockControls.FirstOrDefault(x => x.Dock == d) ?? form;
		}
	}
	public partial class BarOptions
	{
		public bool AllowQuickCustomization { get; set; } = true;
		public bool DisableClose { get; set; }
		public bool DisableCustomization { get; set; }
		public bool UseWholeRow { get; set; }
	}
	public partial class Bar : ILinksOwner
	{
		ToolStrip strip; string text;
		public Bar() { ItemLinks = new BarItemLinkCollection(this); LinksPersistInfo = new LinksInfo(ItemLinks); }
		public BarManager Manager { get; internal set; }
		public string BarName { get; set; }
		public string Text { get => text; set { text = value; if (strip != null) strip.Text = value; } }
		public int DockCol { get; set; }
		public int DockRow { get; set; }
		public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
		public Point FloatLocation { get; set; }
		public BarOptions OptionsBar { get; } = new BarOptions();
		public BarItemLinkCollection ItemLinks { get; }
		public LinksInfo LinksPersistInfo { get; }
		public bool IsMainMenu => Manager?.MainMenu == this;
		void ILinksOwner.LinksChanged() { if (strip != null) BarItem.Fill(strip.Items, ItemLinks, strip is MenuStrip); }
		internal void Show()
		{
			var host = Manager.DockFor(DockStyle);
			var kind = IsMainMenu ? typeof(MenuStrip) : Manager.StatusBar == this ? typeof(StatusStrip) : typeof(ToolStrip);
			if (strip != null && strip.GetType() != kind) { strip.Dispose(); strip = null; }
			if (strip == null)
			{
				strip = IsMainMenu ? new MenuStrip() : Manager.StatusBar == this ? new StatusStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, LayoutStyle = ToolStripLayoutStyle.Flow };
				strip.Text = Text ?? BarName;
				strip.Dock = DockStyle == BarDockStyle.Left ? System.Windows.Forms.DockStyle.Left : DockStyle == BarDockStyle.Right ? System.Windows.Forms.DockStyle.Right : DockStyle == BarDockStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom : System.Windows.Forms.DockStyle.Top;
				if (strip is MenuStrip m && Manager.Form is Form f && f.MainMenuStrip == null) f.MainMenuStrip = m;
			}
			BarItem.Fill(strip.Items, ItemLinks, strip is MenuStrip);
			if (strip.Parent != host) { host.Controls.Add(strip); if (host != Manager.Form) strip.BringToFront(); }
		}
	}
	public delegate void QueryShowPopupMenuEventHandler(object sender, QueryShowPopupMenuEventArgs e);
	public partial class QueryShowPopupMenuEventArgs : CancelEventArgs
	{
		public QueryShowPopupMenuEventArgs(PopupMenu m, Control c, Point p) { Menu = m; Control = c; Position = p; }
		public PopupMenu Menu { get; }
		public Control Control { get; }
		public Point Position { get; }
	}
	public partial class PopupControlContainer : Panel { public PopupControlContainer() { Visible = false; } }
	public partial class PopupMenu : Component, ILinksOwner, ISupportInitialize
	{
	 void System.ComponentModel.ISupportInitialize.BeginInit() { } void System.ComponentModel.ISupportInitialize.EndInit() { }
		ContextMenuStrip menu; internal Control target;
		public PopupMenu() { ItemLinks = new BarItemLinkCollection(this); LinksPersistInfo = new LinksInfo(ItemLinks); }
		public PopupMenu(IContainer c) : this() { c?.Add(this); }
		public BarManager Manager { get; set; }
		public string Name { get; set; }
		public BarItemLinkCollection ItemLinks { get; }
		public LinksInfo LinksPersistInfo { get; }
		public event CancelEventHandler BeforePopup;
		public event EventHandler Popup, CloseUp;
		void ILinksOwner.LinksChanged() { }
		internal ContextMenuStrip GetMenu()
		{
			if (menu != null) return menu;
			menu = new ContextMenuStrip();
			menu.Items.Add(new ToolStripSeparator());
			menu.Opening += (s, e) =>
			{
				var a = new CancelEventArgs(); BeforePopup?.Invoke(this, a);
				if (a.Cancel || Manager != null && Manager.Query(this, menu.SourceControl ?? target)) { e.Cancel = true; return; }
				BarItem.Fill(menu.Items, ItemLinks, true);
				Popup?.Invoke(this, EventArgs.Empty);
				e.Cancel = menu.Items.Count == 0;
			};
			menu.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
			return menu;
		}
		public void ShowPopup(Point p) => GetMenu().Show(p);
	}
}
