#region

using System.Data;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// The grid's Import button was pressed; dataSource holds the grid's rows, and a table put in its place is shown.
    /// </summary>
    public delegate void Import(ref DataTable dataSource);
}
