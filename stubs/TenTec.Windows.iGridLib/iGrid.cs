// Stand-in: the iGrid grid control of TenTec, which is not served here.
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace TenTec.Windows.iGridLib
{
    /// <summary>
    /// A grid of columns (Cols) and rows (Rows) whose cells hold any value, shown by a plain
    /// DataGridView. A row keeps its Tag and its place through sorting; a committed edit raises
    /// AfterCommitEdit.
    /// </summary>
    public class iGrid : UserControl, System.ComponentModel.ISupportInitialize
    {
        private readonly DataGridView m_View = new DataGridView();
        private iGBorderStyle m_BorderStyle = iGBorderStyle.Flat;
        private iGSelectionMode m_SelectionMode = iGSelectionMode.One;
        private bool m_SingleClickEdit;
        private bool m_CellEdited;
        private int m_UpdateCount;

        public iGrid()
        {
            m_View.Dock = DockStyle.Fill;
            m_View.AllowUserToAddRows = false;
            m_View.AllowUserToDeleteRows = false;
            m_View.AllowUserToResizeRows = false;
            m_View.RowHeadersVisible = false;
            m_View.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            m_View.MultiSelect = false;
            m_View.BackgroundColor = SystemColors.Window;
            m_View.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            m_View.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            m_View.CellMouseUp += View_CellMouseUp;
            m_View.CellDoubleClick += View_CellDoubleClick;
            m_View.CellBeginEdit += (s, e) => m_CellEdited = false;
            m_View.CellValueChanged += View_CellValueChanged;
            m_View.CellEndEdit += View_CellEndEdit;
            m_View.CurrentCellChanged += (s, e) => CurRowChanged?.Invoke(this, EventArgs.Empty);
            // A value the user types that the column's type does not take is refused, not thrown.
            m_View.DataError += (s, e) => e.ThrowException = false;
            Controls.Add(m_View);

            Rows = new iGRowCollection(this);
            Cols = new iGColCollection(this);
            Cells = new iGCellCollection(this);
            Header = new iGHeader(this);
            DefaultRow = new iGRowPattern(this);
            DefaultAutoGroupRow = new iGRowPattern(null);
        }

        /// <summary>
        /// The control that shows the grid, for grids built on this one.
        /// </summary>
        protected internal DataGridView View => m_View;

        public iGRowCollection Rows { get; }
        public iGColCollection Cols { get; }
        public iGCellCollection Cells { get; }
        public iGHeader Header { get; }

        /// <summary>
        /// The height new rows get.
        /// </summary>
        public iGRowPattern DefaultRow { get; }

        /// <summary>
        /// The pattern of group rows; the grid does not group, so it is only kept.
        /// </summary>
        public iGRowPattern DefaultAutoGroupRow { get; }

        public ImageList ImageList { get; set; }

        public new iGBorderStyle BorderStyle
        {
            get => m_BorderStyle;
            set
            {
                m_BorderStyle = value;
                m_View.BorderStyle = (value == iGBorderStyle.None) ? System.Windows.Forms.BorderStyle.None : ((value == iGBorderStyle.Sunken) ? System.Windows.Forms.BorderStyle.Fixed3D : System.Windows.Forms.BorderStyle.FixedSingle);
            }
        }

        /// <summary>
        /// Whether a click on an editable cell starts editing it at once.
        /// </summary>
        public bool SingleClickEdit
        {
            get => m_SingleClickEdit;
            set
            {
                m_SingleClickEdit = value;
                m_View.EditMode = value ? DataGridViewEditMode.EditOnEnter : DataGridViewEditMode.EditOnKeystrokeOrF2;
            }
        }

        public bool ReadOnly
        {
            get => m_View.ReadOnly;
            set => m_View.ReadOnly = value;
        }

        public iGSelectionMode SelectionMode
        {
            get => m_SelectionMode;
            set
            {
                m_SelectionMode = value;
                m_View.MultiSelect = (value == iGSelectionMode.MultiExtended);
            }
        }

        /// <summary>
        /// The row of the current cell; null when there is none.
        /// </summary>
        public iGRow CurRow
        {
            get => (m_View.CurrentRow == null) ? null : Rows.Wrap(m_View.CurrentRow);
            set
            {
                if (value == null || value.Index < 0)
                {
                    m_View.CurrentCell = null;
                    return;
                }
                foreach (DataGridViewCell cell in m_View.Rows[value.Index].Cells)
                {
                    if (cell.Visible)
                    {
                        m_View.CurrentCell = cell;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// The selected rows in the order they stand in the grid.
        /// </summary>
        public List<iGRow> SelectedRows
        {
            get
            {
                List<iGRow> rows = new List<iGRow>();
                foreach (DataGridViewRow row in m_View.SelectedRows)
                {
                    rows.Add(Rows.Wrap(row));
                }
                rows.Sort((a, b) => a.Index.CompareTo(b.Index));
                return rows;
            }
        }

        public event iGCellMouseUpEventHandler CellMouseUp;
        public event iGCellDoubleClickEventHandler CellDoubleClick;
        public event iGAfterCommitEditEventHandler AfterCommitEdit;
        public event EventHandler CurRowChanged;

        /// <summary>
        /// Holds the drawing back until the matching EndUpdate.
        /// </summary>
        public void BeginUpdate()
        {
            if (m_UpdateCount++ == 0)
            {
                m_View.SuspendLayout();
            }
        }

        public void EndUpdate()
        {
            if (m_UpdateCount > 0 && --m_UpdateCount == 0)
            {
                m_View.ResumeLayout();
                m_View.Invalidate();
            }
        }

        /// <summary>
        /// The designer's initialization brackets; the grid needs nothing done in them.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        private void View_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0)
            {
                CellMouseUp?.Invoke(this, new iGCellMouseUpEventArgs(e.RowIndex, e.ColumnIndex, e.Button));
            }
        }

        private void View_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                CellDoubleClick?.Invoke(this, new iGCellDoubleClickEventArgs(e.RowIndex, e.ColumnIndex));
            }
        }

        private void View_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (m_View.IsCurrentCellInEditMode)
            {
                m_CellEdited = true;
            }
        }

        private void View_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (m_CellEdited)
            {
                m_CellEdited = false;
                AfterCommitEdit?.Invoke(this, new iGAfterCommitEditEventArgs(e.RowIndex, e.ColumnIndex));
            }
        }
    }
}
