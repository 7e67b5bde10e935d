#region

using System;
using System.Drawing;

#endregion

namespace ElteRio.Windows.Helpers
{
    /// <summary>
    /// Text wrapped inside an area and placed by a ContentAlignment.
    /// </summary>
    public static class TextHelper
    {
        /// <summary>
        /// The size the text takes when wrapped to the area's width, at most the area.
        /// </summary>
        public static SizeF MeasureString(string text, Font font, Size area)
        {
            using (Bitmap bmp = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                SizeF size = g.MeasureString(text, font, area.Width);
                return new SizeF(Math.Min(size.Width, area.Width), Math.Min(size.Height, area.Height));
            }
        }

        /// <summary>
        /// Draws text of the measured size at the place in area that alignment names.
        /// </summary>
        public static void PrintText(Graphics g, string text, Font font, Brush brush, ContentAlignment alignment, Rectangle area, SizeF size, bool wordWrap)
        {
            float x = area.X;
            float y = area.Y;

            if ((alignment & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0)
            {
                x += (area.Width - size.Width) / 2;
            }
            else if ((alignment & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0)
            {
                x += area.Width - size.Width;
            }

            if ((alignment & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0)
            {
                y += (area.Height - size.Height) / 2;
            }
            else if ((alignment & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0)
            {
                y += area.Height - size.Height;
            }

            using (StringFormat format = new StringFormat())
            {
                if (!wordWrap)
                {
                    format.FormatFlags |= StringFormatFlags.NoWrap;
                }
                g.DrawString(text, font, brush, new RectangleF(x, y, size.Width, size.Height), format);
            }
        }
    }
}
