#region

using System.Collections.Generic;
using System.Data;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// The grid's OK button was pressed; the selected rows by their index.
    /// </summary>
    public delegate void OkButtonClickedEx(Dictionary<int, DataRow> _SelectedRows);
}
