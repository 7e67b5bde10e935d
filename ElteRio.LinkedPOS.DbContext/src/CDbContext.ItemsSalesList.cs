#region

using System;
using System.Collections.Generic;
using System.Data;
using ElteRio.Common;
using ElteRio.DbClient;
using ElteRio.LinkedPOS.Exceptions;

#endregion

namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// The items sold in each office, as the branches' items sales list shows them.
    /// </summary>
    public partial class CDbContext
    {
        /// <summary>
        /// The quantity of each item sold in each office and the total it was sold for, that
        /// pass the filters, by office name and item code.
        /// </summary>
        public enReturnCode GetItemsSalesList(List<CDFilter> _Filters, ref DataTable _DataSource)
        {
            const string ITEMS_SALES = @"SELECT * FROM (SELECT s.OfficeIdFK, o.OfficeName, i.ItemIdFK, i.ItemCode, i.ItemName,
                    SUM(i.QuantitySold) AS QuantitySold, SUM(i.ItemTotal) AS ItemTotal
                FROM SaleOrderItems i
                JOIN SaleOrders s ON s.SaleOrderIdPK = i.SaleOrderIdFK
                LEFT JOIN OrgOffices o ON o.OfficeIdPK = s.OfficeIdFK
                GROUP BY s.OfficeIdFK, o.OfficeName, i.ItemIdFK, i.ItemCode, i.ItemName) v";
            try
            {
                using (CDbClient dbc = new CDbClient(PrimaryDbSettings))
                {
                    string where = ((_Filters == null) || (_Filters.Count == 0)) ? "" : " WHERE " + dbc.BuildWhereClause(CDbContextUtility.ToDbFilter(_Filters));
                    _DataSource = dbc.Query(ITEMS_SALES + where + " ORDER BY OfficeName, ItemCode");
                }
                return enReturnCode.Success;
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
        }
    }
}
