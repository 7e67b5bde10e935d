#region

using System.Collections.Generic;
using System.Data;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// Asks for a page (from 1) of the rows that meet the filters, and the number of pages.
    /// </summary>
    public delegate void GridViewPagedFilter(List<CFilter> filtersList, bool includeImages, int neededPageNumber, ref int totalPages, ref DataTable dataSource);
}
