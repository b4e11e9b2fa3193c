using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace QUARITIXImageLibrary
{
    public partial class frmImageCrop : Form
    {
        PictureBox picture = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
        NumericUpDown[] values = new NumericUpDown[6];

        public frmImageCrop()
        {
            Text = "Image resizer";
            Width = 760; Height = 520;
            StartPosition = FormStartPosition.CenterParent;
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 64 };
            var open = new Button { Text = "Open..." };
            var save = new Button { Text = "Save as..." };
            bar.Controls.Add(open);
            string[] names = { "X", "Y", "Crop width", "Crop height", "Width", "Height" };
            for (int i = 0; i < names.Length; i++)
            {
                bar.Controls.Add(new Label { Text = names[i], AutoSize = true });
                bar.Controls.Add(values[i] = new NumericUpDown { Maximum = 20000, Width = 64 });
            }
            bar.Controls.Add(save);
            open.Click += (s, e) =>
            {
                var dlg = new OpenFileDialog { Filter = "Images|*.png;*.jpg;*.jpeg;*.gif;*.bmp|All files|*.*" };
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                picture.Image = Image.FromFile(dlg.FileName);
                values[2].Value = values[4].Value = picture.Image.Width;
                values[3].Value = values[5].Value = picture.Image.Height;
            };
            save.Click += (s, e) =>
            {
                if (picture.Image == null) return;
                var dlg = new SaveFileDialog { Filter = "PNG|*.png|JPEG|*.jpg|GIF|*.gif|BMP|*.bmp" };
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                var area = new Rectangle((int)values[0].Value, (int)values[1].Value, (int)values[2].Value, (int)values[3].Value);
                string ext = System.IO.Path.GetExtension(dlg.FileName).ToLowerInvariant();
                ImageFormat format = ext == ".jpg" || ext == ".jpeg" ? ImageFormat.Jpeg : ext == ".gif" ? ImageFormat.Gif : ext == ".bmp" ? ImageFormat.Bmp : ImageFormat.Png;
                using (Bitmap result = Crop(picture.Image, area, new Size((int)values[4].Value, (int)values[5].Value)))
                    result.Save(dlg.FileName, format);
            };
            Controls.Add(picture);
            Controls.Add(bar);
        }

        public static Bitmap Crop(Image source, Rectangle area, Size size)
        {
            area.Intersect(new Rectangle(Point.Empty, source.Size));
            var result = new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height));
            using (Graphics g = Graphics.FromImage(result))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(source, new Rectangle(Point.Empty, result.Size), area, GraphicsUnit.Pixel);
            }
            return result;
        }
    }
}
