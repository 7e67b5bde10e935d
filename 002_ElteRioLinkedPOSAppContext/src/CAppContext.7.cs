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
        public void CustomerDetailedStatementReport(List<int> _p0, string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtCustomerMasterStatement, out DataTable _DtCustomerDetailStatement)
        {
            _DtCustomerMasterStatement = default;
            _DtCustomerDetailStatement = default;
        }

        public void CustomerSaleOrdersReport(List<int> _p0, string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtCustomerSalesSummary)
        {
            _DtCustomerSalesSummary = default;
        }

        public void CustomerStatementReport(List<int> _p0, string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtCustomerStatement)
        {
            _DtCustomerStatement = default;
        }

        public enReturnCode CustomersCreditReport(List<int> _p0, out DataTable _DtCustomerCreditReportData)
        {
            _DtCustomerCreditReportData = default;
            return enReturnCode.Fail;
        }

        public void DiscountReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtDiscountDataList)
        {
            _DtDiscountDataList = default;
        }

        public void ExpensesReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtExpensesData)
        {
            _DtExpensesData = default;
        }

        public DataSet FetchCustomerBalancesWithORder(System.DateTime _FromDate, System.DateTime _ToDate, string _p2, string _CustomerId)
        {
            return default;
        }

        public DataSet FetchReportsSaleItems(System.DateTime _FromDate, System.DateTime _ToDate, int _p2, object _p3, object _p4, string _p5)
        {
            return default;
        }

        public VMSaleOrder FetchSaleOrderByOrderIDPK(string _SaleOrderNo)
        {
            return default;
        }

        public DataTable FetchSaleOrdersList(System.DateTime _FromDate, System.DateTime _ToDate, int _OrderType, int _p3, object _p4, object _p5, object _p6, object _p7)
        {
            return default;
        }

        public void GetBranchSalesList(int _p0, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtBranchSalesList)
        {
            _DtBranchSalesList = default;
        }

        public object GetChildItemBarcode(DataTable _DtDiscountData)
        {
            return default;
        }

        public enReturnCode GetCustomerCreditReportData(out DataTable _DtCustomerCreditReportData)
        {
            _DtCustomerCreditReportData = default;
            return enReturnCode.Fail;
        }

        public enReturnCode GetCustomerDetailedStatementForReport(string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtCustomerMasterStatement, out DataTable _DtCustomerDetailStatement)
        {
            _DtCustomerMasterStatement = default;
            _DtCustomerDetailStatement = default;
            return enReturnCode.Fail;
        }

        public enReturnCode GetCustomerStatementForReport(string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtCustomerStatement)
        {
            _DtCustomerStatement = default;
            return enReturnCode.Fail;
        }

        public void GetDeliveryRidersList(ref List<VMUserProfile> _DeliveryRiders, List<ElteRio.Common.CDFilter> _Filters)
        {
        }

        public void GetDiscountData(System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtDiscountData)
        {
            _DtDiscountData = default;
        }

        public void GetExpensesData(System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtExpensesData)
        {
            _DtExpensesData = default;
        }

        public enReturnCode GetFinancialStatements(int _p0, System.DateTime _CurrentPeriodStartingFrom, System.DateTime _CurrentPeriodEndingAt, System.DateTime _PreviousPeriodStartingFrom, System.DateTime _PreviousPeriodEndingAt, out ulong[] _FinancialStatement)
        {
            _FinancialStatement = default;
            return enReturnCode.Fail;
        }

        public void GetItemSalesAndReturnsReport(enItemSalesReportType _ItemSalesReportType, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtItemsSalesAndReturnsReportData)
        {
            _DtItemsSalesAndReturnsReportData = default;
        }

        public void GetItemSalesReport(enItemSalesReportType _ItemSalesReportType, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtItemsSalesReportData, bool _BIsSummary)
        {
            _DtItemsSalesReportData = default;
        }

        public void GetLaybyItemsStockReportData(int _p0, int _CurrentSaleDesk, object _p2, out DataTable _DtLayItemsStock)
        {
            _DtLayItemsStock = default;
        }

        public enReturnCode GetPPEReportData(bool _ShowPPEAll, bool _ShowPPEInHand, bool _ShowPPESold, bool _ShowPPEPurchasePrice, bool _ShowPPESalePrice, out DataTable _DtPPEReportData)
        {
            _DtPPEReportData = default;
            return enReturnCode.Fail;
        }

        public void GetPurchaseOrderList(int _p0, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtPurchaseOrderList)
        {
            _DtPurchaseOrderList = default;
        }

        public void GetRestuOrder(object _p0, string _RestuOrderNumber, out VMRestuOrder _VmRestuOrder)
        {
            _VmRestuOrder = default;
        }

        public void GetSaleOrder(out VMSaleOrder _SaleOrder, object _p1, string _SaleOrderNo)
        {
            _SaleOrder = default;
        }

        public enReturnCode GetSaleOrderListForReport(System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtRestuSaleOrderList)
        {
            _DtRestuSaleOrderList = default;
            return enReturnCode.Fail;
        }

        public void GetSaleOrderOnLaybyItemsStock(out DataTable _DtLayItemsStock, object _p1)
        {
            _DtLayItemsStock = default;
        }

        public void GetSaleOrderOnLaybyList(int _CurrentOffice, int _CurrentSaleDesk, List<ElteRio.Common.CDFilter> _p2, out DataTable _DtSaleOrdersOnLaybyList)
        {
            _DtSaleOrdersOnLaybyList = default;
        }

        public void GetSaleOrdersByDate(System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtRestuSaleOrderList, int _OrderType, int _SaleDeskId, int _UserId, enSaleOrderStatus _Any)
        {
            _DtRestuSaleOrderList = default;
        }

        public void GetSaleOrdersOnLaybyList(List<ElteRio.Windows.CFilter> _FiltersList, out DataTable _DtSaleOrdersOnLaybyList)
        {
            _DtSaleOrdersOnLaybyList = default;
        }

        public DataTable GetSupplierDetailStatementReport(string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate)
        {
            return default;
        }

        public enReturnCode GetSupplierDetailedStatementForReport(string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSupplierMasterStatement, out DataTable _DtSupplierDetailStatement)
        {
            _DtSupplierMasterStatement = default;
            _DtSupplierDetailStatement = default;
            return enReturnCode.Fail;
        }

        public DataTable GetSupplierMasterStatementReport(string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate)
        {
            return default;
        }

        public enReturnCode GetSupplierStatementForReport(string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSupplierStatement)
        {
            _DtSupplierStatement = default;
            return enReturnCode.Fail;
        }

        public DataTable GetSupplierStatementReport(string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate)
        {
            return default;
        }

        public DataTable GetSuppliersCreditReport()
        {
            return default;
        }

        public enReturnCode GetSuppliersCreditReportData(out DataTable _DtSuppliersCreditReportData)
        {
            _DtSuppliersCreditReportData = default;
            return enReturnCode.Fail;
        }

        public object GetSysDateTime()
        {
            return default;
        }

        public void GetTaxData(int _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, out DataTable _DtTaxData)
        {
            _DtTaxData = default;
        }

        public enReturnCode GetTaxData(ElteRio.Windows.CFilter[] _p0, int _p1, object _LocationIdFK, string[] _p3, out DataTable _DtTaxData)
        {
            _DtTaxData = default;
            return enReturnCode.Fail;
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

        public void PropertyOrdersListReportData(List<int> _p0, int _OrderType, int _SaleDeskId, int _UserId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtRestuSaleOrderList, out DataTable _DtPayments)
        {
            _DtRestuSaleOrderList = default;
            _DtPayments = default;
        }

        public enReturnCode PropertyPlantAndEquipmentReport(List<int> _p0, bool _ShowPPEAll, bool _ShowPPEInHand, bool _ShowPPESold, bool _p4, bool _p5, out DataTable _DtPPEReportData)
        {
            _DtPPEReportData = default;
            return enReturnCode.Fail;
        }

        public enReturnCode ReportAccountingStatement_WithLedgerTransaction_Dynamic(System.DateTime _FromDate, System.DateTime _ToDate, int _NUserId, int _NSalesDeskId, out DataTable _M_AccountingTransactionsDataTable)
        {
            _M_AccountingTransactionsDataTable = default;
            return enReturnCode.Fail;
        }

        public enReturnCode ReportGetActivityReport(System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtActivityReportData)
        {
            _DtActivityReportData = default;
            return enReturnCode.Fail;
        }

        public enReturnCode ReportGetCashflowStatement(System.DateTime _CurrentPeriodStartingFrom, System.DateTime _CurrentPeriodEndingAt, out VMFinancialStatement _FinancialStatement)
        {
            _FinancialStatement = default;
            return enReturnCode.Fail;
        }

        public void RestuCustomerSaleOrdersReport(List<int> _p0, string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtCustomerRestuSalesSummary)
        {
            _DtCustomerRestuSalesSummary = default;
        }

        public void RestuDeliveryOrdersListReportData(List<int> _p0, int _SaleDeskId, int _CreatedByUserId, int _DeliveredByUserId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtDeliveryOrdersList)
        {
            _DtDeliveryOrdersList = default;
        }

        public void RestuGetCustomerStatementReportData(string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtCustomerSalesSummary)
        {
            _DtCustomerSalesSummary = default;
        }

        public void RestuGetItemSalesReportData(enItemSalesReportType _ItemSalesReportType, object _p1, object _p2, object _p3, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtItemsSalesReportData)
        {
            _DtItemsSalesReportData = default;
        }

        public void RestuItemsSalesAndReturnsReportData(List<int> _p0, enItemSalesReportType _ItemSalesReportType, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtRestuItemsSalesAndReturnsReportData)
        {
            _DtRestuItemsSalesAndReturnsReportData = default;
        }

        public DataTable RestuItemsSalesAndReturnsReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, enItemSalesReportType _ItemSalesReportType, object _p5, out DataTable _DtRestuItemsSalesAndReturnsReportData)
        {
            _DtRestuItemsSalesAndReturnsReportData = default;
            return default;
        }

        public void RestuItemsSalesReportData(List<int> _p0, enItemSalesReportType _ItemSalesReportType, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtItemsRestuSalesReportData)
        {
            _DtItemsRestuSalesReportData = default;
        }

        public DataTable RestuItemsSalesReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, enItemSalesReportType _ItemSalesReportType, object _p5, out DataTable _DtItemsRestuSalesReportData)
        {
            _DtItemsRestuSalesReportData = default;
            return default;
        }

        public void RestuSaleOrderCustomerSummaryListReportData(string _CustId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtCustomerRestuSalesSummary)
        {
            _DtCustomerRestuSalesSummary = default;
        }

        public void RestuSaleOrdersListReportData(List<int> _p0, int _OrderType, int _SaleDeskId, int _UserId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtRestuSaleOrderList)
        {
            _DtRestuSaleOrderList = default;
        }

        public void RetailCustomerSaleReturnsReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSaleReturnsList)
        {
            _DtSaleReturnsList = default;
        }

        public void RetailCustomerSales(string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtCustomerSalesSummary)
        {
            _DtCustomerSalesSummary = default;
        }

        public void RetailDeliveryOrdersListReportData(List<int> _p0, int _SaleDeskId, int _CreatedByUserId, int _DeliveredByUserId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtDeliveryOrdersList)
        {
            _DtDeliveryOrdersList = default;
        }

        public void RetailGetItemSalesReportData(enItemSalesReportType _ItemSalesReportType, object _p1, object _p2, object _p3, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtItemsSalesReportData)
        {
            _DtItemsSalesReportData = default;
        }

        public void RetailGetSaleOrder(string _SaleOrderNo, out RetailSaleOrder _SaleOrder)
        {
            _SaleOrder = default;
        }

        public void RetailSaleAndSaleReturnsReportData(List<int> _p0, int _OrderType, int _SaleDeskId, int _UserId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSaleAndSaleOrdersReturnedList)
        {
            _DtSaleAndSaleOrdersReturnedList = default;
        }

        public void RetailSaleOrdersList(List<int> _p0, int _OrderType, int _SaleDeskId, int _UserId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSaleOrdersList)
        {
            _DtSaleOrdersList = default;
        }

        public void SaleOrdersListReportData(List<int> _p0, int _OrderType, int _SaleDeskId, int _UserId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSaleOrdersList)
        {
            _DtSaleOrdersList = default;
        }

        public void SaleOrdersReturnedListReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSaleReturnsList)
        {
            _DtSaleReturnsList = default;
        }

        public void SaleTaxOnPurchaseListReport(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtTaxData)
        {
            _DtTaxData = default;
        }

        public void SalesAndSaleOrdersReturnedListReportData(List<int> _p0, int _OrderType, int _SaleDeskId, int _UserId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSaleAndSaleOrdersReturnedList)
        {
            _DtSaleAndSaleOrdersReturnedList = default;
        }

        public void SupplierDetailedStatementReport(List<int> _p0, string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSupplierMasterStatement, out DataTable _DtSupplierDetailStatement)
        {
            _DtSupplierMasterStatement = default;
            _DtSupplierDetailStatement = default;
        }

        public DataTable SupplierStatementReport(List<int> _p0, string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSupplierStatement)
        {
            _DtSupplierStatement = default;
            return default;
        }

        public enReturnCode SuppliersCreditReport(List<int> _p0, out DataTable _DtSuppliersCreditReportData)
        {
            _DtSuppliersCreditReportData = default;
            return enReturnCode.Fail;
        }

        public void TipsReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtTipsData)
        {
            _DtTipsData = default;
        }

        public enReturnCode SaveUpdateUserProfile(VMUserProfile _UserProfile)
        {
            return enReturnCode.Fail;
        }

        public void UpdateInStockQuantity()
        {
        }

        public void UpdateOutstandingLaybyQuantity()
        {
        }
    }
}
