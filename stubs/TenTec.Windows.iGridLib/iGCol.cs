// Stand-in: the iGrid grid control of TenTec, which is not served here.
#region

using System;
using System.Windows.Forms;

#endregion

namespace TenTec.Windows.iGridLib
{
    /// <summary>
    /// A column of a grid: its key, place, header text, width, display format and whether it
    /// shows, can be edited and sorted.
    /// </summary>
    public class iGCol
    {
        private readonly DataGridViewColumn m_Column;

        internal iGCol(DataGridViewColumn _Column)
        {
            m_Column = _Column;
        }

        public string Key => m_Column.Name;

        public int Index => m_Column.Index;

        /// <summary>
        /// The header text.
        /// </summary>
        public string Text
        {
            get => m_Column.HeaderText;
            set => m_Column.HeaderText = value ?? "";
        }

        public int Width
        {
            get => m_Column.Width;
            set => m_Column.Width = Math.Max(value, m_Column.MinimumWidth);
        }

        public bool Visible
        {
            get => m_Column.Visible;
            set => m_Column.Visible = value;
        }

        public bool ReadOnly
        {
            get => m_Column.ReadOnly;
            set => m_Column.ReadOnly = value;
        }

        /// <summary>
        /// The .NET format string the values are shown with (e.g. "0.00", "d").
        /// </summary>
        public string FormatString
        {
            get => m_Column.DefaultCellStyle.Format;
            set => m_Column.DefaultCellStyle.Format = value ?? "";
        }

        public iGContentAlignment TextAlign
        {
            get => FromAlignment(m_Column.DefaultCellStyle.Alignment);
            set => m_Column.DefaultCellStyle.Alignment = ToAlignment(value);
        }

        /// <summary>
        /// The type of the values; what the user types is read as this type. Null until set or
        /// until the first value is put into the column.
        /// </summary>
        public Type ValueType
        {
            get => m_Column.ValueType;
            set => m_Column.ValueType = value;
        }

        public bool AllowSorting
        {
            get => m_Column.SortMode != DataGridViewColumnSortMode.NotSortable;
            set => m_Column.SortMode = value ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
        }

        public object Tag { get; set; }

        internal static DataGridViewContentAlignment ToAlignment(iGContentAlignment _Alignment)
        {
            switch (_Alignment)
            {
                case iGContentAlignment.MiddleCenter:
                    return DataGridViewContentAlignment.MiddleCenter;
                case iGContentAlignment.MiddleRight:
                    return DataGridViewContentAlignment.MiddleRight;
                default:
                    return DataGridViewContentAlignment.MiddleLeft;
            }
        }

        internal static iGContentAlignment FromAlignment(DataGridViewContentAlignment _Alignment)
        {
            switch (_Alignment)
            {
                case DataGridViewContentAlignment.MiddleCenter:
                    return iGContentAlignment.MiddleCenter;
                case DataGridViewContentAlignment.MiddleRight:
                    return iGContentAlignment.MiddleRight;
                default:
                    return iGContentAlignment.MiddleLeft;
            }
        }
    }
}
