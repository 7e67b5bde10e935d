#region

using System.Data;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// Asks for the first page of a paged grid and the number of pages.
    /// </summary>
    public delegate void GridViewPagedLoad(bool includeImages, ref int totalPages, ref DataTable dataSource);
}
