#region

using System.Drawing;
using System.Drawing.Drawing2D;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// An oval table, higher than wide, on the canvas.
    /// </summary>
    public class FloorDisplayOvalVerticalTable : FloorDisplayTable
    {
        public FloorDisplayOvalVerticalTable(FloorDisplayCanvas _FloorCanvas, OvalVerticalTable _FloorObject) : base(_FloorCanvas, _FloorObject)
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
