// Stand-in for DevExpress XtraBars.Docking (not served): dock panels are Windows Forms panels with a caption; plus empty types for namespaces the code only imports.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraBars.Docking
{
	public enum DockVisibility { Visible, Hidden, AutoHide }
	public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
	public partial class DockManager : Component, ISupportInitialize
	{
		public DockManager() { }
		public DockManager(IContainer c) { c?.Add(this); }
		public Control Form { get; set; }
		public List<DockPanel> RootPanels { get; } = new List<DockPanel>();
		public List<string> TopZIndexControls { get; } = new List<string>();
		public void BeginInit() { }
		public void EndInit() { }
	}
	public partial class DockPanelOptions { public bool ShowCloseButton { get; set; } = true; }
	public partial class DockPanel : Panel
	{
		readonly Label header = new Label { Dock = System.Windows.Forms.DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText };
		DockVisibility visibility; DockingStyle dock;
		public DockPanel() { Controls.Add(header); }
		protected override void OnControlAdded(ControlEventArgs e) { base.OnControlAdded(e); header.SendToBack(); }
		protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); header.Text = Text; }
		public new DockingStyle Dock { get => dock; set { dock = value; base.Dock = value == DockingStyle.Top ? DockStyle.Top : value == DockingStyle.Bottom ? DockStyle.Bottom : value == DockingStyle.Left ? DockStyle.Left : value == DockingStyle.Right ? DockStyle.Right : value == DockingStyle.Fill ? DockStyle.Fill : DockStyle.None; } }
		public DockVisibility Visibility { get => visibility; set { visibility = value; Visible = value != DockVisibility.Hidden; } }
		public Guid ID { get; set; }
		public DockPanelOptions Options { get; } = new DockPanelOptions();
	}
	public partial class ControlContainer : Panel { public ControlContainer() { Dock = DockStyle.Fill; } }
}
namespace DevExpress.XtraBars.Helpers
{
	public partial class SkinHelper { }
}
namespace DevExpress.XtraBars.Localization { public partial class BarLocalizer { } }
namespace DevExpress.XtraBars.Ribbon { public partial class RibbonControl { } }
namespace DevExpress.XtraBars.Alerter { public partial class AlertControl { } }
namespace DevExpress.XtraEditors.Filtering { public partial class FilterControl { } }
