#region

using System.Data;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// A row of the grid was double-clicked.
    /// </summary>
    public delegate void RowDoubleClicked(int _RowIndex, DataRow _RowData);
}
