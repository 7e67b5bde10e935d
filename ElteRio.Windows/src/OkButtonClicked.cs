#region

using System.Data;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// The grid's OK button was pressed on the row (-1 and null when none is selected).
    /// </summary>
    public delegate void OkButtonClicked(int _RowIndex, DataRow _RowData);
}
