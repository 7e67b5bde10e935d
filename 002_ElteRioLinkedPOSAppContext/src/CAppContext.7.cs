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

        public DataTable GetBranchInventorySummaryData(List<int> _p0, int _OfficeIdPK, object _p2, out DataTable _DtBranchInventoryData)
        {
            _DtBranchInventoryData = default;
            return default;
        }

        public DataTable GetBranchRestuSaleAndReturnsDayWiseData(List<int> _p0, List<ElteRio.Common.CDFilter> _p1, out DataTable _DtPurchaseOrderList)
        {
            _DtPurchaseOrderList = default;
            return default;
        }

        public DataTable GetBranchRestuSaleDayWiseData(List<int> _p0, List<ElteRio.Common.CDFilter> _p1, out DataTable _DtBranchSalesList)
        {
            _DtBranchSalesList = default;
            return default;
        }

        public DataTable GetBranchRestuSaleItemCategoryWiseData(List<int> _p0, List<int> _SelectedOfficeIdList, List<ElteRio.Common.CDFilter> _p2, out DataTable _DtBranchSalesItemCategoryWiseData)
        {
            _DtBranchSalesItemCategoryWiseData = default;
            return default;
        }

        public DataTable GetBranchRestuSaleItemWiseData(List<int> _p0, List<ElteRio.Common.CDFilter> _p1, out DataTable _DtBranchSalesItemWiseData)
        {
            _DtBranchSalesItemWiseData = default;
            return default;
        }

        public DataTable GetBranchRestuSaleOrdersSummary(List<ElteRio.Common.CDFilter> _p0, out DataTable _DtSaleAndReturnSummaryData)
        {
            _DtSaleAndReturnSummaryData = default;
            return default;
        }

        public DataTable GetBranchRestuSalesData(List<int> _SelectedOffices, List<ElteRio.Common.CDFilter> _p1, out DataTable _DtBranchSalesData)
        {
            _DtBranchSalesData = default;
            return default;
        }

        public DataTable GetBranchRetailSalesData(List<int> _SelectedOffices, List<ElteRio.Common.CDFilter> _p1, out DataTable _DtBranchSalesData)
        {
            _DtBranchSalesData = default;
            return default;
        }

        public DataTable GetBranchSaleAndReturnsDayWiseData(List<int> _p0, List<ElteRio.Common.CDFilter> _p1, out DataTable _DtPurchaseOrderList)
        {
            _DtPurchaseOrderList = default;
            return default;
        }

        public DataTable GetBranchSaleDayWiseData(List<int> _p0, List<ElteRio.Common.CDFilter> _p1, out DataTable _DtBranchSalesList)
        {
            _DtBranchSalesList = default;
            return default;
        }

        public DataTable GetBranchSaleItemCategoryWiseData(List<int> _SelectedOfficeIdList, List<ElteRio.Windows.CFilter> _FiltersList, object _p2)
        {
            return default;
        }

        public DataTable GetBranchSaleItemCategoryWiseData(List<int> _p0, List<int> _SelectedOfficeIdList, List<ElteRio.Common.CDFilter> _p2, out DataTable _DtBranchSalesItemCategoryWiseData)
        {
            _DtBranchSalesItemCategoryWiseData = default;
            return default;
        }

        public DataTable GetBranchSaleItemWiseData(List<int> _p0, List<ElteRio.Common.CDFilter> _p1, out DataTable _DtBranchSalesItemWiseData)
        {
            _DtBranchSalesItemWiseData = default;
            return default;
        }

        public DataTable GetBranchSaleOrdersSummary(List<ElteRio.Common.CDFilter> _p0, out DataTable _DtSaleAndReturnSummaryData)
        {
            _DtSaleAndReturnSummaryData = default;
            return default;
        }

        public DataTable GetBranchSaleWiseData(List<int> _SelectedOfficeIdList, List<ElteRio.Windows.CFilter> _FiltersList, object _p2)
        {
            return default;
        }

        public DataTable GetBranchSalesItemCategoryWiseData(List<int> _SelectedOfficeIdList, object _NO, List<ElteRio.Windows.CFilter> _FiltersList)
        {
            return default;
        }

        public DataTable GetBranchSalesItemWiseData(int _OfficeIdPK, object _NO, List<ElteRio.Windows.CFilter> _FiltersList)
        {
            return default;
        }

        public object GetChildItemBarcode(DataTable _DtDiscountData)
        {
            return default;
        }

        public void GetDeliveryRidersList(ref List<VMUserProfile> _DeliveryRiders, List<ElteRio.Common.CDFilter> _Filters)
        {
        }

        public DataTable GetItemsSalesAndSaleReturnsData(int _OfficeIdPK, System.DateTime _FromDate, System.DateTime _ToDate)
        {
            return default;
        }

        public DataTable GetItemsSalesReportData(int _OfficeIdPK, System.DateTime _FromDate, System.DateTime _ToDate)
        {
            return default;
        }

        public void GetLaybyItemsStockReportData(int _p0, int _CurrentSaleDesk, object _p2, out DataTable _DtLayItemsStock)
        {
            _DtLayItemsStock = default;
        }

        public void GetPurchaseOrderList(int _p0, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtPurchaseOrderList)
        {
            _DtPurchaseOrderList = default;
        }

        public object GetPurchaseOrderList(List<int> _SelectedOfficeIdList, List<ElteRio.Windows.CFilter> _FiltersList)
        {
            return default;
        }

        public DataTable GetRetailSalesOrdersByOfficeId(List<int> _SelectedOfficeIdList, List<ElteRio.Windows.CFilter> _FiltersList, object _p2)
        {
            return default;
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

        public DataTable RestuItemsSalesAndReturnsReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, enItemSalesReportType _ItemSalesReportType, object _p5, out DataTable _DtRestuItemsSalesAndReturnsReportData)
        {
            _DtRestuItemsSalesAndReturnsReportData = default;
            return default;
        }

        public DataTable RestuItemsSalesReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, enItemSalesReportType _ItemSalesReportType, object _p5, out DataTable _DtItemsRestuSalesReportData)
        {
            _DtItemsRestuSalesReportData = default;
            return default;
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
