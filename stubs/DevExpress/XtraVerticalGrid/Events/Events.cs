// Stand-in for DevExpress XtraVerticalGrid events (not served).
using System;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid.Events
{
	public partial class RowEventArgs : EventArgs
	{
		public RowEventArgs(BaseRow row) { Row = row; }
		public BaseRow Row { get; }
	}

	public partial class CellValueChangedEventArgs : RowEventArgs
	{
		public CellValueChangedEventArgs(BaseRow row, int recordIndex, object value) : base(row) { RecordIndex = recordIndex; Value = value; }
		public int RecordIndex { get; }
		public object Value { get; }
	}
	public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}
