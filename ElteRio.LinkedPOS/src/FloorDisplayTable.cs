#region

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// A table on a FloorDisplayCanvas: a button placed and sized as its floor plan object, with
    /// the object's caption, painted in the canvas's vacant or occupied colours.
    /// </summary>
    public abstract class FloorDisplayTable : Button, IFloorDisplayObject
    {
        private bool m_IsOccupied;

        #region Properties

        public FloorDisplayCanvas FloorDisplayCanvas { get; }
        public IFloorObject FloorObject { get; set; }
        public VMRestuOrder RestuOrder { get; set; }

        /// <summary>
        /// Setting it repaints the table in the matching colours.
        /// </summary>
        public bool IsOccupied
        {
            get { return m_IsOccupied; }
            set
            {
                m_IsOccupied = value;
                Invalidate();
            }
        }

        #endregion

        #region Methods

        protected FloorDisplayTable(FloorDisplayCanvas _FloorCanvas, IFloorObject _FloorObject)
        {
            FloorDisplayCanvas = _FloorCanvas;
            FloorObject = _FloorObject;
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            ForeColor = FloorDisplayCanvas._TextColor;
            if (_FloorObject != null)
            {
                Location = _FloorObject.Location;
                Size = _FloorObject.Size;
                Text = _FloorObject.Text;
            }
        }

        /// <summary>
        /// Width and height are at least 25; the floor plan object takes the same size.
        /// </summary>
        public void SetSize(int _Width, int _Height)
        {
            if (_Width < 25) _Width = 25;
            if (_Height < 25) _Height = 25;

            Size = new Size(_Width, _Height);
            if (FloorObject != null)
            {
                FloorObject.Size = Size;
            }
        }

        /// <summary>
        /// The table's outline within the given bounds.
        /// </summary>
        protected abstract GraphicsPath GetOutline(Rectangle _Bounds);

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle bounds = new Rectangle(0, 0, Width - 1, Height - 1);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.Clear(Parent?.BackColor ?? Color.White);

            Color top = IsOccupied ? FloorDisplayCanvas._OccupiedBackgroundGradientTopColor : FloorDisplayCanvas._VacantBackgroundGradientTopColor;
            Color bottom = IsOccupied ? FloorDisplayCanvas._OccupiedBackgroundGradientBottomColor : FloorDisplayCanvas._VacantBackgroundGradientBottomColor;
            Color border = IsOccupied ? FloorDisplayCanvas._OccupiedBorderColor : FloorDisplayCanvas._VacantBorderColor;

            using (GraphicsPath outline = GetOutline(bounds))
            using (LinearGradientBrush fill = new LinearGradientBrush(new Rectangle(0, 0, Width, Height), top, bottom, LinearGradientMode.Vertical))
            using (Pen pen = new Pen(border, 2))
            {
                e.Graphics.FillPath(fill, outline);
                e.Graphics.DrawPath(pen, outline);
            }

            TextRenderer.DrawText(e.Graphics, Text, Font, bounds, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }

        #endregion
    }
}
