#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElteRio.Common;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS.AppContext
{
    /// <summary>
    /// Branch reports: the data of the head office's reports of the branches. A member named
    /// after the restaurant (Restu) reads the restaurant's orders, every other one the retail
    /// sales.
    /// </summary>
    public partial class CAppContext
    {
        /// <summary>
        /// The sale days from the start of _FromDate to the end of _ToDate.
        /// </summary>
        private static List<CDFilter> BranchDays(DateTime _FromDate, DateTime _ToDate)
        {
            CDFilter days = new CDFilter { FieldName = "CreatedDate", CLRDataType = typeof(DateTime).ToString(), ContentType = enContentType.Date, Operator = "Between" };
            days.Values.Add(CTypeHelper.ToStartOfDay(_FromDate).Value);
            days.Values.Add(CTypeHelper.ToEndOfDay(_ToDate).Value);
            return new List<CDFilter> { days };
        }

        /// <summary>
        /// The categories chosen: the ids given less the -1 that stands for none.
        /// </summary>
        private static List<int> BranchCategories(List<int> _Categories)
        {
            return (_Categories ?? new List<int>()).Where(id => id != -1).ToList();
        }

        #region Orders

        public DataTable GetRetailSalesOrdersByOfficeId(List<int> _SelectedOfficeIdList, List<ElteRio.Windows.CFilter> _FiltersList, object _p2)
        {
            m_DbContext.GetBranchSaleOrders(false, _SelectedOfficeIdList, _FiltersList?.Transform(), out DataTable data);
            return data;
        }

        public DataTable GetBranchSaleWiseData(List<int> _SelectedOfficeIdList, List<ElteRio.Windows.CFilter> _FiltersList, object _p2)
        {
            m_DbContext.GetBranchSaleOrders(false, _SelectedOfficeIdList, _FiltersList?.Transform(), out DataTable data);
            return data;
        }

        public DataTable GetBranchRetailSalesData(List<int> _SelectedOffices, List<ElteRio.Common.CDFilter> _p1, out DataTable _DtBranchSalesData)
        {
            m_DbContext.GetBranchSaleOrders(false, _SelectedOffices, _p1, out _DtBranchSalesData);
            return _DtBranchSalesData;
        }

        public DataTable GetBranchRestuSalesData(List<int> _SelectedOffices, List<ElteRio.Common.CDFilter> _p1, out DataTable _DtBranchSalesData)
        {
            m_DbContext.GetBranchSaleOrders(true, _SelectedOffices, _p1, out _DtBranchSalesData);
            NamePaymentModes(_DtBranchSalesData);
            return _DtBranchSalesData;
        }

        public DataTable GetBranchSaleDayWiseData(List<int> _p0, List<ElteRio.Common.CDFilter> _p1, out DataTable _DtBranchSalesList)
        {
            m_DbContext.GetBranchSaleOrders(false, _p0, _p1, out _DtBranchSalesList);
            return _DtBranchSalesList;
        }

        public DataTable GetBranchRestuSaleDayWiseData(List<int> _p0, List<ElteRio.Common.CDFilter> _p1, out DataTable _DtBranchSalesList)
        {
            m_DbContext.GetBranchSaleOrders(true, _p0, _p1, out _DtBranchSalesList);
            return _DtBranchSalesList;
        }

        #endregion

        #region Items and categories

        public DataTable GetBranchSalesItemWiseData(int _OfficeIdPK, object _NO, List<ElteRio.Windows.CFilter> _FiltersList)
        {
            m_DbContext.GetBranchSalesByItem(false, new List<int> { _OfficeIdPK }, _FiltersList?.Transform(), out DataTable data);
            return data;
        }

        public DataTable GetBranchSaleItemWiseData(List<int> _p0, List<ElteRio.Common.CDFilter> _p1, out DataTable _DtBranchSalesItemWiseData)
        {
            m_DbContext.GetBranchSalesByItem(false, _p0, _p1, out _DtBranchSalesItemWiseData);
            return _DtBranchSalesItemWiseData;
        }

        public DataTable GetBranchRestuSaleItemWiseData(List<int> _p0, List<ElteRio.Common.CDFilter> _p1, out DataTable _DtBranchSalesItemWiseData)
        {
            m_DbContext.GetBranchSalesByItem(true, _p0, _p1, out _DtBranchSalesItemWiseData);
            return _DtBranchSalesItemWiseData;
        }

        public DataTable GetItemsSalesReportData(int _OfficeIdPK, System.DateTime _FromDate, System.DateTime _ToDate)
        {
            m_DbContext.GetBranchSalesByItem(false, new List<int> { _OfficeIdPK }, BranchDays(_FromDate, _ToDate), out DataTable data);
            return data;
        }

        public DataTable GetItemsSalesAndSaleReturnsData(int _OfficeIdPK, System.DateTime _FromDate, System.DateTime _ToDate)
        {
            m_DbContext.GetBranchItemsSalesAndReturns(new List<int> { _OfficeIdPK }, BranchDays(_FromDate, _ToDate), out DataTable data);
            return data;
        }

        /// <summary>
        /// The callers pass the categories chosen (after a -1) and the office: the categories'
        /// sales in that office.
        /// </summary>
        public DataTable GetBranchSalesItemCategoryWiseData(List<int> _SelectedOfficeIdList, List<int> _Offices, List<ElteRio.Windows.CFilter> _FiltersList)
        {
            m_DbContext.GetBranchSalesByCategoryAndDay(false, _Offices, BranchCategories(_SelectedOfficeIdList), _FiltersList?.Transform(), out DataTable data);
            return data;
        }

        public DataTable GetBranchSaleItemCategoryWiseData(List<int> _SelectedOfficeIdList, List<ElteRio.Windows.CFilter> _FiltersList, object _p2)
        {
            m_DbContext.GetBranchSalesByCategoryAndDay(false, null, BranchCategories(_SelectedOfficeIdList), _FiltersList?.Transform(), out DataTable data);
            return data;
        }

        public DataTable GetBranchSaleItemCategoryWiseData(List<int> _p0, List<int> _SelectedOfficeIdList, List<ElteRio.Common.CDFilter> _p2, out DataTable _DtBranchSalesItemCategoryWiseData)
        {
            m_DbContext.GetBranchSalesByCategoryAndDay(false, _p0, BranchCategories(_SelectedOfficeIdList), _p2, out _DtBranchSalesItemCategoryWiseData);
            return _DtBranchSalesItemCategoryWiseData;
        }

        public DataTable GetBranchRestuSaleItemCategoryWiseData(List<int> _p0, List<int> _SelectedOfficeIdList, List<ElteRio.Common.CDFilter> _p2, out DataTable _DtBranchSalesItemCategoryWiseData)
        {
            m_DbContext.GetBranchSalesByCategoryAndDay(true, _p0, BranchCategories(_SelectedOfficeIdList), _p2, out _DtBranchSalesItemCategoryWiseData);
            return _DtBranchSalesItemCategoryWiseData;
        }

        #endregion

        #region Sales and returns

        /// <summary>
        /// The sales and returns of the offices by day (the branch sales and returns day-wise
        /// report fetches them under this name).
        /// </summary>
        public object GetPurchaseOrderList(List<int> _SelectedOfficeIdList, List<ElteRio.Windows.CFilter> _FiltersList)
        {
            m_DbContext.GetBranchSalesAndReturnsByDay(false, _SelectedOfficeIdList, _FiltersList?.Transform(), out DataTable data);
            return data;
        }

        public DataTable GetBranchSaleAndReturnsDayWiseData(List<int> _p0, List<ElteRio.Common.CDFilter> _p1, out DataTable _DtPurchaseOrderList)
        {
            m_DbContext.GetBranchSalesAndReturnsByDay(false, _p0, _p1, out _DtPurchaseOrderList);
            return _DtPurchaseOrderList;
        }

        public DataTable GetBranchRestuSaleAndReturnsDayWiseData(List<int> _p0, List<ElteRio.Common.CDFilter> _p1, out DataTable _DtPurchaseOrderList)
        {
            m_DbContext.GetBranchSalesAndReturnsByDay(true, _p0, _p1, out _DtPurchaseOrderList);
            return _DtPurchaseOrderList;
        }

        public DataTable GetBranchSaleOrdersSummary(List<ElteRio.Common.CDFilter> _p0, out DataTable _DtSaleAndReturnSummaryData)
        {
            m_DbContext.GetBranchSalesAndReturnsByOffice(false, _p0, out _DtSaleAndReturnSummaryData);
            return _DtSaleAndReturnSummaryData;
        }

        public DataTable GetBranchRestuSaleOrdersSummary(List<ElteRio.Common.CDFilter> _p0, out DataTable _DtSaleAndReturnSummaryData)
        {
            m_DbContext.GetBranchSalesAndReturnsByOffice(true, _p0, out _DtSaleAndReturnSummaryData);
            return _DtSaleAndReturnSummaryData;
        }

        #endregion

        public DataTable GetBranchInventorySummaryData(List<int> _p0, int _OfficeIdPK, object _p2, out DataTable _DtBranchInventoryData)
        {
            m_DbContext.GetBranchInventory(_p0, out _DtBranchInventoryData);
            return _DtBranchInventoryData;
        }

        public DataTable RestuItemsSalesReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, enItemSalesReportType _ItemSalesReportType, object _p5, out DataTable _DtItemsRestuSalesReportData)
        {
            RestuItemsSalesReportData(_p0, _ItemSalesReportType, _FromDate, _ToDate, out _DtItemsRestuSalesReportData);
            return _DtItemsRestuSalesReportData;
        }

        public DataTable RestuItemsSalesAndReturnsReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, enItemSalesReportType _ItemSalesReportType, object _p5, out DataTable _DtRestuItemsSalesAndReturnsReportData)
        {
            RestuItemsSalesAndReturnsReportData(_p0, _ItemSalesReportType, _FromDate, _ToDate, out _DtRestuItemsSalesAndReturnsReportData);
            return _DtRestuItemsSalesAndReturnsReportData;
        }
    }
}
