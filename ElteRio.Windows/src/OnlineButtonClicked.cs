#region

using System.Data;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// The grid's Online button was pressed.
    /// </summary>
    public delegate void OnlineButtonClicked(ref DataRow _DataRow);
}
