#region

using System.Collections.Generic;
using System.Data;
using System.Drawing;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// What the program asks of its business core (CClientContext.Current.LinkedPOS and .FenreTor).
    /// </summary>
    public interface ILinkedPOS
    {
        IAppCache Cache { get; }
        VMLanguage CurrentLanguage { get; }
        VMCurrentUser CurrentUser { get; }

        enEdition Edition { get; }
        enClientMode ClientMode { get; }
        void SetEdition(enEdition _Edition);
        void SetClientMode(enClientMode _ClientMode);

        enReturnCode GetSettings(string _SettingName, ref VMSettings _Settings);
        enReturnCode SaveUpdateSetting(VMSettings _Settings, List<int> _OfficeIds);
        enReturnCode AddAuditEntry(VMAuditEntry _AuditEntry);
        enReturnCode SetLanguage(string _LanguageISO);
        enReturnCode GetLocaleDataTable(string _LanguageISO, ref DataTable _LocaleTable);

        enReturnCode AuthenticateUser(string _LoginId, string _Password, CAuthProperties _AuthProperties, out VMCurrentUser _CurrentUser);
        enReturnCode AuthenticateUser(int _UserId, CAuthProperties _AuthProperties, out VMCurrentUser _CurrentUser);
        enReturnCode AuthenticateUserByMagneticCardInfo(string _CardInfo, CAuthProperties _AuthProperties, out VMCurrentUser _CurrentUser);
        enReturnCode AuthenticateUserByPinCode(string _PinCode, CAuthProperties _AuthProperties, out VMCurrentUser _CurrentUser);
        void SetAutnenticatedUser(VMCurrentUser _CurrentUser);
        enReturnCode IsPasswordChangeRequired(out bool _Required);
        enReturnCode ChangePassword(string _LoginId, string _NewPassword);
        enReturnCode GetUsersFingerPrintTemplates(out Dictionary<string, byte[]> _Templates);
        enReturnCode GetUsersFaceImagesTemplates(out List<int> _FaceIds, out Dictionary<int, string> _FaceNames, out List<Image> _Images);
        enReturnCode GetOffice(int _OfficeId, out VMOrgOffices _Office);

        enReturnCode ValidateLinkedPOS();
        enReturnCode CreateOrUpgradeApplication(string _LanguageISO);

        enReturnCode GetOfficesList(ref List<VMOrgOffices> _OfficesList, List<CDFilter> _Filters);

        enReturnCode SaveUpdatePropertyService(VMLSTPropertyServices _PropertyService);
        enReturnCode GetPropertyServiceFrequenciesList(ref List<VMLSTPropertyServiceFrequencies> _PropertyServiceFrequenciesList);
        enReturnCode GetPropertiesList(ref List<VMLSTProperties> _PropertiesList);
        enReturnCode SaveUpdateProperty(VMLSTProperties _Property);
        enReturnCode GetPropertyValuesList(string _PropertyName, ref List<VMLSTPropertyValues> _PropertyValuesList, List<CDFilter> _Filters);
        enReturnCode SaveUpdatePropertyValue(VMLSTPropertyValues _PropertyValue);
        enReturnCode GetProperties2List(ref List<VMLSTProperties2> _PropertiesList);
        enReturnCode SaveUpdateProperty2(VMLSTProperties2 _Property);
        enReturnCode GetPropertyValues2List(string _PropertyName, ref List<VMLSTPropertyValues2> _PropertyValuesList, List<CDFilter> _Filters);
        enReturnCode SaveUpdatePropertyValue2(VMLSTPropertyValues2 _PropertyValue);
        enReturnCode GetIdentityTypesList(ref List<VMLSTIdentityTypes> _IdentityTypeList, List<CDFilter> _Filter);
        enReturnCode GetIdentityType(ref VMLSTIdentityTypes _IdentityType, int _IdentityTypeId);

        enReturnCode ApplySaleOrderItemCustomerItemDiscountRules(VMSaleOrderItemSold _ItemSold, VMSaleOrder _SaleOrder);
        enReturnCode ApplySaleOrderItemTaxRules(VMSaleOrderItemSold _ItemSold);
        enReturnCode ApplySaleOrderItemPriceInclusiveTaxRules(VMSaleOrderItemSold _ItemSold, bool _IsWeigingScaleItem = false, bool _UseBankersRounding = true);
        enReturnCode ApplyRestuOrderItemPriceInclusiveTaxRules(VMRestuOrderItemSold _ItemSold, bool _IsWeigingScaleItem = false, bool _UseBankersRounding = true);
        enReturnCode ApplyRestuOrderItemTaxRules(VMRestuOrderItemSold _ItemSold);
        enReturnCode ApplyRestuOrderItemDiscountRules(VMRestuOrderItemSold _ItemSold, VMRestuOrder _RestuOrder);
        enReturnCode ApplyRestuOrderItemModifierTaxRules(VMRestuOrderItemModifierSold _ModifierSold);
        enReturnCode ApplyRestuOrderItemModifierDiscountRules(VMRestuOrderItemModifierSold _ModifierSold, VMRestuOrder _RestuOrder);
        enReturnCode ApplyRestuOrderItemModifierPriceInclusiveTaxRules(VMRestuOrderItemModifierSold _ModifierSold, bool _IsWeigingScaleItem = false, bool _UseBankersRounding = true);
        void AddItemToItemsStockAudit(string _ItemStockAuditPK, string _ItemIdPK, ref System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.VMItemsStockAuditDetails> _ItemBatches);
        ElteRio.LinkedPOS.Exceptions.enReturnCode ApproveItemStockAudit(ElteRio.LinkedPOS.IntegrationKit.VMItemsStockAudit _ItemsStockAudit);
        enReturnCode CheckAnyPermissions(params ushort[] _PermissionIds);
        ElteRio.LinkedPOS.Exceptions.enReturnCode CheckItemStock(string _ItemIdPK, ElteRio.LinkedPOS.IntegrationKit.enItemType _ItemType, int _p2, decimal _p3, System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.VMItemStockDetail> _ItemStockDetailList);
        void ExportExcelFile(string _FilePath);
        bool ExportAllItemsEx(string _FilePath, int _OfficeId);
        void CreateDatabaseBackup(System.Collections.Hashtable _Properties);
        ElteRio.LinkedPOS.Exceptions.enReturnCode CreateItemsStockAudit(ElteRio.LinkedPOS.IntegrationKit.VMItemsStockAudit _ItemsStockAudit, System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.VMItem> _SelectedItems);
        void CustomerDetailedStatementReport(List<int> _p0, string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtCustomerMasterStatement, out System.Data.DataTable _DtCustomerDetailStatement);
        void CustomerSaleOrdersReport(List<int> _p0, string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtCustomerSalesSummary);
        void CustomerStatementReport(List<int> _p0, string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtCustomerStatement);
        ElteRio.LinkedPOS.Exceptions.enReturnCode CustomersCreditReport(List<int> _p0, out System.Data.DataTable _DtCustomerCreditReportData);
        ElteRio.LinkedPOS.DbContext.CDbContext DBC { get; }
        ElteRio.LinkedPOS.DbContext.CDbContext DataStore { get; }
        void DiscountReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtDiscountDataList);
        void ExpensesReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtExpensesData);
        ElteRio.LinkedPOS.Exceptions.enReturnCode ExportInventoryAuditDetailsToExcel(string _ItemStockAuditPK, int _LocationIdFK, string _FilePath, out bool _ImportExportCompletedSunccessfully);
        ElteRio.LinkedPOS.Exceptions.enReturnCode ExportStockAuditSummaryDetails(string _FilePath);
        System.Data.DataSet FetchCustomerBalancesWithORder(System.DateTime _FromDate, System.DateTime _ToDate, string _p2, string _CustomerId);
        System.Data.DataSet FetchReportsSaleItems(System.DateTime _FromDate, System.DateTime _ToDate, int _p2, object _p3, object _p4, string _p5);
        ElteRio.LinkedPOS.IntegrationKit.VMSaleOrder FetchSaleOrderByOrderIDPK(string _SaleOrderNo);
        System.Data.DataTable FetchSaleOrdersList(System.DateTime _FromDate, System.DateTime _ToDate, int _OrderType, int _p3, object _p4, object _p5, object _p6, object _p7);
        System.Data.DataTable GetBranchInventorySummaryData(List<int> _p0, int _OfficeIdPK, object _p2, out System.Data.DataTable _DtBranchInventoryData);
        System.Data.DataTable GetBranchRestuSaleAndReturnsDayWiseData(List<int> _p0, System.Collections.Generic.List<ElteRio.Common.CDFilter> _p1, out System.Data.DataTable _DtPurchaseOrderList);
        System.Data.DataTable GetBranchRestuSaleDayWiseData(List<int> _p0, System.Collections.Generic.List<ElteRio.Common.CDFilter> _p1, out System.Data.DataTable _DtBranchSalesList);
        System.Data.DataTable GetBranchRestuSaleItemCategoryWiseData(List<int> _p0, List<int> _SelectedOfficeIdList, System.Collections.Generic.List<ElteRio.Common.CDFilter> _p2, out System.Data.DataTable _DtBranchSalesItemCategoryWiseData);
        System.Data.DataTable GetBranchRestuSaleItemWiseData(List<int> _p0, System.Collections.Generic.List<ElteRio.Common.CDFilter> _p1, out System.Data.DataTable _DtBranchSalesItemWiseData);
        System.Data.DataTable GetBranchRestuSaleOrdersSummary(System.Collections.Generic.List<ElteRio.Common.CDFilter> _p0, out System.Data.DataTable _DtSaleAndReturnSummaryData);
        System.Data.DataTable GetBranchRestuSalesData(List<int> _SelectedOffices, System.Collections.Generic.List<ElteRio.Common.CDFilter> _p1, out System.Data.DataTable _DtBranchSalesData);
        System.Data.DataTable GetBranchRetailSalesData(List<int> _SelectedOffices, System.Collections.Generic.List<ElteRio.Common.CDFilter> _p1, out System.Data.DataTable _DtBranchSalesData);
        System.Data.DataTable GetBranchSaleAndReturnsDayWiseData(List<int> _p0, System.Collections.Generic.List<ElteRio.Common.CDFilter> _p1, out System.Data.DataTable _DtPurchaseOrderList);
        System.Data.DataTable GetBranchSaleDayWiseData(List<int> _p0, System.Collections.Generic.List<ElteRio.Common.CDFilter> _p1, out System.Data.DataTable _DtBranchSalesList);
        System.Data.DataTable GetBranchSaleItemCategoryWiseData(List<int> _SelectedOfficeIdList, System.Collections.Generic.List<ElteRio.Windows.CFilter> _FiltersList, object _p2);
        System.Data.DataTable GetBranchSaleItemCategoryWiseData(List<int> _p0, List<int> _SelectedOfficeIdList, System.Collections.Generic.List<ElteRio.Common.CDFilter> _p2, out System.Data.DataTable _DtBranchSalesItemCategoryWiseData);
        System.Data.DataTable GetBranchSaleItemWiseData(List<int> _p0, System.Collections.Generic.List<ElteRio.Common.CDFilter> _p1, out System.Data.DataTable _DtBranchSalesItemWiseData);
        System.Data.DataTable GetBranchSaleOrdersSummary(System.Collections.Generic.List<ElteRio.Common.CDFilter> _p0, out System.Data.DataTable _DtSaleAndReturnSummaryData);
        System.Data.DataTable GetBranchSaleWiseData(List<int> _SelectedOfficeIdList, System.Collections.Generic.List<ElteRio.Windows.CFilter> _FiltersList, object _p2);
        System.Data.DataTable GetBranchSalesItemCategoryWiseData(System.Collections.Generic.List<int> _SelectedOfficeIdList, object _NO, System.Collections.Generic.List<ElteRio.Windows.CFilter> _FiltersList);
        System.Data.DataTable GetBranchSalesItemWiseData(int _OfficeIdPK, object _NO, System.Collections.Generic.List<ElteRio.Windows.CFilter> _FiltersList);
        void GetBranchSalesList(int _p0, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtBranchSalesList);
        object GetChildItemBarcode(System.Data.DataTable _DtDiscountData);
        ElteRio.LinkedPOS.Exceptions.enReturnCode GetClientStation(int _SalesDeskId, out ElteRio.LinkedPOS.IntegrationKit.VMOrgOfficeSalesDesks _SalesDesk);
        void GetClientStationsList(ref System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.VMOrgOfficeSalesDesks> _ClientStations, System.Collections.Generic.List<ElteRio.Common.CDFilter> _Filters);
        ElteRio.LinkedPOS.Exceptions.enReturnCode GetCurrentUserPendingEndOfDayEntry(string _StartEndOfDayId, int _UserId, int _CurrentSaleDesk, out System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.VMAccountingEndOfDay> _PendingList);
        ElteRio.LinkedPOS.Exceptions.enReturnCode GetCustomerCreditReportData(out System.Data.DataTable _DtCustomerCreditReportData);
        ElteRio.LinkedPOS.Exceptions.enReturnCode GetCustomerDetailedStatementForReport(string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtCustomerMasterStatement, out System.Data.DataTable _DtCustomerDetailStatement);
        ElteRio.LinkedPOS.Exceptions.enReturnCode GetCustomerStatementForReport(string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtCustomerStatement);
        void GetDeliveryRidersList(ref System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.VMUserProfile> _DeliveryRiders, System.Collections.Generic.List<ElteRio.Common.CDFilter> _Filters);
        void GetDepositItemsList(List<int> _Offices, ref System.Data.DataTable _DataSource, System.Collections.Generic.List<ElteRio.Common.CDFilter> _p2, bool _IncludeImages);
        void GetDiscountData(System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtDiscountData);
        void GetExpensesData(System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtExpensesData);
        ElteRio.LinkedPOS.Exceptions.enReturnCode GetFinancialStatements(int _p0, System.DateTime _CurrentPeriodStartingFrom, System.DateTime _CurrentPeriodEndingAt, System.DateTime _PreviousPeriodStartingFrom, System.DateTime _PreviousPeriodEndingAt, out ulong[] _FinancialStatement);
        ElteRio.LinkedPOS.Exceptions.enReturnCode GetForeignCurrencies(ref System.Collections.Generic.SortedList<int, ElteRio.LinkedPOS.IntegrationKit.VMAccountingFX> _MultiCurrencies);
        void GetForeignCurrencyStock(System.Collections.Generic.List<ElteRio.Common.CDFilter> _p0, ref System.Data.DataTable _DataSource);
        void GetItem(string _ItemIdPK, ref ElteRio.LinkedPOS.IntegrationKit.VMItem _VmItem, bool _p2);
        ElteRio.LinkedPOS.Exceptions.enReturnCode GetItemAvailableStock(string _ItemIdPK, ElteRio.LinkedPOS.IntegrationKit.enItemType _ItemType, ref decimal _ItemStock);
        void GetItemDiscountDefinitionList(List<int> _Offices, ref System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.VMDiscountDefinitions> _List, System.Collections.Generic.List<ElteRio.Common.CDFilter> _Filters, ref System.Data.DataTable _Temp, bool _p4);
        System.Data.DataTable GetItemPurchases(System.DateTime _FromDate, System.DateTime _ToDate, string _p2, ElteRio.LinkedPOS.IntegrationKit.enItemSalesReportType _ItemSalesReportType);
        void GetItemSalesAndReturnsReport(ElteRio.LinkedPOS.IntegrationKit.enItemSalesReportType _ItemSalesReportType, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtItemsSalesAndReturnsReportData);
        void GetItemSalesReport(ElteRio.LinkedPOS.IntegrationKit.enItemSalesReportType _ItemSalesReportType, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtItemsSalesReportData, bool _BIsSummary);
        void GetItemStockAuditDetails(string _ItemStockAuditPK, int _ItemStockAuditSerialNumber, out ElteRio.LinkedPOS.IntegrationKit.VMItemsStockAuditDetails _ItemStockDetails);
        void GetItemStockAuditDetails(string _ItemStockAuditPK, string _ItemsStockAuditDetailPK, out ElteRio.LinkedPOS.IntegrationKit.VMItemsStockAuditDetails _ItemStockDetails);
        void GetItemStockBatchesList(string _ItemIdPK, System.Collections.Generic.List<ElteRio.Common.CDFilter> _Filters, ref System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.VMItemStock> _Stocks);
        ElteRio.LinkedPOS.Exceptions.enReturnCode GetItemStockInShop(string _ItemIdPK, ElteRio.LinkedPOS.IntegrationKit.enItemType _ItemType, ref decimal _ItemStockInShop);
        System.Data.DataTable GetItemsExpiryReportData(List<int> _p0, object _p1, out System.Data.DataTable _DtItemsExpiryData);
        System.Data.DataTable GetItemsExpiryReportData(List<int> _p0, System.DateTime _ExpiryOnOrBeforeDate, object _p2, out System.Data.DataTable _DtItemsExpiryData);
        ElteRio.LinkedPOS.IntegrationKit.IResultArgs GetItemsExpiryReportData(out System.Data.DataTable _DtItemsExpiryData);
        ElteRio.LinkedPOS.IntegrationKit.IResultArgs GetItemsExpiryReportData(System.DateTime _ExpiryOnOrBeforeDate, out System.Data.DataTable _DtItemsExpiryData);
        void GetItemsList(List<int> _Offices, ref System.Data.DataTable _DataSource, System.Collections.Generic.List<ElteRio.Common.CDFilter> _p2, bool _IncludeImages);
        ElteRio.LinkedPOS.Exceptions.enReturnCode GetItemsListForExport(ref System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.VMItem> _Items, object _p1);
        ElteRio.LinkedPOS.Exceptions.enReturnCode GetItemsListForExport(ref System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.VMItem> _ItemsList);
        System.Data.DataTable GetItemsListReportData(List<int> _p0, object _p1, out System.Data.DataTable _ItemsListReportData);
        System.Data.DataTable GetItemsMovementReportData(List<int> _p0, System.DateTime _StartDate, System.DateTime _EndDate, object _p3, out System.Data.DataTable _DtItemsMovementData);
        ElteRio.LinkedPOS.IntegrationKit.IResultArgs GetItemsMovementReportData(System.DateTime _StartDate, System.DateTime _EndDate, out System.Data.DataTable _DtItemsMovementData);
        void GetItemsNonStockList(List<int> _Offices, ref System.Data.DataTable _DataSource, System.Collections.Generic.List<ElteRio.Common.CDFilter> _p2, bool _IncludeImages);
        System.Data.DataTable GetItemsNonStockListReportData(List<int> _p0, object _p1, out System.Data.DataTable _ItemsNonStockListReportData);
        ElteRio.LinkedPOS.IntegrationKit.IResultArgs GetItemsPurchasesReportData(ElteRio.LinkedPOS.IntegrationKit.enItemSalesReportType _ItemSalesReportType, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtItemsPurchasesReportData);
        System.Data.DataTable GetItemsSalesAndSaleReturnsData(int _OfficeIdPK, System.DateTime _FromDate, System.DateTime _ToDate);
        System.Data.DataTable GetItemsSalesReportData(int _OfficeIdPK, System.DateTime _FromDate, System.DateTime _ToDate);
        ElteRio.LinkedPOS.Exceptions.enReturnCode GetItemsStockAuditDetails(string _ItemStockAuditPK, out System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.VMItemsStockAuditDetails> _ItemDetails);
        ElteRio.LinkedPOS.Exceptions.enReturnCode GetItemsStockAuditDetails(string _ItemStockAuditPK, ref System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.VMItemsStockAuditDetails> _ItemDetails, System.Collections.Generic.List<ElteRio.Common.CDFilter> _Filters);
        void GetItemsStockAuditEntry(string _ItemStockAuditPK, ref ElteRio.LinkedPOS.IntegrationKit.VMItemsStockAudit _ItemsStockAudit);
        void GetItemsStockAuditList(ref System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.VMItemsStockAudit> _ItemsStockAuidList, System.Collections.Generic.List<ElteRio.Common.CDFilter> _Filters, int _NeededPageNumber, int _RecordsPerPage, ref int _TotalPages);
        System.Data.DataTable GetItemsStockReportData(List<int> _p0, object _p1, out System.Data.DataTable _DtItemStockListReportData);
        System.Data.DataTable GetItemsUnderStockReportData(List<int> _p0, object _p1, out System.Data.DataTable _DtItemsUnderStockData);
        ElteRio.LinkedPOS.IntegrationKit.IResultArgs GetItemsUnderStockReportData(out System.Data.DataTable _DtItemsUnderStockData);
        void GetLaybyItemsStockReportData(int _p0, int _CurrentSaleDesk, object _p2, out System.Data.DataTable _DtLayItemsStock);
        ElteRio.LinkedPOS.Exceptions.enReturnCode GetOfflinePurchaseOrder(out ElteRio.LinkedPOS.IntegrationKit.VMPurchaseOrders _PurchaseOrder, object _p1, string _PurchaseOrderNum);
        ElteRio.LinkedPOS.IntegrationKit.IRespOfPurchaseOrderList GetOfflinePurchaseOrder(object _p0, string _PurchaseOrderNum);
        ElteRio.LinkedPOS.Exceptions.enReturnCode GetPPEReportData(bool _ShowPPEAll, bool _ShowPPEInHand, bool _ShowPPESold, bool _ShowPPEPurchasePrice, bool _ShowPPESalePrice, out System.Data.DataTable _DtPPEReportData);
        System.Data.DataTable GetProductsListReportData(List<int> _p0, object _p1, out System.Data.DataTable _ProductListReportData);
        ElteRio.LinkedPOS.Exceptions.enReturnCode GetPuchaseOrderItems(object _PurchaseOrderIdPK, ref System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.VMPurchaseOrderItemsPurchased> _LstpurchaseOrder);
        ElteRio.LinkedPOS.IntegrationKit.IRespOfPurchaseOrderItemsPurchasedList GetPuchaseOrderItems(object _PurchaseOrderIdPK);
        void GetPurchaseOrderList(int _p0, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtPurchaseOrderList);
        object GetPurchaseOrderList(List<int> _SelectedOfficeIdList, System.Collections.Generic.List<ElteRio.Windows.CFilter> _FiltersList);
        ElteRio.LinkedPOS.IntegrationKit.IResultArgs GetPurchaseOrderReportData(int _OrderType, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtPurchaseOrderReportData);
        System.Data.DataTable GetPurchaseOrderReturnsList(System.DateTime _FromDate, System.DateTime _ToDate);
        ElteRio.LinkedPOS.IntegrationKit.IResultArgs GetPurchaseReturnsReportData(System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtPurchaseOrderList);
        ElteRio.LinkedPOS.Exceptions.enReturnCode GetRegisterStartOfDayEntry(string _StartEndOfDayId, out ElteRio.LinkedPOS.IntegrationKit.VMAccountingStartOfDay _AccStartOfDayEntry);
        void GetRestuMenuCategories(string _MenuName, ref System.Collections.Generic.SortedList<int, ElteRio.LinkedPOS.IntegrationKit.VMRestuMenuCategory> _LstMenuCategories);
        void GetRestuMenuItems(int _MenuCategoryIdPK, ref System.Collections.Generic.SortedList<int, ElteRio.LinkedPOS.IntegrationKit.VMRestuMenu> _LstMenuItems);
        void GetRestuMenuSubCategories(int _MenuCategoryIdPK, ref System.Collections.Generic.SortedList<int, ElteRio.LinkedPOS.IntegrationKit.VMRestuMenuSubCategory> _LstMenuSubCategories);
        void GetRestuMenuSubCategoryItems(int _MenuCategoryIdPK, int _MenuSubCategoryIdPK, ref System.Collections.Generic.SortedList<int, ElteRio.LinkedPOS.IntegrationKit.VMRestuMenuSubCategoryItems> _LstMenuGroupCategoryItems);
        void GetRestuOrder(object _p0, string _RestuOrderNumber, out ElteRio.LinkedPOS.IntegrationKit.VMRestuOrder _VmRestuOrder);
        ElteRio.LinkedPOS.Exceptions.enReturnCode GetRestuOrderOnly(string _RestuOrderIdPK, object _p1, ref ElteRio.LinkedPOS.IntegrationKit.VMRestuOrder _RestuOrder);
        void GetRestuOrdersList(ref System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.VMRestuOrder> _Orders, System.Collections.Generic.List<ElteRio.Common.CDFilter> _p1);
        System.Data.DataTable GetRetailSalesOrdersByOfficeId(List<int> _SelectedOfficeIdList, System.Collections.Generic.List<ElteRio.Windows.CFilter> _FiltersList, object _p2);
        void GetSaleOrder(out ElteRio.LinkedPOS.IntegrationKit.VMSaleOrder _SaleOrder, object _p1, string _SaleOrderNo);
        ElteRio.LinkedPOS.Exceptions.enReturnCode GetSaleOrderListForReport(System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtRestuSaleOrderList);
        void GetSaleOrderOnLaybyItemsStock(out System.Data.DataTable _DtLayItemsStock, object _p1);
        void GetSaleOrderOnLaybyList(int _CurrentOffice, int _CurrentSaleDesk, System.Collections.Generic.List<ElteRio.Common.CDFilter> _p2, out System.Data.DataTable _DtSaleOrdersOnLaybyList);
        void GetSaleOrdersByDate(System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtRestuSaleOrderList, int _OrderType, int _SaleDeskId, int _UserId, ElteRio.LinkedPOS.IntegrationKit.enSaleOrderStatus _Any);
        void GetSaleOrdersOnLaybyList(System.Collections.Generic.List<ElteRio.Windows.CFilter> _FiltersList, out System.Data.DataTable _DtSaleOrdersOnLaybyList);
        System.Data.DataTable GetSupplierDetailStatementReport(string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate);
        ElteRio.LinkedPOS.Exceptions.enReturnCode GetSupplierDetailedStatementForReport(string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtSupplierMasterStatement, out System.Data.DataTable _DtSupplierDetailStatement);
        System.Data.DataTable GetSupplierMasterStatementReport(string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate);
        System.Data.DataTable GetSupplierPurchaseOrderList(System.DateTime _fromDate, System.DateTime _toDate, string _supplierId);
        ElteRio.LinkedPOS.IntegrationKit.IResultArgs GetSupplierPurchaseOrderReportData(string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtSupplierPurchaseOrderReportData);
        ElteRio.LinkedPOS.Exceptions.enReturnCode GetSupplierStatementForReport(string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtSupplierStatement);
        System.Data.DataTable GetSupplierStatementReport(string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate);
        System.Data.DataTable GetSuppliersCreditReport();
        ElteRio.LinkedPOS.Exceptions.enReturnCode GetSuppliersCreditReportData(out System.Data.DataTable _DtSuppliersCreditReportData);
        object GetSysDateTime();
        void GetTaxData(int _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, out System.Data.DataTable _DtTaxData);
        ElteRio.LinkedPOS.Exceptions.enReturnCode GetTaxData(ElteRio.Windows.CFilter[] _p0, int _p1, object _LocationIdFK, string[] _p3, out System.Data.DataTable _DtTaxData);
        ElteRio.LinkedPOS.Exceptions.enReturnCode GetUserProfile(int _ProfileIdPK, ref ElteRio.LinkedPOS.IntegrationKit.VMUserProfile _UserProfile);
        void GetUserRestuMenu(int _UserId, ref List<string> _MenuList);
        void GetUsersList(ref System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.VMUserProfile> _UsersList, System.Collections.Generic.List<ElteRio.Common.CDFilter> _Filters);
        ElteRio.LinkedPOS.Exceptions.enReturnCode GetWaitersList(ref System.Collections.Generic.List<ElteRio.LinkedPOS.IntegrationKit.VMUserProfile> _UserProfiles, System.Collections.Generic.List<ElteRio.Common.CDFilter> _p1);
        ElteRio.LinkedPOS.Exceptions.enReturnCode ImportInventoryAuditDetailsFromExcel(string _ItemStockAuditPK, int _LocationIdFK, string _FilePath, out System.Collections.Generic.List<System.Tuple<string, string>> _ItemsNotFound, out System.Collections.Generic.List<System.Tuple<string, string>> _ItemsNotFoundBySerNo, out System.Collections.Generic.List<System.Tuple<string, string>> _ItemsNotFoundByAuditPk, out bool _ImportExportCompletedSunccessfully);
        ElteRio.LinkedPOS.Exceptions.enReturnCode ImportItem(ElteRio.LinkedPOS.IntegrationKit.CImportItemViewModel _VmItemImport, out ElteRio.LinkedPOS.IntegrationKit.VMItem _VmItem, bool _p2);
        void ItemStockListReports(System.DateTime _Date, bool _p1, bool _p2, out System.Data.DataTable _DtItemStockListReportData);
        void ItemsListReports(System.DateTime _Date, bool _p1, bool _p2, out System.Data.DataSet _ItemsListReportData);
        void ItemsNonStockListReports(System.DateTime _Date, bool _p1, bool _p2, out System.Data.DataSet _ItemsNonStockListReportData);
        void ItemsPurchasesDetailReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, ElteRio.LinkedPOS.IntegrationKit.enItemSalesReportType _ItemSalesReportType, object _p5, out System.Data.DataTable _DtItemsPurchasesReportData);
        System.Data.DataTable ItemsPurchasesSummaryReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, ElteRio.LinkedPOS.IntegrationKit.enItemSalesReportType _ItemSalesReportType, object _p5, out System.Data.DataTable _DtItemsPurchasesReportData);
        System.Data.DataTable ItemsSalesAndReturnsReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, ElteRio.LinkedPOS.IntegrationKit.enItemSalesReportType _ItemSalesReportType, object _p5, out System.Data.DataTable _DtItemsSalesAndReturnsReportData);
        void ItemsSalesDetailsReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, ElteRio.LinkedPOS.IntegrationKit.enItemSalesReportType _ItemSalesReportType, object _p5, out System.Data.DataTable _DtItemsSalesReportData);
        System.Data.DataTable ItemsSalesSummaryReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, ElteRio.LinkedPOS.IntegrationKit.enItemSalesReportType _ItemSalesReportType, object _p5, out System.Data.DataTable _DtItemsSalesReportData);
        event System.Action<enReturnCode> OnDatabaseBackupCompleted;
        event System.Action<string, int> OnDatabaseBackupProgress;
        event System.Action<string, string, int, int> OnTableBackupProgress;
        ElteRio.LinkedPOS.Exceptions.enReturnCode PostForeignCurrencyWithdrawal(string _StartEndOfDayId, string _CurrencyISOFK, decimal _Amount, decimal _ExchangeRate, decimal _ExchangedAmount);
        IResultArgs PrintItemsExpiryReport(string _EmailAddress, bool _IsPdf, object[] _Args);
        IResultArgs PrintItemsMovementReport(string _EmailAddress, bool _IsPdf, object[] _Args);
        IResultArgs PrintItemsPurchasesReport(string _EmailAddress, bool _IsPdf, object[] _Args);
        IResultArgs PrintItemsUnderStockReport(string _EmailAddress, bool _IsPdf, object[] _Args);
        IResultArgs PrintPurchaseOrderReport(string _EmailAddress, bool _IsPdf, object[] _Args);
        IResultArgs PrintPurchaseReturnsReport(string _EmailAddress, bool _IsPdf, object[] _Args);
        IResultArgs PrintSupplierPurchaseOrderReport(string _EmailAddress, bool _IsPdf, object[] _Args);
        void ProductListReports(System.DateTime _Date, bool _p1, bool _p2, out System.Data.DataSet _ProductListReportData);
        void PropertyOrdersListReportData(List<int> _p0, int _OrderType, int _SaleDeskId, int _UserId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtRestuSaleOrderList, out System.Data.DataTable _DtPayments);
        ElteRio.LinkedPOS.Exceptions.enReturnCode PropertyPlantAndEquipmentReport(List<int> _p0, bool _ShowPPEAll, bool _ShowPPEInHand, bool _ShowPPESold, bool _p4, bool _p5, out System.Data.DataTable _DtPPEReportData);
        System.Data.DataTable PurchaseOrderListReportData(List<int> _p0, int _OrderType, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtPurchaseOrderReportData);
        System.Data.DataTable PurchaseOrdersReturnedListReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtPurchaseOrderList);
        ElteRio.LinkedPOS.Exceptions.enReturnCode ReportAccountingStatement_WithLedgerTransaction_Dynamic(System.DateTime _FromDate, System.DateTime _ToDate, int _NUserId, int _NSalesDeskId, out System.Data.DataTable _M_AccountingTransactionsDataTable);
        ElteRio.LinkedPOS.Exceptions.enReturnCode ReportGetActivityReport(System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtActivityReportData);
        ElteRio.LinkedPOS.Exceptions.enReturnCode ReportGetCashflowStatement(System.DateTime _CurrentPeriodStartingFrom, System.DateTime _CurrentPeriodEndingAt, out ElteRio.LinkedPOS.IntegrationKit.VMFinancialStatement _FinancialStatement);
        void RestuCustomerSaleOrdersReport(List<int> _p0, string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtCustomerRestuSalesSummary);
        void RestuDeliveryOrdersListReportData(List<int> _p0, int _SaleDeskId, int _CreatedByUserId, int _DeliveredByUserId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtDeliveryOrdersList);
        void RestuGetCustomerStatementReportData(string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtCustomerSalesSummary);
        void RestuGetItemSalesReportData(ElteRio.LinkedPOS.IntegrationKit.enItemSalesReportType _ItemSalesReportType, object _p1, object _p2, object _p3, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtItemsSalesReportData);
        void RestuItemsSalesAndReturnsReportData(List<int> _p0, ElteRio.LinkedPOS.IntegrationKit.enItemSalesReportType _ItemSalesReportType, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtRestuItemsSalesAndReturnsReportData);
        System.Data.DataTable RestuItemsSalesAndReturnsReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, ElteRio.LinkedPOS.IntegrationKit.enItemSalesReportType _ItemSalesReportType, object _p5, out System.Data.DataTable _DtRestuItemsSalesAndReturnsReportData);
        void RestuItemsSalesReportData(List<int> _p0, ElteRio.LinkedPOS.IntegrationKit.enItemSalesReportType _ItemSalesReportType, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtItemsRestuSalesReportData);
        System.Data.DataTable RestuItemsSalesReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, ElteRio.LinkedPOS.IntegrationKit.enItemSalesReportType _ItemSalesReportType, object _p5, out System.Data.DataTable _DtItemsRestuSalesReportData);
        void RestuSaleOrderCustomerSummaryListReportData(string _CustId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtCustomerRestuSalesSummary);
        void RestuSaleOrdersListReportData(List<int> _p0, int _OrderType, int _SaleDeskId, int _UserId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtRestuSaleOrderList);
        void RetailCustomerSaleReturnsReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtSaleReturnsList);
        void RetailCustomerSales(string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtCustomerSalesSummary);
        void RetailDeliveryOrdersListReportData(List<int> _p0, int _SaleDeskId, int _CreatedByUserId, int _DeliveredByUserId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtDeliveryOrdersList);
        void RetailGetItemSalesReportData(ElteRio.LinkedPOS.IntegrationKit.enItemSalesReportType _ItemSalesReportType, object _p1, object _p2, object _p3, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtItemsSalesReportData);
        void RetailGetSaleOrder(string _SaleOrderNo, out ElteRio.LinkedPOS.IntegrationKit.RetailSaleOrder _SaleOrder);
        void RetailSaleAndSaleReturnsReportData(List<int> _p0, int _OrderType, int _SaleDeskId, int _UserId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtSaleAndSaleOrdersReturnedList);
        void RetailSaleOrdersList(List<int> _p0, int _OrderType, int _SaleDeskId, int _UserId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtSaleOrdersList);
        void SaleOrdersListReportData(List<int> _p0, int _OrderType, int _SaleDeskId, int _UserId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtSaleOrdersList);
        void SaleOrdersReturnedListReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtSaleReturnsList);
        void SaleTaxOnPurchaseListReport(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtTaxData);
        void SalesAndSaleOrdersReturnedListReportData(List<int> _p0, int _OrderType, int _SaleDeskId, int _UserId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtSaleAndSaleOrdersReturnedList);
        ElteRio.LinkedPOS.Exceptions.enReturnCode SaveOwnerInvestment(List<int> _Offices, VMPaymentInfo _PaymentInfo);
        void SaveUpdateItem(ElteRio.LinkedPOS.IntegrationKit.VMItem _List);
        void SaveUpdateItemNonStock(ElteRio.LinkedPOS.IntegrationKit.VMItem _VmItem);
        ElteRio.LinkedPOS.Exceptions.enReturnCode SaveUpdateItemStockAudit(ElteRio.LinkedPOS.IntegrationKit.VMItemsStockAudit _ItemsStockAudit);
        void SaveUpdateItemStockAuditDetails(ElteRio.LinkedPOS.IntegrationKit.VMItemsStockAuditDetails _ItemStockDetails);
        void SupplierDetailedStatementReport(List<int> _p0, string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtSupplierMasterStatement, out System.Data.DataTable _DtSupplierDetailStatement);
        System.Data.DataTable SupplierPurchaseOrder(List<int> _p0, string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtSupplierPurchaseOrderReportData);
        System.Data.DataTable SupplierStatementReport(List<int> _p0, string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtSupplierStatement);
        ElteRio.LinkedPOS.Exceptions.enReturnCode SuppliersCreditReport(List<int> _p0, out System.Data.DataTable _DtSuppliersCreditReportData);
        void TipsReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, out System.Data.DataTable _DtTipsData);
        ElteRio.LinkedPOS.Exceptions.enReturnCode TransferRestaurantWaiterForTableOrRoom(string _RestuOrderIdPK, int _ProfileIdPK, string _FullName, int _UserId, string _FullName2);
        ElteRio.LinkedPOS.Exceptions.enReturnCode TransferRestaurantTableOrRoom(string _RestuOrderIdPK, int _FloorId, int _TableOrRoomId, int _UserId, string _FullName);
        ElteRio.LinkedPOS.Exceptions.enReturnCode SaveUpdateRestuOrder(ElteRio.LinkedPOS.IntegrationKit.VMRestuOrder _RestuOrder);
        ElteRio.LinkedPOS.Exceptions.enReturnCode SaveUpdateUserProfile(ElteRio.LinkedPOS.IntegrationKit.VMUserProfile _UserProfile);
        void UpdateInStockQuantity();
        void UpdateOutstandingLaybyQuantity();
    }
}
