// Stand-in for DevExpress XtraVerticalGrid rows (not served): category and editor rows holding a caption and a value.
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraVerticalGrid.Rows
{
	public partial class RowProperties
	{
		internal BaseRow Row;
		object value;
		string caption;
		public string Caption { get { return caption; } set { caption = value; Row.Grid?.ShowValue(Row); } }
		public int ImageIndex { get; set; } = -1;
		public bool ReadOnly { get; set; }
		public DevExpress.XtraEditors.Repository.RepositoryItem RowEdit { get; set; }
		public DevExpress.Utils.FormatInfo Format { get; } = new DevExpress.Utils.FormatInfo();
		public object Value { get { return value; } set { this.value = value; Row.Grid?.ShowValue(Row); } }
	}

	public partial class BaseRow : Component
	{
		bool visible = true;
		VGridControlBase grid;
		public BaseRow() { Properties = new RowProperties { Row = this }; ChildRows = new VGridRows(null, this); }
		public string Name { get; set; }
		public object Tag { get; set; }
		public RowProperties Properties { get; }
		public VGridRows ChildRows { get; }
		public BaseRow ParentRow { get; internal set; }
		public bool Expanded { get; set; } = true;
		public bool Visible { get { return visible; } set { visible = value; grid?.Rebuild(); } }
		public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
		internal VGridControlBase Grid
		{
			get { return grid; }
			set { grid = value; foreach (BaseRow r in ChildRows) r.Grid = value; }
		}
	}

	public partial class EditorRow : BaseRow { }
	public partial class CategoryRow : BaseRow { }

	public partial class VGridRows : List<BaseRow>
	{
		readonly VGridControlBase grid;
		readonly BaseRow parent;
		public VGridRows(VGridControlBase grid, BaseRow parent) { this.grid = grid; this.parent = parent; }
		public new void Add(BaseRow row) { AddRange(new[] { row }); }
		public new void AddRange(IEnumerable<BaseRow> rows)
		{
			foreach (BaseRow r in rows) { r.ParentRow = parent; r.Grid = grid ?? parent?.Grid; base.Add(r); }
			(grid ?? parent?.Grid)?.Rebuild();
		}
	}
}
