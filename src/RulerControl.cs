using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalriTro
{
	public enum enumOrientation { Horizontal, Vertical }
	public enum enumRulerAlignment { Top, Middle, Bottom }
	public enum enumScaleMode { Points, Pixels, Centimetres, Inches, Millimeter }

	public partial class RulerControl : Control
	{
		int mouse = -1;
		bool tracking;
		public bool ActualSize { get; set; } = true;
		public int DivisionMarkFactor { get; set; } = 5;
		public int Divisions { get; set; } = 10;
		public int MajorInterval { get; set; } = 100;
		public int MiddleMarkFactor { get; set; } = 3;
		public enumOrientation Orientation { get; set; }
		public enumRulerAlignment RulerAlignment { get; set; }
		public enumScaleMode ScaleMode { get; set; } = enumScaleMode.Pixels;
		public double StartValue { get; set; }
		public bool VerticalNumbers { get; set; }
		public double ZoomFactor { get; set; } = 1;
		public bool MouseTrackingOn { get => tracking; set { tracking = value; mouse = -1; Invalidate(); } }

		public RulerControl()
		{
			DoubleBuffered = true;
			BackColor = SystemColors.Window;
		}

		double PixelsPerUnit
		{
			get
			{
				float dpi;
				using (var g = CreateGraphics()) dpi = Orientation == enumOrientation.Horizontal ? g.DpiX : g.DpiY;
				var perUnit = ScaleMode == enumScaleMode.Millimeter ? dpi / 25.4 : ScaleMode == enumScaleMode.Centimetres ? dpi / 2.54 : ScaleMode == enumScaleMode.Inches ? dpi : ScaleMode == enumScaleMode.Points ? dpi / 72.0 : 1;
				return perUnit * (ZoomFactor <= 0 ? 1 : ZoomFactor);
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			bool horizontal = Orientation == enumOrientation.Horizontal;
			int length = horizontal ? Width : Height, depth = horizontal ? Height : Width;
			double step = PixelsPerUnit * MajorInterval / Math.Max(1, Divisions);
			using (var pen = new Pen(ForeColor))
			using (var brush = new SolidBrush(ForeColor)) {
				for (int i = 0; i * step <= length && step > 0.5; i++) {
					int at = (int)(i * step);
					int mark = i % Divisions == 0 ? depth : i % Divisions == Divisions / 2 ? depth / Math.Max(1, MiddleMarkFactor) : depth / Math.Max(1, DivisionMarkFactor);
					if (horizontal) e.Graphics.DrawLine(pen, at, depth - mark, at, depth); else e.Graphics.DrawLine(pen, depth - mark, at, depth, at);
					if (i % Divisions == 0) {
						var text = (StartValue + i / Divisions * MajorInterval).ToString();
						if (horizontal) e.Graphics.DrawString(text, Font, brush, at + 2, 0); else e.Graphics.DrawString(text, Font, brush, 0, at + 2, VerticalNumbers ? new StringFormat(StringFormatFlags.DirectionVertical) : StringFormat.GenericDefault);
					}
				}
				if (tracking && mouse >= 0) {
					if (horizontal) e.Graphics.DrawLine(Pens.Red, mouse, 0, mouse, depth); else e.Graphics.DrawLine(Pens.Red, 0, mouse, depth, mouse);
				}
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (!tracking) return;
			mouse = Orientation == enumOrientation.Horizontal ? e.X : e.Y;
			Invalidate();
		}
	}
}
