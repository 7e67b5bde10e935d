/*
 * Declares the private state of the application's main window, a partial class that derives from
 * ThemedForm. The first region keeps one reference for each screen control the window can host,
 * together with a window state tracker, a worker thread and an exit-cancel flag. Those screens
 * cover users, retail, restaurant and property orders, inventory, rules, accounting, lists and
 * integration panels, and every reference starts as null or false. The second block declares the
 * window's own frame: the main menu strip, the main toolbar with its drop-down buttons and menu
 * entries, the status strip and its labels, the client panel, a Windows Forms timer and the
 * components container. Only fields are declared here, so any method that reads the control
 * references must handle null until they are assigned.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using ElteRio.Barcoder.Printers;
using ElteRio.Common;
using ElteRio.LinkedPOS;
using ElteRio.LinkedPOS.AppContext;
using ElteRio.LinkedPOS.CommandReceiver;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.DbContext.BusinessObjects;
using ElteRio.LinkedPOS.DbContext.Linq2SQL;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.Integrations;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.IntegrationKit.EposParrot;
using ElteRio.LinkedPOS.IntegrationKit.EposParrot.ESourceControl;
using ElteRio.LinkedPOS.IntegrationKit.EposParrot.IClass;
using ElteRio.LinkedPOS.IntegrationKit.EposParrot.Marpos;
using ElteRio.LinkedPOS.IntegrationKit.EposParrot.Piccolar;
using ElteRio.LinkedPOS.IntegrationKit.EposParrot.RetailPRO;
using ElteRio.LinkedPOS.IntegrationKit.EposParrot.UontEposOneteam;
using ElteRio.LinkedPOS.IntegrationKit.EPos_Universal;
using ElteRio.LinkedPOS.IntegrationKit.iPOS;
using ElteRio.LinkedPOS.IntegrationKit.LazyPos;
using ElteRio.LinkedPOS.IntegrationKit.Link360;
using ElteRio.LinkedPOS.IntegrationKit.MySquarePayments;
using ElteRio.LinkedPOS.IntegrationKit.Shopify;
using ElteRio.LinkedPOS.IntegrationKit.Square;
using ElteRio.LinkedPOS.IntegrationKit.Tyro;
using ElteRio.LinkedPOS.Messaging;
using ElteRio.LinkedPOS.POSPrinter;
using ElteRio.LinkedPOS.POSPrinter.PrintDocuments;
using ElteRio.LinkedPOS.POSPrinter.PrintDocuments.Macros;
using ElteRio.LinkedPOS.WhiteLabel;
using ElteRio.LinkedPOSDataSyncAPI.Services;
using ElteRio.MessagingClient;
using ElteRio.MessagingCommon.Common;
using ElteRio.MessagingCommon.Messages;
using ElteRio.Windows;
using ElteRio.Windows.CommandGroups;
using ElteRio.Windows.Commands;
using ElteRio.Windows.Theme;
using Microsoft.Win32;
using Newtonsoft.Json;

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The main window of the App
    /// </summary>
    public partial class AppMainWindow : ThemedForm
    {
        #region [private members]

        /// <summary>
        /// DebuggerBrowsable with DebuggerBrowsableState.Never hides the field from the debugger's
        /// variable, watch and data-tip views. It changes nothing at runtime, and the same holds
        /// for every later field that carries the attribute. The tracker reference starts as null,
        /// so reading it before it is assigned gives null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private CWindowStateTracker m_WindowStateTracker = null;
        /// <summary>
        /// This field has no DebuggerBrowsable attribute, so it stays visible when the form is
        /// inspected in a debugger. It is a System.Threading.Thread rather than a Forms timer, so
        /// whatever it runs executes off the UI thread. Windows Forms controls may only be touched
        /// from the thread that created them, so such code must marshal back to the form, for
        /// example with Invoke or BeginInvoke, before using any control referenced in this class.
        /// It starts as null.
        /// </summary>
        private Thread m_ActivityMonitorThread = null;
        // Flag to request cancellation of exit
        private bool m_ExitCancelled = false;
        /// <summary>
        /// Declared with no access modifier, which in a C# class makes the field private, the same
        /// as the fields above that say so explicitly. Leaving the modifier off therefore changes
        /// nothing about access, and that holds for the whole run of unmarked fields that follows.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        UserProfilesControl m_UserProfilesControl = null;
        /// <summary>
        /// The roles screen is tracked apart from the profiles screen, so either can be non-null
        /// while the other is still null, and each needs its own null check.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        UserRolesControl m_UserRolesControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        UserDesignationsListControl m_UserDesignationsControl = null;
        /// <summary>
        /// Time and attendance has a field of its own next to the designations list. Code that
        /// walks the user-related screens has to include it separately rather than reach it through
        /// either neighbour.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        UserTimeAndAttendanceListControl m_UserTimeAndAttendanceListControl = null;
        /// <summary>
        /// Retail sale orders, their returns and sale orders on Layby are held in three fields of
        /// three distinct types. Each of those screens is therefore created and checked for null on
        /// its own, not through a shared reference.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SaleOrdersListControl m_SaleOrdersListControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SaleOrdersReturnsListControl m_SaleReturnsControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SaleOrdersOnLaybyListControl m_SaleOrdersOnLaybyListControl = null;
        /// <summary>
        /// The restaurant order list and its returns list are typed apart from the retail sale
        /// order fields above. A restaurant screen cannot be stored in, or found through, a retail
        /// field, and the reverse is also true.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        RestuOrdersListControl m_RestuSalesControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        RestuOrderReturnsListControl m_RestuSaleReturnsControl = null;
        /// <summary>
        /// Property sale orders form a third order list, beside the retail and restaurant ones, and
        /// have a control type of their own.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        PropertySaleOrdersListControl m_PropertySalesControl = null;
        /// <summary>
        /// Regions and offices are two separate list controls, so changes made through one screen
        /// are not reflected in the other through this class's fields.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        OrgRegionsListControl m_OrgRegionsControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        OrgOfficesListControl m_OrgOfficesControl = null;
        /// <summary>
        /// The field is named for client stations but is typed SalesDesksListControl. Search for
        /// the type rather than the field name when tracing where the sales desks list is held.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SalesDesksListControl m_ClientStationsControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ChartOfAccountsControl m_ChartOfAccountsControl = null;
        /// <summary>
        /// Two floor plans are kept apart: this field holds the property floor plan, and
        /// m_FloorDesignerControl further down holds a RestaurantFloorPlanControl. Mixing them up
        /// would not compile, because the types differ.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        PropertyFloorPlanControl m_PropertyFloorPlanControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        MenuDesignerControl m_MenuDesignerControl = null;
        /// <summary>
        /// Despite its designer-style name, this field is typed RestaurantFloorPlanControl, the
        /// restaurant counterpart of m_PropertyFloorPlanControl above.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        RestaurantFloorPlanControl m_FloorDesignerControl = null;
        /// <summary>
        /// Restaurant departments use RestuDepartmentsControl, a different type from the item
        /// departments list in m_ItemsDepartmentsControl below. The two department screens are
        /// therefore independent fields.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        RestuDepartmentsControl m_RestaurantDepartmentsControl = null;
        /// <summary>
        /// Named as a supplier profile, but the type is SuppliersListControl, a list of suppliers
        /// rather than a single profile editor.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        SuppliersListControl m_SupplierProfileControl = null;
        /// <summary>
        /// Banks, credit cards, debit cards, mobile money providers and EFT sources are five
        /// separate list fields. Each payment-source screen starts null and is held on its own.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        BanksControl m_BanksControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        CreditCardsControl m_CreditCardsControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        DebitCardsControl m_DebitCardsControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        MobileMoneyProvidersControl m_MobileMoneyProvidersControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        EFTSourcesControl m_EFTSourcesControl = null;
        /// <summary>
        /// Property unit types, amenities and services are three list fields used by the property
        /// side of the application. Each is independent of the item lists further down.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        PropertyUnitTypesControl m_PropertyUnitTypesControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        PropertyAmenitiesControl m_PropertyAmenitiesControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        PropertyServicesControl m_PropertyServicesControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        CustomersListControl m_CustomerControl = null;
        /// <summary>
        /// This field and the ones after it, through manufacturers, hold the item classification
        /// lists: unit of measure, departments, sections, categories, sub-categories, brands and
        /// manufacturers. Every one of them has its own reference and null state.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        UnitOfMeasuresListControl m_UnitOfMeasureControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ItemsDepartmentsListControl m_ItemsDepartmentsControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ItemsSectionsListControl m_ItemsSectionsControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ItemsCategoriesListControl m_ItemsCategoriesControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ItemsSubCategoriesListControl m_ItemsSubCategoriesControl = null;
        /// <summary>
        /// A second sub-category control, of the distinct type ItemsSubCategoriesListControlEx,
        /// sits next to m_ItemsSubCategoriesControl. Both references can be set at the same time,
        /// and each needs its own null check.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ItemsSubCategoriesListControlEx m_ItemsSubCategoriesControlEx = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ItemBrandsControl m_ItemBrandsControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ManufacturersListControl m_ManufacturersControl = null;
        /// <summary>
        /// Variant properties exist twice, once for items (ItemVariantPropertiesListControl) and
        /// once for products (ProductVariantPropertiesListControl, in the next field). The two
        /// types are not interchangeable.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ItemVariantPropertiesListControl m_ItemPropertiesListControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ProductVariantPropertiesListControl m_ProductPropertiesListControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        IdentityTypesListControl m_IdentityTypeControl = null;
        /// <summary>
        /// Expenses and user payments are separate list fields, so an expense screen and a staff
        /// payment screen are tracked independently.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ExpensesListControl m_ExpensesListControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        UserPaymentsControl m_UserPaymentsControl = null;
        /// <summary>
        /// Items, products, deposit items and non-stock items are held in four fields of four
        /// different list types. A screen for one kind cannot be stored in another's field.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ItemsListControl m_ItemsControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ProductsListControl m_ProductControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        DepositItemsListControl m_DepositItemsControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ItemsNonStockListControl m_ItemsNonStockControl = null;
        /// <summary>
        /// Two order lists are kept: MyOrdersListControl here and CustomerOrdersListControl in the
        /// next field. Each is held and checked on its own.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        MyOrdersListControl m_MyOrdersControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        CustomerOrdersListControl m_CustomerOrdersControl = null;
        /// <summary>
        /// This field and the four that follow hold the discount rule screens: invoice, item,
        /// customer, customer-item and discount coupon rules. Each has its own type and starts
        /// null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        InvoiceDiscountRulesControl m_InvoiceDiscountControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ItemDiscountRulesControl m_ItemDiscountControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        CustomerDiscountRulesControl m_CustomerDiscountControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        CustomerItemDiscountRulesControl m_CustomerItemDiscountControl = null;
        /// <summary>
        /// Discount coupon rules are separate from the list of coupons held in
        /// m_DiscountCouponsListControl further down. Editing rules and viewing issued coupons go
        /// through different controls.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        DiscountCouponRulesControl m_DiscountCouponRulesControl = null;
        /// <summary>
        /// Profit margin rules for items stand apart from both the discount rules above and the tax
        /// rules below.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ProfitMarginItemRulesControl m_ProfitMarginItemRulesControl = null;
        /// <summary>
        /// This field and the three after it hold the tax rule screens: item sale tax, invoice sale
        /// tax, property unit sale tax and item purchase tax. Each has its own control type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ItemSaleTaxRulesControl m_ItemSaleTaxRulesControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        InvoiceSaleTaxRulesControl m_InvoiceSaleTaxRulesControl = null;
        /// <summary>
        /// The field name repeats "Tax", but the type is PropertyUnitSaleTaxRulesControl, so it
        /// holds the sale tax rules for property units.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        PropertyUnitSaleTaxRulesControl m_PropertyUnitTaxTaxRulesControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ItemPurchaseTaxRulesControl m_ItemPurchaseTaxRulesControl = null;
        /// <summary>
        /// This field and the ones after it, through the stock audit, hold the purchasing and stock
        /// screens: purchase orders, stock inventory, transfers, stock returns, purchase returns
        /// and audit.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        PurchaseOrdersListControl m_PurchaseOrdersListControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ItemStockInventoryControl m_ItemStockControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ItemStockTransfersControl m_ItemStockTransfersControl = null;
        /// <summary>
        /// Stock returns (ItemStockReturnsControl) and purchase returns
        /// (PurchaseReturnsListControl, next field) are different types held in different fields. A
        /// return recorded through one screen is not held by the other field.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ItemStockReturnsControl m_ItemStockReturnsControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        PurchaseReturnsListControl m_PurchaseReturnsControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ItemStockAuditControl m_ItemStockAuditControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        QuotationListControl m_QuotationControl = null;
        /// <summary>
        /// The language text control is kept here with the other hosted screens and follows the
        /// same null-until-assigned rule.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        LanguageTextControl m_LanguageTextControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        DiscountCouponsListControl m_DiscountCouponsListControl = null;
        /// <summary>
        /// This field and the ones after it, through the start and end of day history, hold
        /// accounting screens: owner investments and drawings, properties and equipment, foreign
        /// currency stock and ledger, deposits sent to head office, tax paid and tax collected
        /// lists, and day history.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        OwnerInvestmentsDrawingsListControl m_OwnerInvestmentDrawingListControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        PropertiesAndEquipmentListControl m_PropertiesAndEquipmentListControl = null;
        /// <summary>
        /// Foreign currency has two fields: a stock view here and a ledger view next. Each is a
        /// different control type with its own null state.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ForeignCurrenciesStockControl m_ForeignCurrenciesStockControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        ForeignCurrenciesLedgerControl m_ForeignCurrenciesLedgerControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        DepositsSentToHeadOfficeListControl m_DepositsSentToHeadOfficeListControl = null;
        /// <summary>
        /// Tax paid on purchases, tax collected on sales and tax collected on salaries and wages
        /// are three separate list controls. Reporting across all three has to read each field.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        TaxPaidOnPurchasesListControl m_TaxPaidOnPurchasesListControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        TaxCollectedOnSalesListControl m_TaxCollectedOnSalesListControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        TaxCollectedOnSalariesAndWagesListControl m_TaxCollectedOnSalariesAndWagesListControl = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        StartEndOfDayHistoryListControl m_StartEndOfDayHistoryListControl = null;
        /// <summary>
        /// Unlike most fields in this region, this one states private explicitly. That makes no
        /// difference to access, because the unmarked fields are private too.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private AlertsAndNotificationsControl m_AlertsAndNotifications = null;
        /// <summary>
        /// The two panel fields on this line and the next carry no DebuggerBrowsable attribute, so
        /// unlike their neighbours they appear in the debugger's variable views. Both start null.
        /// </summary>
        private ShopifyControlPanel m_ShopifyControlPanel = null;
        private DarazControlPanel m_DarazControlPanel = null;
        /// <summary>
        /// The web browser control is the last hosted screen reference. It is hidden from the
        /// debugger like the others and starts null.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private WebBrowserControl m_WebBrowserControl = null;

        #endregion
        /// <summary>
        /// Components added to an IContainer are disposed when the container is disposed. Anything
        /// that needs disposal with the form, such as the timer below, is released through this
        /// container if it has been added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The main menu is a MenuStripEx, not a plain MenuStrip. The mainMenu_ items below are
        /// ToolStripMenuItem instances that can be placed under it.
        /// </summary>
        private MenuStripEx mainMenu;
        /// <summary>
        /// The status strip, and the labels that follow, are ToolStripStatusLabel items. Each shows
        /// text that code sets through its Text property.
        /// </summary>
        private StatusStripEx statusBar;
        private System.Windows.Forms.ToolStripStatusLabel statusMessage;
        private System.Windows.Forms.ToolStripStatusLabel lblSpring;
        /// <summary>
        /// The user, date-time, sale desk and office labels are separate status labels. Updating
        /// one leaves the others as they were.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel lblUser;
        private System.Windows.Forms.ToolStripStatusLabel lblCurrentDateTime;
        /// <summary>
        /// The main toolbar is a ToolStripEx. Its top-level entries are a mix of
        /// ToolStripDropDownButton, which opens a list of items, and ToolStripButton, which raises
        /// Click directly.
        /// </summary>
        private ToolStripEx mainToolbar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// Fields named mainToolbar_DD_BTN_ are drop-down buttons. The mainToolbar_BTN_ fields
        /// typed ToolStripMenuItem are menu entries, not toolbar buttons, even though their names
        /// say BTN.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton mainToolbar_DD_BTN_ITEMS;
        private System.Windows.Forms.ToolStripMenuItem mainToolbar_BTN_ITEMS;
        private System.Windows.Forms.ToolStripDropDownButton mainToolbar_DD_BTN_ORDERS;
        private System.Windows.Forms.ToolStripMenuItem mainToolbar_BTN_MYORDERS;
        private System.Windows.Forms.ToolStripMenuItem mainToolbar_BTN_CUSTOMERSORDERS;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        /// <summary>
        /// Suppliers, customers and exit are plain ToolStripButton items, so clicking one acts at
        /// once instead of opening a drop-down.
        /// </summary>
        private System.Windows.Forms.ToolStripButton mainToolbar_BTN_SUPPLIERS;
        private System.Windows.Forms.ToolStripButton mainToolbar_BTN_CUSTOMERS;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// The reports drop-down is followed by menu item fields with and without the mnuReports_
        /// prefix. Fields such as itemsReports, purchaseReports and salesReports have no prefix but
        /// sit beside the prefixed report entries.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton mainToolbar_DD_BTN_REPORTS;
        /// <summary>
        /// A ToolStripItem can belong to only one owner at a time. Adding this item to a second
        /// item collection removes it from the first, so each report entry appears in one place.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem itemsReports;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_ItemsReports_ItemListReports;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_ItemsReports_ItemsStockReports;
        private System.Windows.Forms.ToolStripMenuItem purchaseReports;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_PurchaseReports_PurchaseOrderListReport;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_PurchsesReports_SupplierPurchaseOrders;
        private System.Windows.Forms.ToolStripMenuItem mnuRepoets_PurchaseReports_SinglePurchseOrderReport;
        private System.Windows.Forms.ToolStripMenuItem salesReports;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_SaleOrderReports_SaleOrderListReport;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_SaleOrderReports_CustomerSaleOrderListReport;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_SaleOrderReports_SingleSaleOrderReport;
        private System.Windows.Forms.ToolStripMenuItem customersReports;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_CustomerReprots_CustomerStatement_Report;
        private System.Windows.Forms.ToolStripMenuItem supplierReports;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_SupplierReports_SupplierStatement_Report;
        /// <summary>
        /// The financial statements entry is followed later by its income statement, balance sheet,
        /// cash flow and day cash flow report fields, which share the
        /// mnuReports_FinancialStatements_ prefix.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuReports_FinancialStatements;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_ExpenseReport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton mainToolbar_BTN_EXIT;
        /// <summary>
        /// The client area panel is a plain System.Windows.Forms.Panel, separate from the menu,
        /// toolbar and status strip fields.
        /// </summary>
        private System.Windows.Forms.Panel pnlClientArea;
        /// <summary>
        /// The mainMenu_ fields from here on are ToolStripMenuItem instances for the window's main
        /// menu, covering security, lists, rules, help, organization, accounting, tools and
        /// integration.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mainMenu_SECURITY;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_SECURITY_USERS;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_SECURITY_USERROLES;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_LISTS;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_LIST_UNIt_OF_MEASURES;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_LIST_CATEGORIES;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_LIST_BRANDS;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_LIST_MANUFACTURERS;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_LIST_IDENTITY_TYPES;
        /// <summary>
        /// Despite the mainToolbar_ prefix and its position among the mainMenu_LIST_ fields, this
        /// is a ToolStripMenuItem, typed the same as the other mainToolbar_BTN_ menu entries.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mainToolbar_BTN_PRODUCTS;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_RULES;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_DICOUNT_RULES;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_TAX_RULES;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_INVOICE_DICOUNT_RULES;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_ITEM_DICOUNT_RULES;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_HELP;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_HELP_ABOUT;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_LOYALTY_RULES;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_DISCOUNT_COUPON_RULES;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_SECURITY_USERDESIGNATIONS;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_ORGANIZATION;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_ORGANIZATION_REGIONS;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_ORGANIZATION_OFFICES;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_ORGANIZATION_SALES_DESKS;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_ACCOUNTING;
        /// <summary>
        /// Named separators such as this one, separatorDiscountCouponsIssued, sepTransfers and
        /// separatorChartOfAccounts can be referenced by meaning rather than by number. If the
        /// items beside one are hidden while it stays visible, a stray dividing line remains in the
        /// menu.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator separatorSalesDesks;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_ACCOUNTING_EXPENSES;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_HELP_SETTINGS;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_HELP_LICENSE;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_ACCOUNTING_SUPPLIERLEDGER;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_ACCOUNTING_CUSTOMERLEDGER;
        private System.Windows.Forms.ToolStripSeparator separatorDiscountCouponsIssued;
        private System.Windows.Forms.ToolStripDropDownButton mainToolbar_DD_BTN_PURCHASES;
        private System.Windows.Forms.ToolStripMenuItem mainToolbar_BTN_PURCHASES;
        private System.Windows.Forms.ToolStripMenuItem mainToolbar_BTN_INVENTORY;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_SalesTaxOnSalesReport;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_DiscountReport;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_TOOLS;
        /// <summary>
        /// The color scheme entry is followed by ten scheme menu items, from the LINKEDPOS scheme
        /// through WHITE. Each is its own ToolStripMenuItem, so any check state has to be kept per
        /// item.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mainMenu_TOOLS_COLORSCHEME;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_TOOLS_TRANSLATION;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_TOOLS_COLORSCHEME_LINKEDPOS;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_TOOLS_COLORSCHEME_BLACK;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_TOOLS_COLORSCHEME_DARK;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_TOOLS_COLORSCHEME_GREEN;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_TOOLS_COLORSCHEME_BLUE;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_TOOLS_COLORSCHEME_LIGHT;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_TOOLS_COLORSCHEME_OFFICEBLUE;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_TOOLS_COLORSCHEME_OFFICEGREEN;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_TOOLS_COLORSCHEME_OFFICESILVER;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_TOOLS_COLORSCHEME_WHITE;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_TOOLS_CALCULATOR;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_HELP_DATABASE;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_ACCOUNTING_DISCOUNT_COUPONS_ISSUED;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_LIST_BANKS;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_LIST_CREDIT_CARDS;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_LIST_DEBIT_CARDS;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_ItemsReports_ProductListReports;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_ItemsReports_ItemsUnderStockReports;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_FinancialStatements_IncomeStatementReport;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_FinancialStatements_BalanceSheetReport;
        private System.Windows.Forms.ToolStripMenuItem mnuRepoets_PurchaseReports_PurchaseReturnsReport;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_SaleOrderReports_SaleReturnsReport;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_FinancialStatements_CashFlowStatementReport;
        private System.Windows.Forms.ToolStripSeparator sepTransfers;
        private System.Windows.Forms.ToolStripMenuItem mainToolbar_BTN_PURCHASERETURNS;
        private System.Windows.Forms.ToolStripDropDownButton mainToolbar_DD_BTN_SALES;
        private System.Windows.Forms.ToolStripMenuItem mainToolbar_BTN_SALES;
        private System.Windows.Forms.ToolStripMenuItem mainToolbar_BTN_SALE_RETURNS;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_ACCOUNTING_PROPERTIES_AND_EQUIPMENT;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_ACCOUNTING_OWNER_INVESTMENT_DRAWING;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_FinancialStatements_DayCashFlowStatementReport;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_SalesTaxOnPurchasesReport;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_PPEReports;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_HELP_HELP;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_ReportsOptions;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_ItemsReports_ItemsExpiry;
        private System.Windows.Forms.ToolStripDropDownButton mainToolbar_DD_BTN_TERMINAL;
        private System.Windows.Forms.ToolStripMenuItem mainToolbar_BTN_TERMINAL_SALES_TERMINAL;
        private System.Windows.Forms.ToolStripMenuItem mainToolbar_BTN_TERMINAL_SETTINGS;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_ACCOUNTING_ACCOUNTING_OPTIONS;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_ACCOUNTING_START_END_OF_DAY;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_ACCOUNTING_START_OF_DAY;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_ACCOUNTING_END_OF_DAY;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread through the message loop. Its
        /// handler can touch the controls declared here directly, but any long work done inside it
        /// blocks the window. It does nothing until it is enabled or started.
        /// </summary>
        private System.Windows.Forms.Timer timerBackgroundTaskExecutor;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_SaleOrderReports_ItemsSalesReport;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_SupplierReports_SupplierDetailedStatement_Report;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_CustomerReprots_CustomerDetailedStatement_Report;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_TAX_RULES_SALES;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_RULES_SALES_ITEM_TAX_RULES;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_RULES_SALES_INVOICE_TAX_RULES;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_TAX_RULES_PURCHASES;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_RULES_PURCHASES_ITEM_TAX_RULES;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        private System.Windows.Forms.ToolStripMenuItem mainToolbar_BTN_ITEMS_NON_STOCK;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator24;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_ACCOUNTING_START_END_OF_DAY_HISTORY;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_ItemsReports_ItemNonStockListReports;
        /// <summary>
        /// The sale desk label and the office label declared later are independent status labels
        /// beside the user and date-time labels.
        /// </summary>
        private System.Windows.Forms.ToolStripStatusLabel lblSaleDesk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator25;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_ACCOUNTING_TAX_PAID_ON_PURCHASES;
        private System.Windows.Forms.ToolStripDropDownButton mainToolbar_DD_BTN_RESTAURANT;
        private System.Windows.Forms.ToolStripMenuItem mainToolbar_BTN_RESTAURANT_MENU_DESIGNER;
        private System.Windows.Forms.ToolStripMenuItem mainToolbar_BTN_RESTAURANT_TABLES_LAYOUT;
        /// <summary>
        /// This named separator sits among the restaurant toolbar items and can be referenced
        /// directly, unlike the numbered separators.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorPropertyRestaurant;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator27;
        private System.Windows.Forms.ToolStripMenuItem mainToolbar_BTN_RESTAURANT_SALES;
        private System.Windows.Forms.ToolStripMenuItem restuSalesReports;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_RestuSaleOrderReports_SaleOrderListReport;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_RestuSaleOrderReports_CustomerSaleOrderListReport;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_RestuSaleOrderReports_SingleSaleOrderReport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator28;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_RestuSaleOrderReports_ItemsSalesReport;
        private System.Windows.Forms.ToolStripMenuItem mainToolbar_BTN_RESTAURANT_SALES_TERMINAL;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator26;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_ActivityReport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator29;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_TOOLS_SMS_TEXT_MESSAGES;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator30;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_CustomerReprots_CustomerCreditReport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator31;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_SupplierReports_SuppliersCreditReport;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_ItemsReports_ItemsExpiryByDate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator32;
        private System.Windows.Forms.ToolStripMenuItem mainToolbar_BTN_INVENTORY_AUDIT;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator33;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_SECURITY_SWITCH_USER;
        private System.Windows.Forms.ToolStripMenuItem mainToolbar_BTN_INVENTORY_TRANSFERS;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_ACCOUNTING_BRANCH_OPERATIONS;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_ACCOUNTING_BRANCH_OPERATIONS_SEND_CASH_TO_HEAD_OFFICE;
        /// <summary>
        /// The name says BTN, but the type is ToolStripDropDownButton. Clicking it opens a list
        /// holding the quotations and quotation options entries rather than acting directly.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton mainToolbar_BTN_QUOTATIONS;
        private System.Windows.Forms.ToolStripMenuItem mainToolbar_BTN_QUOTATIONS_QUOTATIONS;
        private System.Windows.Forms.ToolStripMenuItem mainToolbar_BTN_QUOTATIONS_QUOTATION_OPTIONS;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_LIST_ITEM_VARIANT_PROPERTIES;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_LIST_SUB_CATEGORIES;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator34;
        private System.Windows.Forms.ToolStripMenuItem mnuRepoets_PurchaseReports_ItemsPurchasesReport;
        private System.Windows.Forms.ToolStripMenuItem mainToolbar_BTN_RESTAURANT_DEPARTMENTS;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_LIST_MOBILE_MONEY_PROVIDERS;
        private System.Windows.Forms.ToolStripStatusLabel lblOffice;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator35;
        private System.Windows.Forms.ToolStripMenuItem mainToolbar_BTN_INVENTORY_RETURNS;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_SECURITY_TIME_AND_ATTENDANCE;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_SaleOrderReports_SaleAndSaleReturnsReport;
        /// <summary>
        /// Barcode printing, module management and integrations are three more entries declared
        /// with the tools menu items.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mainMenu_TOOLS_PRINT_BARCODES;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_TOOLS_MANAGE_MODULES;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_TOOLS_INTEGRATIONS;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_ACCOUNTING_STAFF_PAYMENTS;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_ACCOUNTING_TAX_COLLECTED;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_ACCOUNTING_TAX_COLLECTED_SALES_TAX_VAT;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_ACCOUNTING_TAX_COLLECTED_SALARIES_AND_WAGES;
        /// <summary>
        /// The property drop-down follows the same pattern as the other DD_BTN fields, with the
        /// floor layout, front desk and property sales entries declared as ToolStripMenuItem.
        /// </summary>
        private System.Windows.Forms.ToolStripDropDownButton mainToolbar_DD_BTN_PROPERTY;
        private System.Windows.Forms.ToolStripMenuItem mainToolbar_BTN_PROPERTY_FLOOR_LAYOUT;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator36;
        private System.Windows.Forms.ToolStripMenuItem mainToolbar_BTN_PROPERTY_FRONT_DESK;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator37;
        private System.Windows.Forms.ToolStripMenuItem mainToolbar_BTN_PROPERTY_SALES;
        /// <summary>
        /// The integration menu entry is followed by one menu item for each of the two integration
        /// panels held in the first region.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mainMenu_INTEGRATION;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_INTEGRATION_SHOPIFY;
        /// <summary>
        /// This named separator is declared just before the room type, amenity and service list
        /// entries.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparatorListsRoom;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_LIST_ROOM_TYPES;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_LIST_ROOM_AMENITIES;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_LIST_ROOM_SERVICES;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator38;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_ItemsReports_ItemsMovement;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_SaleOrderReports_ItemsSalesAndReturnsReport;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_LIST_DEPARTMENTS;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_LIST_SECTIONS;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_RULES_SALES_PROPERTY_TAX_RULES;
        private System.Windows.Forms.ToolStripMenuItem mainToolbar_BTN_RESTAURANT_SALE_RETURNS;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_LOYALTY_RULES_INVOICE_DISCOUNT_RULES;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_LOYALTY_RULES_ITEM_DISCOUNT_RULES;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_PROFIT_MARGIN_RULES;
        /// <summary>
        /// The accounting reports entry has a single transactions sub-entry declared with it.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuReports_Accounting;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_Accounting_Transactions;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_ACCOUNTING_FOREIGN_CURRENCY;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_INTEGRATION_DARAZ;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_RestuSaleOrderReports_ItemsSalesAndReturnsReport;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_ACCOUNTING_CHART_OF_ACCOUNTS;
        private System.Windows.Forms.ToolStripSeparator separatorChartOfAccounts;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_TOOLS_ALERTS_NOTIFICATIONS;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator39;
        /// <summary>
        /// The property sales reports entry has one list report field, declared on the next line.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem propertySalesReports;
		private System.Windows.Forms.ToolStripMenuItem mnuReports_PropertySaleOrderReports_SaleOrderListReport;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_ACCOUNTING_FOREIGN_CURRENCY_STOCK;
		private System.Windows.Forms.ToolStripMenuItem mainMenu_ACCOUNTING_FOREIGN_CURRENCY_LEDGER;
		private System.Windows.Forms.ToolStripMenuItem mainToolbar_BTN_LAYBY_SALES;
		private System.Windows.Forms.ToolStripMenuItem mainToolbar_BTN_ITEMS_DEPOSIT_ITEMS;
        /// <summary>
        /// The Layby reports entry has three report fields: the list report, the overdue list
        /// report and the items stock report.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem laybyReports;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_LaybyReports_SaleOrderOnLaybyListReport;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_LaybyReports_SaleOrderOnLaybyOverdueListReport;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_LaybyReports_SaleOrderOnLaybyItemsStockReport;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_LIST_EFT_SOURCES;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator40;
        /// <summary>
        /// The tips report and the delivery order list reports for retail and restaurant orders are
        /// among the last report entries declared.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem mnuReports_RestuSaleOrderReports_Tips;
        private System.Windows.Forms.ToolStripMenuItem mainMenu_LIST_PRODUCT_VARIANT_PROPERTIES;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_SaleOrderReports_DeliveryOrderListReport;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator41;
        private System.Windows.Forms.ToolStripMenuItem mnuReports_RestuSaleOrderReports_DeliveryOrderListReport;
        /// <summary>
        /// The final separator in this block, like every numbered separator, is referenced only
        /// through its field name, which carries no meaning about where it sits.
        /// </summary>
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator42;

    }
}
