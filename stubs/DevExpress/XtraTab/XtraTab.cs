// Stand-in for DevExpress XtraTab (not served): tab control and pages over Windows Forms TabControl/TabPage.
using System;
using System.Windows.Forms;
using DevExpress.Utils;
namespace DevExpress.XtraTab
{
	public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
	public partial class TabPageChangedEventArgs : EventArgs { public TabPageChangedEventArgs(XtraTabPage prev, XtraTabPage page) { PrevPage = prev; Page = page; } public XtraTabPage PrevPage { get; } public XtraTabPage Page { get; } }
	public partial class XtraTabControl : TabControl, System.ComponentModel.ISupportInitialize
	{
	 void System.ComponentModel.ISupportInitialize.BeginInit() { } void System.ComponentModel.ISupportInitialize.EndInit() { }
		XtraTabPage last;
		public XtraTabPage SelectedTabPage { get => SelectedTab as XtraTabPage; set => SelectedTab = value; }
		public int SelectedTabPageIndex { get => SelectedIndex; set => SelectedIndex = value; }
		public string PaintStyleName { get; set; }
		public event TabPageChangedEventHandler SelectedPageChanged;
		protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); var p = SelectedTabPage; SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(last, p)); last = p; }
	}
	public partial class XtraTabPage : TabPage
	{
		TabControl owner; int index; bool visible = true;
		public bool PageVisible
		{
			get => visible;
			set
			{
				if (visible == value) return;
				visible = value;
				if (!value && Parent is TabControl t) { owner = t; index = t.TabPages.IndexOf(this); t.TabPages.Remove(this); }
				else if (value && owner != null) owner.TabPages.Insert(Math.Min(index, owner.TabPages.Count), this);
			}
		}
	}
}
