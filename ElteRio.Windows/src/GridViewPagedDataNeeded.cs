#region

using System.Data;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// Asks for a page (from 1) of the unfiltered rows, and the number of pages.
    /// </summary>
    public delegate void GridViewPagedDataNeeded(bool includeImages, int neededPageNumber, ref int totalPages, ref DataTable dataSource);
}
