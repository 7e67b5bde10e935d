#region

using System.Collections.Generic;
using System.Data;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// Asks for the rows that meet the filters; the handler sets dataSource.
    /// </summary>
    public delegate void GridViewFilter(List<CFilter> filtersList, bool includeImages, ref DataTable dataSource);
}
