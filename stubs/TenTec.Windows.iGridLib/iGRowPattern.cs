// Stand-in: the iGrid grid control of TenTec, which is not served here.
namespace TenTec.Windows.iGridLib
{
    /// <summary>
    /// What new rows of a kind look like: their height.
    /// </summary>
    public class iGRowPattern
    {
        private readonly iGrid m_Grid;
        private int m_Height = 22;

        internal iGRowPattern(iGrid _Grid)
        {
            m_Grid = _Grid;
        }

        public int Height
        {
            get => (m_Grid == null) ? m_Height : m_Grid.View.RowTemplate.Height;
            set
            {
                m_Height = value;
                if (m_Grid != null)
                {
                    m_Grid.View.RowTemplate.Height = System.Math.Max(value, 2);
                }
            }
        }

        /// <summary>
        /// The height of a row's cells; rows here have one line of cells, so it is the height.
        /// </summary>
        public int NormalCellHeight
        {
            get => Height;
            set => Height = value;
        }
    }
}
