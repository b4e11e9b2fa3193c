// Stand-in for DevExpress XtraGrid base views and their event arguments (not served).
using System;
using System.ComponentModel;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
	public enum ShowFilterPanelMode { Default, ShowAlways, Never }

	public partial class BaseView : Component, ISupportInitialize
	{
		GridControl grid;
		public string Name { get; set; }
		public GridControl GridControl { get { return grid; } set { if (grid == value) return; grid = value; OnGridControlChanged(); } }
		protected virtual void OnGridControlChanged() { }
		public void BeginInit() { }
		public virtual void EndInit() { }
	}

	public partial class RowFilterEventArgs : EventArgs
	{
		public RowFilterEventArgs(int listSourceRow) { ListSourceRow = listSourceRow; }
		public int ListSourceRow { get; }
		public bool Visible { get; set; }
		public bool Handled { get; set; }
	}
	public delegate void RowFilterEventHandler(object sender, RowFilterEventArgs e);

	public partial class CustomColumnSortEventArgs : EventArgs
	{
		public GridColumn Column { get; set; }
	}
	public delegate void CustomColumnSortEventHandler(object sender, CustomColumnSortEventArgs e);

	public partial class RowObjectCustomDrawEventArgs : EventArgs
	{
		public object Info { get; set; }
	}
	public delegate void RowObjectCustomDrawEventHandler(object sender, RowObjectCustomDrawEventArgs e);
}
