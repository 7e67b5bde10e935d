using System.Drawing;
using ElteRio.ImagEditor;
using Xunit;

namespace LinkedPOS.Tests
{
    public class RubberbandRectangleTests
    {
        [Fact]
        public void DrawingTheBandTwiceErasesIt()
        {
            using (var bmp = new Bitmap(40, 30))
            using (var band = new RubberbandRectangle())
            {
                using (var g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    band.DrawXORRectangle(g, 5, 5, 25, 20);
                }

                // A dotted outline: the pen's dots leave white as it is, the gaps between invert it.
                Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(5, 5).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(6, 5).ToArgb());
                Assert.Equal(Color.Black.ToArgb(), bmp.GetPixel(24, 7).ToArgb());
                Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(15, 12).ToArgb());
                Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(25, 20).ToArgb());

                using (var g = Graphics.FromImage(bmp))
                {
                    band.DrawXORRectangle(g, 5, 5, 25, 20);
                }

                for (int x = 0; x < bmp.Width; x++)
                {
                    for (int y = 0; y < bmp.Height; y++)
                    {
                        Assert.Equal(Color.White.ToArgb(), bmp.GetPixel(x, y).ToArgb());
                    }
                }
            }
        }
    }
}
