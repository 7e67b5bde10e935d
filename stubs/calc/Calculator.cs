// Stand-in: the Windows calculator (calc.exe), which these machines lack. A window in which a sum
// typed in (numbers, + - * / and brackets) is worked out when Enter is pressed.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Calculator
{
    public static class Calculator
    {
        [STAThread]
        public static void Main()
        {
            TextBox display = new TextBox { Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 18F), TextAlign = HorizontalAlignment.Right };
            display.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    try
                    {
                        display.Text = Convert.ToString(new DataTable().Compute(display.Text, null));
                    }
                    catch (Exception)
                    {
                        display.Text = "Error";
                    }
                    display.SelectAll();
                    e.SuppressKeyPress = true;
                }
            };
            Form window = new Form { Text = "Calculator", ClientSize = new Size(320, 40), FormBorderStyle = FormBorderStyle.FixedSingle, MaximizeBox = false };
            window.Controls.Add(display);
            Application.Run(window);
        }
    }
}
