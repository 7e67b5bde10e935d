#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElteRio.Common;
using ElteRio.DbClient;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS.AppContext
{
    /// <summary>
    /// Sales reports: the data of the retail sales, sale returns, items sold and delivery orders,
    /// and of the restaurant's orders, items sold, delivery orders and tips, over the current
    /// user's offices (or the offices given).
    /// </summary>
    public partial class CAppContext
    {
        #region Retail sales

        /// <summary>
        /// The name of a sale's payment mode, by the modes the sales reports total by.
        /// </summary>
        private static string SalePaymentModeName(int _PaymentModeIdFK)
        {
            switch (_PaymentModeIdFK)
            {
                case EPaymentMode.Cash:
                    return CLocale.GetTextByName("CASH", "Cash");
                case EPaymentMode.DebitCard:
                    return CLocale.GetTextByName("DEBITCARD", "Debit Card");
                case EPaymentMode.CreditCard:
                    return CLocale.GetTextByName("CREDITCARD", "Credit Card");
                case EPaymentMode.Cheque:
                    return CLocale.GetTextByName("CHEQUE", "Cheque");
                case EPaymentMode.Partial:
                    return CLocale.GetTextByName("PARTIAL", "Partial");
                case EPaymentMode.Multiple:
                    return CLocale.GetTextByName("MULTIPLE", "Multiple");
                case EPaymentMode.MobileMoney:
                    return CLocale.GetTextByName("MOBILEMONEY", "Mobile Money");
                case EPaymentMode.EFT:
                    return CLocale.GetTextByName("EFT", "EFT");
                default:
                    return CLocale.GetTextByName("NONE", "None");
            }
        }

        /// <summary>
        /// The orders, each with the name of its payment mode.
        /// </summary>
        private static void NamePaymentModes(DataTable _Orders)
        {
            if (_Orders == null)
            {
                return;
            }
            _Orders.Columns.Add("PaymentModeName", typeof(string));
            foreach (DataRow order in _Orders.Rows)
            {
                order["PaymentModeName"] = SalePaymentModeName(Convert.ToInt32(order["PaymentModeIdFK"]));
            }
        }

        private void SaleOrdersReport(List<int> _Offices, int _OrderType, int _SaleDeskId, int _UserId, string _CustomerId, DateTime _FromDate, DateTime _ToDate, out DataTable _Data)
        {
            m_DbContext.GetSaleOrdersReport(_Offices, _OrderType, _SaleDeskId, _UserId, _CustomerId, _FromDate, _ToDate, out _Data);
            NamePaymentModes(_Data);
        }

        private void RestuOrdersReport(List<int> _Offices, int _SaleDeskId, int _UserId, string _CustomerId, DateTime _FromDate, DateTime _ToDate, out DataTable _Data)
        {
            m_DbContext.GetRestuOrdersReport(_Offices, _SaleDeskId, _UserId, _CustomerId, _FromDate, _ToDate, out _Data);
            NamePaymentModes(_Data);
        }

        /// <summary>
        /// The sales and sale returns of the user's offices between the dates, or with _p3 1 the
        /// returns only. The order type that the orders report dialog gives (the users' orders or
        /// the auto-orders) is one of purchases: a sale is neither.
        /// </summary>
        public DataTable FetchSaleOrdersList(System.DateTime _FromDate, System.DateTime _ToDate, int _OrderType, int _p3, object _p4, object _p5, object _p6, object _p7)
        {
            SaleOrdersReport(CurrentUser.Offices, (_p3 == 1) ? 0 : -1, -1, -1, null, _FromDate, _ToDate, out DataTable data);
            return data;
        }

        /// <summary>
        /// The current office's sales on lay-by made between the dates, as the lay-by list gives
        /// them.
        /// </summary>
        public void GetBranchSalesList(int _p0, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtBranchSalesList)
        {
            _DtBranchSalesList = null;
            GetLaybySalesList(ref _DtBranchSalesList, BranchDays(_FromDate, _ToDate));
        }

        public void RetailSaleOrdersList(List<int> _p0, int _OrderType, int _SaleDeskId, int _UserId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSaleOrdersList)
        {
            SaleOrdersReport(_p0, _OrderType, _SaleDeskId, _UserId, null, _FromDate, _ToDate, out _DtSaleOrdersList);
        }

        /// <summary>
        /// The sales and returns, a return's amounts negative: the report sums the rows as they
        /// come. The columns that AppMainWindowEx's printout heads Ser, Order No, Tax and Amount
        /// come first, in that order.
        /// </summary>
        public void RetailSaleAndSaleReturnsReportData(List<int> _p0, int _OrderType, int _SaleDeskId, int _UserId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSaleAndSaleOrdersReturnedList)
        {
            SaleOrdersReport(_p0, _OrderType, _SaleDeskId, _UserId, null, _FromDate, _ToDate, out _DtSaleAndSaleOrdersReturnedList);
            foreach (DataRow row in _DtSaleAndSaleOrdersReturnedList?.Select("OrderType = -1") ?? new DataRow[0])
            {
                row["GrandTotal"] = -(decimal)row["GrandTotal"];
                row["PaidSettled"] = -(decimal)row["PaidSettled"];
            }
            string[] headed = { "SerNo", "InvoiceNumber", "GrandTaxAmount", "GrandTotal" };
            for (int i = 0; (_DtSaleAndSaleOrdersReturnedList != null) && (i < headed.Length); i++)
            {
                _DtSaleAndSaleOrdersReturnedList.Columns[headed[i]].SetOrdinal(i);
            }
        }

        public void RetailCustomerSaleReturnsReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSaleReturnsList)
        {
            m_DbContext.GetSaleReturnsReport(_p0, _FromDate, _ToDate, out _DtSaleReturnsList);
        }

        /// <summary>
        /// The sales and returns of one customer in the user's offices between the dates.
        /// </summary>
        public void RetailCustomerSales(string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtCustomerSalesSummary)
        {
            SaleOrdersReport(CurrentUser.Offices, -1, -1, -1, _CustomerId, _FromDate, _ToDate, out _DtCustomerSalesSummary);
        }

        public DataSet FetchCustomerBalancesWithORder(System.DateTime _FromDate, System.DateTime _ToDate, string _p2, string _CustomerId)
        {
            RetailCustomerSales(_CustomerId, _FromDate, _ToDate, out DataTable data);
            return InDataSet(data);
        }

        /// <summary>
        /// The items sold in the user's offices between the dates, per item.
        /// </summary>
        public DataSet FetchReportsSaleItems(System.DateTime _FromDate, System.DateTime _ToDate, int _p2, object _p3, object _p4, string _p5)
        {
            m_DbContext.GetItemsSalesReport(CurrentUser.Offices, false, false, _FromDate, _ToDate, out DataTable data);
            return InDataSet(data);
        }

        /// <summary>
        /// The items sold in the user's offices between the dates: per item (a summary of the
        /// report type Basic), or per sale (in detail, or of the type Detail).
        /// </summary>
        public void GetItemSalesReport(enItemSalesReportType _ItemSalesReportType, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtItemsSalesReportData, bool _BIsSummary)
        {
            m_DbContext.GetItemsSalesReport(CurrentUser.Offices, false, !_BIsSummary || (_ItemSalesReportType == enItemSalesReportType.Detail), _FromDate, _ToDate, out _DtItemsSalesReportData);
        }

        /// <summary>
        /// The lines sold and the returns made, as the items sales and returns report gives them.
        /// </summary>
        public void RetailGetItemSalesReportData(enItemSalesReportType _ItemSalesReportType, object _p1, object _p2, object _p3, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtItemsSalesReportData)
        {
            GetItemSalesAndReturnsReport(_ItemSalesReportType, _FromDate, _ToDate, out _DtItemsSalesReportData);
        }

        /// <summary>
        /// The lines sold in the user's offices between the dates and the returns made.
        /// </summary>
        public void GetItemSalesAndReturnsReport(enItemSalesReportType _ItemSalesReportType, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtItemsSalesAndReturnsReportData)
        {
            m_DbContext.GetItemsSalesAndReturnsReport(CurrentUser.Offices, false, _FromDate, _ToDate, out _DtItemsSalesAndReturnsReportData);
        }

        public void RetailDeliveryOrdersListReportData(List<int> _p0, int _SaleDeskId, int _CreatedByUserId, int _DeliveredByUserId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtDeliveryOrdersList)
        {
            _DtDeliveryOrdersList = null;
            m_DbContext.RetailDeliveryOrdersListReport(OfficesRequest(_p0), _SaleDeskId, _CreatedByUserId, _DeliveredByUserId, _FromDate, _ToDate, ref _DtDeliveryOrdersList);
        }

        /// <summary>
        /// The sale of the invoice number with the items it sold (each with its item, as it was
        /// named on the sale) and its payments, or null when there is none.
        /// </summary>
        public void RetailGetSaleOrder(string _SaleOrderNo, out RetailSaleOrder _SaleOrder)
        {
            _SaleOrder = null;
            SaleOrders order = null;
            if ((m_DbContext.GetFirstOrDefault(ref order, new { InvoiceNumber = _SaleOrderNo ?? "" }) != enReturnCode.Success) || (order == null))
            {
                return;
            }
            List<SaleOrderItems> items = null;
            List<SaleOrderPayments> payments = null;
            if ((m_DbContext.GetList(ref items, new { SaleOrderIdFK = order.SaleOrderIdPK }) != enReturnCode.Success) ||
                (m_DbContext.GetList(ref payments, new { SaleOrderIdFK = order.SaleOrderIdPK }) != enReturnCode.Success))
            {
                return;
            }
            _SaleOrder = new RetailSaleOrder().InjectFrom(order);
            foreach (SaleOrderItems item in items.OrderBy(i => i.SerialNumber))
            {
                VMSaleOrderItemSold itemSold = new VMSaleOrderItemSold().InjectFrom(item);
                DbContext.Items itemSoldOf = null;
                m_DbContext.GetFirstOrDefault(ref itemSoldOf, new { ItemIdPK = item.ItemIdFK ?? "" });
                itemSold.Item = (itemSoldOf == null) ? new VMItem() : new VMItem().InjectFrom(itemSoldOf);
                itemSold.Item.ItemIdPK = item.ItemIdFK;
                itemSold.Item.ItemCode = item.ItemCode;
                itemSold.Item.ItemName = item.ItemName;
                _SaleOrder.SoldItems.Add(itemSold);
            }
            foreach (SaleOrderPayments payment in payments)
            {
                _SaleOrder.PaymentInfoList.Add(new VMPaymentInfo().InjectFrom(payment));
            }
        }

        public VMSaleOrder FetchSaleOrderByOrderIDPK(string _SaleOrderNo)
        {
            RetailGetSaleOrder(_SaleOrderNo, out RetailSaleOrder saleOrder);
            return saleOrder;
        }

        /// <summary>
        /// The current office's sales on lay-by that the filters match, oldest first.
        /// </summary>
        public void GetSaleOrdersOnLaybyList(List<ElteRio.Windows.CFilter> _FiltersList, out DataTable _DtSaleOrdersOnLaybyList)
        {
            _DtSaleOrdersOnLaybyList = null;
            GetLaybySalesList(ref _DtSaleOrdersOnLaybyList, _FiltersList.Transform());
        }

        /// <summary>
        /// Per item held on the user's offices' outstanding sales on lay-by: the quantity in
        /// stock, the quantity held and what is left free.
        /// </summary>
        public void GetSaleOrderOnLaybyItemsStock(out DataTable _DtLayItemsStock, object _p1)
        {
            m_DbContext.GetLaybyItemsStockReport(CurrentUser.Offices, out _DtLayItemsStock);
        }

        /// <summary>
        /// The report of the lay-by items' stock reckons the quantity in stock and the quantity
        /// held on lay-by when it runs; no quantity is kept to bring up to date first.
        /// </summary>
        public void UpdateInStockQuantity()
        {
        }

        public void UpdateOutstandingLaybyQuantity()
        {
        }

        /// <summary>
        /// A request for the offices given (none: every office).
        /// </summary>
        private CRequestContext OfficesRequest(List<int> _Offices)
        {
            CRequestContext request = new CRequestContext { LanguageISO2 = m_RequestContext.LanguageISO2 };
            request.Offices.AddRange(_Offices ?? new List<int>());
            return request;
        }

        #endregion

        #region Restaurant sales

        /// <summary>
        /// The restaurant's orders of the user's offices between the dates; of one desk or waiter
        /// when one is given. The orders are listed whatever their type and state (the returns
        /// of the restaurant have a list of their own).
        /// </summary>
        public void GetSaleOrdersByDate(System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtRestuSaleOrderList, int _OrderType, int _SaleDeskId, int _UserId, enSaleOrderStatus _Any)
        {
            RestuOrdersReport(CurrentUser.Offices, _SaleDeskId, _UserId, null, _FromDate, _ToDate, out _DtRestuSaleOrderList);
        }

        public void RestuSaleOrderCustomerSummaryListReportData(string _CustId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtCustomerRestuSalesSummary)
        {
            RestuOrdersReport(CurrentUser.Offices, -1, -1, _CustId, _FromDate, _ToDate, out _DtCustomerRestuSalesSummary);
        }

        public void RestuGetCustomerStatementReportData(string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtCustomerSalesSummary)
        {
            RestuSaleOrderCustomerSummaryListReportData(_CustomerId, _FromDate, _ToDate, out _DtCustomerSalesSummary);
        }

        public void RestuItemsSalesReportData(List<int> _p0, enItemSalesReportType _ItemSalesReportType, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtItemsRestuSalesReportData)
        {
            m_DbContext.GetItemsSalesReport(_p0, true, _ItemSalesReportType == enItemSalesReportType.Detail, _FromDate, _ToDate, out _DtItemsRestuSalesReportData);
        }

        public void RestuItemsSalesAndReturnsReportData(List<int> _p0, enItemSalesReportType _ItemSalesReportType, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtRestuItemsSalesAndReturnsReportData)
        {
            m_DbContext.GetItemsSalesAndReturnsReport(_p0, true, _FromDate, _ToDate, out _DtRestuItemsSalesAndReturnsReportData);
        }

        public void RestuGetItemSalesReportData(enItemSalesReportType _ItemSalesReportType, object _p1, object _p2, object _p3, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtItemsSalesReportData)
        {
            RestuItemsSalesReportData(CurrentUser.Offices, _ItemSalesReportType, _FromDate, _ToDate, out _DtItemsSalesReportData);
        }

        public void RestuDeliveryOrdersListReportData(List<int> _p0, int _SaleDeskId, int _CreatedByUserId, int _DeliveredByUserId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtDeliveryOrdersList)
        {
            _DtDeliveryOrdersList = null;
            m_DbContext.RestuDeliveryOrdersListReport(OfficesRequest(_p0), _SaleDeskId, _CreatedByUserId, _DeliveredByUserId, _FromDate, _ToDate, ref _DtDeliveryOrdersList);
        }

        /// <summary>
        /// The restaurant's order of the invoice number with its lines, or null when there is
        /// none.
        /// </summary>
        public void GetRestuOrder(object _p0, string _RestuOrderNumber, out VMRestuOrder _VmRestuOrder)
        {
            _VmRestuOrder = null;
            RestuOrders order = null;
            if ((m_DbContext.GetFirstOrDefault(ref order, new { InvoiceNumber = _RestuOrderNumber ?? "" }) != enReturnCode.Success) || (order == null))
            {
                return;
            }
            List<VMRestuOrderItemSold> soldItems = null;
            if (GetRestuOrderItems(order.RestuOrderIdPK, ref soldItems) == enReturnCode.Success)
            {
                _VmRestuOrder = ToRestuOrder(order);
                _VmRestuOrder.SoldItems = soldItems;
            }
        }

        public void TipsReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtTipsData)
        {
            m_DbContext.GetTipsReport(_p0, _FromDate, _ToDate, out _DtTipsData);
        }

        #endregion
    }
}
