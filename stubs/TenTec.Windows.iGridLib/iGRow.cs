// Stand-in: the iGrid grid control of TenTec, which is not served here.
#region

using System.Windows.Forms;

#endregion

namespace TenTec.Windows.iGridLib
{
    /// <summary>
    /// A row of a grid: its cells, its place (Index, -1 once removed), whether it shows, and the
    /// object the caller keeps with it in Tag.
    /// </summary>
    public class iGRow
    {
        private readonly DataGridViewRow m_Row;

        internal iGRow(iGrid _Grid, DataGridViewRow _Row)
        {
            m_Row = _Row;
            Cells = new iGRowCellCollection(_Grid, _Row);
        }

        public iGRowCellCollection Cells { get; }

        public int Index => m_Row.Index;

        public object Tag { get; set; }

        public bool Visible
        {
            get => m_Row.Visible;
            set => m_Row.Visible = value;
        }

        public int Height
        {
            get => m_Row.Height;
            set => m_Row.Height = value;
        }

        public bool Selected
        {
            get => m_Row.Selected;
            set => m_Row.Selected = value;
        }
    }
}
