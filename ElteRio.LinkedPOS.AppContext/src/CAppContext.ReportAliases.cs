#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS.AppContext
{
    /// <summary>
    /// Members of ILinkedPOS that the main windows' reports and dialogs call; most call the
    /// member that does the same work under another name.
    /// </summary>
    public partial class CAppContext
    {
        public void CustomerSaleOrdersReport(List<int> _p0, string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtCustomerSalesSummary)
        {
            RetailCustomerSales(_CustomerId, _FromDate, _ToDate, out _DtCustomerSalesSummary);
        }

        /// <summary>
        /// The codes (what an item's barcode holds) of the items that the discount rows name; the
        /// sale discounts' ledger lines name none.
        /// </summary>
        public object GetChildItemBarcode(DataTable _DtDiscountData)
        {
            return (_DtDiscountData?.Columns.Contains("ItemCode") == true) ? _DtDiscountData.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["ItemCode"])).Distinct().ToList() : new List<string>();
        }

        /// <summary>
        /// The users (of those the filters match) who deliver orders: those that a sale on
        /// delivery names as delivered by.
        /// </summary>
        public void GetDeliveryRidersList(ref List<VMUserProfile> _DeliveryRiders, List<ElteRio.Common.CDFilter> _Filters)
        {
            List<SaleOrderOnDelivery> deliveries = null;
            if (m_DbContext.GetList(ref deliveries) == enReturnCode.Success)
            {
                GetUsersList(ref _DeliveryRiders, _Filters);
                _DeliveryRiders = _DeliveryRiders?.Where(u => deliveries.Exists(d => d.DeliveredBy == u.ProfileIdPK)).ToList();
            }
        }

        public void GetLaybyItemsStockReportData(int _p0, int _CurrentSaleDesk, object _p2, out DataTable _DtLayItemsStock)
        {
            GetSaleOrderOnLaybyItemsStock(out _DtLayItemsStock, _p2);
        }

        public void GetPurchaseOrderList(int _p0, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtPurchaseOrderList)
        {
            PurchaseOrderListReportData(new List<int> { _p0 }, -1, _FromDate, _ToDate, out _DtPurchaseOrderList);
        }

        public void GetSaleOrder(out VMSaleOrder _SaleOrder, object _p1, string _SaleOrderNo)
        {
            _SaleOrder = FetchSaleOrderByOrderIDPK(_SaleOrderNo);
        }

        /// <summary>
        /// The current office's sales on lay-by that the filters match (the work of
        /// GetSaleOrdersOnLaybyList, whose filters are the window's).
        /// </summary>
        public void GetSaleOrderOnLaybyList(int _CurrentOffice, int _CurrentSaleDesk, List<ElteRio.Common.CDFilter> _p2, out DataTable _DtSaleOrdersOnLaybyList)
        {
            _DtSaleOrdersOnLaybyList = null;
            GetLaybySalesList(ref _DtSaleOrdersOnLaybyList, _p2);
        }

        public object GetSysDateTime()
        {
            return CDT.GetCurrentDateTime();
        }

        public DataTable ItemsSalesAndReturnsReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, enItemSalesReportType _ItemSalesReportType, object _p5, out DataTable _DtItemsSalesAndReturnsReportData)
        {
            m_DbContext.GetItemsSalesAndReturnsReport(_p0, false, _FromDate, _ToDate, out _DtItemsSalesAndReturnsReportData);
            return _DtItemsSalesAndReturnsReportData;
        }

        public void ItemsSalesDetailsReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, enItemSalesReportType _ItemSalesReportType, object _p5, out DataTable _DtItemsSalesReportData)
        {
            m_DbContext.GetItemsSalesReport(_p0, false, true, _FromDate, _ToDate, out _DtItemsSalesReportData);
        }

        public DataTable ItemsSalesSummaryReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, enItemSalesReportType _ItemSalesReportType, object _p5, out DataTable _DtItemsSalesReportData)
        {
            m_DbContext.GetItemsSalesReport(_p0, false, _ItemSalesReportType == enItemSalesReportType.Detail, _FromDate, _ToDate, out _DtItemsSalesReportData);
            return _DtItemsSalesReportData;
        }

        public void RestuCustomerSaleOrdersReport(List<int> _p0, string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtCustomerRestuSalesSummary)
        {
            RestuSaleOrderCustomerSummaryListReportData(_CustomerId, _FromDate, _ToDate, out _DtCustomerRestuSalesSummary);
        }

        public void RestuSaleOrdersListReportData(List<int> _p0, int _OrderType, int _SaleDeskId, int _UserId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtRestuSaleOrderList)
        {
            RestuOrdersReport(_p0, _SaleDeskId, _UserId, null, _FromDate, _ToDate, out _DtRestuSaleOrderList);
        }

        public void SaleOrdersListReportData(List<int> _p0, int _OrderType, int _SaleDeskId, int _UserId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSaleOrdersList)
        {
            RetailSaleOrdersList(_p0, _OrderType, _SaleDeskId, _UserId, _FromDate, _ToDate, out _DtSaleOrdersList);
        }

        public void SaleOrdersReturnedListReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSaleReturnsList)
        {
            RetailCustomerSaleReturnsReportData(_p0, _FromDate, _ToDate, out _DtSaleReturnsList);
        }

        public void SalesAndSaleOrdersReturnedListReportData(List<int> _p0, int _OrderType, int _SaleDeskId, int _UserId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSaleAndSaleOrdersReturnedList)
        {
            RetailSaleAndSaleReturnsReportData(_p0, _OrderType, _SaleDeskId, _UserId, _FromDate, _ToDate, out _DtSaleAndSaleOrdersReturnedList);
        }

    }
}
