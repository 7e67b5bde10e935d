// Stand-in: the iGrid grid control of TenTec, which is not served here.
#region

using System;

#endregion

namespace TenTec.Windows.iGridLib
{
    /// <summary>
    /// The cell that was double-clicked.
    /// </summary>
    public class iGCellDoubleClickEventArgs : EventArgs
    {
        public iGCellDoubleClickEventArgs(int _RowIndex, int _ColIndex)
        {
            RowIndex = _RowIndex;
            ColIndex = _ColIndex;
        }

        public int ColIndex { get; }
        public int RowIndex { get; }
    }
}
