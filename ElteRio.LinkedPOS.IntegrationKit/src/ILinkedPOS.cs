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
        void AddItemToItemsStockAudit(string _ItemStockAuditPK, string _ItemIdPK, ref List<VMItemsStockAuditDetails> _ItemBatches);
        enReturnCode ApproveItemStockAudit(VMItemsStockAudit _ItemsStockAudit);
        enReturnCode CheckAnyPermissions(params ushort[] _PermissionIds);
        enReturnCode CheckItemStock(string _ItemIdPK, enItemType _ItemType, int _p2, decimal _p3, List<VMItemStockDetail> _ItemStockDetailList);
        void ExportExcelFile(string _FilePath);
        bool ExportAllItemsEx(string _FilePath, int _OfficeId);
        void CreateDatabaseBackup(System.Collections.Hashtable _Properties);
        enReturnCode CreateItemsStockAudit(VMItemsStockAudit _ItemsStockAudit, List<VMItem> _SelectedItems);
        void CustomerDetailedStatementReport(List<int> _p0, string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtCustomerMasterStatement, out DataTable _DtCustomerDetailStatement);
        void CustomerSaleOrdersReport(List<int> _p0, string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtCustomerSalesSummary);
        void CustomerStatementReport(List<int> _p0, string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtCustomerStatement);
        enReturnCode CustomersCreditReport(List<int> _p0, out DataTable _DtCustomerCreditReportData);
        ElteRio.LinkedPOS.DbContext.CDbContext DBC { get; }
        ElteRio.LinkedPOS.DbContext.CDbContext DataStore { get; }
        void DiscountReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtDiscountDataList);
        void ExpensesReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtExpensesData);
        enReturnCode ExportInventoryAuditDetailsToExcel(string _ItemStockAuditPK, int _LocationIdFK, string _FilePath, out bool _ImportExportCompletedSunccessfully);
        enReturnCode ExportStockAuditSummaryDetails(string _FilePath);
        DataSet FetchCustomerBalancesWithORder(System.DateTime _FromDate, System.DateTime _ToDate, string _p2, string _CustomerId);
        DataSet FetchReportsSaleItems(System.DateTime _FromDate, System.DateTime _ToDate, int _p2, object _p3, object _p4, string _p5);
        VMSaleOrder FetchSaleOrderByOrderIDPK(string _SaleOrderNo);
        DataTable FetchSaleOrdersList(System.DateTime _FromDate, System.DateTime _ToDate, int _OrderType, int _p3, object _p4, object _p5, object _p6, object _p7);
        DataTable GetBranchInventorySummaryData(List<int> _p0, int _OfficeIdPK, object _p2, out DataTable _DtBranchInventoryData);
        DataTable GetBranchRestuSaleAndReturnsDayWiseData(List<int> _p0, List<ElteRio.Common.CDFilter> _p1, out DataTable _DtPurchaseOrderList);
        DataTable GetBranchRestuSaleDayWiseData(List<int> _p0, List<ElteRio.Common.CDFilter> _p1, out DataTable _DtBranchSalesList);
        DataTable GetBranchRestuSaleItemCategoryWiseData(List<int> _p0, List<int> _SelectedOfficeIdList, List<ElteRio.Common.CDFilter> _p2, out DataTable _DtBranchSalesItemCategoryWiseData);
        DataTable GetBranchRestuSaleItemWiseData(List<int> _p0, List<ElteRio.Common.CDFilter> _p1, out DataTable _DtBranchSalesItemWiseData);
        DataTable GetBranchRestuSaleOrdersSummary(List<ElteRio.Common.CDFilter> _p0, out DataTable _DtSaleAndReturnSummaryData);
        DataTable GetBranchRestuSalesData(List<int> _SelectedOffices, List<ElteRio.Common.CDFilter> _p1, out DataTable _DtBranchSalesData);
        DataTable GetBranchRetailSalesData(List<int> _SelectedOffices, List<ElteRio.Common.CDFilter> _p1, out DataTable _DtBranchSalesData);
        DataTable GetBranchSaleAndReturnsDayWiseData(List<int> _p0, List<ElteRio.Common.CDFilter> _p1, out DataTable _DtPurchaseOrderList);
        DataTable GetBranchSaleDayWiseData(List<int> _p0, List<ElteRio.Common.CDFilter> _p1, out DataTable _DtBranchSalesList);
        DataTable GetBranchSaleItemCategoryWiseData(List<int> _SelectedOfficeIdList, List<ElteRio.Windows.CFilter> _FiltersList, object _p2);
        DataTable GetBranchSaleItemCategoryWiseData(List<int> _p0, List<int> _SelectedOfficeIdList, List<ElteRio.Common.CDFilter> _p2, out DataTable _DtBranchSalesItemCategoryWiseData);
        DataTable GetBranchSaleItemWiseData(List<int> _p0, List<ElteRio.Common.CDFilter> _p1, out DataTable _DtBranchSalesItemWiseData);
        DataTable GetBranchSaleOrdersSummary(List<ElteRio.Common.CDFilter> _p0, out DataTable _DtSaleAndReturnSummaryData);
        DataTable GetBranchSaleWiseData(List<int> _SelectedOfficeIdList, List<ElteRio.Windows.CFilter> _FiltersList, object _p2);
        DataTable GetBranchSalesItemCategoryWiseData(List<int> _SelectedOfficeIdList, List<int> _Offices, List<ElteRio.Windows.CFilter> _FiltersList);
        DataTable GetBranchSalesItemWiseData(int _OfficeIdPK, object _NO, List<ElteRio.Windows.CFilter> _FiltersList);
        void GetBranchSalesList(int _p0, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtBranchSalesList);
        object GetChildItemBarcode(DataTable _DtDiscountData);
        enReturnCode GetClientStation(int _SalesDeskId, out VMOrgOfficeSalesDesks _SalesDesk);
        void GetClientStationsList(ref List<VMOrgOfficeSalesDesks> _ClientStations, List<ElteRio.Common.CDFilter> _Filters);
        enReturnCode GetCurrentUserPendingEndOfDayEntry(string _StartEndOfDayId, int _UserId, int _CurrentSaleDesk, out List<VMAccountingEndOfDay> _PendingList);
        enReturnCode GetCustomerCreditReportData(out DataTable _DtCustomerCreditReportData);
        enReturnCode GetCustomerDetailedStatementForReport(string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtCustomerMasterStatement, out DataTable _DtCustomerDetailStatement);
        enReturnCode GetCustomerStatementForReport(string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtCustomerStatement);
        void GetDeliveryRidersList(ref List<VMUserProfile> _DeliveryRiders, List<ElteRio.Common.CDFilter> _Filters);
        enReturnCode GetDepositItemsList(List<int> _Offices, ref DataTable _DataSource, List<ElteRio.Common.CDFilter> _Filters, bool _IncludeImages);
        void GetDiscountData(System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtDiscountData);
        void GetExpensesData(System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtExpensesData);
        enReturnCode GetFinancialStatements(int _p0, System.DateTime _CurrentPeriodStartingFrom, System.DateTime _CurrentPeriodEndingAt, System.DateTime _PreviousPeriodStartingFrom, System.DateTime _PreviousPeriodEndingAt, out VMFinancialStatement _FinancialStatement);
        enReturnCode GetForeignCurrencies(ref SortedList<int, VMAccountingFX> _MultiCurrencies);
        void GetForeignCurrencyStock(List<ElteRio.Common.CDFilter> _Filters, ref DataTable _DataSource);
        enReturnCode GetItem(string _ItemIdPK, ref VMItem _VmItem, bool _IncludeImage);
        enReturnCode GetItemAvailableStock(string _ItemIdPK, enItemType _ItemType, ref decimal _ItemStock);
        void GetItemDiscountDefinitionList(List<int> _Offices, ref List<VMDiscountDefinitions> _List, List<ElteRio.Common.CDFilter> _Filters, ref DataTable _Temp, bool _p4);
        DataTable GetItemPurchases(System.DateTime _FromDate, System.DateTime _ToDate, string _p2, enItemSalesReportType _ItemSalesReportType);
        void GetItemSalesAndReturnsReport(enItemSalesReportType _ItemSalesReportType, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtItemsSalesAndReturnsReportData);
        void GetItemSalesReport(enItemSalesReportType _ItemSalesReportType, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtItemsSalesReportData, bool _BIsSummary);
        void GetItemStockAuditDetails(string _ItemStockAuditPK, int _ItemStockAuditSerialNumber, out VMItemsStockAuditDetails _ItemStockDetails);
        void GetItemStockAuditDetails(string _ItemStockAuditPK, string _ItemsStockAuditDetailPK, out VMItemsStockAuditDetails _ItemStockDetails);
        void GetItemStockBatchesList(string _ItemIdPK, List<ElteRio.Common.CDFilter> _Filters, ref List<VMItemStock> _Stocks);
        enReturnCode GetItemStockInShop(string _ItemIdPK, enItemType _ItemType, ref decimal _ItemStockInShop);
        DataTable GetItemsExpiryReportData(List<int> _p0, object _p1, out DataTable _DtItemsExpiryData);
        DataTable GetItemsExpiryReportData(List<int> _p0, System.DateTime _ExpiryOnOrBeforeDate, object _p2, out DataTable _DtItemsExpiryData);
        IResultArgs GetItemsExpiryReportData(out DataTable _DtItemsExpiryData);
        IResultArgs GetItemsExpiryReportData(System.DateTime _ExpiryOnOrBeforeDate, out DataTable _DtItemsExpiryData);
        enReturnCode GetItemsList(List<int> _Offices, ref DataTable _DataSource, List<ElteRio.Common.CDFilter> _Filters, bool _IncludeImages);
        enReturnCode GetItemsListForExport(ref List<VMItem> _Items, List<CDFilter> _Filters);
        enReturnCode GetItemsListForExport(ref List<VMItem> _ItemsList);
        DataTable GetItemsListReportData(List<int> _p0, object _p1, out DataTable _ItemsListReportData);
        DataTable GetItemsMovementReportData(List<int> _p0, System.DateTime _StartDate, System.DateTime _EndDate, object _p3, out DataTable _DtItemsMovementData);
        IResultArgs GetItemsMovementReportData(System.DateTime _StartDate, System.DateTime _EndDate, out DataTable _DtItemsMovementData);
        enReturnCode GetItemsNonStockList(List<int> _Offices, ref DataTable _DataSource, List<ElteRio.Common.CDFilter> _Filters, bool _IncludeImages);
        DataTable GetItemsNonStockListReportData(List<int> _p0, object _p1, out DataTable _ItemsNonStockListReportData);
        IResultArgs GetItemsPurchasesReportData(enItemSalesReportType _ItemSalesReportType, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtItemsPurchasesReportData);
        DataTable GetItemsSalesAndSaleReturnsData(int _OfficeIdPK, System.DateTime _FromDate, System.DateTime _ToDate);
        DataTable GetItemsSalesReportData(int _OfficeIdPK, System.DateTime _FromDate, System.DateTime _ToDate);
        enReturnCode GetItemsStockAuditDetails(string _ItemStockAuditPK, out List<VMItemsStockAuditDetails> _ItemDetails);
        enReturnCode GetItemsStockAuditDetails(string _ItemStockAuditPK, ref List<VMItemsStockAuditDetails> _ItemDetails, List<ElteRio.Common.CDFilter> _Filters);
        void GetItemsStockAuditEntry(string _ItemStockAuditPK, ref VMItemsStockAudit _ItemsStockAudit);
        void GetItemsStockAuditList(ref List<VMItemsStockAudit> _ItemsStockAuidList, List<ElteRio.Common.CDFilter> _Filters, int _NeededPageNumber, int _RecordsPerPage, ref int _TotalPages);
        DataTable GetItemsStockReportData(List<int> _p0, object _p1, out DataTable _DtItemStockListReportData);
        DataTable GetItemsUnderStockReportData(List<int> _p0, object _p1, out DataTable _DtItemsUnderStockData);
        IResultArgs GetItemsUnderStockReportData(out DataTable _DtItemsUnderStockData);
        void GetLaybyItemsStockReportData(int _p0, int _CurrentSaleDesk, object _p2, out DataTable _DtLayItemsStock);
        enReturnCode GetOfflinePurchaseOrder(out VMPurchaseOrders _PurchaseOrder, object _p1, string _PurchaseOrderNum);
        IRespOfPurchaseOrderList GetOfflinePurchaseOrder(object _p0, string _PurchaseOrderNum);
        enReturnCode GetPPEReportData(bool _ShowPPEAll, bool _ShowPPEInHand, bool _ShowPPESold, bool _ShowPPEPurchasePrice, bool _ShowPPESalePrice, out DataTable _DtPPEReportData);
        DataTable GetProductsListReportData(List<int> _p0, object _p1, out DataTable _ProductListReportData);
        enReturnCode GetPuchaseOrderItems(object _PurchaseOrderIdPK, ref List<VMPurchaseOrderItemsPurchased> _LstpurchaseOrder);
        IRespOfPurchaseOrderItemsPurchasedList GetPuchaseOrderItems(object _PurchaseOrderIdPK);
        void GetPurchaseOrderList(int _p0, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtPurchaseOrderList);
        object GetPurchaseOrderList(List<int> _SelectedOfficeIdList, List<ElteRio.Windows.CFilter> _FiltersList);
        IResultArgs GetPurchaseOrderReportData(int _OrderType, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtPurchaseOrderReportData);
        DataTable GetPurchaseOrderReturnsList(System.DateTime _FromDate, System.DateTime _ToDate);
        IResultArgs GetPurchaseReturnsReportData(System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtPurchaseOrderList);
        enReturnCode GetRegisterStartOfDayEntry(string _StartEndOfDayId, out VMAccountingStartOfDay _AccStartOfDayEntry);
        void GetRestuMenuCategories(string _MenuName, ref SortedList<int, VMRestuMenuCategory> _LstMenuCategories);
        void GetRestuMenuItems(int _MenuCategoryIdPK, ref SortedList<int, VMRestuMenu> _LstMenuItems);
        void GetRestuMenuSubCategories(int _MenuCategoryIdPK, ref SortedList<int, VMRestuMenuSubCategory> _LstMenuSubCategories);
        void GetRestuMenuSubCategoryItems(int _MenuCategoryIdPK, int _MenuSubCategoryIdPK, ref SortedList<int, VMRestuMenuSubCategoryItems> _LstMenuGroupCategoryItems);
        void GetRestuOrder(object _p0, string _RestuOrderNumber, out VMRestuOrder _VmRestuOrder);
        enReturnCode GetRestuOrderOnly(string _RestuOrderIdPK, object _p1, ref VMRestuOrder _RestuOrder);
        void GetRestuOrdersList(ref List<VMRestuOrder> _Orders, List<ElteRio.Common.CDFilter> _p1);
        DataTable GetRetailSalesOrdersByOfficeId(List<int> _SelectedOfficeIdList, List<ElteRio.Windows.CFilter> _FiltersList, object _p2);
        void GetSaleOrder(out VMSaleOrder _SaleOrder, object _p1, string _SaleOrderNo);
        void GetSaleOrderOnLaybyItemsStock(out DataTable _DtLayItemsStock, object _p1);
        void GetSaleOrderOnLaybyList(int _CurrentOffice, int _CurrentSaleDesk, List<ElteRio.Common.CDFilter> _p2, out DataTable _DtSaleOrdersOnLaybyList);
        void GetSaleOrdersByDate(System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtRestuSaleOrderList, int _OrderType, int _SaleDeskId, int _UserId, enSaleOrderStatus _Any);
        void GetSaleOrdersOnLaybyList(List<ElteRio.Windows.CFilter> _FiltersList, out DataTable _DtSaleOrdersOnLaybyList);
        DataTable GetSupplierDetailStatementReport(string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate);
        enReturnCode GetSupplierDetailedStatementForReport(string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSupplierMasterStatement, out DataTable _DtSupplierDetailStatement);
        DataTable GetSupplierMasterStatementReport(string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate);
        DataTable GetSupplierPurchaseOrderList(System.DateTime _fromDate, System.DateTime _toDate, string _supplierId);
        IResultArgs GetSupplierPurchaseOrderReportData(string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSupplierPurchaseOrderReportData);
        enReturnCode GetSupplierStatementForReport(string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSupplierStatement);
        DataTable GetSupplierStatementReport(string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate);
        DataTable GetSuppliersCreditReport();
        enReturnCode GetSuppliersCreditReportData(out DataTable _DtSuppliersCreditReportData);
        object GetSysDateTime();
        void GetTaxData(int _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, out DataTable _DtTaxData);
        enReturnCode GetTaxData(ElteRio.Windows.CFilter[] _p0, int _p1, object _LocationIdFK, string[] _p3, out DataTable _DtTaxData);
        enReturnCode GetUserProfile(int _ProfileIdPK, ref VMUserProfile _UserProfile);
        enReturnCode GetUserRolesList(ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetUserDesignationsList(ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetUserTimeAndAttendanceList(ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetOrgRegionsList(ref DataTable _DataSource, List<CDFilter> _Filters);
        void GetUserRestuMenu(int _UserId, ref List<string> _MenuList);
        void GetUsersList(ref List<VMUserProfile> _UsersList, List<ElteRio.Common.CDFilter> _Filters);
        enReturnCode GetWaitersList(ref List<VMUserProfile> _UserProfiles, List<ElteRio.Common.CDFilter> _p1);
        enReturnCode ImportInventoryAuditDetailsFromExcel(string _ItemStockAuditPK, int _LocationIdFK, string _FilePath, out List<System.Tuple<string, string>> _ItemsNotFound, out List<System.Tuple<string, string>> _ItemsNotFoundBySerNo, out List<System.Tuple<string, string>> _ItemsNotFoundByAuditPk, out bool _ImportExportCompletedSunccessfully);
        enReturnCode ImportItem(CImportItemViewModel _VmItemImport, out VMItem _VmItem, bool _UpdateExisting);
        void ItemStockListReports(System.DateTime _Date, bool _p1, bool _p2, out DataTable _DtItemStockListReportData);
        void ItemsListReports(System.DateTime _Date, bool _p1, bool _p2, out DataSet _ItemsListReportData);
        void ItemsNonStockListReports(System.DateTime _Date, bool _p1, bool _p2, out DataSet _ItemsNonStockListReportData);
        void ItemsPurchasesDetailReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, enItemSalesReportType _ItemSalesReportType, object _p5, out DataTable _DtItemsPurchasesReportData);
        DataTable ItemsPurchasesSummaryReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, enItemSalesReportType _ItemSalesReportType, object _p5, out DataTable _DtItemsPurchasesReportData);
        DataTable ItemsSalesAndReturnsReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, enItemSalesReportType _ItemSalesReportType, object _p5, out DataTable _DtItemsSalesAndReturnsReportData);
        void ItemsSalesDetailsReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, enItemSalesReportType _ItemSalesReportType, object _p5, out DataTable _DtItemsSalesReportData);
        DataTable ItemsSalesSummaryReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, enItemSalesReportType _ItemSalesReportType, object _p5, out DataTable _DtItemsSalesReportData);
        event System.Action<enReturnCode> OnDatabaseBackupCompleted;
        event System.Action<string, int> OnDatabaseBackupProgress;
        event System.Action<string, string, int, int> OnTableBackupProgress;
        enReturnCode PostForeignCurrencyWithdrawal(string _StartEndOfDayId, string _CurrencyISOFK, decimal _Amount, decimal _ExchangeRate, decimal _ExchangedAmount);
        IResultArgs PrintItemsExpiryReport(string _EmailAddress, bool _IsPdf, object[] _Args);
        IResultArgs PrintItemsMovementReport(string _EmailAddress, bool _IsPdf, object[] _Args);
        IResultArgs PrintItemsPurchasesReport(string _EmailAddress, bool _IsPdf, object[] _Args);
        IResultArgs PrintItemsUnderStockReport(string _EmailAddress, bool _IsPdf, object[] _Args);
        IResultArgs PrintPurchaseOrderReport(string _EmailAddress, bool _IsPdf, object[] _Args);
        IResultArgs PrintPurchaseReturnsReport(string _EmailAddress, bool _IsPdf, object[] _Args);
        IResultArgs PrintSupplierPurchaseOrderReport(string _EmailAddress, bool _IsPdf, object[] _Args);
        void ProductListReports(System.DateTime _Date, bool _p1, bool _p2, out DataSet _ProductListReportData);
        void PropertyOrdersListReportData(List<int> _p0, int _OrderType, int _SaleDeskId, int _UserId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtRestuSaleOrderList, out DataTable _DtPayments);
        enReturnCode PropertyPlantAndEquipmentReport(List<int> _p0, bool _ShowPPEAll, bool _ShowPPEInHand, bool _ShowPPESold, bool _p4, bool _p5, out DataTable _DtPPEReportData);
        DataTable PurchaseOrderListReportData(List<int> _p0, int _OrderType, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtPurchaseOrderReportData);
        DataTable PurchaseOrdersReturnedListReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtPurchaseOrderList);
        enReturnCode ReportAccountingStatement_WithLedgerTransaction_Dynamic(System.DateTime _FromDate, System.DateTime _ToDate, int _NUserId, int _NSalesDeskId, out DataTable _M_AccountingTransactionsDataTable);
        enReturnCode ReportGetActivityReport(System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtActivityReportData);
        enReturnCode ReportGetCashflowStatement(System.DateTime _CurrentPeriodStartingFrom, System.DateTime _CurrentPeriodEndingAt, out VMFinancialStatement _FinancialStatement, List<int> _Offices = null);
        void RestuCustomerSaleOrdersReport(List<int> _p0, string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtCustomerRestuSalesSummary);
        void RestuDeliveryOrdersListReportData(List<int> _p0, int _SaleDeskId, int _CreatedByUserId, int _DeliveredByUserId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtDeliveryOrdersList);
        void RestuGetCustomerStatementReportData(string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtCustomerSalesSummary);
        void RestuGetItemSalesReportData(enItemSalesReportType _ItemSalesReportType, object _p1, object _p2, object _p3, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtItemsSalesReportData);
        void RestuItemsSalesAndReturnsReportData(List<int> _p0, enItemSalesReportType _ItemSalesReportType, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtRestuItemsSalesAndReturnsReportData);
        DataTable RestuItemsSalesAndReturnsReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, enItemSalesReportType _ItemSalesReportType, object _p5, out DataTable _DtRestuItemsSalesAndReturnsReportData);
        void RestuItemsSalesReportData(List<int> _p0, enItemSalesReportType _ItemSalesReportType, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtItemsRestuSalesReportData);
        DataTable RestuItemsSalesReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, object _p3, enItemSalesReportType _ItemSalesReportType, object _p5, out DataTable _DtItemsRestuSalesReportData);
        void RestuSaleOrderCustomerSummaryListReportData(string _CustId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtCustomerRestuSalesSummary);
        void RestuSaleOrdersListReportData(List<int> _p0, int _OrderType, int _SaleDeskId, int _UserId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtRestuSaleOrderList);
        void RetailCustomerSaleReturnsReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSaleReturnsList);
        void RetailCustomerSales(string _CustomerId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtCustomerSalesSummary);
        void RetailDeliveryOrdersListReportData(List<int> _p0, int _SaleDeskId, int _CreatedByUserId, int _DeliveredByUserId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtDeliveryOrdersList);
        void RetailGetItemSalesReportData(enItemSalesReportType _ItemSalesReportType, object _p1, object _p2, object _p3, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtItemsSalesReportData);
        void RetailGetSaleOrder(string _SaleOrderNo, out RetailSaleOrder _SaleOrder);
        void RetailSaleAndSaleReturnsReportData(List<int> _p0, int _OrderType, int _SaleDeskId, int _UserId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSaleAndSaleOrdersReturnedList);
        void RetailSaleOrdersList(List<int> _p0, int _OrderType, int _SaleDeskId, int _UserId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSaleOrdersList);
        void SaleOrdersListReportData(List<int> _p0, int _OrderType, int _SaleDeskId, int _UserId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSaleOrdersList);
        void SaleOrdersReturnedListReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSaleReturnsList);
        void SaleTaxOnPurchaseListReport(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtTaxData);
        void SalesAndSaleOrdersReturnedListReportData(List<int> _p0, int _OrderType, int _SaleDeskId, int _UserId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSaleAndSaleOrdersReturnedList);
        enReturnCode SaveOwnerInvestment(List<int> _Offices, VMPaymentInfo _PaymentInfo);
        enReturnCode SaveUpdateItem(VMItem _Item);
        enReturnCode SaveUpdateItemNonStock(VMItem _Item);
        enReturnCode SaveUpdateItemStockAudit(VMItemsStockAudit _ItemsStockAudit);
        void SaveUpdateItemStockAuditDetails(VMItemsStockAuditDetails _ItemStockDetails);
        void SupplierDetailedStatementReport(List<int> _p0, string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSupplierMasterStatement, out DataTable _DtSupplierDetailStatement);
        DataTable SupplierPurchaseOrder(List<int> _p0, string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSupplierPurchaseOrderReportData);
        DataTable SupplierStatementReport(List<int> _p0, string _SupplierId, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtSupplierStatement);
        enReturnCode SuppliersCreditReport(List<int> _p0, out DataTable _DtSuppliersCreditReportData);
        void TipsReportData(List<int> _p0, System.DateTime _FromDate, System.DateTime _ToDate, out DataTable _DtTipsData);
        enReturnCode TransferRestaurantWaiterForTableOrRoom(string _RestuOrderIdPK, int _ProfileIdPK, string _FullName, int _UserId, string _FullName2);
        enReturnCode TransferRestaurantTableOrRoom(string _RestuOrderIdPK, int _FloorId, int _TableOrRoomId, int _UserId, string _FullName);
        enReturnCode SaveUpdateRestuOrder(VMRestuOrder _RestuOrder);
        enReturnCode SaveUpdateUserProfile(VMUserProfile _UserProfile);
        void UpdateInStockQuantity();
        void UpdateOutstandingLaybyQuantity();

        // Accounting: the register's day, the owner's investments and the staff payments.
        enReturnCode StartRegisterDay(decimal _StartingCash, out string _StartEndOfDayId);
        enReturnCode GetEndOfDayEntry(string _StartEndOfDayId, out VMAccountingEndOfDay _EndOfDay);
        enReturnCode SaveEndOfDay(VMAccountingEndOfDay _EndOfDay);
        enReturnCode GetStartEndOfDayHistoryList(ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetUserPaymentsList(ref DataTable _DataSource, List<CDFilter> _Filters);

        // Accounting: the ledgers, the lists of accounts and the taxes.
        enReturnCode GetChartOfAccountsList(ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetCustomerAccountsList(ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetSupplierAccountsList(ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetAccountLedger(string _AccountIdPK, ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetExpensesList(ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetDiscountCouponsIssuedList(ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetPropertiesAndEquipmentList(ref DataTable _DataSource, List<CDFilter> _Filters);

        // Accounting: foreign currencies and the head office's accounts and deposits.
        enReturnCode GetForeignCurrencyLedger(ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetDepositsSentToHeadOfficeList(ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetDepositsSentByBranchesList(ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetHeadOfficeAccountsList(enPaymentMode _AccountType, ref DataTable _DataSource, List<CDFilter> _Filters);

        // Master data: units, identity types and the items' departments, sections, categories, brands and makers.
        enReturnCode GetUnitOfMeasuresList(ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetItemDepartmentsList(ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetItemSectionsList(ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetItemCategoriesList(ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetItemSubCategoriesList(ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetLinkedItemSubCategoriesList(ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetItemBrandsList(ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetItemManufacturersList(ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetItemVariantPropertiesList(ref DataTable _DataSource, List<CDFilter> _Filters);

        // Master data: banks, cards, mobile money, EFT sources, variant properties and the rooms' types, amenities and services.
        enReturnCode GetBanksList(ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetCreditCardsList(ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetDebitCardsList(ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetMobileMoneyProvidersList(ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetEFTSourcesList(ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetPropertyUnitTypesList(ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetPropertyAmenitiesList(ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetPropertyServicesList(ref DataTable _DataSource, List<CDFilter> _Filters);

        // Rules: taxes, discounts, coupons, profit margins and rule sets.
        enReturnCode GetTaxRulesList(enRuleSet _RuleSet, ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetDiscountRulesList(enRuleSet _RuleSet, ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetProfitMarginRulesList(ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetRuleSets(ref List<VMRuleSets> _RuleSets);
        enReturnCode SaveRuleSets(List<VMRuleSets> _RuleSets);

        // Items: items, products, non-stock and deposit items and their editors.
        enReturnCode GetProductsList(List<int> _Offices, ref DataTable _DataSource, List<CDFilter> _Filters, bool _IncludeImages);
        enReturnCode GetProductVariants(string _CommonSKU, ref List<VMItem> _Variants);
        enReturnCode SaveUpdateProduct(List<VMItem> _Variants);
        enReturnCode GetItemsLookupList(enItemType _ItemType, ref DataTable _DataSource, List<CDFilter> _Filters);

        // Stock: stock, batches, inventory and the inventory audit.
        enReturnCode GetItemsStockList(List<int> _Offices, ref DataTable _DataSource, List<CDFilter> _Filters);

        // Purchasing: purchase orders and returns, stock transfers and returns, auto-orders, imports and exports.
        enReturnCode GetPurchaseOrdersList(List<int> _Offices, ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetPurchaseAutoOrdersList(ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetPurchaseReturnsList(ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetItemStockTransfersList(List<int> _Offices, ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode PostItemStockTransfer(string _ItemStockTransferIdPK);
        enReturnCode GetItemStockReturnsList(List<int> _Offices, ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode ImportAccount(int _SubHeadIdPK, string _AccountNumber, string _AccountName);

        // Sales terminal: the sales terminal, its options, sale orders with their items, payments, ledger entries and receipts.
        VMItem GetSellableItemByBarcode(string _Barcode, out CWeighingScaleBarcodeDetails _WeighingScaleBarcodeDetails);
        enReturnCode SaveSaleOrder(VMSaleOrder _SaleOrder);

        // Sales lists: sales, sale returns, lay-by, quotations and their options, online orders.
        enReturnCode GetSaleOrdersList(List<int> _Offices, ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetSaleReturnsList(List<int> _Offices, ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetLaybySalesList(ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetQuotationsList(ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetQuotationItemsList(string _QuotationIdPK, ref DataTable _DataSource);
        enReturnCode GetQuotedItem(string _QuotationItemIdPK, ref VMQuotationItemsQuoted _QuotedItem);
        enReturnCode SaveQuotedItemDiscounts(string _QuotationItemIdPK, VMQuotationItemsQuoted _QuotedItem);
        enReturnCode GetMyOrdersList(ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetCustomerOrdersList(ref DataTable _DataSource, List<CDFilter> _Filters);

        // Customers and suppliers: the customers' and the suppliers' lists and editors.

        // Restaurant: menus, the floor and its tables, departments, the restaurant terminal and its orders.
        enReturnCode GetRestuDepartmentsList(ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetRestuMenuNames(ref List<string> _MenuNames);
        enReturnCode SaveRestuMenu(string _MenuName, List<VMRestuMenuCategory> _MenuCategories);
        enReturnCode GetRestuFloorPlan(ref string _FloorPlanXml);
        enReturnCode SaveRestuFloorPlan(string _FloorPlanXml);
        enReturnCode GetRestuOrdersList(List<int> _Offices, ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetRestuOrderReturnsList(List<int> _Offices, ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode GetRestuOrderItems(string _RestuOrderIdPK, ref List<VMRestuOrderItemSold> _SoldItems);

        // Property: the property floor, the front desk, stays and property sales.
        enReturnCode GetPropertyUnitsList(ref DataTable _DataSource, List<CDFilter> _Filters);
        enReturnCode SavePropertyUnit(VMPropertyUnit _Unit);
        enReturnCode CalculatePropertyReservation(VMPropertyReservation _Reservation);
        enReturnCode SavePropertyReservation(VMPropertyReservation _Reservation);
        enReturnCode GetPropertySaleOrdersList(ref DataTable _DataSource, List<CDFilter> _Filters);

        // Tools: colour scheme, translations, SMS, barcodes, alerts, modules, integrations, online stores, help, database and program settings, licence view, about.
        enReturnCode SaveClientStation(VMOrgOfficeSalesDesks _SalesDesk);
        enReturnCode GetLocaleLanguages(out List<string> _Languages);
        enReturnCode SaveLocaleTexts(string _LanguageISO, DataTable _LocaleTable);
        enReturnCode GetItemsAtReorderLevel(int _OfficeId, out DataTable _Items);
        enReturnCode GetItemsNearExpiry(int _OfficeId, System.DateTime _Today, out DataTable _Items);
        enReturnCode GetStaysDueToCheckOut(int _OfficeId, System.DateTime _Today, out DataTable _Stays);

        // Reports: the report window and printing, item and purchase reports.

        // Sales reports: retail sales, lay-by and restaurant sales reports.

        // Party reports: property, customers', suppliers' and fixed assets' reports.

        // Accounting reports: expenses, discounts, sales taxes, financial statements, cash flows, transactions, activity and report layouts.

        // Branch screens: the head office's lists of the branches' stock, purchases and sales.
        enReturnCode GetItemsSalesList(ref DataTable _DataSource, List<CDFilter> _Filters);

        // Branch reports: the head office's reports of the branches.
    }
}
