#region

using System;
using System.Drawing;
using System.Drawing.Drawing2D;

#endregion

namespace ElteRio.Common
{
    public static class CUtility
    {
        public static DateTime GetCurrentDateTime()
        {
            return CDT.GetCurrentDateTime();
        }

        /// <summary>
        /// The outline of a rectangle with rounded corners of the given radius; null for an empty
        /// rectangle.
        /// </summary>
        public static GraphicsPath GetPath(Rectangle rc, int radius)
        {
            if ((rc.Width <= 0) || (rc.Height <= 0))
            {
                return null;
            }

            GraphicsPath path = new GraphicsPath();
            int diameter = Math.Min(2 * radius, Math.Min(rc.Width, rc.Height));

            if (diameter <= 0)
            {
                path.AddRectangle(rc);
                return path;
            }

            path.AddArc(rc.Left, rc.Top, diameter, diameter, 180, 90);
            path.AddArc(rc.Right - diameter, rc.Top, diameter, diameter, 270, 90);
            path.AddArc(rc.Right - diameter, rc.Bottom - diameter, diameter, diameter, 0, 90);
            path.AddArc(rc.Left, rc.Bottom - diameter, diameter, diameter, 90, 90);
            path.CloseFigure();
            return path;
        }
    }
}
