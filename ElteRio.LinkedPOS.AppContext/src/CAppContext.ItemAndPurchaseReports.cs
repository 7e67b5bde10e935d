#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElteRio.Common;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS.AppContext
{
    /// <summary>
    /// Reports: the data of the item and purchase reports over the current user's offices (or
    /// the offices given), and their printing through the report manager.
    /// </summary>
    public partial class CAppContext
    {
        private sealed class CResultArgs : IResultArgs
        {
            public CResultArgs(enReturnCode _ReturnCode)
            {
                ReturnCode = _ReturnCode;
            }

            public enReturnCode ReturnCode { get; }
        }

        private sealed class CRespOfPurchaseOrderList : IRespOfPurchaseOrderList
        {
            public VMPurchaseOrders PurchaseOrderList { get; set; }
            public enReturnCode ReturnCode { get; set; }
        }

        private sealed class CRespOfPurchaseOrderItemsPurchasedList : IRespOfPurchaseOrderItemsPurchasedList
        {
            public List<VMPurchaseOrderItemsPurchased> PurchaseOrderItemsList { get; set; }
            public enReturnCode ReturnCode { get; set; }
        }

        /// <summary>
        /// The end of the day thirty days from today: the items expiring in the next 30 days.
        /// </summary>
        private static DateTime ExpiryIn30Days => CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime().AddDays(30)).Value;

        private static DataSet InDataSet(DataTable _Table)
        {
            DataSet set = new DataSet();
            if (_Table != null)
            {
                set.Tables.Add(_Table);
            }
            return set;
        }

        #region Items

        public void ItemsListReports(System.DateTime _Date, bool _p1, bool _p2, out DataSet _ItemsListReportData)
        {
            m_DbContext.GetItemsListReport(enItemType.Regular, out DataTable data);
            _ItemsListReportData = InDataSet(data);
        }

        public void ItemsNonStockListReports(System.DateTime _Date, bool _p1, bool _p2, out DataSet _ItemsNonStockListReportData)
        {
            m_DbContext.GetItemsListReport(enItemType.NonStockItem, out DataTable data);
            _ItemsNonStockListReportData = InDataSet(data);
        }

        public void ProductListReports(System.DateTime _Date, bool _p1, bool _p2, out DataSet _ProductListReportData)
        {
            m_DbContext.GetProductsListReport(out DataTable data);
            _ProductListReportData = InDataSet(data);
        }

        public void ItemStockListReports(System.DateTime _Date, bool _p1, bool _p2, out DataTable _DtItemStockListReportData)
        {
            m_DbContext.GetItemsStockReport(CurrentUser.Offices, false, out _DtItemStockListReportData);
        }

        public DataTable GetItemsListReportData(List<int> _p0, object _p1, out DataTable _ItemsListReportData)
        {
            m_DbContext.GetItemsListReport(enItemType.Regular, out _ItemsListReportData);
            return _ItemsListReportData;
        }

        public DataTable GetItemsNonStockListReportData(List<int> _p0, object _p1, out DataTable _ItemsNonStockListReportData)
        {
            m_DbContext.GetItemsListReport(enItemType.NonStockItem, out _ItemsNonStockListReportData);
            return _ItemsNonStockListReportData;
        }

        public DataTable GetProductsListReportData(List<int> _p0, object _p1, out DataTable _ProductListReportData)
        {
            m_DbContext.GetProductsListReport(out _ProductListReportData);
            return _ProductListReportData;
        }

        public DataTable GetItemsStockReportData(List<int> _p0, object _p1, out DataTable _DtItemStockListReportData)
        {
            m_DbContext.GetItemsStockReport(_p0, false, out _DtItemStockListReportData);
            return _DtItemStockListReportData;
        }

        public DataTable GetItemsUnderStockReportData(List<int> _p0, object _p1, out DataTable _DtItemsUnderStockData)
        {
            m_DbContext.GetItemsStockReport(_p0, true, out _DtItemsUnderStockData);
            return _DtItemsUnderStockData;
        }

        public IResultArgs GetItemsUnderStockReportData(out DataTable _DtItemsUnderStockData)
        {
            return new CResultArgs(m_DbContext.GetItemsStockReport(CurrentUser.Offices, true, out _DtItemsUnderStockData));
        }

        public DataTable GetItemsExpiryReportData(List<int> _p0, object _p1, out DataTable _DtItemsExpiryData)
        {
            m_DbContext.GetItemsExpiryReport(_p0, ExpiryIn30Days, out _DtItemsExpiryData);
            return _DtItemsExpiryData;
        }

        public DataTable GetItemsExpiryReportData(List<int> _p0, System.DateTime _ExpiryOnOrBeforeDate, object _p2, out DataTable _DtItemsExpiryData)
        {
            m_DbContext.GetItemsExpiryReport(_p0, CTypeHelper.ToEndOfDay(_ExpiryOnOrBeforeDate).Value, out _DtItemsExpiryData);
            return _DtItemsExpiryData;
        }

        public IResultArgs GetItemsExpiryReportData(out DataTable _DtItemsExpiryData)
        {
            return new CResultArgs(m_DbContext.GetItemsExpiryReport(CurrentUser.Offices, ExpiryIn30Days, out _DtItemsExpiryData));
        }

        public IResultArgs GetItemsExpiryReportData(System.DateTime _ExpiryOnOrBeforeDate, out DataTable _DtItemsExpiryData)
        {
            return new CResultArgs(m_DbContext.GetItemsExpiryReport(CurrentUser.Offices, CTypeHelper.ToEndOfDay(_ExpiryOnOrBeforeDate).Value, out _DtItemsExpiryData));
        }

        public DataTable GetItemsMovementReportData(List<int> _p0, System.DateTime _StartDate, System.DateTime _EndDate, object _p3, out DataTable _DtItemsMovementData)
        {
            m_DbContext.GetItemsMovementReport(_p0, _StartDate, _EndDate, out _DtItemsMovementData);
            return _DtItemsMovementData;
        }

        public IResultArgs GetItemsMovementReportData(System.DateTime _StartDate, System.DateTime _EndDate, out DataTable _DtItemsMovementData)
        {
            return new CResultArgs(m_DbContext.GetItemsMovementReport(CurrentUser.Offices, _StartDate, _EndDate, out _DtItemsMovementData));
        }

        #endregion Items

        #region Purchases

        public IResultArgs GetPurchaseOrderReportData(int _OrderType, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtPurchaseOrderReportData)
        {
            return new CResultArgs(m_DbContext.GetPurchaseOrdersReport(CurrentUser.Offices, _OrderType, null, _FromDate, _ToDate, out _DtPurchaseOrderReportData));
        }

        public DataTable PurchaseOrderListReportData(List<int> _p0, int _OrderType, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtPurchaseOrderReportData)
        {
            m_DbContext.GetPurchaseOrdersReport(_p0, _OrderType, null, _FromDate, _ToDate, out _DtPurchaseOrderReportData);
            return _DtPurchaseOrderReportData;
        }

        public IResultArgs GetSupplierPurchaseOrderReportData(string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSupplierPurchaseOrderReportData)
        {
            return new CResultArgs(m_DbContext.GetPurchaseOrdersReport(CurrentUser.Offices, -1, _SupplierId ?? "", _FromDate, _ToDate, out _DtSupplierPurchaseOrderReportData));
        }

        public DataTable GetSupplierPurchaseOrderList(System.DateTime _fromDate, System.DateTime _toDate, string _supplierId)
        {
            m_DbContext.GetPurchaseOrdersReport(CurrentUser.Offices, -1, _supplierId ?? "", _fromDate, _toDate, out DataTable data);
            return data;
        }

        public DataTable SupplierPurchaseOrder(List<int> _p0, string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSupplierPurchaseOrderReportData)
        {
            m_DbContext.GetPurchaseOrdersReport(_p0, -1, _SupplierId ?? "", _FromDate, _ToDate, out _DtSupplierPurchaseOrderReportData);
            return _DtSupplierPurchaseOrderReportData;
        }

        /// <summary>
        /// The purchase order of the number in the user's offices; Fail when there is none.
        /// </summary>
        public enReturnCode GetOfflinePurchaseOrder(out VMPurchaseOrders _PurchaseOrder, object _p1, string _PurchaseOrderNum)
        {
            _PurchaseOrder = null;
            enReturnCode rc = m_DbContext.GetPurchaseOrderByNumber(CurrentUser.Offices, _PurchaseOrderNum, out DataTable data);
            if (rc == enReturnCode.Success)
            {
                _PurchaseOrder = data.Rows.Cast<DataRow>().Select(r => r.Inject<VMPurchaseOrders>()).FirstOrDefault();
                rc = (_PurchaseOrder == null) ? enReturnCode.Fail : rc;
            }
            return rc;
        }

        public IRespOfPurchaseOrderList GetOfflinePurchaseOrder(object _p0, string _PurchaseOrderNum)
        {
            enReturnCode rc = GetOfflinePurchaseOrder(out VMPurchaseOrders order, _p0, _PurchaseOrderNum);
            return new CRespOfPurchaseOrderList { ReturnCode = rc, PurchaseOrderList = order };
        }

        public enReturnCode GetPuchaseOrderItems(object _PurchaseOrderIdPK, ref List<VMPurchaseOrderItemsPurchased> _LstpurchaseOrder)
        {
            enReturnCode rc = m_DbContext.GetPurchaseOrderItemsReport(Convert.ToString(_PurchaseOrderIdPK), out DataTable data);
            if (rc == enReturnCode.Success)
            {
                _LstpurchaseOrder = data.Rows.Cast<DataRow>().Select(r => r.Inject<VMPurchaseOrderItemsPurchased>()).ToList();
            }
            return rc;
        }

        public IRespOfPurchaseOrderItemsPurchasedList GetPuchaseOrderItems(object _PurchaseOrderIdPK)
        {
            List<VMPurchaseOrderItemsPurchased> items = null;
            enReturnCode rc = GetPuchaseOrderItems(_PurchaseOrderIdPK, ref items);
            return new CRespOfPurchaseOrderItemsPurchasedList { ReturnCode = rc, PurchaseOrderItemsList = items };
        }

        public IResultArgs GetPurchaseReturnsReportData(System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtPurchaseOrderList)
        {
            return new CResultArgs(m_DbContext.GetPurchaseReturnsReport(CurrentUser.Offices, _FromDate, _ToDate, out _DtPurchaseOrderList));
        }

        public DataTable GetPurchaseOrderReturnsList(System.DateTime _FromDate, System.DateTime _ToDate)
        {
            m_DbContext.GetPurchaseReturnsReport(CurrentUser.Offices, _FromDate, _ToDate, out DataTable data);
            return data;
        }

        public DataTable PurchaseOrdersReturnedListReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtPurchaseOrderList)
        {
            m_DbContext.GetPurchaseReturnsReport(_p0, _FromDate, _ToDate, out _DtPurchaseOrderList);
            return _DtPurchaseOrderList;
        }

        public IResultArgs GetItemsPurchasesReportData(enItemSalesReportType _ItemSalesReportType, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtItemsPurchasesReportData)
        {
            return new CResultArgs(m_DbContext.GetItemsPurchasesReport(CurrentUser.Offices, _ItemSalesReportType, true, _FromDate, _ToDate, out _DtItemsPurchasesReportData));
        }

        public DataTable GetItemPurchases(System.DateTime _FromDate, System.DateTime _ToDate, string _p2, enItemSalesReportType _ItemSalesReportType)
        {
            m_DbContext.GetItemsPurchasesReport(CurrentUser.Offices, _ItemSalesReportType, true, _FromDate, _ToDate, out DataTable data);
            return data;
        }

        public DataTable ItemsPurchasesSummaryReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, enItemSalesReportType _ItemSalesReportType, object _p5, out DataTable _DtItemsPurchasesReportData)
        {
            m_DbContext.GetItemsPurchasesReport(_p0, _ItemSalesReportType, true, _FromDate, _ToDate, out _DtItemsPurchasesReportData);
            return _DtItemsPurchasesReportData;
        }

        public void ItemsPurchasesDetailReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, enItemSalesReportType _ItemSalesReportType, object _p5, out DataTable _DtItemsPurchasesReportData)
        {
            m_DbContext.GetItemsPurchasesReport(_p0, _ItemSalesReportType, false, _FromDate, _ToDate, out _DtItemsPurchasesReportData);
        }

        #endregion Purchases

        #region Printing

        /// <summary>
        /// Fetches a report's rows and prints them. No mail is sent from here: a report asked for
        /// by e-mail is refused.
        /// </summary>
        private static IResultArgs PrintFetched(string _EmailAddress, Func<DataTable> _Fetch, Action<DataTable> _Print)
        {
            if (!string.IsNullOrWhiteSpace(_EmailAddress))
            {
                return new CResultArgs(enReturnCode.Fail);
            }
            DataTable data = _Fetch();
            if (data == null)
            {
                return new CResultArgs(enReturnCode.Fail);
            }
            _Print(data);
            return new CResultArgs(enReturnCode.Success);
        }

        public IResultArgs PrintItemsUnderStockReport(string _EmailAddress, bool _IsPdf, object[] _Args)
        {
            return PrintFetched(_EmailAddress, () => GetItemsUnderStockReportData(CurrentUser.Offices, null, out DataTable data),
                data => CReportManagerEx.ItemsUnderStockReport(data, CClientGlobal.MainWindowInstance));
        }

        /// <summary>
        /// The items expiring on or before the date the arguments give, or in the next 30 days.
        /// </summary>
        public IResultArgs PrintItemsExpiryReport(string _EmailAddress, bool _IsPdf, object[] _Args)
        {
            DateTime expiryOnOrBefore = ((_Args != null) && (_Args.Length > 0) && (_Args[0] is DateTime date)) ? CTypeHelper.ToEndOfDay(date).Value : ExpiryIn30Days;
            return PrintFetched(_EmailAddress, () => { m_DbContext.GetItemsExpiryReport(CurrentUser.Offices, expiryOnOrBefore, out DataTable data); return data; },
                data => CReportManagerEx.ItemsExpiryReport(data, CClientGlobal.MainWindowInstance));
        }

        public IResultArgs PrintItemsMovementReport(string _EmailAddress, bool _IsPdf, object[] _Args)
        {
            DateTime startDate = (DateTime)_Args[0];
            DateTime endDate = (DateTime)_Args[1];
            return PrintFetched(_EmailAddress, () => GetItemsMovementReportData(CurrentUser.Offices, startDate, endDate, null, out DataTable data),
                data => CReportManagerEx.ItemsMovementReport(startDate, endDate, data, CClientGlobal.MainWindowInstance));
        }

        /// <summary>
        /// The items purchases in summary (the rows per item or supplier) or in detail (a row per
        /// batch received).
        /// </summary>
        public IResultArgs PrintItemsPurchasesReport(string _EmailAddress, bool _IsPdf, object[] _Args)
        {
            enItemSalesReportType reportType = (enItemSalesReportType)_Args[0];
            DateTime fromDate = (DateTime)_Args[1];
            DateTime toDate = (DateTime)_Args[2];
            bool isSummary = (bool)_Args[3];
            return PrintFetched(_EmailAddress, () => { m_DbContext.GetItemsPurchasesReport(CurrentUser.Offices, reportType, isSummary, fromDate, toDate, out DataTable data); return data; },
                data => CReportManagerEx.ItemsPurchasesReport(fromDate, toDate, data, CClientGlobal.MainWindowInstance));
        }

        public IResultArgs PrintPurchaseOrderReport(string _EmailAddress, bool _IsPdf, object[] _Args)
        {
            int orderType = (int)_Args[0];
            DateTime fromDate = (DateTime)_Args[1];
            DateTime toDate = (DateTime)_Args[2];
            return PrintFetched(_EmailAddress, () => PurchaseOrderListReportData(CurrentUser.Offices, orderType, fromDate, toDate, out DataTable data),
                data => CReportManagerEx.PurchasesOrderListReport(fromDate, toDate, data, CClientGlobal.MainWindowInstance));
        }

        public IResultArgs PrintPurchaseReturnsReport(string _EmailAddress, bool _IsPdf, object[] _Args)
        {
            DateTime fromDate = (DateTime)_Args[0];
            DateTime toDate = (DateTime)_Args[1];
            return PrintFetched(_EmailAddress, () => GetPurchaseOrderReturnsList(fromDate, toDate),
                data => CReportManagerEx.PurchasesOrderReturnedListReport(fromDate, toDate, data, CClientGlobal.MainWindowInstance));
        }

        public IResultArgs PrintSupplierPurchaseOrderReport(string _EmailAddress, bool _IsPdf, object[] _Args)
        {
            string supplierId = (string)_Args[0];
            DateTime fromDate = (DateTime)_Args[1];
            DateTime toDate = (DateTime)_Args[2];
            Accounts supplier = null;
            m_DbContext.GetFirstOrDefault(ref supplier, new { AccountIdPK = supplierId ?? "" });
            return PrintFetched(_EmailAddress, () => GetSupplierPurchaseOrderList(fromDate, toDate, supplierId),
                data => CReportManagerEx.SupplierPurchaseOrdersReport(supplier?.AccountName, fromDate, toDate, data, CClientGlobal.MainWindowInstance));
        }

        #endregion Printing
    }
}
