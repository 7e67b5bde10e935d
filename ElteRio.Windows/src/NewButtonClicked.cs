#region

using System.Data;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// The grid's New button was pressed.
    /// </summary>
    public delegate void NewButtonClicked(ref DataRow _DataRow);
}
