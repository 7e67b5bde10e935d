// Stand-in: the iGrid grid control of TenTec, which is not served here.
#region

using System.Windows.Forms;

#endregion

namespace TenTec.Windows.iGridLib
{
    /// <summary>
    /// The cells of one row, by column index or column key.
    /// </summary>
    public class iGRowCellCollection
    {
        private readonly iGrid m_Grid;
        private readonly DataGridViewRow m_Row;

        internal iGRowCellCollection(iGrid _Grid, DataGridViewRow _Row)
        {
            m_Grid = _Grid;
            m_Row = _Row;
        }

        public int Count => m_Row.Cells.Count;

        public iGCell this[int _ColIndex] => new iGCell(m_Grid, m_Row.Cells[_ColIndex]);

        public iGCell this[string _ColKey] => this[m_Grid.Cols[_ColKey].Index];
    }
}
