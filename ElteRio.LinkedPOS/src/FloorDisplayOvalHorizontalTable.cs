#region

using System.Drawing;
using System.Drawing.Drawing2D;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// An oval table, wider than high, on the canvas.
    /// </summary>
    public class FloorDisplayOvalHorizontalTable : FloorDisplayTable
    {
        public FloorDisplayOvalHorizontalTable(FloorDisplayCanvas _FloorCanvas, OvalHorizontalTable _FloorObject) : base(_FloorCanvas, _FloorObject)
        {
        }

        protected override GraphicsPath GetOutline(Rectangle _Bounds)
        {
            GraphicsPath path = new GraphicsPath();
            path.AddEllipse(_Bounds);
            return path;
        }
    }
}
