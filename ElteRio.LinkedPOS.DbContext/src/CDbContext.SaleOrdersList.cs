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
    /// The sale orders of the offices as the sales lists show them.
    /// </summary>
    public partial class CDbContext
    {
        private const string SALE_ORDERS = @"SELECT s.SaleOrderIdPK, s.InvoiceNumber, s.AccountIdFK, a.AccountName AS CustomerName, s.GrandTotal,
                s.CreatedDate, s.CreatedBy, s.CreatedByName, s.OfficeIdFK, o.OfficeName, s.SalesDeskIdFK
            FROM SaleOrders s
            LEFT JOIN Accounts a ON a.AccountIdPK = s.AccountIdFK
            LEFT JOIN OrgOffices o ON o.OfficeIdPK = s.OfficeIdFK";

        /// <summary>
        /// The sale orders of the offices (all of them for null) that pass the filters, oldest
        /// first, each with its customer's and its office's name.
        /// </summary>
        public enReturnCode GetSaleOrdersList(List<int> _Offices, List<CDFilter> _Filters, ref DataTable _DataSource)
        {
            try
            {
                using (CDbClient dbc = new CDbClient(PrimaryDbSettings))
                {
                    string where = " WHERE (@Offices IS NULL OR OfficeIdFK = ANY(@Offices))";
                    if ((_Filters != null) && (_Filters.Count > 0))
                    {
                        where += " AND " + dbc.BuildWhereClause(CDbContextUtility.ToDbFilter(_Filters));
                    }
                    NpgsqlParameter offices = new NpgsqlParameter("@Offices", NpgsqlTypes.NpgsqlDbType.Array | NpgsqlTypes.NpgsqlDbType.Integer) { Value = (object)_Offices?.ToArray() ?? DBNull.Value };
                    _DataSource = dbc.Query("SELECT * FROM (" + SALE_ORDERS + ") v" + where + " ORDER BY CreatedDate", new List<NpgsqlParameter> { offices });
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
