#region

using System;
using System.Drawing;
using System.Drawing.Drawing2D;

#endregion

namespace ElteRio.Windows.Helpers
{
    public static class ImageHelper
    {
        /// <summary>
        /// A triangle filling the rectangle, its tip at the middle of the named side.
        /// </summary>
        public static GraphicsPath GetTrianglePath(Rectangle rc, Sides side)
        {
            Point[] points;
            int midX = rc.Left + (rc.Width / 2);
            int midY = rc.Top + (rc.Height / 2);

            switch (side)
            {
                case Sides.Left:
                    points = new[] { new Point(rc.Right, rc.Top), new Point(rc.Right, rc.Bottom), new Point(rc.Left, midY) };
                    break;
                case Sides.Top:
                    points = new[] { new Point(rc.Left, rc.Bottom), new Point(rc.Right, rc.Bottom), new Point(midX, rc.Top) };
                    break;
                case Sides.Right:
                    points = new[] { new Point(rc.Left, rc.Top), new Point(rc.Left, rc.Bottom), new Point(rc.Right, midY) };
                    break;
                default:
                    points = new[] { new Point(rc.Left, rc.Top), new Point(rc.Right, rc.Top), new Point(midX, rc.Bottom) };
                    break;
            }

            GraphicsPath path = new GraphicsPath();
            path.AddPolygon(points);
            return path;
        }

        /// <summary>
        /// A copy of the image scaled to fit within maxWidth by maxHeight, its proportions kept.
        /// </summary>
        public static Image ResizeImageKeepAspectRatio(Image image, int maxWidth, int maxHeight)
        {
            float scale = Math.Min((float)maxWidth / image.Width, (float)maxHeight / image.Height);
            int width = Math.Max(1, (int)(image.Width * scale));
            int height = Math.Max(1, (int)(image.Height * scale));

            Bitmap resized = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(resized))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(image, 0, 0, width, height);
            }
            return resized;
        }
    }
}
