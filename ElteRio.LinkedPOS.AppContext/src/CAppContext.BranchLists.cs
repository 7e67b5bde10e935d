#region

using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElteRio.Common;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;

#endregion

namespace ElteRio.LinkedPOS.AppContext
{
    /// <summary>
    /// Branch screens: the names of the offices beside the rows of the offices' lists, and the
    /// items sold in each office.
    /// </summary>
    public partial class CAppContext
    {
        /// <summary>
        /// A column of office names beside the rows' OfficeIdFK.
        /// </summary>
        private enReturnCode AddOfficeNames(DataTable _DataSource)
        {
            List<OrgOffices> offices = null;
            enReturnCode rc = m_DbContext.GetList(ref offices);
            if (rc == enReturnCode.Success)
            {
                AddNames(_DataSource, "OfficeIdFK", "OfficeName", id => offices.FirstOrDefault(o => o.OfficeIdPK == (int)id)?.OfficeName);
            }
            return rc;
        }

        /// <summary>
        /// Each item sold in each office: the quantity and the total it was sold for, by office
        /// and item code.
        /// </summary>
        public enReturnCode GetItemsSalesList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return m_DbContext.GetItemsSalesList(_Filters, ref _DataSource);
        }
    }
}
