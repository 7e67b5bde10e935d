#region

using System.Data;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// The grid's Edit button was pressed on the row (-1 and null when none is selected); setting _ShouldRefreshGrid reloads the grid.
    /// </summary>
    public delegate void EditButtonClicked(int _RowIndex, DataRow _RowData, ref bool _ShouldRefreshGrid);
}
