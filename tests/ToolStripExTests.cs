using System.Windows.Forms;
using ElteRio.Windows;
using ElteRio.Windows.Theme;
using Xunit;

namespace LinkedPOS.Tests
{
    public class ToolStripExTests
    {
        [Fact]
        public void ThemeChangeRepaintsInTheNewColours()
        {
            ThemeRenderer.InitTheme("DefaultTheme");
            using (var form = new Form())
            {
                var strip = new ToolStripEx();
                form.Controls.Add(strip);
                form.Show();
                int paints = 0;
                System.Drawing.Color gradientBegin = System.Drawing.Color.Empty;
                strip.Paint += (s, e) =>
                {
                    paints++;
                    gradientBegin = ((ProfessionalColorTable)((ToolStripProfessionalRenderer)strip.Renderer).ColorTable).ToolStripGradientBegin;
                };

                ThemeRenderer.InitTheme("BlackTheme");

                Assert.True(paints > 0);
                Assert.Equal(ThemeRenderer.Theme.ToolStripGradientBegin, gradientBegin);
                Assert.NotEqual(CTheme.FromName("DefaultTheme").ToolStripGradientBegin, gradientBegin);
            }
            ThemeRenderer.InitTheme("DefaultTheme");
        }
    }
}
