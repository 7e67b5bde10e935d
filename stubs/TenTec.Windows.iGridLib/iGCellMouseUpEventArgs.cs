// Stand-in: the iGrid grid control of TenTec, which is not served here.
#region

using System;
using System.Windows.Forms;

#endregion

namespace TenTec.Windows.iGridLib
{
    /// <summary>
    /// The cell a mouse button was released over, and the button.
    /// </summary>
    public class iGCellMouseUpEventArgs : EventArgs
    {
        public iGCellMouseUpEventArgs(int _RowIndex, int _ColIndex, MouseButtons _Button)
        {
            RowIndex = _RowIndex;
            ColIndex = _ColIndex;
            Button = _Button;
        }

        public int ColIndex { get; }
        public int RowIndex { get; }
        public MouseButtons Button { get; }
    }
}
