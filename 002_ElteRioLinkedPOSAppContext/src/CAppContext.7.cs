#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS.AppContext
{
    /// <summary>
    /// Members of ILinkedPOS that are not working yet: each stands with just what its callers use until the issue that builds it.
    /// </summary>
    public partial class CAppContext
    {
        public void CustomerSaleOrdersReport(List<int> _p0, string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtCustomerSalesSummary)
        {
            _DtCustomerSalesSummary = default;
        }

        public object GetChildItemBarcode(DataTable _DtDiscountData)
        {
            return default;
        }

        public void GetDeliveryRidersList(ref List<VMUserProfile> _DeliveryRiders, List<ElteRio.Common.CDFilter> _Filters)
        {
        }

        public void GetLaybyItemsStockReportData(int _p0, int _CurrentSaleDesk, object _p2, out DataTable _DtLayItemsStock)
        {
            _DtLayItemsStock = default;
        }

        public void GetPurchaseOrderList(int _p0, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtPurchaseOrderList)
        {
            _DtPurchaseOrderList = default;
        }

        public void GetSaleOrder(out VMSaleOrder _SaleOrder, object _p1, string _SaleOrderNo)
        {
            _SaleOrder = default;
        }

        public void GetSaleOrderOnLaybyList(int _CurrentOffice, int _CurrentSaleDesk, List<ElteRio.Common.CDFilter> _p2, out DataTable _DtSaleOrdersOnLaybyList)
        {
            _DtSaleOrdersOnLaybyList = default;
        }

        public object GetSysDateTime()
        {
            return default;
        }

        public DataTable ItemsSalesAndReturnsReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, enItemSalesReportType _ItemSalesReportType, object _p5, out DataTable _DtItemsSalesAndReturnsReportData)
        {
            _DtItemsSalesAndReturnsReportData = default;
            return default;
        }

        public void ItemsSalesDetailsReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, enItemSalesReportType _ItemSalesReportType, object _p5, out DataTable _DtItemsSalesReportData)
        {
            _DtItemsSalesReportData = default;
        }

        public DataTable ItemsSalesSummaryReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, enItemSalesReportType _ItemSalesReportType, object _p5, out DataTable _DtItemsSalesReportData)
        {
            _DtItemsSalesReportData = default;
            return default;
        }

        public void RestuCustomerSaleOrdersReport(List<int> _p0, string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtCustomerRestuSalesSummary)
        {
            _DtCustomerRestuSalesSummary = default;
        }

        public void RestuSaleOrdersListReportData(List<int> _p0, int _OrderType, int _SaleDeskId, int _UserId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtRestuSaleOrderList)
        {
            _DtRestuSaleOrderList = default;
        }

        public void SaleOrdersListReportData(List<int> _p0, int _OrderType, int _SaleDeskId, int _UserId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSaleOrdersList)
        {
            _DtSaleOrdersList = default;
        }

        public void SaleOrdersReturnedListReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSaleReturnsList)
        {
            _DtSaleReturnsList = default;
        }

        public void SalesAndSaleOrdersReturnedListReportData(List<int> _p0, int _OrderType, int _SaleDeskId, int _UserId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSaleAndSaleOrdersReturnedList)
        {
            _DtSaleAndSaleOrdersReturnedList = default;
        }

    }
}
