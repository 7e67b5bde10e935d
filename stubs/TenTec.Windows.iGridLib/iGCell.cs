// Stand-in: the iGrid grid control of TenTec, which is not served here.
#region

using System;
using System.Windows.Forms;

#endregion

namespace TenTec.Windows.iGridLib
{
    /// <summary>
    /// One cell: its value (null for none), the image of the grid's ImageList it shows, and
    /// whether it can be edited.
    /// </summary>
    public class iGCell
    {
        private readonly iGrid m_Grid;
        private readonly DataGridViewCell m_Cell;

        internal iGCell(iGrid _Grid, DataGridViewCell _Cell)
        {
            m_Grid = _Grid;
            m_Cell = _Cell;
        }

        public int RowIndex => m_Cell.RowIndex;

        public int ColIndex => m_Cell.ColumnIndex;

        public object Value
        {
            get => m_Cell.Value;
            set
            {
                object cellValue = (value == DBNull.Value) ? null : value;
                // A column without a type takes the type of the first value put into it, so that
                // what the user types in it is read back as that type.
                DataGridViewColumn column = m_Cell.OwningColumn;
                if (cellValue != null && column != null && column.ValueType == null && !(m_Cell is DataGridViewImageCell))
                {
                    column.ValueType = cellValue.GetType();
                }
                m_Cell.Value = cellValue;
            }
        }

        /// <summary>
        /// The index of the image in the grid's ImageList; -1 for none.
        /// </summary>
        public int ImageIndex
        {
            get => (m_Cell.Tag is int index) ? index : -1;
            set
            {
                m_Cell.Tag = value;
                if (m_Cell is DataGridViewImageCell)
                {
                    ImageList images = m_Grid.ImageList;
                    m_Cell.Value = (images != null && value >= 0 && value < images.Images.Count) ? images.Images[value] : null;
                }
            }
        }

        public iGBool ReadOnly
        {
            get => m_Cell.ReadOnly ? iGBool.True : iGBool.False;
            set => m_Cell.ReadOnly = (value == iGBool.True);
        }

        public iGBool Selectable { get; set; } = iGBool.True;

        public iGContentAlignment ImageAlign
        {
            get => iGCol.FromAlignment(m_Cell.Style.Alignment);
            set => m_Cell.Style.Alignment = iGCol.ToAlignment(value);
        }
    }
}
