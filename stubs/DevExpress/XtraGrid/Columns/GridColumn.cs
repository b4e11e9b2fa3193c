// Stand-in for DevExpress XtraGrid columns (not served): a column names a field of the bound data and how it shows.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
	public enum AutoFilterCondition { Default, Like, Equals, Contains }

	public partial class OptionsColumnFilter
	{
		public AutoFilterCondition AutoFilterCondition { get; set; }
		public bool AllowFilter { get; set; } = true;
		public bool ImmediateUpdateAutoFilter { get; set; } = true;
	}

	public partial class OptionsColumn
	{
		internal GridColumn Owner;
		bool allowEdit = true;
		public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; Owner?.Changed(); } }
	}

	public partial class GridColumn : Component
	{
		string caption, fieldName = "";
		bool visible;
		int visibleIndex = -1, groupIndex = -1, width = 75;
		ColumnSortOrder sortOrder;
		public GridColumn() { OptionsColumn = new OptionsColumn { Owner = this }; }
		public GridView View { get; internal set; }
		public string Name { get; set; } = "";
		public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(); } }
		public string Caption { get { return string.IsNullOrEmpty(caption) ? FieldName : caption; } set { caption = value; Changed(); } }
		public int Width { get { return width; } set { width = value; Changed(); } }
		public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
		public OptionsColumn OptionsColumn { get; }
		public DevExpress.XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
		public bool Visible
		{
			get { return visible; }
			set { if (visible == value) return; visible = value; visibleIndex = value ? (View == null ? 0 : View.NextVisibleIndex()) : -1; Changed(); }
		}
		public int VisibleIndex
		{
			get { return visibleIndex; }
			set { visibleIndex = value < 0 ? -1 : value; visible = value >= 0; Changed(); }
		}
		public ColumnSortOrder SortOrder { get { return sortOrder; } set { sortOrder = value; View?.ColumnSortChanged(this); } }
		public int GroupIndex { get { return groupIndex; } set { groupIndex = value; View?.ApplyDataOrder(); } }
		public void Group() { if (groupIndex < 0) GroupIndex = View == null ? 0 : View.GroupedColumns.Count; }
		public void UnGroup() { GroupIndex = -1; }
		internal void Changed() { View?.ApplyColumns(); }
		public override string ToString() { return Caption; }
	}

	public partial class GridColumnCollection : List<GridColumn>
	{
		readonly GridView view;
		public GridColumnCollection(GridView view) { this.view = view; }
		public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }
		public GridColumn ColumnByFieldName(string fieldName) { return Find(c => c.FieldName == fieldName); }
		public new void Add(GridColumn column) { AddRange(new[] { column }); }
		public new void AddRange(IEnumerable<GridColumn> columns)
		{
			foreach (GridColumn c in columns) { c.View = view; base.Add(c); }
			view.ApplyColumns();
			view.ApplyDataOrder();
		}
		public GridColumn AddField(string fieldName) { GridColumn c = new GridColumn { FieldName = fieldName, Name = "col" + fieldName }; Add(c); return c; }
	}
}
