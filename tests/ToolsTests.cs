using System.Drawing;
using QUARITIXImageLibrary;
using Xunit;

namespace ZalriTro.Tests
{
    public class ToolsTests
    {
        [Fact]
        public void ImageIsCroppedToTheGivenSize()
        {
            using (var source = new Bitmap(200, 100))
            {
                using (Graphics g = Graphics.FromImage(source)) { g.Clear(Color.White); g.FillRectangle(Brushes.Red, 100, 0, 100, 100); }
                using (Bitmap cropped = frmImageCrop.Crop(source, new Rectangle(100, 0, 100, 100), new Size(40, 30)))
                {
                    Assert.Equal(new Size(40, 30), cropped.Size);
                    Assert.Equal(Color.Red.ToArgb(), cropped.GetPixel(20, 15).ToArgb());
                }
            }
        }
    }
}
