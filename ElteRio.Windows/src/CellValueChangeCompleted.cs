#region

using System.Data;
using TenTec.Windows.iGridLib;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// The user changed a cell; _RowData already holds the new value, and a value put in _NewValue is shown instead.
    /// </summary>
    public delegate void CellValueChangeCompleted(iGrid _Grid, iGRow _Row, int _RowIndex, int _ColumnIndex, ref object _NewValue, CGridColumn _GridColumn, DataRow _RowData);
}
