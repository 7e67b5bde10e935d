// Stand-in: the iGrid grid control of TenTec, which is not served here.
#region

using System.Collections;
using System.Collections.Generic;

#endregion

namespace TenTec.Windows.iGridLib
{
    /// <summary>
    /// The header cells, one to a column; the header has a single row, 0.
    /// </summary>
    public class iGColHdrCollection : IEnumerable<iGColHdr>
    {
        private readonly iGrid m_Grid;

        internal iGColHdrCollection(iGrid _Grid)
        {
            m_Grid = _Grid;
        }

        public iGColHdr this[int _RowIndex, int _ColIndex] => new iGColHdr(m_Grid.Cols[_ColIndex]);

        public iGColHdr this[int _RowIndex, string _ColKey] => new iGColHdr(m_Grid.Cols[_ColKey]);

        public IEnumerator<iGColHdr> GetEnumerator()
        {
            foreach (iGCol col in m_Grid.Cols)
            {
                yield return new iGColHdr(col);
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
