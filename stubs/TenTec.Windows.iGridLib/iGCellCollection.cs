// Stand-in: the iGrid grid control of TenTec, which is not served here.
namespace TenTec.Windows.iGridLib
{
    /// <summary>
    /// The cells of a grid by row index and column index or key.
    /// </summary>
    public class iGCellCollection
    {
        private readonly iGrid m_Grid;

        internal iGCellCollection(iGrid _Grid)
        {
            m_Grid = _Grid;
        }

        public iGCell this[int _RowIndex, int _ColIndex] => m_Grid.Rows[_RowIndex].Cells[_ColIndex];

        public iGCell this[int _RowIndex, string _ColKey] => m_Grid.Rows[_RowIndex].Cells[_ColKey];
    }
}
