#region

using System.Data;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// The grid's Copy button was pressed on the row; setting _ShouldRefreshGrid reloads the grid.
    /// </summary>
    public delegate void CopyButtonClicked(int _RowIndex, DataRow _RowData, ref bool _ShouldRefreshGrid);
}
