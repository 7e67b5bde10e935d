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
        public void AddItemToItemsStockAudit(string _ItemStockAuditPK, string _ItemIdPK, ref System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.VMItemsStockAuditDetails> _ItemBatches)
        {
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode ApproveItemStockAudit(ElteRio.LinkedPOS.IntegrationKit.VMItemsStockAudit _ItemsStockAudit)
        {
            return enReturnCode.Fail;
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode CheckItemStock(string _ItemIdPK, ElteRio.LinkedPOS.IntegrationKit.enItemType _ItemType, int _p2, decimal _p3, System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.VMItemStockDetail> _ItemStockDetailList)
        {
            return enReturnCode.Fail;
        }

        public void ExportExcelFile(string _FilePath)
        {
        }

        public bool ExportAllItemsEx(string _FilePath, int _OfficeId)
        {
            return default;
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode CreateItemsStockAudit(ElteRio.LinkedPOS.IntegrationKit.VMItemsStockAudit _ItemsStockAudit, System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.VMItem> _SelectedItems)
        {
            return enReturnCode.Fail;
        }

        public void CustomerDetailedStatementReport(List<int> _p0, string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtCustomerMasterStatement, out System.Data.DataTable _DtCustomerDetailStatement)
        {
            _DtCustomerMasterStatement = default;
            _DtCustomerDetailStatement = default;
        }

        public void CustomerSaleOrdersReport(List<int> _p0, string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtCustomerSalesSummary)
        {
            _DtCustomerSalesSummary = default;
        }

        public void CustomerStatementReport(List<int> _p0, string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtCustomerStatement)
        {
            _DtCustomerStatement = default;
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode CustomersCreditReport(List<int> _p0, out System.Data.DataTable _DtCustomerCreditReportData)
        {
            _DtCustomerCreditReportData = default;
            return enReturnCode.Fail;
        }

        public void DiscountReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtDiscountDataList)
        {
            _DtDiscountDataList = default;
        }

        public void ExpensesReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtExpensesData)
        {
            _DtExpensesData = default;
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode ExportInventoryAuditDetailsToExcel(string _ItemStockAuditPK, int _LocationIdFK, string _FilePath, out bool _ImportExportCompletedSunccessfully)
        {
            _ImportExportCompletedSunccessfully = default;
            return enReturnCode.Fail;
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode ExportStockAuditSummaryDetails(string _FilePath)
        {
            return enReturnCode.Fail;
        }

        public System.Data.DataSet FetchCustomerBalancesWithORder(System.DateTime _FromDate, System.DateTime _ToDate, string _p2, string _CustomerId)
        {
            return default;
        }

        public System.Data.DataSet FetchReportsSaleItems(System.DateTime _FromDate, System.DateTime _ToDate, int _p2, object _p3, object _p4, string _p5)
        {
            return default;
        }

        public ElteRio.LinkedPOS.IntegrationKit.VMSaleOrder FetchSaleOrderByOrderIDPK(string _SaleOrderNo)
        {
            return default;
        }

        public System.Data.DataTable FetchSaleOrdersList(System.DateTime _FromDate, System.DateTime _ToDate, int _OrderType, int _p3, object _p4, object _p5, object _p6, object _p7)
        {
            return default;
        }

        public System.Data.DataTable GetBranchInventorySummaryData(List<int> _p0, int _OfficeIdPK, object _p2, out System.Data.DataTable _DtBranchInventoryData)
        {
            _DtBranchInventoryData = default;
            return default;
        }

        public System.Data.DataTable GetBranchRestuSaleAndReturnsDayWiseData(List<int> _p0, System.Collections.Generic.List<ElteRio.Common.CDFilter> _p1, out System.Data.DataTable _DtPurchaseOrderList)
        {
            _DtPurchaseOrderList = default;
            return default;
        }

        public System.Data.DataTable GetBranchRestuSaleDayWiseData(List<int> _p0, System.Collections.Generic.List<ElteRio.Common.CDFilter> _p1, out System.Data.DataTable _DtBranchSalesList)
        {
            _DtBranchSalesList = default;
            return default;
        }

        public System.Data.DataTable GetBranchRestuSaleItemCategoryWiseData(List<int> _p0, List<int> _SelectedOfficeIdList, System.Collections.Generic.List<ElteRio.Common.CDFilter> _p2, out System.Data.DataTable _DtBranchSalesItemCategoryWiseData)
        {
            _DtBranchSalesItemCategoryWiseData = default;
            return default;
        }

        public System.Data.DataTable GetBranchRestuSaleItemWiseData(List<int> _p0, System.Collections.Generic.List<ElteRio.Common.CDFilter> _p1, out System.Data.DataTable _DtBranchSalesItemWiseData)
        {
            _DtBranchSalesItemWiseData = default;
            return default;
        }

        public System.Data.DataTable GetBranchRestuSaleOrdersSummary(System.Collections.Generic.List<ElteRio.Common.CDFilter> _p0, out System.Data.DataTable _DtSaleAndReturnSummaryData)
        {
            _DtSaleAndReturnSummaryData = default;
            return default;
        }

        public System.Data.DataTable GetBranchRestuSalesData(List<int> _SelectedOffices, System.Collections.Generic.List<ElteRio.Common.CDFilter> _p1, out System.Data.DataTable _DtBranchSalesData)
        {
            _DtBranchSalesData = default;
            return default;
        }

        public System.Data.DataTable GetBranchRetailSalesData(List<int> _SelectedOffices, System.Collections.Generic.List<ElteRio.Common.CDFilter> _p1, out System.Data.DataTable _DtBranchSalesData)
        {
            _DtBranchSalesData = default;
            return default;
        }

        public System.Data.DataTable GetBranchSaleAndReturnsDayWiseData(List<int> _p0, System.Collections.Generic.List<ElteRio.Common.CDFilter> _p1, out System.Data.DataTable _DtPurchaseOrderList)
        {
            _DtPurchaseOrderList = default;
            return default;
        }

        public System.Data.DataTable GetBranchSaleDayWiseData(List<int> _p0, System.Collections.Generic.List<ElteRio.Common.CDFilter> _p1, out System.Data.DataTable _DtBranchSalesList)
        {
            _DtBranchSalesList = default;
            return default;
        }

        public System.Data.DataTable GetBranchSaleItemCategoryWiseData(List<int> _SelectedOfficeIdList, System.Collections.Generic.List<ElteRio.Windows.CFilter> _FiltersList, object _p2)
        {
            return default;
        }

        public System.Data.DataTable GetBranchSaleItemCategoryWiseData(List<int> _p0, List<int> _SelectedOfficeIdList, System.Collections.Generic.List<ElteRio.Common.CDFilter> _p2, out System.Data.DataTable _DtBranchSalesItemCategoryWiseData)
        {
            _DtBranchSalesItemCategoryWiseData = default;
            return default;
        }

        public System.Data.DataTable GetBranchSaleItemWiseData(List<int> _p0, System.Collections.Generic.List<ElteRio.Common.CDFilter> _p1, out System.Data.DataTable _DtBranchSalesItemWiseData)
        {
            _DtBranchSalesItemWiseData = default;
            return default;
        }

        public System.Data.DataTable GetBranchSaleOrdersSummary(System.Collections.Generic.List<ElteRio.Common.CDFilter> _p0, out System.Data.DataTable _DtSaleAndReturnSummaryData)
        {
            _DtSaleAndReturnSummaryData = default;
            return default;
        }

        public System.Data.DataTable GetBranchSaleWiseData(List<int> _SelectedOfficeIdList, System.Collections.Generic.List<ElteRio.Windows.CFilter> _FiltersList, object _p2)
        {
            return default;
        }

        public System.Data.DataTable GetBranchSalesItemCategoryWiseData(System.Collections.Generic.List<int> _SelectedOfficeIdList, object _NO, System.Collections.Generic.List<ElteRio.Windows.CFilter> _FiltersList)
        {
            return default;
        }

        public System.Data.DataTable GetBranchSalesItemWiseData(int _OfficeIdPK, object _NO, System.Collections.Generic.List<ElteRio.Windows.CFilter> _FiltersList)
        {
            return default;
        }

        public void GetBranchSalesList(int _p0, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtBranchSalesList)
        {
            _DtBranchSalesList = default;
        }

        public object GetChildItemBarcode(System.Data.DataTable _DtDiscountData)
        {
            return default;
        }

        public void GetClientStationsList(ref System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.VMOrgOfficeSalesDesks> _ClientStations, System.Collections.Generic.List<ElteRio.Common.CDFilter> _Filters)
        {
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode GetCustomerCreditReportData(out System.Data.DataTable _DtCustomerCreditReportData)
        {
            _DtCustomerCreditReportData = default;
            return enReturnCode.Fail;
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode GetCustomerDetailedStatementForReport(string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtCustomerMasterStatement, out System.Data.DataTable _DtCustomerDetailStatement)
        {
            _DtCustomerMasterStatement = default;
            _DtCustomerDetailStatement = default;
            return enReturnCode.Fail;
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode GetCustomerStatementForReport(string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtCustomerStatement)
        {
            _DtCustomerStatement = default;
            return enReturnCode.Fail;
        }

        public void GetDeliveryRidersList(ref System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.VMUserProfile> _DeliveryRiders, System.Collections.Generic.List<ElteRio.Common.CDFilter> _Filters)
        {
        }

        public void GetDepositItemsList(List<int> _Offices, ref System.Data.DataTable _DataSource, System.Collections.Generic.List<ElteRio.Common.CDFilter> _p2, bool _IncludeImages)
        {
        }

        public void GetDiscountData(System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtDiscountData)
        {
            _DtDiscountData = default;
        }

        public void GetExpensesData(System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtExpensesData)
        {
            _DtExpensesData = default;
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode GetFinancialStatements(int _p0, System.DateTime _CurrentPeriodStartingFrom, System.DateTime _CurrentPeriodEndingAt, System.DateTime _PreviousPeriodStartingFrom, System.DateTime _PreviousPeriodEndingAt, out ulong[] _FinancialStatement)
        {
            _FinancialStatement = default;
            return enReturnCode.Fail;
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode GetForeignCurrencies(ref System.Collections.Generic.SortedList<int, ElteRio.LinkedPOS.IntegrationKit.VMAccountingFX> _MultiCurrencies)
        {
            return enReturnCode.Fail;
        }

        public void GetForeignCurrencyStock(System.Collections.Generic.List<ElteRio.Common.CDFilter> _p0, ref System.Data.DataTable _DataSource)
        {
        }

        public void GetItem(string _ItemIdPK, ref ElteRio.LinkedPOS.IntegrationKit.VMItem _VmItem, bool _p2)
        {
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode GetItemAvailableStock(string _ItemIdPK, ElteRio.LinkedPOS.IntegrationKit.enItemType _ItemType, ref decimal _ItemStock)
        {
            return enReturnCode.Fail;
        }

        public void GetItemDiscountDefinitionList(List<int> _Offices, ref System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.VMDiscountDefinitions> _List, System.Collections.Generic.List<ElteRio.Common.CDFilter> _Filters, ref System.Data.DataTable _Temp, bool _p4)
        {
        }

        public System.Data.DataTable GetItemPurchases(System.DateTime _FromDate, System.DateTime _ToDate, string _p2, ElteRio.LinkedPOS.IntegrationKit.enItemSalesReportType _ItemSalesReportType)
        {
            return default;
        }

        public void GetItemSalesAndReturnsReport(ElteRio.LinkedPOS.IntegrationKit.enItemSalesReportType _ItemSalesReportType, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtItemsSalesAndReturnsReportData)
        {
            _DtItemsSalesAndReturnsReportData = default;
        }

        public void GetItemSalesReport(ElteRio.LinkedPOS.IntegrationKit.enItemSalesReportType _ItemSalesReportType, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtItemsSalesReportData, bool _BIsSummary)
        {
            _DtItemsSalesReportData = default;
        }

        public void GetItemStockAuditDetails(string _ItemStockAuditPK, int _ItemStockAuditSerialNumber, out ElteRio.LinkedPOS.IntegrationKit.VMItemsStockAuditDetails _ItemStockDetails)
        {
            _ItemStockDetails = default;
        }

        public void GetItemStockAuditDetails(string _ItemStockAuditPK, string _ItemsStockAuditDetailPK, out ElteRio.LinkedPOS.IntegrationKit.VMItemsStockAuditDetails _ItemStockDetails)
        {
            _ItemStockDetails = default;
        }

        public void GetItemStockBatchesList(string _ItemIdPK, System.Collections.Generic.List<ElteRio.Common.CDFilter> _Filters, ref System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.VMItemStock> _Stocks)
        {
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode GetItemStockInShop(string _ItemIdPK, ElteRio.LinkedPOS.IntegrationKit.enItemType _ItemType, ref decimal _ItemStockInShop)
        {
            return enReturnCode.Fail;
        }

        public System.Data.DataTable GetItemsExpiryReportData(List<int> _p0, object _p1, out System.Data.DataTable _DtItemsExpiryData)
        {
            _DtItemsExpiryData = default;
            return default;
        }

        public System.Data.DataTable GetItemsExpiryReportData(List<int> _p0, System.DateTime _ExpiryOnOrBeforeDate, object _p2, out System.Data.DataTable _DtItemsExpiryData)
        {
            _DtItemsExpiryData = default;
            return default;
        }

        public ElteRio.LinkedPOS.IntegrationKit.IResultArgs GetItemsExpiryReportData(out System.Data.DataTable _DtItemsExpiryData)
        {
            _DtItemsExpiryData = default;
            return default;
        }

        public ElteRio.LinkedPOS.IntegrationKit.IResultArgs GetItemsExpiryReportData(System.DateTime _ExpiryOnOrBeforeDate, out System.Data.DataTable _DtItemsExpiryData)
        {
            _DtItemsExpiryData = default;
            return default;
        }

        public void GetItemsList(List<int> _Offices, ref System.Data.DataTable _DataSource, System.Collections.Generic.List<ElteRio.Common.CDFilter> _p2, bool _IncludeImages)
        {
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode GetItemsListForExport(ref System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.VMItem> _Items, object _p1)
        {
            return enReturnCode.Fail;
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode GetItemsListForExport(ref System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.VMItem> _ItemsList)
        {
            return enReturnCode.Fail;
        }

        public System.Data.DataTable GetItemsListReportData(List<int> _p0, object _p1, out System.Data.DataTable _ItemsListReportData)
        {
            _ItemsListReportData = default;
            return default;
        }

        public System.Data.DataTable GetItemsMovementReportData(List<int> _p0, System.DateTime _StartDate, System.DateTime _EndDate, object _p3, out System.Data.DataTable _DtItemsMovementData)
        {
            _DtItemsMovementData = default;
            return default;
        }

        public ElteRio.LinkedPOS.IntegrationKit.IResultArgs GetItemsMovementReportData(System.DateTime _StartDate, System.DateTime _EndDate, out System.Data.DataTable _DtItemsMovementData)
        {
            _DtItemsMovementData = default;
            return default;
        }

        public void GetItemsNonStockList(List<int> _Offices, ref System.Data.DataTable _DataSource, System.Collections.Generic.List<ElteRio.Common.CDFilter> _p2, bool _IncludeImages)
        {
        }

        public System.Data.DataTable GetItemsNonStockListReportData(List<int> _p0, object _p1, out System.Data.DataTable _ItemsNonStockListReportData)
        {
            _ItemsNonStockListReportData = default;
            return default;
        }

        public ElteRio.LinkedPOS.IntegrationKit.IResultArgs GetItemsPurchasesReportData(ElteRio.LinkedPOS.IntegrationKit.enItemSalesReportType _ItemSalesReportType, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtItemsPurchasesReportData)
        {
            _DtItemsPurchasesReportData = default;
            return default;
        }

        public System.Data.DataTable GetItemsSalesAndSaleReturnsData(int _OfficeIdPK, System.DateTime _FromDate, System.DateTime _ToDate)
        {
            return default;
        }

        public System.Data.DataTable GetItemsSalesReportData(int _OfficeIdPK, System.DateTime _FromDate, System.DateTime _ToDate)
        {
            return default;
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode GetItemsStockAuditDetails(string _ItemStockAuditPK, out System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.VMItemsStockAuditDetails> _ItemDetails)
        {
            _ItemDetails = default;
            return enReturnCode.Fail;
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode GetItemsStockAuditDetails(string _ItemStockAuditPK, ref System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.VMItemsStockAuditDetails> _ItemDetails, System.Collections.Generic.List<ElteRio.Common.CDFilter> _Filters)
        {
            return enReturnCode.Fail;
        }

        public void GetItemsStockAuditEntry(string _ItemStockAuditPK, ref ElteRio.LinkedPOS.IntegrationKit.VMItemsStockAudit _ItemsStockAudit)
        {
        }

        public void GetItemsStockAuditList(ref System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.VMItemsStockAudit> _ItemsStockAuidList, System.Collections.Generic.List<ElteRio.Common.CDFilter> _Filters, int _NeededPageNumber, int _RecordsPerPage, ref int _TotalPages)
        {
        }

        public System.Data.DataTable GetItemsStockReportData(List<int> _p0, object _p1, out System.Data.DataTable _DtItemStockListReportData)
        {
            _DtItemStockListReportData = default;
            return default;
        }

        public System.Data.DataTable GetItemsUnderStockReportData(List<int> _p0, object _p1, out System.Data.DataTable _DtItemsUnderStockData)
        {
            _DtItemsUnderStockData = default;
            return default;
        }

        public ElteRio.LinkedPOS.IntegrationKit.IResultArgs GetItemsUnderStockReportData(out System.Data.DataTable _DtItemsUnderStockData)
        {
            _DtItemsUnderStockData = default;
            return default;
        }

        public void GetLaybyItemsStockReportData(int _p0, int _CurrentSaleDesk, object _p2, out System.Data.DataTable _DtLayItemsStock)
        {
            _DtLayItemsStock = default;
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode GetOfflinePurchaseOrder(out ElteRio.LinkedPOS.IntegrationKit.VMPurchaseOrders _PurchaseOrder, object _p1, string _PurchaseOrderNum)
        {
            _PurchaseOrder = default;
            return enReturnCode.Fail;
        }

        public ElteRio.LinkedPOS.IntegrationKit.IRespOfPurchaseOrderList GetOfflinePurchaseOrder(object _p0, string _PurchaseOrderNum)
        {
            return default;
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode GetPPEReportData(bool _ShowPPEAll, bool _ShowPPEInHand, bool _ShowPPESold, bool _ShowPPEPurchasePrice, bool _ShowPPESalePrice, out System.Data.DataTable _DtPPEReportData)
        {
            _DtPPEReportData = default;
            return enReturnCode.Fail;
        }

        public System.Data.DataTable GetProductsListReportData(List<int> _p0, object _p1, out System.Data.DataTable _ProductListReportData)
        {
            _ProductListReportData = default;
            return default;
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode GetPuchaseOrderItems(object _PurchaseOrderIdPK, ref System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.VMPurchaseOrderItemsPurchased> _LstpurchaseOrder)
        {
            return enReturnCode.Fail;
        }

        public ElteRio.LinkedPOS.IntegrationKit.IRespOfPurchaseOrderItemsPurchasedList GetPuchaseOrderItems(object _PurchaseOrderIdPK)
        {
            return default;
        }

        public void GetPurchaseOrderList(int _p0, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtPurchaseOrderList)
        {
            _DtPurchaseOrderList = default;
        }

        public object GetPurchaseOrderList(List<int> _SelectedOfficeIdList, System.Collections.Generic.List<ElteRio.Windows.CFilter> _FiltersList)
        {
            return default;
        }

        public ElteRio.LinkedPOS.IntegrationKit.IResultArgs GetPurchaseOrderReportData(int _OrderType, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtPurchaseOrderReportData)
        {
            _DtPurchaseOrderReportData = default;
            return default;
        }

        public System.Data.DataTable GetPurchaseOrderReturnsList(System.DateTime _FromDate, System.DateTime _ToDate)
        {
            return default;
        }

        public ElteRio.LinkedPOS.IntegrationKit.IResultArgs GetPurchaseReturnsReportData(System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtPurchaseOrderList)
        {
            _DtPurchaseOrderList = default;
            return default;
        }

        public void GetRestuMenuCategories(string _MenuName, ref System.Collections.Generic.SortedList<int, ElteRio.LinkedPOS.IntegrationKit.VMRestuMenuCategory> _LstMenuCategories)
        {
        }

        public void GetRestuMenuItems(int _MenuCategoryIdPK, ref System.Collections.Generic.SortedList<int, ElteRio.LinkedPOS.IntegrationKit.VMRestuMenu> _LstMenuItems)
        {
        }

        public void GetRestuMenuSubCategories(int _MenuCategoryIdPK, ref System.Collections.Generic.SortedList<int, ElteRio.LinkedPOS.IntegrationKit.VMRestuMenuSubCategory> _LstMenuSubCategories)
        {
        }

        public void GetRestuMenuSubCategoryItems(int _MenuCategoryIdPK, int _MenuSubCategoryIdPK, ref System.Collections.Generic.SortedList<int, ElteRio.LinkedPOS.IntegrationKit.VMRestuMenuSubCategoryItems> _LstMenuGroupCategoryItems)
        {
        }

        public void GetRestuOrder(object _p0, string _RestuOrderNumber, out ElteRio.LinkedPOS.IntegrationKit.VMRestuOrder _VmRestuOrder)
        {
            _VmRestuOrder = default;
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode GetRestuOrderOnly(string _RestuOrderIdPK, object _p1, ref ElteRio.LinkedPOS.IntegrationKit.VMRestuOrder _RestuOrder)
        {
            return enReturnCode.Fail;
        }

        public void GetRestuOrdersList(ref System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.VMRestuOrder> _Orders, System.Collections.Generic.List<ElteRio.Common.CDFilter> _p1)
        {
        }

        public System.Data.DataTable GetRetailSalesOrdersByOfficeId(List<int> _SelectedOfficeIdList, System.Collections.Generic.List<ElteRio.Windows.CFilter> _FiltersList, object _p2)
        {
            return default;
        }

        public void GetSaleOrder(out ElteRio.LinkedPOS.IntegrationKit.VMSaleOrder _SaleOrder, object _p1, string _SaleOrderNo)
        {
            _SaleOrder = default;
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode GetSaleOrderListForReport(System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtRestuSaleOrderList)
        {
            _DtRestuSaleOrderList = default;
            return enReturnCode.Fail;
        }

        public void GetSaleOrderOnLaybyItemsStock(out System.Data.DataTable _DtLayItemsStock, object _p1)
        {
            _DtLayItemsStock = default;
        }

        public void GetSaleOrderOnLaybyList(int _CurrentOffice, int _CurrentSaleDesk, System.Collections.Generic.List<ElteRio.Common.CDFilter> _p2, out System.Data.DataTable _DtSaleOrdersOnLaybyList)
        {
            _DtSaleOrdersOnLaybyList = default;
        }

        public void GetSaleOrdersByDate(System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtRestuSaleOrderList, int _OrderType, int _SaleDeskId, int _UserId, ElteRio.LinkedPOS.IntegrationKit.enSaleOrderStatus _Any)
        {
            _DtRestuSaleOrderList = default;
        }

        public void GetSaleOrdersOnLaybyList(System.Collections.Generic.List<ElteRio.Windows.CFilter> _FiltersList, out System.Data.DataTable _DtSaleOrdersOnLaybyList)
        {
            _DtSaleOrdersOnLaybyList = default;
        }

        public System.Data.DataTable GetSupplierDetailStatementReport(string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate)
        {
            return default;
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode GetSupplierDetailedStatementForReport(string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtSupplierMasterStatement, out System.Data.DataTable _DtSupplierDetailStatement)
        {
            _DtSupplierMasterStatement = default;
            _DtSupplierDetailStatement = default;
            return enReturnCode.Fail;
        }

        public System.Data.DataTable GetSupplierMasterStatementReport(string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate)
        {
            return default;
        }

        public System.Data.DataTable GetSupplierPurchaseOrderList(System.DateTime _fromDate, System.DateTime _toDate, string _supplierId)
        {
            return default;
        }

        public ElteRio.LinkedPOS.IntegrationKit.IResultArgs GetSupplierPurchaseOrderReportData(string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtSupplierPurchaseOrderReportData)
        {
            _DtSupplierPurchaseOrderReportData = default;
            return default;
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode GetSupplierStatementForReport(string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtSupplierStatement)
        {
            _DtSupplierStatement = default;
            return enReturnCode.Fail;
        }

        public System.Data.DataTable GetSupplierStatementReport(string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate)
        {
            return default;
        }

        public System.Data.DataTable GetSuppliersCreditReport()
        {
            return default;
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode GetSuppliersCreditReportData(out System.Data.DataTable _DtSuppliersCreditReportData)
        {
            _DtSuppliersCreditReportData = default;
            return enReturnCode.Fail;
        }

        public object GetSysDateTime()
        {
            return default;
        }

        public void GetTaxData(int _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, out System.Data.DataTable _DtTaxData)
        {
            _DtTaxData = default;
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode GetTaxData(ElteRio.Windows.CFilter[] _p0, int _p1, object _LocationIdFK, string[] _p3, out System.Data.DataTable _DtTaxData)
        {
            _DtTaxData = default;
            return enReturnCode.Fail;
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode GetUserProfile(int _ProfileIdPK, ref ElteRio.LinkedPOS.IntegrationKit.VMUserProfile _UserProfile)
        {
            return enReturnCode.Fail;
        }

        public void GetUserRestuMenu(int _UserId, ref List<string> _MenuList)
        {
        }

        public void GetUsersList(ref System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.VMUserProfile> _UsersList, System.Collections.Generic.List<ElteRio.Common.CDFilter> _Filters)
        {
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode GetWaitersList(ref System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.VMUserProfile> _UserProfiles, System.Collections.Generic.List<ElteRio.Common.CDFilter> _p1)
        {
            return enReturnCode.Fail;
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode ImportInventoryAuditDetailsFromExcel(string _ItemStockAuditPK, int _LocationIdFK, string _FilePath, out System.Collections.Generic.List<System.Tuple<string, string>> _ItemsNotFound, out System.Collections.Generic.List<System.Tuple<string, string>> _ItemsNotFoundBySerNo, out System.Collections.Generic.List<System.Tuple<string, string>> _ItemsNotFoundByAuditPk, out bool _ImportExportCompletedSunccessfully)
        {
            _ItemsNotFound = new List<Tuple<string, string>>();
            _ItemsNotFoundBySerNo = new List<Tuple<string, string>>();
            _ItemsNotFoundByAuditPk = new List<Tuple<string, string>>();
            _ImportExportCompletedSunccessfully = default;
            return enReturnCode.Fail;
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode ImportItem(ElteRio.LinkedPOS.IntegrationKit.CImportItemViewModel _VmItemImport, out ElteRio.LinkedPOS.IntegrationKit.VMItem _VmItem, bool _p2)
        {
            _VmItem = default;
            return enReturnCode.Fail;
        }

        public void ItemStockListReports(System.DateTime _Date, bool _p1, bool _p2, out System.Data.DataTable _DtItemStockListReportData)
        {
            _DtItemStockListReportData = default;
        }

        public void ItemsListReports(System.DateTime _Date, bool _p1, bool _p2, out System.Data.DataSet _ItemsListReportData)
        {
            _ItemsListReportData = default;
        }

        public void ItemsNonStockListReports(System.DateTime _Date, bool _p1, bool _p2, out System.Data.DataSet _ItemsNonStockListReportData)
        {
            _ItemsNonStockListReportData = default;
        }

        public void ItemsPurchasesDetailReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, ElteRio.LinkedPOS.IntegrationKit.enItemSalesReportType _ItemSalesReportType, object _p5, out System.Data.DataTable _DtItemsPurchasesReportData)
        {
            _DtItemsPurchasesReportData = default;
        }

        public System.Data.DataTable ItemsPurchasesSummaryReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, ElteRio.LinkedPOS.IntegrationKit.enItemSalesReportType _ItemSalesReportType, object _p5, out System.Data.DataTable _DtItemsPurchasesReportData)
        {
            _DtItemsPurchasesReportData = default;
            return default;
        }

        public System.Data.DataTable ItemsSalesAndReturnsReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, ElteRio.LinkedPOS.IntegrationKit.enItemSalesReportType _ItemSalesReportType, object _p5, out System.Data.DataTable _DtItemsSalesAndReturnsReportData)
        {
            _DtItemsSalesAndReturnsReportData = default;
            return default;
        }

        public void ItemsSalesDetailsReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, ElteRio.LinkedPOS.IntegrationKit.enItemSalesReportType _ItemSalesReportType, object _p5, out System.Data.DataTable _DtItemsSalesReportData)
        {
            _DtItemsSalesReportData = default;
        }

        public System.Data.DataTable ItemsSalesSummaryReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, ElteRio.LinkedPOS.IntegrationKit.enItemSalesReportType _ItemSalesReportType, object _p5, out System.Data.DataTable _DtItemsSalesReportData)
        {
            _DtItemsSalesReportData = default;
            return default;
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode PostForeignCurrencyWithdrawal(string _StartEndOfDayId, string _CurrencyISOFK, decimal _Amount, decimal _ExchangeRate, decimal _ExchangedAmount)
        {
            return enReturnCode.Fail;
        }

        public IResultArgs PrintItemsExpiryReport(string _EmailAddress, bool _IsPdf, object[] _Args)
        {
            return default;
        }

        public IResultArgs PrintItemsMovementReport(string _EmailAddress, bool _IsPdf, object[] _Args)
        {
            return default;
        }

        public IResultArgs PrintItemsPurchasesReport(string _EmailAddress, bool _IsPdf, object[] _Args)
        {
            return default;
        }

        public IResultArgs PrintItemsUnderStockReport(string _EmailAddress, bool _IsPdf, object[] _Args)
        {
            return default;
        }

        public IResultArgs PrintPurchaseOrderReport(string _EmailAddress, bool _IsPdf, object[] _Args)
        {
            return default;
        }

        public IResultArgs PrintPurchaseReturnsReport(string _EmailAddress, bool _IsPdf, object[] _Args)
        {
            return default;
        }

        public IResultArgs PrintSupplierPurchaseOrderReport(string _EmailAddress, bool _IsPdf, object[] _Args)
        {
            return default;
        }

        public void ProductListReports(System.DateTime _Date, bool _p1, bool _p2, out System.Data.DataSet _ProductListReportData)
        {
            _ProductListReportData = default;
        }

        public void PropertyOrdersListReportData(List<int> _p0, int _OrderType, int _SaleDeskId, int _UserId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtRestuSaleOrderList, out System.Data.DataTable _DtPayments)
        {
            _DtRestuSaleOrderList = default;
            _DtPayments = default;
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode PropertyPlantAndEquipmentReport(List<int> _p0, bool _ShowPPEAll, bool _ShowPPEInHand, bool _ShowPPESold, bool _p4, bool _p5, out System.Data.DataTable _DtPPEReportData)
        {
            _DtPPEReportData = default;
            return enReturnCode.Fail;
        }

        public System.Data.DataTable PurchaseOrderListReportData(List<int> _p0, int _OrderType, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtPurchaseOrderReportData)
        {
            _DtPurchaseOrderReportData = default;
            return default;
        }

        public System.Data.DataTable PurchaseOrdersReturnedListReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtPurchaseOrderList)
        {
            _DtPurchaseOrderList = default;
            return default;
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode ReportAccountingStatement_WithLedgerTransaction_Dynamic(System.DateTime _FromDate, System.DateTime _ToDate, int _NUserId, int _NSalesDeskId, out System.Data.DataTable _M_AccountingTransactionsDataTable)
        {
            _M_AccountingTransactionsDataTable = default;
            return enReturnCode.Fail;
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode ReportGetActivityReport(System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtActivityReportData)
        {
            _DtActivityReportData = default;
            return enReturnCode.Fail;
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode ReportGetCashflowStatement(System.DateTime _CurrentPeriodStartingFrom, System.DateTime _CurrentPeriodEndingAt, out ElteRio.LinkedPOS.IntegrationKit.VMFinancialStatement _FinancialStatement)
        {
            _FinancialStatement = default;
            return enReturnCode.Fail;
        }

        public void RestuCustomerSaleOrdersReport(List<int> _p0, string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtCustomerRestuSalesSummary)
        {
            _DtCustomerRestuSalesSummary = default;
        }

        public void RestuDeliveryOrdersListReportData(List<int> _p0, int _SaleDeskId, int _CreatedByUserId, int _DeliveredByUserId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtDeliveryOrdersList)
        {
            _DtDeliveryOrdersList = default;
        }

        public void RestuGetCustomerStatementReportData(string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtCustomerSalesSummary)
        {
            _DtCustomerSalesSummary = default;
        }

        public void RestuGetItemSalesReportData(ElteRio.LinkedPOS.IntegrationKit.enItemSalesReportType _ItemSalesReportType, object _p1, object _p2, object _p3, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtItemsSalesReportData)
        {
            _DtItemsSalesReportData = default;
        }

        public void RestuItemsSalesAndReturnsReportData(List<int> _p0, ElteRio.LinkedPOS.IntegrationKit.enItemSalesReportType _ItemSalesReportType, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtRestuItemsSalesAndReturnsReportData)
        {
            _DtRestuItemsSalesAndReturnsReportData = default;
        }

        public System.Data.DataTable RestuItemsSalesAndReturnsReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, ElteRio.LinkedPOS.IntegrationKit.enItemSalesReportType _ItemSalesReportType, object _p5, out System.Data.DataTable _DtRestuItemsSalesAndReturnsReportData)
        {
            _DtRestuItemsSalesAndReturnsReportData = default;
            return default;
        }

        public void RestuItemsSalesReportData(List<int> _p0, ElteRio.LinkedPOS.IntegrationKit.enItemSalesReportType _ItemSalesReportType, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtItemsRestuSalesReportData)
        {
            _DtItemsRestuSalesReportData = default;
        }

        public System.Data.DataTable RestuItemsSalesReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, ElteRio.LinkedPOS.IntegrationKit.enItemSalesReportType _ItemSalesReportType, object _p5, out System.Data.DataTable _DtItemsRestuSalesReportData)
        {
            _DtItemsRestuSalesReportData = default;
            return default;
        }

        public void RestuSaleOrderCustomerSummaryListReportData(string _CustId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtCustomerRestuSalesSummary)
        {
            _DtCustomerRestuSalesSummary = default;
        }

        public void RestuSaleOrdersListReportData(List<int> _p0, int _OrderType, int _SaleDeskId, int _UserId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtRestuSaleOrderList)
        {
            _DtRestuSaleOrderList = default;
        }

        public void RetailCustomerSaleReturnsReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtSaleReturnsList)
        {
            _DtSaleReturnsList = default;
        }

        public void RetailCustomerSales(string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtCustomerSalesSummary)
        {
            _DtCustomerSalesSummary = default;
        }

        public void RetailDeliveryOrdersListReportData(List<int> _p0, int _SaleDeskId, int _CreatedByUserId, int _DeliveredByUserId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtDeliveryOrdersList)
        {
            _DtDeliveryOrdersList = default;
        }

        public void RetailGetItemSalesReportData(ElteRio.LinkedPOS.IntegrationKit.enItemSalesReportType _ItemSalesReportType, object _p1, object _p2, object _p3, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtItemsSalesReportData)
        {
            _DtItemsSalesReportData = default;
        }

        public void RetailGetSaleOrder(string _SaleOrderNo, out ElteRio.LinkedPOS.IntegrationKit.RetailSaleOrder _SaleOrder)
        {
            _SaleOrder = default;
        }

        public void RetailSaleAndSaleReturnsReportData(List<int> _p0, int _OrderType, int _SaleDeskId, int _UserId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtSaleAndSaleOrdersReturnedList)
        {
            _DtSaleAndSaleOrdersReturnedList = default;
        }

        public void RetailSaleOrdersList(List<int> _p0, int _OrderType, int _SaleDeskId, int _UserId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtSaleOrdersList)
        {
            _DtSaleOrdersList = default;
        }

        public void SaleOrdersListReportData(List<int> _p0, int _OrderType, int _SaleDeskId, int _UserId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtSaleOrdersList)
        {
            _DtSaleOrdersList = default;
        }

        public void SaleOrdersReturnedListReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtSaleReturnsList)
        {
            _DtSaleReturnsList = default;
        }

        public void SaleTaxOnPurchaseListReport(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtTaxData)
        {
            _DtTaxData = default;
        }

        public void SalesAndSaleOrdersReturnedListReportData(List<int> _p0, int _OrderType, int _SaleDeskId, int _UserId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtSaleAndSaleOrdersReturnedList)
        {
            _DtSaleAndSaleOrdersReturnedList = default;
        }

        public void SaveUpdateItem(ElteRio.LinkedPOS.IntegrationKit.VMItem _List)
        {
        }

        public void SaveUpdateItemNonStock(ElteRio.LinkedPOS.IntegrationKit.VMItem _VmItem)
        {
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode SaveUpdateItemStockAudit(ElteRio.LinkedPOS.IntegrationKit.VMItemsStockAudit _ItemsStockAudit)
        {
            return enReturnCode.Fail;
        }

        public void SaveUpdateItemStockAuditDetails(ElteRio.LinkedPOS.IntegrationKit.VMItemsStockAuditDetails _ItemStockDetails)
        {
        }

        public void SupplierDetailedStatementReport(List<int> _p0, string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtSupplierMasterStatement, out System.Data.DataTable _DtSupplierDetailStatement)
        {
            _DtSupplierMasterStatement = default;
            _DtSupplierDetailStatement = default;
        }

        public System.Data.DataTable SupplierPurchaseOrder(List<int> _p0, string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtSupplierPurchaseOrderReportData)
        {
            _DtSupplierPurchaseOrderReportData = default;
            return default;
        }

        public System.Data.DataTable SupplierStatementReport(List<int> _p0, string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtSupplierStatement)
        {
            _DtSupplierStatement = default;
            return default;
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode SuppliersCreditReport(List<int> _p0, out System.Data.DataTable _DtSuppliersCreditReportData)
        {
            _DtSuppliersCreditReportData = default;
            return enReturnCode.Fail;
        }

        public void TipsReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtTipsData)
        {
            _DtTipsData = default;
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode TransferRestaurantWaiterForTableOrRoom(string _RestuOrderIdPK, int _ProfileIdPK, string _FullName, int _UserId, string _FullName2)
        {
            return enReturnCode.Fail;
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode TransferRestaurantTableOrRoom(string _RestuOrderIdPK, int _FloorId, int _TableOrRoomId, int _UserId, string _FullName)
        {
            return enReturnCode.Fail;
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode SaveUpdateRestuOrder(ElteRio.LinkedPOS.IntegrationKit.VMRestuOrder _RestuOrder)
        {
            return enReturnCode.Fail;
        }

        public ElteRio.LinkedPOS.Exceptions.enReturnCode SaveUpdateUserProfile(ElteRio.LinkedPOS.IntegrationKit.VMUserProfile _UserProfile)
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
