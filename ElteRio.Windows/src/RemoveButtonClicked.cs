#region

using System.Data;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// The grid's Remove button was pressed on the row; setting _ShouldDeleteRow takes the row out of the grid.
    /// </summary>
    public delegate void RemoveButtonClicked(int _RowIndex, DataRow _RowData, ref bool _ShouldDeleteRow);
}
