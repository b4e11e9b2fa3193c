// Stand-in for DevExpress XtraVerticalGrid VGridControl (not served): a two-column DataGridView of row
// captions and values; an edit by the user or by SetCellValue raises CellValueChanged; a button editor's
// buttons raise its ButtonClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
	public partial class VGridControlBase : DataGridView, ISupportInitialize
	{
		bool initializing, showing;
		public VGridControlBase()
		{
			Rows = new VGridRows(this, null);
			AllowUserToAddRows = false; AllowUserToDeleteRows = false; AllowUserToResizeRows = false;
			RowHeadersVisible = false; ColumnHeadersVisible = false; MultiSelect = false;
			SelectionMode = DataGridViewSelectionMode.CellSelect;
			AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			base.Columns.Add(new DataGridViewTextBoxColumn { Name = "Caption", ReadOnly = true, SortMode = DataGridViewColumnSortMode.NotSortable });
			base.Columns.Add(new DataGridViewTextBoxColumn { Name = "Value", SortMode = DataGridViewColumnSortMode.NotSortable });
		}
		public new VGridRows Rows { get; }
		public DevExpress.XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new DevExpress.XtraEditors.Repository.RepositoryItemCollection();
		public ImageList ImageList { get; set; }
		public int FocusedRecord { get; set; }
		public event CellValueChangedEventHandler CellValueChanged;

		void ISupportInitialize.BeginInit() { initializing = true; }
		void ISupportInitialize.EndInit() { initializing = false; Rebuild(); }

		DataGridViewRow GridRowOf(BaseRow row) { return base.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.Tag == row); }

		public BaseRow FocusedRow
		{
			get { return CurrentRow?.Tag as BaseRow; }
			set { DataGridViewRow r = value == null ? null : GridRowOf(value); if (r != null) CurrentCell = r.Cells[1]; }
		}

		internal void Rebuild()
		{
			if (initializing) return;
			BaseRow focused = FocusedRow;
			showing = true;
			base.Rows.Clear();
			AddRows(Rows);
			showing = false;
			if (focused != null) FocusedRow = focused;
		}
		void AddRows(IEnumerable<BaseRow> rows)
		{
			foreach (BaseRow row in rows.Where(x => x.Visible))
			{
				int i = base.Rows.Add(row.Properties.Caption, Display(row.Properties.Value));
				DataGridViewRow r = base.Rows[i];
				r.Tag = row;
				r.Cells[1].Style.Padding = new Padding(0, 0, ButtonsOf(r).Sum(WidthOf), 0);
				if (row is CategoryRow)
				{
					r.ReadOnly = true;
					r.DefaultCellStyle.BackColor = SystemColors.ControlLight;
					r.DefaultCellStyle.Font = new Font(Font, FontStyle.Bold);
				}
				else r.Cells[1].ReadOnly = row.Properties.ReadOnly;
				if (row.Expanded) AddRows(row.ChildRows);
			}
		}
		static string Display(object value)
		{
			if (value is Color c) return c.IsEmpty ? "" : c.IsNamedColor ? c.Name : ColorTranslator.ToHtml(c);
			return value == null || value == DBNull.Value ? "" : Convert.ToString(value);
		}

		internal void ShowValue(BaseRow row)
		{
			DataGridViewRow r = GridRowOf(row);
			if (r == null) return;
			showing = true;
			r.Cells[0].Value = row.Properties.Caption;
			r.Cells[1].Value = Display(row.Properties.Value);
			showing = false;
		}

		public object GetCellValue(BaseRow row, int recordIndex) { return row?.Properties.Value; }
		public string GetCellDisplayText(BaseRow row, int recordIndex) { return row == null ? "" : Display(row.Properties.Value); }
		public void SetCellValue(BaseRow row, int recordIndex, object value)
		{
			if (row == null) return;
			row.Properties.Value = value;
			CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(row, recordIndex, value));
		}
		public void UpdateFocusedRecord() { EndEdit(); }

		protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
		{
			base.OnCellValueChanged(e);
			if (showing || e.RowIndex < 0 || e.ColumnIndex != 1) return;
			BaseRow row = base.Rows[e.RowIndex].Tag as BaseRow;
			if (row == null) return;
			string text = Convert.ToString(base.Rows[e.RowIndex].Cells[1].Value);
			object old = row.Properties.Value, value = text;
			try
			{
				if (old is Color) value = text.Length == 0 ? Color.Empty : ColorTranslator.FromHtml(text);
				else if (old is int) value = int.Parse(text);
			}
			catch (Exception) { value = old; }
			SetCellValue(row, FocusedRecord, value);
		}

		// A colour row opens the colour dialog on a double click.
		protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
		{
			base.OnCellDoubleClick(e);
			PickColor(e.RowIndex < 0 ? null : base.Rows[e.RowIndex].Tag as BaseRow);
		}
		void PickColor(BaseRow row)
		{
			if (row == null || row.Properties.ReadOnly || !(row.Properties.Value is Color || (row.Properties.RowEdit?.GetType().Name.Contains("Color") ?? false))) return;
			using (ColorDialog d = new ColorDialog())
			{
				if (row.Properties.Value is Color c) d.Color = c;
				if (d.ShowDialog(this) == DialogResult.OK) SetCellValue(row, FocusedRecord, d.Color);
			}
		}

		// A row whose editor is a button editor shows its buttons, in their order, at the right of the
		// value; a click on one raises the editor's ButtonClick (a colour row picks its colour first).
		static List<EditorButton> ButtonsOf(DataGridViewRow r)
		{
			RepositoryItemButtonEdit p = (r.Tag as BaseRow)?.Properties.RowEdit as RepositoryItemButtonEdit;
			if (p == null || p is RepositoryItemComboBox) return new List<EditorButton>();
			List<EditorButton> list = p.Buttons.Count > 0 ? p.Buttons.ToList() : new List<EditorButton> { new EditorButton() };
			for (int i = 0; i < list.Count; i++) list[i].Index = i;
			list.Reverse();
			return list.Where(b => b.Visible).ToList();
		}
		static int WidthOf(EditorButton b) { return b.Width > 0 ? b.Width : 18; }
		protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
		{
			base.OnCellPainting(e);
			if (e.Handled || e.ColumnIndex != 1 || e.RowIndex < 0 || ButtonsOf(base.Rows[e.RowIndex]).Count == 0) return;
			e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
			int x = e.CellBounds.Right - 1;
			foreach (EditorButton b in ButtonsOf(base.Rows[e.RowIndex]))
			{
				x -= WidthOf(b);
				Rectangle r = new Rectangle(x, e.CellBounds.Top, WidthOf(b), e.CellBounds.Height - 1);
				ControlPaint.DrawButton(e.Graphics, r, b.Enabled ? ButtonState.Normal : ButtonState.Inactive);
				TextRenderer.DrawText(e.Graphics, Edit.Glyph(b), Font, r, SystemColors.ControlText);
				if (b.Image != null) e.Graphics.DrawImage(b.Image, r.X + (r.Width - b.Image.Width) / 2, r.Y + (r.Height - b.Image.Height) / 2);
			}
			e.Handled = true;
		}
		protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e)
		{
			base.OnCellMouseClick(e);
			if (e.ColumnIndex != 1 || e.RowIndex < 0 || e.Button != MouseButtons.Left) return;
			BaseRow row = base.Rows[e.RowIndex].Tag as BaseRow;
			int x = GetCellDisplayRectangle(1, e.RowIndex, false).Width - 1;
			foreach (EditorButton b in ButtonsOf(base.Rows[e.RowIndex]))
				if (e.X >= (x -= WidthOf(b)))
				{
					if (!b.Enabled) return;
					PickColor(row);
					((RepositoryItemButtonEdit)row.Properties.RowEdit).RaiseButton(this, b);
					return;
				}
		}
	}

	public partial class VGridControl : VGridControlBase { }
}
