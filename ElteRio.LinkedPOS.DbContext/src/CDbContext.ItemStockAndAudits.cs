#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElteRio.Common;
using ElteRio.DbClient;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using Npgsql;

#endregion

namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// The stock of the items by office and batch, and the inventory audits with the lines that
    /// count it.
    /// </summary>
    public partial class CDbContext
    {
        private const string STOCK_AUDITS = @"SELECT a.ItemStockAuditIdPK AS ItemStockAuditPK, a.AuditSequenceNumber, a.AuditReferenceNumber, a.AuditDescription,
                a.ItemStockAuditType, a.ItemsStockAuditStatusIdFK,
                CASE a.ItemsStockAuditStatusIdFK WHEN 1 THEN @Status1 WHEN 2 THEN @Status2 WHEN 3 THEN @Status3 WHEN 4 THEN @Status4 ELSE @Status0 END AS ItemsStockAuditStatusName,
                a.OfficeIdFK, o.OfficeName, a.LocationIdFK,
                a.CreatedBy, cu.FullName AS CreatedByName, a.CreatedDate, a.CreatedByComments,
                a.CompletedBy, pu.FullName AS CompletedByName, a.CompletedDate, a.CompletedByComments,
                a.VerifiedBy, vu.FullName AS VerifiedByName, a.VerifiedDate, a.VerifiedByComments,
                a.ApprovedBy, au.FullName AS ApprovedByName, a.ApprovedDate, a.ApprovedByComments
            FROM ItemsStockAudit a
            LEFT JOIN OrgOffices o ON o.OfficeIdPK = a.OfficeIdFK
            LEFT JOIN UserProfile cu ON cu.ProfileIdPK = a.CreatedBy
            LEFT JOIN UserProfile pu ON pu.ProfileIdPK = a.CompletedBy
            LEFT JOIN UserProfile vu ON vu.ProfileIdPK = a.VerifiedBy
            LEFT JOIN UserProfile au ON au.ProfileIdPK = a.ApprovedBy";

        private const string STOCK_AUDIT_DETAILS = @"SELECT * FROM (SELECT d.ItemsStockAuditDetailIdPK AS ItemsStockAuditDetailPK, d.ItemStockAuditIdFK,
                d.ItemStockAuditSerialNumber, d.ItemIdFK, d.ItemStockIdFK, i.ItemCode, i.InternationalItemCode, i.InternalItemCode, i.ItemName,
                i.ItemDescription, u.UnitOfMeasureName, s.PurchaseReferenceNumber, s.CreatedDate AS PurchaseDate, d.SellingPricePerUnit,
                d.StockAvailable, d.StockInShop, d.StockInStoreroom, d.StockCounted, d.StockAvailable - d.StockCounted AS StockDifference,
                d.StockShort, d.StockOver, d.CashDifference, d.StockAuditComments, a.AuditSequenceNumber, a.ItemsStockAuditStatusIdFK
            FROM ItemsStockAuditDetails d
            JOIN ItemsStockAudit a ON a.ItemStockAuditIdPK = d.ItemStockAuditIdFK
            LEFT JOIN Items i ON i.ItemIdPK = d.ItemIdFK
            LEFT JOIN UnitOfMeasures u ON u.UnitOfMeasureIdPK = i.UnitOfMeasureIdFK
            LEFT JOIN ItemStock s ON s.ItemStockIdPK = d.ItemStockIdFK) v";

        /// <summary>
        /// A page of the inventory audits that match the filters, newest first, with the names
        /// of the office and of the users of each step; the status name of each is taken from
        /// _StatusNames by its status (0 to 4). _TotalPages is the number of pages of them.
        /// </summary>
        public enReturnCode GetItemsStockAuditList(List<CDFilter> _Filters, string[] _StatusNames, int _PageNumber, int _RecordsPerPage, ref DataTable _Audits, ref int _TotalPages)
        {
            try
            {
                using (CDbClient dbc = new CDbClient(PrimaryDbSettings))
                {
                    Func<List<NpgsqlParameter>> parameters = () => _StatusNames.Select((name, status) => new NpgsqlParameter("@Status" + status, name)).ToList();
                    Func<string> where = () => ((_Filters == null) || (_Filters.Count == 0)) ? "" : " WHERE " + dbc.BuildWhereClause(CDbContextUtility.ToDbFilter(_Filters));

                    string count = "SELECT COUNT(*) FROM (" + STOCK_AUDITS + ") v" + where();
                    int rows = Convert.ToInt32(dbc.ExecuteScalar(count, parameters()));
                    _TotalPages = (int)((rows + (long)_RecordsPerPage - 1) / _RecordsPerPage);

                    List<NpgsqlParameter> page = parameters();
                    page.Add(new NpgsqlParameter("@Limit", _RecordsPerPage));
                    page.Add(new NpgsqlParameter("@Offset", (Math.Max(_PageNumber, 1) - 1) * _RecordsPerPage));
                    _Audits = dbc.Query("SELECT * FROM (" + STOCK_AUDITS + ") v" + where() + " ORDER BY AuditSequenceNumber DESC LIMIT @Limit OFFSET @Offset", page);
                }
                return enReturnCode.Success;
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
        }

        /// <summary>
        /// The lines of the inventory audits whose columns equal the properties of match and
        /// that pass the filters, newest audit first and in the order of their serials, each with
        /// its item's codes, name and unit and its batch's purchase reference and date.
        /// </summary>
        public enReturnCode GetItemsStockAuditDetails(object _Match, List<CDFilter> _Filters, ref List<VMItemsStockAuditDetails> _Details)
        {
            try
            {
                using (CDbClient dbc = new CDbClient(PrimaryDbSettings))
                {
                    List<NpgsqlParameter> parameters = new List<NpgsqlParameter>();
                    string where = MatchClause(_Match, parameters);
                    if ((_Filters != null) && (_Filters.Count > 0))
                    {
                        where += " AND " + dbc.BuildWhereClause(CDbContextUtility.ToDbFilter(_Filters));
                    }
                    DataTable table = dbc.Query(STOCK_AUDIT_DETAILS + where + " ORDER BY AuditSequenceNumber DESC, ItemStockAuditSerialNumber", parameters);
                    _Details = table.Rows.Cast<DataRow>().Select(row => row.Inject<VMItemsStockAuditDetails>()).ToList();
                }
                return enReturnCode.Success;
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
        }

        /// <summary>
        /// The first line of the match in the newest audit that is still being counted (not yet
        /// verified); null when there is none.
        /// </summary>
        private VMItemsStockAuditDetails FirstStockAuditDetailBeingCounted(object _Match)
        {
            CDFilter beingCounted = new CDFilter { FieldName = "ItemsStockAuditStatusIdFK", ContentType = enContentType.Number, CLRDataType = typeof(int).ToString(), Operator = "Between" };
            beingCounted.Values.Add(0);
            beingCounted.Values.Add((int)enItemStockAuditStatus.WaitingForVerification);
            List<VMItemsStockAuditDetails> details = null;
            GetItemsStockAuditDetails(_Match, new List<CDFilter> { beingCounted }, ref details);
            return details?.FirstOrDefault();
        }

        public VMItemsStockAuditDetails LoadFirstOrDefaultItemStockAuditDetailsByItemId(string _ItemIdFK, enItemStockAuditDetailsFields _Fields)
        {
            return FirstStockAuditDetailBeingCounted(new { ItemIdFK = _ItemIdFK });
        }

        public VMItemsStockAuditDetails LoadFirstOrDefaultItemStockAuditDetailsByItemCode(string _ItemCode, enItemStockAuditDetailsFields _Fields)
        {
            return FirstStockAuditDetailBeingCounted(new { ItemCode = _ItemCode });
        }

        /// <summary>
        /// Saves the count of an audit line, with the shortage or surplus against its stock and
        /// their value at its selling price.
        /// </summary>
        public enReturnCode SaveUpdateItemStockAuditDetail(VMItemsStockAuditDetails _Detail)
        {
            ItemsStockAuditDetails detail = null;
            enReturnCode rc = GetFirstOrDefault(ref detail, new { ItemsStockAuditDetailIdPK = _Detail.ItemsStockAuditDetailPK });
            if ((rc != enReturnCode.Success) || (detail == null))
            {
                return (rc != enReturnCode.Success) ? rc : enReturnCode.InvalidArgument;
            }
            detail.StockCounted = _Detail.StockCounted;
            detail.StockShort = Math.Max(detail.StockAvailable - detail.StockCounted, 0);
            detail.StockOver = Math.Max(detail.StockCounted - detail.StockAvailable, 0);
            detail.CashDifference = (detail.StockOver - detail.StockShort) * detail.SellingPricePerUnit;
            return SaveUpdate(detail);
        }

        /// <summary>
        /// The batches of an item in an office, oldest first, each with the item's selling price;
        /// an item without a batch there gives one row without one. With no item: every batch of
        /// the office that has stock, by item code.
        /// </summary>
        public enReturnCode GetItemStockBatchesToAudit(int _OfficeId, string _ItemId, ref DataTable _Batches)
        {
            const string ITEM = @"SELECT i.ItemIdPK AS ItemIdFK, s.ItemStockIdPK AS ItemStockIdFK, i.SellingPricePerUnit, COALESCE(s.StockAvailable, 0) AS StockAvailable,
                    COALESCE(s.StockInShop, 0) AS StockInShop, COALESCE(s.StockInStoreroom, 0) AS StockInStoreroom
                FROM Items i LEFT JOIN ItemStock s ON s.ItemIdFK = i.ItemIdPK AND s.OfficeIdFK = @OfficeId
                WHERE i.ItemIdPK = @ItemId
                ORDER BY s.CreatedDate";
            const string OFFICE = @"SELECT s.ItemIdFK, s.ItemStockIdPK AS ItemStockIdFK, i.SellingPricePerUnit, s.StockAvailable, s.StockInShop, s.StockInStoreroom
                FROM ItemStock s JOIN Items i ON i.ItemIdPK = s.ItemIdFK
                WHERE s.OfficeIdFK = @OfficeId AND s.StockAvailable > 0
                ORDER BY i.ItemCode, s.CreatedDate";
            try
            {
                using (CDbClient dbc = new CDbClient(PrimaryDbSettings))
                {
                    _Batches = dbc.Query((_ItemId == null) ? OFFICE : ITEM, new[] { new NpgsqlParameter("@OfficeId", _OfficeId), new NpgsqlParameter("@ItemId", (object)_ItemId ?? DBNull.Value) });
                }
                return enReturnCode.Success;
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
        }

        /// <summary>
        /// The stock of each item in each of the offices (all of them for null) that match the
        /// filters: available, in the shop and in the storeroom, and its worth at cost.
        /// </summary>
        public enReturnCode GetItemsStockList(List<int> _Offices, List<CDFilter> _Filters, ref DataTable _Stock)
        {
            const string STOCK = @"SELECT * FROM (SELECT s.OfficeIdFK, o.OfficeName, s.ItemIdFK, i.ItemCode, i.ItemName, u.UnitOfMeasureName,
                    SUM(s.StockAvailable) AS StockAvailable, SUM(s.StockInShop) AS StockInShop, SUM(s.StockInStoreroom) AS StockInStoreroom,
                    SUM(s.StockAvailable * s.CostNetPerUnit) AS StockValue
                FROM ItemStock s
                JOIN Items i ON i.ItemIdPK = s.ItemIdFK
                LEFT JOIN UnitOfMeasures u ON u.UnitOfMeasureIdPK = i.UnitOfMeasureIdFK
                LEFT JOIN OrgOffices o ON o.OfficeIdPK = s.OfficeIdFK
                GROUP BY s.OfficeIdFK, o.OfficeName, s.ItemIdFK, i.ItemCode, i.ItemName, u.UnitOfMeasureName) v
                WHERE (@Offices IS NULL OR OfficeIdFK = ANY(@Offices))";
            try
            {
                using (CDbClient dbc = new CDbClient(PrimaryDbSettings))
                {
                    string where = ((_Filters == null) || (_Filters.Count == 0)) ? "" : " AND " + dbc.BuildWhereClause(CDbContextUtility.ToDbFilter(_Filters));
                    NpgsqlParameter offices = new NpgsqlParameter("@Offices", NpgsqlTypes.NpgsqlDbType.Array | NpgsqlTypes.NpgsqlDbType.Integer) { Value = (object)_Offices?.ToArray() ?? DBNull.Value };
                    _Stock = dbc.Query(STOCK + where + " ORDER BY OfficeName, ItemCode", new[] { offices });
                }
                return enReturnCode.Success;
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
        }

        /// <summary>
        /// An item's code, name and reorder level with its stock in an office: available and in
        /// the shop (a batch not split between shop and storeroom being all in the shop). No row
        /// when there is no such item.
        /// </summary>
        public enReturnCode GetItemStockInOffice(int _OfficeId, string _ItemId, ref DataRow _Stock)
        {
            const string STOCK = @"SELECT i.ItemIdPK, i.ItemCode, i.ItemName, i.ReOrderLevel,
                    COALESCE(SUM(s.StockAvailable), 0) AS StockAvailable, COALESCE(SUM(CASE WHEN s.StockInShop = 0 AND s.StockInStoreroom = 0 THEN s.StockAvailable ELSE s.StockInShop END), 0) AS StockInShop
                FROM Items i LEFT JOIN ItemStock s ON s.ItemIdFK = i.ItemIdPK AND s.OfficeIdFK = @OfficeId
                WHERE i.ItemIdPK = @ItemId
                GROUP BY i.ItemIdPK, i.ItemCode, i.ItemName, i.ReOrderLevel";
            try
            {
                using (CDbClient dbc = new CDbClient(PrimaryDbSettings))
                {
                    _Stock = dbc.Query(STOCK, new[] { new NpgsqlParameter("@OfficeId", _OfficeId), new NpgsqlParameter("@ItemId", (object)_ItemId ?? DBNull.Value) }).Rows.Cast<DataRow>().FirstOrDefault();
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
