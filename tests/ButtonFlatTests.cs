using System.Drawing;
using System.Windows.Forms;
using ElteRio.Windows;
using ElteRio.Windows.Theme;
using Xunit;

namespace LinkedPOS.Tests
{
    public class ButtonFlatTests
    {
        private class PressableButton : ButtonFlat
        {
            public void MouseDownLeft(int clicks = 1) => OnMouseDown(new MouseEventArgs(MouseButtons.Left, clicks, 5, 5, 0));
            public void MouseUpLeft() => OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            public void Hover() => OnMouseEnter(System.EventArgs.Empty);
        }

        private static PressableButton NewButton(Form form, enButtonType type = enButtonType.Default)
        {
            var button = new PressableButton { Size = new Size(100, 30), _ButtonType = type, Text = "" };
            form.Controls.Add(button);
            return button;
        }

        /// <summary>The fill colour just under the top border, where the gradient starts.</summary>
        private static Color Fill(Control button)
        {
            using (var bmp = new Bitmap(button.Width, button.Height))
            {
                button.DrawToBitmap(bmp, new Rectangle(0, 0, button.Width, button.Height));
                return bmp.GetPixel(button.Width / 2, 2);
            }
        }

        private static bool Near(Color expected, Color actual)
        {
            return System.Math.Abs(expected.R - actual.R) + System.Math.Abs(expected.G - actual.G) + System.Math.Abs(expected.B - actual.B) < 40;
        }

        [Fact]
        public void EachStateAndTypePaintsItsOwnThemeColours()
        {
            ThemeRenderer.InitTheme("DefaultTheme");
            var theme = ThemeRenderer.Theme;
            using (var form = new Form())
            {
                var button = NewButton(form);
                var danger = NewButton(form, enButtonType.Danger);
                form.Show();

                Color normal = Fill(button);
                Assert.True(Near(theme.BackgroundGradientTopColor, normal), normal.ToString());

                // No hover look: the pointer over the button leaves it as it is.
                button.Hover();
                Assert.Equal(normal, Fill(button));

                // Pressed swaps the gradient, so it starts from the bottom colour.
                button.MouseDownLeft();
                Color pressed = Fill(button);
                Assert.True(Near(theme.BackgroundGradientBottomColor, pressed), pressed.ToString());
                Assert.False(Near(normal, pressed));
                button.MouseUpLeft();
                Assert.Equal(normal, Fill(button));

                // The second press of a double click does not show as pressed.
                button.MouseDownLeft(2);
                Assert.Equal(normal, Fill(button));

                button.Enabled = false;
                Color disabled = Fill(button);
                Assert.True(Near(theme.DisabledTopColor, disabled), disabled.ToString());

                Color dangerFill = Fill(danger);
                Assert.True(Near(theme.BackgroundGradientTopColorDanger, dangerFill), dangerFill.ToString());
                Assert.False(Near(normal, dangerFill));
            }
        }

        [Fact]
        public void ClickReachesTheHandler()
        {
            using (var form = new Form())
            {
                var button = NewButton(form);
                int clicks = 0;
                button.Click += (s, e) => clicks++;
                form.Show();

                button.PerformClick();

                Assert.Equal(1, clicks);
            }
        }
    }
}
