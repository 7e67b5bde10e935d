#region

using System;
using System.Collections.Generic;
using System.Data;
using ElteRio.Common;
using ElteRio.DbClient;
using ElteRio.LinkedPOS.Exceptions;
using Npgsql;

#endregion

namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// The sale orders of an office as the sales list shows them.
    /// </summary>
    public partial class CDbContext
    {
        private const string SALE_ORDERS = @"SELECT s.SaleOrderIdPK, s.InvoiceNumber, s.AccountIdFK, a.AccountName AS CustomerName, s.GrandTotal,
                s.CreatedDate, s.CreatedBy, s.CreatedByName, s.OfficeIdFK, s.SalesDeskIdFK
            FROM SaleOrders s
            LEFT JOIN Accounts a ON a.AccountIdPK = s.AccountIdFK";

        /// <summary>
        /// The office's sale orders that pass the filters, oldest first, each with its
        /// customer's name.
        /// </summary>
        public enReturnCode GetSaleOrdersList(int _OfficeId, List<CDFilter> _Filters, ref DataTable _DataSource)
        {
            try
            {
                using (CDbClient dbc = new CDbClient(PrimaryDbSettings))
                {
                    string where = " WHERE OfficeIdFK = @OfficeIdFK";
                    if ((_Filters != null) && (_Filters.Count > 0))
                    {
                        where += " AND " + dbc.BuildWhereClause(CDbContextUtility.ToDbFilter(_Filters));
                    }
                    _DataSource = dbc.Query("SELECT * FROM (" + SALE_ORDERS + ") v" + where + " ORDER BY CreatedDate", new List<NpgsqlParameter> { new NpgsqlParameter("@OfficeIdFK", _OfficeId) });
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
