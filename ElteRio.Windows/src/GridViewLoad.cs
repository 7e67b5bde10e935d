#region

using System.Data;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// Asks for the rows of a grid's first load; the handler sets dataSource.
    /// </summary>
    public delegate void GridViewLoad(bool includeImages, ref DataTable dataSource);
}
