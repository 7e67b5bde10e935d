// Stand-in: the iGrid grid control of TenTec, which is not served here.
#region

using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

#endregion

namespace TenTec.Windows.iGridLib
{
    /// <summary>
    /// The rows of a grid; the same row always gives back the same iGRow.
    /// </summary>
    public class iGRowCollection : IEnumerable<iGRow>
    {
        private readonly iGrid m_Grid;

        internal iGRowCollection(iGrid _Grid)
        {
            m_Grid = _Grid;
        }

        public int Count => m_Grid.View.Rows.Count;

        public iGRow this[int _Index] => Wrap(m_Grid.View.Rows[_Index]);

        /// <summary>
        /// Adds an empty row at the end.
        /// </summary>
        public iGRow Add()
        {
            return Insert(Count);
        }

        /// <summary>
        /// Puts an empty row at the index; an index outside the rows adds it at the end.
        /// </summary>
        public iGRow Insert(int _Index)
        {
            DataGridView view = m_Grid.View;
            DataGridViewRow row = new DataGridViewRow();
            row.CreateCells(view);
            row.Height = m_Grid.DefaultRow.Height;
            if (_Index < 0 || _Index >= view.Rows.Count)
            {
                _Index = view.Rows.Add(row);
            }
            else
            {
                view.Rows.Insert(_Index, row);
            }
            return Wrap(view.Rows[_Index]);
        }

        public void RemoveAt(int _Index)
        {
            m_Grid.View.Rows.RemoveAt(_Index);
        }

        public void Clear()
        {
            m_Grid.View.Rows.Clear();
        }

        internal iGRow Wrap(DataGridViewRow _Row)
        {
            iGRow row = _Row.Tag as iGRow;
            if (row == null)
            {
                row = new iGRow(m_Grid, _Row);
                _Row.Tag = row;
            }
            return row;
        }

        public IEnumerator<iGRow> GetEnumerator()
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
