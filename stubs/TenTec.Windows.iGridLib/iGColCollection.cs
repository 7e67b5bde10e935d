// Stand-in: the iGrid grid control of TenTec, which is not served here.
#region

using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

#endregion

namespace TenTec.Windows.iGridLib
{
    /// <summary>
    /// The columns of a grid, by index or key; the same column always gives back the same iGCol.
    /// </summary>
    public class iGColCollection : IEnumerable<iGCol>
    {
        private readonly iGrid m_Grid;

        internal iGColCollection(iGrid _Grid)
        {
            m_Grid = _Grid;
        }

        public int Count => m_Grid.View.Columns.Count;

        public iGCol this[int _Index] => Wrap(m_Grid.View.Columns[_Index]);

        /// <summary>
        /// The column of that key; null when there is none.
        /// </summary>
        public iGCol this[string _Key]
        {
            get
            {
                DataGridViewColumn column = m_Grid.View.Columns[_Key];
                return (column == null) ? null : Wrap(column);
            }
        }

        /// <summary>
        /// Adds a text column at the end.
        /// </summary>
        public iGCol Add(string _Key, string _Text)
        {
            return Add(new DataGridViewTextBoxColumn(), _Key, _Text);
        }

        /// <summary>
        /// Adds a column that shows the images its cells are given.
        /// </summary>
        public iGCol AddImageCol(string _Key, string _Text)
        {
            DataGridViewImageColumn column = new DataGridViewImageColumn();
            column.DefaultCellStyle.NullValue = null;
            column.ImageLayout = DataGridViewImageCellLayout.Zoom;
            return Add(column, _Key, _Text);
        }

        private iGCol Add(DataGridViewColumn _Column, string _Key, string _Text)
        {
            _Column.Name = _Key ?? "";
            _Column.HeaderText = _Text ?? "";
            m_Grid.View.Columns.Add(_Column);
            return Wrap(_Column);
        }

        public void RemoveAt(int _Index)
        {
            m_Grid.View.Columns.RemoveAt(_Index);
        }

        public void Clear()
        {
            m_Grid.View.Columns.Clear();
        }

        internal iGCol Wrap(DataGridViewColumn _Column)
        {
            iGCol col = _Column.Tag as iGCol;
            if (col == null)
            {
                col = new iGCol(_Column);
                _Column.Tag = col;
            }
            return col;
        }

        public IEnumerator<iGCol> GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
            {
                yield return this[i];
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
