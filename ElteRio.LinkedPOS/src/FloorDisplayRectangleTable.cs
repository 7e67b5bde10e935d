#region

using System.Drawing;
using System.Drawing.Drawing2D;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// A rectangular table on the canvas.
    /// </summary>
    public class FloorDisplayRectangleTable : FloorDisplayTable
    {
        public FloorDisplayRectangleTable(FloorDisplayCanvas _FloorCanvas, RectangleTable _FloorObject) : base(_FloorCanvas, _FloorObject)
        {
        }

        protected override GraphicsPath GetOutline(Rectangle _Bounds)
        {
            GraphicsPath path = new GraphicsPath();
            path.AddRectangle(_Bounds);
            return path;
        }
    }
}
