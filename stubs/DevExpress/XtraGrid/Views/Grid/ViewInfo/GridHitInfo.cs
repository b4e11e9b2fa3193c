// Stand-in for DevExpress XtraGrid hit information and group row info (not served).
using System.Drawing;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
	public partial class GridHitInfo
	{
		public Point HitPoint { get; set; }
		public int RowHandle { get; set; } = GridView.InvalidRowHandle;
		public GridColumn Column { get; set; }
		public bool InRow { get; set; }
		public bool InColumnPanel { get; set; }
		public bool InGroupPanel { get; set; }
	}

	public partial class GridGroupRowInfo
	{
		public string GroupText { get; set; } = "";
		public int RowHandle { get; set; }
	}
}
