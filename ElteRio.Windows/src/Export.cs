#region

using System.Data;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// The grid's Export button was pressed; dataSource holds the grid's rows.
    /// </summary>
    public delegate void Export(DataTable dataSource);
}
