// Stand-in for DevExpress XtraGrid GridView (not served): row handles, selection, grouping, sorting,
// filtering and layout over the DataView that the GridControl (a DataGridView) shows.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
	public partial class GridOptionsView
	{
		public bool ShowGroupPanel { get; set; } = true;
		public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
	}
	public partial class GridOptionsBehavior
	{
		public bool ImmediateUpdateRowPosition { get; set; } = true;
	}
	public partial class GridOptionsCustomization
	{
		public bool AllowFilter { get; set; } = true;
		public bool AllowSort { get; set; } = true;
		public bool AllowRowSizing { get; set; }
		public bool AllowGroup { get; set; } = true;
	}
	public partial class GridOptionsSelection
	{
		public bool MultiSelect { get; set; } = true;
	}
	public partial class GridGroupSummaryItem
	{
		public SummaryItemType SummaryType { get; set; }
		public string FieldName { get; set; }
	}
	public partial class GridGroupSummaryItemCollection : List<GridGroupSummaryItem>
	{
		public GridGroupSummaryItem Add(SummaryItemType type, string fieldName)
		{
			GridGroupSummaryItem item = new GridGroupSummaryItem { SummaryType = type, FieldName = fieldName };
			Add(item);
			return item;
		}
	}
	public partial class GridColumnSortInfoCollection
	{
		internal GridView View;
		public int GroupCount { get { return View.GroupedColumns.Count; } }
	}

	public partial class GridView : BaseView
	{
		public const int InvalidRowHandle = int.MinValue;
		DataView data;
		List<int[]> groups;
		Dictionary<DataRow, int> sourceIndex;
		readonly HashSet<int> expanded = new HashSet<int>();
		readonly List<GridColumn> sorted = new List<GridColumn>();
		int focusedGroup;
		string filter = "";
		Form customization;

		public GridView() { Columns = new GridColumnCollection(this); SortInfo = new GridColumnSortInfoCollection { View = this }; }

		public GridColumnCollection Columns { get; }
		public GridOptionsView OptionsView { get; } = new GridOptionsView();
		public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
		public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
		public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
		public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();
		public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
		public GridColumnSortInfoCollection SortInfo { get; }

		public event SelectionChangedEventHandler SelectionChanged;
		public event RowFilterEventHandler CustomRowFilter;
		public event RowObjectCustomDrawEventHandler CustomDrawGroupRow;
		public event CustomColumnSortEventHandler CustomColumnGroup;
		public event EventHandler Click;
		public event EventHandler DoubleClick;
		public event KeyEventHandler KeyDown;
		public event MouseEventHandler MouseDown;

		DataGridView Grid { get { return GridControl; } }

		protected override void OnGridControlChanged()
		{
			GridControl g = GridControl;
			if (g == null) return;
			g.DataBindingComplete += (s, e) => ApplyColumns();
			g.SelectionChanged += (s, e) => SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
			g.CurrentCellChanged += (s, e) => focusedGroup = 0;
			g.CellFormatting += FormatCell;
			g.Click += (s, e) => Click?.Invoke(this, e);
			g.DoubleClick += (s, e) => DoubleClick?.Invoke(this, e);
			g.KeyDown += (s, e) => KeyDown?.Invoke(this, e);
			g.MouseDown += (s, e) => MouseDown?.Invoke(this, e);
		}

		public override void EndInit() { ApplyColumns(); ApplyDataOrder(); }

		// The list the grid shows: the currency manager's list of its data source, else the source itself.
		DataView Data
		{
			get
			{
				GridControl g = GridControl;
				object s = g?.DataSource;
				if (s != null && g.BindingContext != null)
				{
					try { s = (g.BindingContext[s, g.DataMember ?? ""] as CurrencyManager)?.List ?? s; } catch (ArgumentException) { }
				}
				if (s is BindingSource b) s = b.List;
				if (s is DataSet ds) s = ds.Tables.Count > 0 ? (string.IsNullOrEmpty(g.DataMember) ? ds.Tables[0] : ds.Tables[g.DataMember]) : null;
				if (s is DataTable t) s = t.DefaultView;
				DataView v = s as DataView;
				if (v != data)
				{
					if (data != null) data.ListChanged -= DataChanged;
					data = v;
					groups = null; sourceIndex = null; expanded.Clear();
					if (v != null) { v.ListChanged += DataChanged; ApplyOrder(v); }
				}
				return v;
			}
		}

		// With ImmediateUpdateRowPosition off, an edited row keeps its handle: the order is held until the view is reset.
		List<DataRowView> held;
		void DataChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
		{
			if (held != null && (e.ListChangedType == System.ComponentModel.ListChangedType.ItemChanged || e.ListChangedType == System.ComponentModel.ListChangedType.ItemMoved)) return;
			groups = null; sourceIndex = null; held = null;
		}

		public object DataSource { get { return Data; } }

		internal void ApplyDataOrder()
		{
			DataView v = Data;
			if (v != null) ApplyOrder(v);
			groups = null; expanded.Clear();
		}

		void ApplyOrder(DataView v)
		{
			string sort = string.Join(",", GroupedColumns.Concat(sorted.Where(c => c.GroupIndex < 0))
				.Where(c => v.Table.Columns.Contains(c.FieldName))
				.Select(c => "[" + c.FieldName + "]" + (c.SortOrder == ColumnSortOrder.Descending ? " DESC" : "")));
			if (v.Sort != sort) v.Sort = sort;
			RowFilterEventArgs e = new RowFilterEventArgs(-1);
			CustomRowFilter?.Invoke(this, e);
			string f = e.Handled && e.Visible ? "" : filter;
			if (v.RowFilter != f) v.RowFilter = f;
		}

		internal void ColumnSortChanged(GridColumn c)
		{
			sorted.Remove(c);
			if (c.SortOrder != ColumnSortOrder.None) sorted.Add(c);
			ApplyDataOrder();
		}

		internal int NextVisibleIndex() { return Columns.Where(c => c.Visible).Select(c => c.VisibleIndex).DefaultIfEmpty(-1).Max() + 1; }

		// Shows the columns' captions, visibility, order, width and editability on the DataGridView.
		internal void ApplyColumns()
		{
			DataGridView g = Grid;
			if (g == null || Columns.Count == 0) return;
			foreach (DataGridViewColumn dc in g.Columns)
			{
				GridColumn c = Columns.ColumnByFieldName(dc.DataPropertyName);
				dc.Visible = c != null && c.Visible;
				if (c == null) continue;
				dc.HeaderText = c.Caption;
				dc.Width = c.Width;
				dc.ReadOnly = !c.OptionsColumn.AllowEdit;
			}
			int i = 0;
			foreach (GridColumn c in Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex))
			{
				DataGridViewColumn dc = g.Columns.Cast<DataGridViewColumn>().FirstOrDefault(x => x.DataPropertyName == c.FieldName);
				if (dc != null) dc.DisplayIndex = i++;
			}
		}

		void FormatCell(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (e.RowIndex < 0) return;
			foreach (StyleFormatCondition fc in FormatConditions)
			{
				if (fc.Column == null || fc.Condition != FormatConditionEnum.Equal) continue;
				if (!fc.ApplyToRow && Grid.Columns[e.ColumnIndex].DataPropertyName != fc.Column.FieldName) continue;
				if (!Equals(GetRowCellValue(e.RowIndex, fc.Column), fc.Value1)) continue;
				if (fc.Appearance.Font != null) e.CellStyle.Font = fc.Appearance.Font;
				if (!fc.Appearance.ForeColor.IsEmpty) e.CellStyle.ForeColor = fc.Appearance.ForeColor;
			}
		}

		// Groups: runs of rows with equal grouped-column values in the sorted view; group i has handle -(i + 1).
		List<int[]> Groups
		{
			get
			{
				DataView v = Data;
				if (groups != null) return groups;
				held = v != null && !OptionsBehavior.ImmediateUpdateRowPosition ? v.Cast<DataRowView>().ToList() : null;
				List<int[]> list = new List<int[]>();
				List<GridColumn> gc = v == null ? new List<GridColumn>() : GroupedColumns.Where(c => v.Table.Columns.Contains(c.FieldName)).ToList();
				string prev = null;
				for (int i = 0; gc.Count > 0 && i < v.Count; i++)
				{
					string key = string.Join("\u0001", gc.Select(c => Convert.ToString(v[i][c.FieldName])));
					if (list.Count == 0 || key != prev) list.Add(new[] { i, 0 });
					list[list.Count - 1][1]++;
					prev = key;
				}
				return groups = list;
			}
		}

		public List<GridColumn> GroupedColumns { get { return Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).ToList(); } }
		public void ClearGrouping() { foreach (GridColumn c in Columns.Where(c => c.GroupIndex >= 0).ToList()) c.GroupIndex = -1; }
		public void ClearSorting() { foreach (GridColumn c in sorted.Where(c => c.GroupIndex < 0).ToList()) c.SortOrder = ColumnSortOrder.None; }

		public int DataRowCount { get { DataView v = Data; return v == null ? 0 : v.Count; } }
		public int RowCount
		{
			get
			{
				List<int[]> g = Groups;
				if (g.Count == 0) return DataRowCount;
				int n = g.Count;
				for (int i = 0; i < g.Count; i++) if (expanded.Contains(i)) n += g[i][1];
				return n;
			}
		}

		public bool IsGroupRow(int rowHandle) { return rowHandle < 0 && rowHandle != InvalidRowHandle && -rowHandle <= Groups.Count; }
		public int GetChildRowCount(int rowHandle) { return IsGroupRow(rowHandle) ? Groups[-rowHandle - 1][1] : 0; }
		public int GetChildRowHandle(int rowHandle, int childIndex)
		{
			if (!IsGroupRow(rowHandle)) return InvalidRowHandle;
			int[] g = Groups[-rowHandle - 1];
			return childIndex >= 0 && childIndex < g[1] ? g[0] + childIndex : InvalidRowHandle;
		}
		public int GetDataRowHandleByGroupRowHandle(int rowHandle) { return GetChildRowHandle(rowHandle, 0); }
		public void ExpandGroupRow(int rowHandle, bool recursive = false) { SetRowExpanded(rowHandle, true, recursive); }
		public void SetRowExpanded(int rowHandle, bool expand, bool recursive = false)
		{
			if (!IsGroupRow(rowHandle)) return;
			if (expand) expanded.Add(-rowHandle - 1); else expanded.Remove(-rowHandle - 1);
		}
		public int GetVisibleIndex(int rowHandle)
		{
			List<int[]> g = Groups;
			if (g.Count == 0) return rowHandle >= 0 && rowHandle < DataRowCount ? rowHandle : -1;
			int vi = 0;
			for (int i = 0; i < g.Count; i++)
			{
				if (rowHandle == -i - 1) return vi;
				vi++;
				if (!expanded.Contains(i)) continue;
				if (rowHandle >= g[i][0] && rowHandle < g[i][0] + g[i][1]) return vi + rowHandle - g[i][0];
				vi += g[i][1];
			}
			return -1;
		}

		DataRowView RowView(int rowHandle)
		{
			DataView v = Data;
			if (held != null && groups != null) return rowHandle >= 0 && rowHandle < held.Count ? held[rowHandle] : null;
			return v != null && rowHandle >= 0 && rowHandle < v.Count ? v[rowHandle] : null;
		}
		static string Field(object column) { return column is GridColumn c ? c.FieldName : Convert.ToString(column); }

		public object GetRow(int rowHandle) { return RowView(rowHandle); }
		public DataRow GetDataRow(int rowHandle) { return RowView(rowHandle)?.Row; }
		public int GetDataSourceRowIndex(int rowHandle)
		{
			DataRow row = GetDataRow(rowHandle);
			if (row == null) return -1;
			if (sourceIndex == null)
			{
				sourceIndex = new Dictionary<DataRow, int>();
				for (int i = 0; i < row.Table.Rows.Count; i++) sourceIndex[row.Table.Rows[i]] = i;
			}
			int n;
			return sourceIndex.TryGetValue(row, out n) ? n : -1;
		}

		public object GetRowCellValue(int rowHandle, object column)
		{
			if (IsGroupRow(rowHandle)) rowHandle = GetChildRowHandle(rowHandle, 0);
			DataRowView r = RowView(rowHandle);
			string f = Field(column);
			return r != null && r.DataView.Table.Columns.Contains(f) ? r[f] : null;
		}
		public string GetRowCellDisplayText(int rowHandle, object column)
		{
			object v = GetRowCellValue(rowHandle, column);
			return v == null || v == DBNull.Value ? "" : Convert.ToString(v);
		}
		public void SetRowCellValue(int rowHandle, object column, object value)
		{
			DataRowView r = RowView(rowHandle);
			string f = Field(column);
			if (r != null && r.DataView.Table.Columns.Contains(f)) r.Row[f] = value ?? DBNull.Value;
		}
		public string GetFocusedRowCellDisplayText(object column) { return GetRowCellDisplayText(FocusedRowHandle, column); }
		public void SetFocusedRowCellValue(object column, object value) { SetRowCellValue(FocusedRowHandle, column, value); }

		public int FocusedRowHandle
		{
			get
			{
				if (focusedGroup < 0) return focusedGroup;
				DataGridViewCell c = Grid?.CurrentCell;
				return c != null && c.RowIndex < DataRowCount ? c.RowIndex : InvalidRowHandle;
			}
			set
			{
				if (IsGroupRow(value)) { focusedGroup = value; return; }
				DataGridView g = Grid;
				if (g == null || value < 0 || value >= g.Rows.Count) return;
				DataGridViewCell cell = g.Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(x => x.Visible);
				int[] selected = GetSelectedRows();
				try { if (cell != null) g.CurrentCell = cell; } catch (InvalidOperationException) { }
				// Moving the focus keeps the selected rows, as the grid does; with none, the focused row is selected.
				if (selected.Length > 0) g.ClearSelection();
				foreach (int i in selected) g.Rows[i].Selected = true;
				focusedGroup = 0;
			}
		}
		public GridColumn FocusedColumn
		{
			get { DataGridViewCell c = Grid?.CurrentCell; return c == null ? null : Columns.ColumnByFieldName(Grid.Columns[c.ColumnIndex].DataPropertyName); }
			set
			{
				DataGridView g = Grid;
				DataGridViewColumn dc = value == null || g == null ? null : g.Columns.Cast<DataGridViewColumn>().FirstOrDefault(x => x.DataPropertyName == value.FieldName && x.Visible);
				try { if (dc != null && g.CurrentCell != null) g.CurrentCell = g.Rows[g.CurrentCell.RowIndex].Cells[dc.Index]; } catch (InvalidOperationException) { }
			}
		}
		public void MoveLast() { FocusedRowHandle = DataRowCount - 1; }

		DataGridViewRow GridRow(int rowHandle)
		{
			DataGridView g = Grid;
			return g != null && rowHandle >= 0 && rowHandle < g.Rows.Count ? g.Rows[rowHandle] : null;
		}
		void SetSelected(int rowHandle, bool? select)
		{
			if (IsGroupRow(rowHandle))
			{
				for (int i = 0; i < GetChildRowCount(rowHandle); i++) SetSelected(GetChildRowHandle(rowHandle, i), select);
				return;
			}
			DataGridViewRow r = GridRow(rowHandle);
			if (r != null) r.Selected = select ?? !r.Selected;
		}
		public void SelectRow(int rowHandle) { SetSelected(rowHandle, true); }
		public void UnselectRow(int rowHandle) { SetSelected(rowHandle, false); }
		public void InvertRowSelection(int rowHandle) { SetSelected(rowHandle, null); }
		public void SelectRows(int startRowHandle, int endRowHandle)
		{
			for (int i = Math.Min(startRowHandle, endRowHandle); i <= Math.Max(startRowHandle, endRowHandle); i++) SetSelected(i, true);
		}
		public bool IsRowSelected(int rowHandle) { DataGridViewRow r = GridRow(rowHandle); return r != null && r.Selected; }
		public void SelectAll() { Grid?.SelectAll(); }
		public void ClearSelection() { Grid?.ClearSelection(); }
		public int SelectedRowsCount { get { return Grid == null ? 0 : Grid.SelectedRows.Count; } }
		public int[] GetSelectedRows()
		{
			return Grid == null ? new int[0] : Grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).Where(i => i < DataRowCount).OrderBy(i => i).ToArray();
		}

		public void DeleteRow(int rowHandle) { GetDataRow(rowHandle)?.Delete(); }
		public void DeleteSelectedRows()
		{
			foreach (DataRow r in GetSelectedRows().Select(GetDataRow).Where(r => r != null).ToList()) r.Delete();
		}
		public void AddNewRow()
		{
			DataView v = Data;
			if (v == null) return;
			DataRowView r = v.AddNew();
			try { r.EndEdit(); } catch (Exception) { }
			for (int i = 0; i < v.Count; i++) if (v[i].Row == r.Row) { FocusedRowHandle = i; break; }
		}

		public bool IsEditing { get { return Grid != null && Grid.IsCurrentCellInEditMode; } }
		public void ShowEditor() { Grid?.BeginEdit(true); }
		public void CloseEditor() { Grid?.EndEdit(); }
		public bool PostEditor() { return Grid == null || Grid.EndEdit(); }
		public bool UpdateCurrentRow()
		{
			CloseEditor();
			try { RowView(FocusedRowHandle)?.EndEdit(); return true; } catch (Exception) { return false; }
		}

		public GridHitInfo CalcHitInfo(Point pt)
		{
			GridHitInfo h = new GridHitInfo { HitPoint = pt };
			DataGridView g = Grid;
			if (g == null) return h;
			DataGridView.HitTestInfo t = g.HitTest(pt.X, pt.Y);
			h.InColumnPanel = t.Type == DataGridViewHitTestType.ColumnHeader;
			if (t.RowIndex >= 0 && (t.Type == DataGridViewHitTestType.Cell || t.Type == DataGridViewHitTestType.RowHeader)) { h.InRow = true; h.RowHandle = t.RowIndex; }
			if (t.ColumnIndex >= 0) h.Column = Columns.ColumnByFieldName(g.Columns[t.ColumnIndex].DataPropertyName);
			return h;
		}

		// Filter: a DataView.RowFilter expression; the CustomRowFilter handler may show every row.
		public string ActiveFilterString { get { return filter; } set { filter = value ?? ""; ApplyDataOrder(); } }
		public void ClearColumnsFilter() { ActiveFilterString = ""; }
		public int FilteredColumnsCount { get { return filter.Length == 0 ? 0 : Columns.Count(c => c.FieldName.Length > 0 && filter.Contains("[" + c.FieldName + "]")); } }

		public void ShowFilterEditor(GridColumn column)
		{
			using (Form f = new Form { Text = "Filter", Width = 480, Height = 150, StartPosition = FormStartPosition.CenterParent, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false })
			{
				TextBox text = new TextBox { Dock = DockStyle.Top, Text = filter.Length > 0 || column == null ? filter : "[" + column.FieldName + "] = " };
				Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
				f.Controls.Add(text); f.Controls.Add(ok); f.AcceptButton = ok;
				if (f.ShowDialog(GridControl) != DialogResult.OK) return;
				try { ActiveFilterString = text.Text.Trim(); }
				catch (Exception ex) { MessageBox.Show(ex.Message); ActiveFilterString = ""; }
			}
		}

		public void ColumnsCustomization()
		{
			DestroyCustomization();
			CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
			foreach (GridColumn c in Columns) list.Items.Add(c, c.Visible);
			list.ItemCheck += (s, e) => ((GridColumn)list.Items[e.Index]).Visible = e.NewValue == CheckState.Checked;
			customization = new Form { Text = "Customization", Width = 220, Height = 320, FormBorderStyle = FormBorderStyle.SizableToolWindow, ShowInTaskbar = false };
			customization.Controls.Add(list);
			customization.Show(GridControl?.FindForm());
		}
		public void DestroyCustomization() { customization?.Close(); customization = null; }

		// Layout: each column's visibility, order, width, sorting and grouping, and the filter, as XML.
		public void SaveLayoutToXml(string xmlFile) { using (Stream s = File.Create(xmlFile)) SaveLayoutToStream(s); }
		public void SaveLayoutToStream(Stream stream)
		{
			XmlDocument doc = new XmlDocument();
			XmlElement root = doc.CreateElement("GridLayout");
			root.SetAttribute("Filter", filter);
			doc.AppendChild(root);
			foreach (GridColumn c in Columns)
			{
				XmlElement e = doc.CreateElement("Column");
				e.SetAttribute("Name", c.Name); e.SetAttribute("FieldName", c.FieldName);
				e.SetAttribute("VisibleIndex", c.VisibleIndex.ToString()); e.SetAttribute("Width", c.Width.ToString());
				e.SetAttribute("SortOrder", c.SortOrder.ToString()); e.SetAttribute("GroupIndex", c.GroupIndex.ToString());
				root.AppendChild(e);
			}
			doc.Save(stream);
		}
		public void RestoreLayoutFromXml(string xmlFile) { using (Stream s = File.OpenRead(xmlFile)) RestoreLayoutFromStream(s); }
		public void RestoreLayoutFromStream(Stream stream)
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(stream);
			foreach (XmlElement e in doc.GetElementsByTagName("Column"))
			{
				GridColumn c = Columns.FirstOrDefault(x => x.Name == e.GetAttribute("Name")) ?? Columns.ColumnByFieldName(e.GetAttribute("FieldName"));
				if (c == null) continue;
				c.VisibleIndex = int.Parse(e.GetAttribute("VisibleIndex"));
				c.Width = int.Parse(e.GetAttribute("Width"));
				c.SortOrder = (ColumnSortOrder)Enum.Parse(typeof(ColumnSortOrder), e.GetAttribute("SortOrder"));
				c.GroupIndex = int.Parse(e.GetAttribute("GroupIndex"));
			}
			if (doc.DocumentElement != null && doc.DocumentElement.HasAttribute("Filter")) ActiveFilterString = doc.DocumentElement.GetAttribute("Filter");
		}
	}
}
