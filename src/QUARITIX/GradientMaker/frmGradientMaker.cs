using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace QUARITIX.GradientMaker
{
	public partial class frmGradientMaker : ZalriTro.Dialogs.EditorDialog
	{
		readonly bool standAlone;
		readonly DevExpress.XtraEditors.ColorEdit startColor, endColor;
		readonly ComboBox direction;
		readonly NumericUpDown width, height;
		readonly PictureBox preview;
		public string ImageToInsert;

		public frmGradientMaker() : this(false) { }

		public frmGradientMaker(bool standAlone) : base("Fade image")
		{
			this.standAlone = standAlone;
			startColor = Row("Start color:", new DevExpress.XtraEditors.ColorEdit { EditValue = Color.White });
			endColor = Row("End color:", new DevExpress.XtraEditors.ColorEdit { EditValue = Color.SteelBlue });
			direction = Row("Direction:", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
			direction.Items.AddRange(new object[] { "Vertical", "Horizontal" });
			direction.SelectedIndex = 0;
			width = Row("Width:", new NumericUpDown { Minimum = 1, Maximum = 4000, Value = 10 });
			height = Row("Height:", new NumericUpDown { Minimum = 1, Maximum = 4000, Value = 400 });
			preview = Row("Preview:", new PictureBox { Height = 80, SizeMode = PictureBoxSizeMode.StretchImage, BorderStyle = BorderStyle.FixedSingle });
			EventHandler redraw = (s, e) => { preview.Image?.Dispose(); preview.Image = MakeImage(); };
			startColor.EditValueChanged += redraw; endColor.EditValueChanged += redraw; direction.SelectedIndexChanged += redraw;
			width.ValueChanged += redraw; height.ValueChanged += redraw;
			redraw(null, EventArgs.Empty);
		}

		public Bitmap MakeImage()
		{
			var size = new Size((int)width.Value, (int)height.Value);
			var image = new Bitmap(size.Width, size.Height);
			using (var g = Graphics.FromImage(image))
			using (var brush = new LinearGradientBrush(new Rectangle(Point.Empty, size), startColor.Color, endColor.Color, direction.SelectedIndex == 0 ? LinearGradientMode.Vertical : LinearGradientMode.Horizontal))
				g.FillRectangle(brush, 0, 0, size.Width, size.Height);
			return image;
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);
			if (DialogResult != DialogResult.OK) return;
			string file = Path.Combine(Path.GetTempPath(), "fade" + DateTime.Now.Ticks + ".png");
			if (standAlone)
				using (var save = new SaveFileDialog { Filter = "PNG image|*.png", FileName = "fade.png" })
				{
					if (save.ShowDialog(this) != DialogResult.OK) { e.Cancel = true; return; }
					file = save.FileName;
				}
			using (var image = MakeImage()) image.Save(file, ImageFormat.Png);
			ImageToInsert = file;
		}
	}
}
