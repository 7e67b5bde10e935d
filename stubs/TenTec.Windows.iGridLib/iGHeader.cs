// Stand-in: the iGrid grid control of TenTec, which is not served here.
#region

using System.Drawing;
using System.Windows.Forms;

#endregion

namespace TenTec.Windows.iGridLib
{
    /// <summary>
    /// The column header row of a grid.
    /// </summary>
    public class iGHeader
    {
        private readonly iGrid m_Grid;

        internal iGHeader(iGrid _Grid)
        {
            m_Grid = _Grid;
            Cells = new iGColHdrCollection(_Grid);
        }

        public iGColHdrCollection Cells { get; }

        public int Height
        {
            get => m_Grid.View.ColumnHeadersHeight;
            set
            {
                m_Grid.View.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                m_Grid.View.ColumnHeadersHeight = System.Math.Max(value, 4);
            }
        }

        public bool Visible
        {
            get => m_Grid.View.ColumnHeadersVisible;
            set => m_Grid.View.ColumnHeadersVisible = value;
        }

        /// <summary>
        /// The colour of the sort mark; the shown grid draws its own, so it is only kept.
        /// </summary>
        public Color SortInfoColor { get; set; }
    }
}
