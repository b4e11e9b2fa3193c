using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalriTro
{
	public partial class TablePicker : Form
	{
		const int Cell = 18, Max = 8;
		public bool Cancel = true;
		public int SelectedRows, SelectedColumns;

		public TablePicker()
		{
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			StartPosition = FormStartPosition.Manual;
			ShowInTaskbar = false;
			TopMost = true;
			ClientSize = new Size(Max * Cell + 1, Max * Cell + 1);
			DoubleBuffered = true;
			KeyPreview = true;
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			SelectedColumns = Math.Min(Max, e.X / Cell + 1);
			SelectedRows = Math.Min(Max, e.Y / Cell + 1);
			Text = SelectedRows + " x " + SelectedColumns;
			Invalidate();
		}

		protected override void OnMouseClick(MouseEventArgs e)
		{
			OnMouseMove(e);
			Cancel = false;
			Hide();
		}

		protected override void OnKeyDown(KeyEventArgs e) { if (e.KeyCode == Keys.Escape) Hide(); }
		protected override void OnDeactivate(EventArgs e) { base.OnDeactivate(e); Hide(); }

		protected override void OnPaint(PaintEventArgs e)
		{
			for (int r = 0; r < Max; r++)
				for (int c = 0; c < Max; c++) {
					var rect = new Rectangle(c * Cell, r * Cell, Cell - 2, Cell - 2);
					e.Graphics.FillRectangle(r < SelectedRows && c < SelectedColumns ? SystemBrushes.Highlight : Brushes.White, rect);
					e.Graphics.DrawRectangle(Pens.Gray, rect);
				}
		}
	}
}
