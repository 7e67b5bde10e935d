namespace ElteRio.LinkedPOS
{
    partial class AppMainWindowEx
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AppMainWindowEx));
            this.mainMenu = new ElteRio.Windows.MenuStripEx();
            this.mainMenu_SECURITY = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_SECURITY_USERS = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_SECURITY_USERROLES = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_SECURITY_USERDESIGNATIONS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator33 = new System.Windows.Forms.ToolStripSeparator();
            this.mainMenu_SECURITY_TIME_AND_ATTENDANCE = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mainMenu_SECURITY_SWITCH_USER = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_ORGANIZATION = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_ORGANIZATION_REGIONS = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_ORGANIZATION_OFFICES = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_ACCOUNTING = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_ACCOUNTING_SUPPLIERLEDGER = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_ACCOUNTING_CUSTOMERLEDGER = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.mainMenu_ACCOUNTING_OWNER_INVESTMENT_DRAWING = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_ACCOUNTING_PROPERTIES_AND_EQUIPMENT = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.mainMenu_ACCOUNTING_TAX_PAID_ON_PURCHASES = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_ACCOUNTING_TAX_COLLECTED = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_ACCOUNTING_TAX_COLLECTED_SALES_TAX_VAT = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_ACCOUNTING_TAX_COLLECTED_SALARIES_AND_WAGES = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.mainMenu_ACCOUNTING_EXPENSES = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_ACCOUNTING_STAFF_PAYMENTS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.mainMenu_ACCOUNTING_START_END_OF_DAY = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_ACCOUNTING_START_OF_DAY = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_ACCOUNTING_END_OF_DAY = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator44 = new System.Windows.Forms.ToolStripSeparator();
            this.mainMenu_ACCOUNTING_START_END_OF_DAY_HISTORY = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator45 = new System.Windows.Forms.ToolStripSeparator();
            this.mainMenu_ACCOUNTING_ACCOUNTING_OPTIONS = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_RULES = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_TAX_RULES = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_TAX_RULES_SALES = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_RULES_SALES_ITEM_TAX_RULES = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_RULES_SALES_INVOICE_TAX_RULES = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_TAX_RULES_PURCHASES = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_RULES_PURCHASES_ITEM_TAX_RULES = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_DICOUNT_RULES = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_ITEM_DICOUNT_RULES = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_INVOICE_DICOUNT_RULES = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_LOYALTY_RULES = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_DISCOUNT_COUPON_RULES = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mainMenu_BUSINESS_RULES = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_LISTS = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_LIST_UNIt_OF_MEASURES = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_LIST_IDENTITY_TYPES = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mainMenu_LIST_DEPARTMENTS = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_LIST_SECTIONS = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_LIST_CATEGORIES = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_LIST_SUB_CATEGORIES = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_LIST_BRANDS = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_LIST_MANUFACTURERS = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_LIST_PROPERTIES = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mainMenu_LIST_BANKS = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_LIST_CREDIT_CARDS = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_LIST_DEBIT_CARDS = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_LIST_MOBILE_MONEY_PROVIDERS = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_LIST_EFT_SOURCES = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_TOOLS = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_TOOLS_COLORSCHEME = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_TOOLS_COLORSCHEME_LINKEDPOS = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_TOOLS_COLORSCHEME_BLACK = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_TOOLS_COLORSCHEME_DARK = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_TOOLS_COLORSCHEME_GREEN = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_TOOLS_COLORSCHEME_BLUE = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_TOOLS_COLORSCHEME_LIGHT = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_TOOLS_COLORSCHEME_OFFICEBLUE = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_TOOLS_COLORSCHEME_OFFICEGREEN = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_TOOLS_COLORSCHEME_OFFICESILVER = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_TOOLS_COLORSCHEME_WHITE = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_TOOLS_TRANSLATION = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_TOOLS_CALCULATOR = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator29 = new System.Windows.Forms.ToolStripSeparator();
            this.mainMenu_TOOLS_SMS_TEXT_MESSAGES = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_TOOLS_PRINT_BARCODES = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator36 = new System.Windows.Forms.ToolStripSeparator();
            this.mainMenu_TOOLS_SCHEDULED_JOBS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator38 = new System.Windows.Forms.ToolStripSeparator();
            this.mainMenu_TOOLS_MANAGE_MODULES = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_TOOLS_INTEGRATIONS = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_HELP = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_HELP_HELP = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.mainMenu_HELP_DATABASE = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_HELP_SETTINGS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.mainMenu_HELP_LICENSE = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.mainMenu_HELP_ABOUT = new System.Windows.Forms.ToolStripMenuItem();
            this.statusBar = new ElteRio.Windows.StatusStripEx();
            this.statusMessage = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblSpring = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblOffice = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblSaleDesk = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblCurrentDateTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.mainToolbar = new ElteRio.Windows.ToolStripEx();
            this.mainToolbar_DD_BTN_TERMINAL = new System.Windows.Forms.ToolStripDropDownButton();
            this.mainToolbar_BTN_TERMINAL_SALES_TERMINAL = new System.Windows.Forms.ToolStripMenuItem();
            this.mainToolbar_BTN_TERMINAL_SETTINGS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mainToolbar_DD_BTN_ACCOUNTS = new System.Windows.Forms.ToolStripDropDownButton();
            this.mainToolbar_DD_BTN_ACCOUNTS_CHART_OF_ACCOUNTS = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenu_ACCOUNTS_DEPOSITS_SENT_BY_BRANCHES = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.mainToolbar_DD_BTN_ACCOUNTS_BANKS_ACCOUNTS = new System.Windows.Forms.ToolStripMenuItem();
            this.mainToolbar_DD_BTN_ACCOUNTS_CREDIT_CARD_ACCOUNTS = new System.Windows.Forms.ToolStripMenuItem();
            this.mainToolbar_DD_BTN_ACCOUNTS_DEBIT_CARD_ACCOUNTS = new System.Windows.Forms.ToolStripMenuItem();
            this.mainToolbar_DD_BTN_ACCOUNTS_MOBILE_MONEY_ACCOUNTS = new System.Windows.Forms.ToolStripMenuItem();
            this.mainToolbar_DD_BTN_PURCHASES = new System.Windows.Forms.ToolStripDropDownButton();
            this.mainToolbar_BTN_INVENTORY = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator35 = new System.Windows.Forms.ToolStripSeparator();
            this.mainToolbar_BTN_PURCHASES = new System.Windows.Forms.ToolStripMenuItem();
            this.mainToolbar_BTN_PURCHASERETURNS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator32 = new System.Windows.Forms.ToolStripSeparator();
            this.mainToolbar_BTN_AUTO_ORDER = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.mainToolbar_BTN_INVENTORY_AUDIT = new System.Windows.Forms.ToolStripMenuItem();
            this.mainToolbar_DD_BTN_SALES = new System.Windows.Forms.ToolStripDropDownButton();
            this.mainToolbar_BTN_SALES = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.mainToolbar_BTN_SALE_RETURNS = new System.Windows.Forms.ToolStripMenuItem();
            this.mainToolbar_DD_BTN_TRANSFERS = new System.Windows.Forms.ToolStripDropDownButton();
            this.mainToolbar_BTN_INVENTORY_TRANSFERS = new System.Windows.Forms.ToolStripMenuItem();
            this.mainToolbar_BTN_INVENTORY_RETURNS = new System.Windows.Forms.ToolStripMenuItem();
            this.mainToolbar_DD_BTN_BRANCHES = new System.Windows.Forms.ToolStripDropDownButton();
            this.mainToolbar_DD_BTN_BRANCHES_INVENTORY = new System.Windows.Forms.ToolStripMenuItem();
            this.mainToolbar_DD_BTN_BRANCHES_PURCHASES = new System.Windows.Forms.ToolStripMenuItem();
            this.mainToolbar_DD_BTN_BRANCHES_PURCHASE_RETURNS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mainToolbar_DD_BTN_BRANCHES_SALES = new System.Windows.Forms.ToolStripMenuItem();
            this.mainToolbar_DD_BTN_BRANCHES_ITEMS_SALES = new System.Windows.Forms.ToolStripMenuItem();
            this.mainToolbar_DD_BTN_BRANCHES_SALE_RETURNS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator43 = new System.Windows.Forms.ToolStripSeparator();
            this.mainToolbar_DD_BTN_BRANCHES_RESTAURENT_SALES = new System.Windows.Forms.ToolStripMenuItem();
            this.mainToolbar_DD_BTN_BRANCHES_RESTAURENT_SALES_RETURNS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mainToolbar_DD_BTN_ITEMS = new System.Windows.Forms.ToolStripDropDownButton();
            this.mainToolbar_BTN_ITEMS = new System.Windows.Forms.ToolStripMenuItem();
            this.mainToolbar_BTN_PRODUCTS = new System.Windows.Forms.ToolStripMenuItem();
            this.mainToolbar_BTN_ITEMS_DEPOSIT_ITEMS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.mainToolbar_BTN_ITEMS_NON_STOCK = new System.Windows.Forms.ToolStripMenuItem();
            this.mainToolbar_DD_BTN_RESTAURANT = new System.Windows.Forms.ToolStripDropDownButton();
            this.mainToolbar_BTN_RESTAURANT_MENU_DESIGNER = new System.Windows.Forms.ToolStripMenuItem();
            this.mainToolbar_BTN_RESTAURANT_DEPARTMENTS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator42 = new System.Windows.Forms.ToolStripSeparator();
            this.mainToolbar_BTN_SUPPLIERS = new System.Windows.Forms.ToolStripButton();
            this.mainToolbar_BTN_CUSTOMERS = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.mainToolbar_DD_BTN_REPORTS = new System.Windows.Forms.ToolStripDropDownButton();
            this.mnuReports_BRANCHES = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_BRANCHES_SEALES_GROUP = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_BRANCHES_SALES = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_BRANCHES_SALES_DAY_WISE = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_BRANCHES_SALES_ITEM_WISE = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_BRANCHES_SALES_CATEGORY_WISE = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_BRANCHES_SALES_SUMMARY = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator37 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuReports_BRANCHES_SALES_AND_RETURNS_DAY_WISE = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator40 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuReports_BRANCHES_SALES_ITEMS_SALES = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_BRANCHES_SALES_ITEMS_SALES_AND_RETURNS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator46 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiBranchWiseSaleAndReturnsSummaryReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuISSalesReportByDate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuISSalesReportRetailByDate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuISSalesReportByOfficeDayWise = new System.Windows.Forms.ToolStripMenuItem();
            this.mntISSalesReportByOfficeItemWise = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuISSalesReportByOfficeItemCategoryWise = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuISSalesOverviewRetailLast12Months = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuISSalesOverviewRetailLast6Months = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSOSalesReportRetailByDate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSOSalesReportByOfficeDayWise = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSODetails = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSOSalesOverview = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSOSalesOverviewRetailLast12Months = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSOSalesOverviewRetailLast6Months = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_BRANCHES_RESTAURENT_SEALES_GROUP = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_BRANCHES_RESTAURANT_SALES = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_BRANCHES_RESTAURANT_SALES_DAY_WISE = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_BRANCHES_RESTAURANT_SALES_ITEM_WISE = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_BRANCHES_RESTAURANT_SALES_CATEGORY_WISE = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_BRANCHES_RESTAURANT_SALES_SUMMARY = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator39 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuReports_BRANCHES_RESTAURANT_SALES_AND_RETURNS_DAY_WISE = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator41 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuReports_BRANCHES_RESTAURANT_SALES_ITEMS_SALES = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_BRANCHES_RESTAURANT_SALES_ITEMS_SALES_ANDRETURNS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator47 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiRestuBranchWiseSaleAndReturnsSummaryReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuISSalesReportRestuByDate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuISSalesReportRestuRetailByDate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuISSalesReportRestuByOfficeDayWise = new System.Windows.Forms.ToolStripMenuItem();
            this.mntISSalesReportRestuByOfficeItemWise = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuISSalesReportRestuByOfficeItemCategoryWise = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuISSalesOverviewRestuRetailLast12Months = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuISSalesOverviewRestuRetailLast6Months = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSOSalesReportRestuRetailByDate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSODetailsRestu = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSOSalesOverviewRestu = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSOSalesOverviewRestuRetailLast12Months = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSOSalesOverviewRestuRetailLast6Months = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_BRANCHES_INVENTORY_GROUP = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_BRANCHES_INVENTORY_INVENTORY = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_BRANCHES_INVENTORY_SUMMARY = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator48 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuBranchInventoryReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBranchInventoryReportEx = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.itemsReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_ItemsReports_ItemListReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_ItemsReports_ProductListReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_ItemsReports_ItemNonStockListReports = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuReports_ItemsReports_ItemsStockReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_ItemsReports_ItemsUnderStockReports = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuReports_ItemsReports_ItemsExpiry = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_ItemsReports_ItemsExpiryByDate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator30 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuReports_ItemsReports_ItemsMovement = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator49 = new System.Windows.Forms.ToolStripSeparator();
            this.inputExpiryDays1 = new ElteRio.LinkedPOS.AppMainWindowEx.CDateMenuItem();
            this.purchaseReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_PurchaseReports_PurchaseOrderListReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_PurchsesReports_SupplierPurchaseOrders = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRepoets_PurchaseReports_SinglePurchseOrderReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRepoets_PurchaseReports_PurchaseReturnsReport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator34 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuRepoets_PurchaseReports_ItemsPurchasesReport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator50 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPurchaseOrderReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurchaseReportByHour = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPurchaseReportByDate = new System.Windows.Forms.ToolStripMenuItem();
            this.txPOrderNum = new System.Windows.Forms.ToolStripTextBox();
            this.cbLPOSupplier = new ElteRio.LinkedPOS.AppMainWindowEx.CSupplierComboBox();
            this.inputReportFromDate = new ElteRio.LinkedPOS.AppMainWindowEx.CDateMenuItem();
            this.inputReportToDate = new ElteRio.LinkedPOS.AppMainWindowEx.CDateMenuItem();
            this.cbReportOffice = new System.Windows.Forms.ToolStripComboBox();
            this.salesReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_SaleOrderReports_SaleOrderListReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_SaleOrderReports_CustomerSaleOrderListReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_SaleOrderReports_SingleSaleOrderReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_SaleOrderReports_SaleReturnsReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_SaleOrderReports_SaleAndSaleReturnsReport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuReports_SaleOrderReports_ItemsSalesReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_SaleOrderReports_ItemsSalesAndReturnsReport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator51 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuItemSalesReportByHour = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSalesReportByDate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSalesAndReturnsReportByHour = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuItemSalesAndReturnsReportByDate = new System.Windows.Forms.ToolStripMenuItem();
            this.laybyReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_LaybyReports_SaleOrderOnLaybyListReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_LaybyReports_SaleOrderOnLaybyOverdueListReport = new System.Windows.Forms.ToolStripMenuItem();
            this.restuSalesReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_RestuSaleOrderReports_SaleOrderListReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_RestuSaleOrderReports_CustomerSaleOrderListReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_RestuSaleOrderReports_SingleSaleOrderReport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuReports_RestuSaleOrderReports_ItemsSalesReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_RestuSaleOrderReports_ItemsSalesAndReturnsReport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator52 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSalesReportRestuByHour = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSalesReportRestuByDate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSalesOnlyReturnsReportRestuByHour = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSalesOnlyReturnsReportRestuByDate = new System.Windows.Forms.ToolStripMenuItem();
            this.supplierReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_SupplierReports_SupplierStatement_Report = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_SupplierReports_SupplierDetailedStatement_Report = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator31 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuReports_SupplierReports_SuppliersCreditReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_PPEReports = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_ExpenseReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_DiscountReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_SalesTaxOnPurchasesReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_SalesTaxOnSalesReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_FinancialStatements = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_FinancialStatements_IncomeStatementReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_FinancialStatements_BalanceSheetReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_FinancialStatements_CashFlowStatementReport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuReports_FinancialStatements_DayCashFlowStatementReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReports_ActivityReport = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuReports_ReportsOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mainToolbar_BTN_EXIT = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
            this.pnlClientArea = new System.Windows.Forms.Panel();
            this.timerBackgroundTaskExecutor = new System.Windows.Forms.Timer(this.components);
            this.mainMenu.SuspendLayout();
            this.statusBar.SuspendLayout();
            this.mainToolbar.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            this.mainMenu.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(8)))), ((int)(((byte)(8)))));
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenu_SECURITY,
            this.mainMenu_ORGANIZATION,
            this.mainMenu_ACCOUNTING,
            this.mainMenu_RULES,
            this.mainMenu_LISTS,
            this.mainMenu_TOOLS,
            this.mainMenu_HELP});
            this.mainMenu.Location = new System.Drawing.Point(1, 24);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(965, 24);
            this.mainMenu.TabIndex = 0;
            this.mainMenu.Text = "Main Menu";
            // 
            // mainMenu_Security
            // 
            this.mainMenu_SECURITY.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenu_SECURITY_USERS,
            this.mainMenu_SECURITY_USERROLES,
            this.mainMenu_SECURITY_USERDESIGNATIONS,
            this.toolStripSeparator33,
            this.mainMenu_SECURITY_TIME_AND_ATTENDANCE,
            this.toolStripSeparator5,
            this.mainMenu_SECURITY_SWITCH_USER});
            this.mainMenu_SECURITY.Name = "mainMenu_SECURITY";
            this.mainMenu_SECURITY.Size = new System.Drawing.Size(70, 20);
            this.mainMenu_SECURITY.Text = "SECURITY";
            // 
            // mainMenu_SECURITY_USERS
            // 
            this.mainMenu_SECURITY_USERS.Name = "mainMenu_SECURITY_USERS";
            this.mainMenu_SECURITY_USERS.Size = new System.Drawing.Size(208, 22);
            this.mainMenu_SECURITY_USERS.Text = "USERS";
            this.mainMenu_SECURITY_USERS.Click += new System.EventHandler(this.mainMenu_SECURITY_USERS_Click);
            // 
            // mainMenu_SECURITY_USERROLES
            // 
            this.mainMenu_SECURITY_USERROLES.Name = "mainMenu_SECURITY_USERROLES";
            this.mainMenu_SECURITY_USERROLES.Size = new System.Drawing.Size(208, 22);
            this.mainMenu_SECURITY_USERROLES.Text = "USER_ROLES";
            this.mainMenu_SECURITY_USERROLES.Click += new System.EventHandler(this.mainMenu_SECURITY_USERROLES_Click);
            // 
            // mainMenu_SECURITY_USERDESIGNATIONS
            // 
            this.mainMenu_SECURITY_USERDESIGNATIONS.Name = "mainMenu_SECURITY_USERDESIGNATIONS";
            this.mainMenu_SECURITY_USERDESIGNATIONS.Size = new System.Drawing.Size(208, 22);
            this.mainMenu_SECURITY_USERDESIGNATIONS.Text = "USER_DESIGNATIONS";
            this.mainMenu_SECURITY_USERDESIGNATIONS.Click += new System.EventHandler(this.mainMenu_SECURITY_USERDESIGNATIONS_Click);
            // 
            // toolStripSeparator33
            // 
            this.toolStripSeparator33.Name = "toolStripSeparator33";
            this.toolStripSeparator33.Size = new System.Drawing.Size(205, 6);
            // 
            // mainMenu_SECURITY_TIME_AND_ATTENDANCE
            // 
            this.mainMenu_SECURITY_TIME_AND_ATTENDANCE.Name = "mainMenu_SECURITY_TIME_AND_ATTENDANCE";
            this.mainMenu_SECURITY_TIME_AND_ATTENDANCE.Size = new System.Drawing.Size(208, 22);
            this.mainMenu_SECURITY_TIME_AND_ATTENDANCE.Text = "TIME_AND_ATTENDANCE";
            this.mainMenu_SECURITY_TIME_AND_ATTENDANCE.Click += new System.EventHandler(this.mainMenu_SECURITY_TIME_AND_ATTENDANCE_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(205, 6);
            // 
            // mainMenu_SECURITY_SWITCH_USER
            // 
            this.mainMenu_SECURITY_SWITCH_USER.Name = "mainMenu_SECURITY_SWITCH_USER";
            this.mainMenu_SECURITY_SWITCH_USER.Size = new System.Drawing.Size(208, 22);
            this.mainMenu_SECURITY_SWITCH_USER.Text = "SWITCH_USER";
            this.mainMenu_SECURITY_SWITCH_USER.Click += new System.EventHandler(this.mainMenu_SECURITY_SWITCH_USER_Click);
            // 
            // mainMenu_ORGANIZATION
            // 
            this.mainMenu_ORGANIZATION.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenu_ORGANIZATION_REGIONS,
            this.mainMenu_ORGANIZATION_OFFICES});
            this.mainMenu_ORGANIZATION.Name = "mainMenu_ORGANIZATION";
            this.mainMenu_ORGANIZATION.Size = new System.Drawing.Size(104, 20);
            this.mainMenu_ORGANIZATION.Text = "ORGANIZATION";
            // 
            // mainMenu_ORGANIZATION_REGIONS
            // 
            this.mainMenu_ORGANIZATION_REGIONS.Name = "mainMenu_ORGANIZATION_REGIONS";
            this.mainMenu_ORGANIZATION_REGIONS.Size = new System.Drawing.Size(122, 22);
            this.mainMenu_ORGANIZATION_REGIONS.Text = "REGIONS";
            this.mainMenu_ORGANIZATION_REGIONS.Click += new System.EventHandler(this.mainMenu_ORGANIZATIONS_REGIONS_Click);
            // 
            // mainMenu_ORGANIZATION_OFFICES
            // 
            this.mainMenu_ORGANIZATION_OFFICES.Name = "mainMenu_ORGANIZATION_OFFICES";
            this.mainMenu_ORGANIZATION_OFFICES.Size = new System.Drawing.Size(122, 22);
            this.mainMenu_ORGANIZATION_OFFICES.Text = "OFFICES";
            this.mainMenu_ORGANIZATION_OFFICES.Click += new System.EventHandler(this.mainMenu_ORGANIZATIONS_OFFICES_Click);
            // 
            // mainMenu_ACCOUNTING
            // 
            this.mainMenu_ACCOUNTING.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenu_ACCOUNTING_SUPPLIERLEDGER,
            this.mainMenu_ACCOUNTING_CUSTOMERLEDGER,
            this.toolStripSeparator12,
            this.mainMenu_ACCOUNTING_OWNER_INVESTMENT_DRAWING,
            this.mainMenu_ACCOUNTING_PROPERTIES_AND_EQUIPMENT,
            this.toolStripSeparator25,
            this.mainMenu_ACCOUNTING_TAX_PAID_ON_PURCHASES,
            this.mainMenu_ACCOUNTING_TAX_COLLECTED,
            this.toolStripSeparator21,
            this.mainMenu_ACCOUNTING_EXPENSES,
            this.mainMenu_ACCOUNTING_STAFF_PAYMENTS,
            this.toolStripSeparator20,
            this.mainMenu_ACCOUNTING_START_END_OF_DAY,
            this.toolStripSeparator45,
            this.mainMenu_ACCOUNTING_ACCOUNTING_OPTIONS});
            this.mainMenu_ACCOUNTING.Name = "mainMenu_ACCOUNTING";
            this.mainMenu_ACCOUNTING.Size = new System.Drawing.Size(95, 20);
            this.mainMenu_ACCOUNTING.Text = "ACCOUNTING";
            // 
            // mainMenu_ACCOUNTING_SUPPLIERLEDGER
            // 
            this.mainMenu_ACCOUNTING_SUPPLIERLEDGER.Name = "mainMenu_ACCOUNTING_SUPPLIERLEDGER";
            this.mainMenu_ACCOUNTING_SUPPLIERLEDGER.Size = new System.Drawing.Size(313, 22);
            this.mainMenu_ACCOUNTING_SUPPLIERLEDGER.Text = "SUPPLIER_LEDGER";
            this.mainMenu_ACCOUNTING_SUPPLIERLEDGER.Click += new System.EventHandler(this.mainMenu_ACCOUNTING_SUPPLIERLEDGER_Click);
            // 
            // mainMenu_ACCOUNTING_CUSTOMERLEDGER
            // 
            this.mainMenu_ACCOUNTING_CUSTOMERLEDGER.Name = "mainMenu_ACCOUNTING_CUSTOMERLEDGER";
            this.mainMenu_ACCOUNTING_CUSTOMERLEDGER.Size = new System.Drawing.Size(313, 22);
            this.mainMenu_ACCOUNTING_CUSTOMERLEDGER.Text = "CUSTOMER_LEDGER";
            this.mainMenu_ACCOUNTING_CUSTOMERLEDGER.Click += new System.EventHandler(this.mainMenu_ACCOUNTING_CUSTOMERLEDGER_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(310, 6);
            // 
            // mainMenu_ACCOUNTING_OWNER_INVESTMENT_DRAWING
            // 
            this.mainMenu_ACCOUNTING_OWNER_INVESTMENT_DRAWING.Name = "mainMenu_ACCOUNTING_OWNER_INVESTMENT_DRAWING";
            this.mainMenu_ACCOUNTING_OWNER_INVESTMENT_DRAWING.Size = new System.Drawing.Size(313, 22);
            this.mainMenu_ACCOUNTING_OWNER_INVESTMENT_DRAWING.Text = "OWNER_INVESTMENTS_AND_WITHDRAWALS";
            this.mainMenu_ACCOUNTING_OWNER_INVESTMENT_DRAWING.Click += new System.EventHandler(this.mainMenu_ACCOUNTING_OWNER_INVESTMENT_DRAWING_Click);
            // 
            // mainMenu_ACCOUNTING_PROPERTIES_AND_EQUIPMENT
            // 
            this.mainMenu_ACCOUNTING_PROPERTIES_AND_EQUIPMENT.Name = "mainMenu_ACCOUNTING_PROPERTIES_AND_EQUIPMENT";
            this.mainMenu_ACCOUNTING_PROPERTIES_AND_EQUIPMENT.Size = new System.Drawing.Size(313, 22);
            this.mainMenu_ACCOUNTING_PROPERTIES_AND_EQUIPMENT.Text = "PROPERTIES_PLANT_AND_EQUIPMENT";
            this.mainMenu_ACCOUNTING_PROPERTIES_AND_EQUIPMENT.Click += new System.EventHandler(this.mainMenu_ACCOUNTING_PROPERTIES_AND_EQUIPMENT_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            this.toolStripSeparator25.Size = new System.Drawing.Size(310, 6);
            // 
            // mainMenu_ACCOUNTING_TAX_PAID_ON_PURCHASES
            // 
            this.mainMenu_ACCOUNTING_TAX_PAID_ON_PURCHASES.Name = "mainMenu_ACCOUNTING_TAX_PAID_ON_PURCHASES";
            this.mainMenu_ACCOUNTING_TAX_PAID_ON_PURCHASES.Size = new System.Drawing.Size(313, 22);
            this.mainMenu_ACCOUNTING_TAX_PAID_ON_PURCHASES.Text = "TAX_PAID_ON_PURCHASES";
            this.mainMenu_ACCOUNTING_TAX_PAID_ON_PURCHASES.Click += new System.EventHandler(this.mainMenu_ACCOUNTING_TAX_PAID_ON_PURCHASES_Click);
            // 
            // mainMenu_ACCOUNTING_TAX_COLLECTED
            // 
            this.mainMenu_ACCOUNTING_TAX_COLLECTED.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenu_ACCOUNTING_TAX_COLLECTED_SALES_TAX_VAT,
            this.mainMenu_ACCOUNTING_TAX_COLLECTED_SALARIES_AND_WAGES});
            this.mainMenu_ACCOUNTING_TAX_COLLECTED.Name = "mainMenu_ACCOUNTING_TAX_COLLECTED";
            this.mainMenu_ACCOUNTING_TAX_COLLECTED.Size = new System.Drawing.Size(313, 22);
            this.mainMenu_ACCOUNTING_TAX_COLLECTED.Text = "TAXES_COLLECTED";
            // 
            // mainMenu_ACCOUNTING_TAX_COLLECTED_SALES_TAX_VAT
            // 
            this.mainMenu_ACCOUNTING_TAX_COLLECTED_SALES_TAX_VAT.Name = "mainMenu_ACCOUNTING_TAX_COLLECTED_SALES_TAX_VAT";
            this.mainMenu_ACCOUNTING_TAX_COLLECTED_SALES_TAX_VAT.Size = new System.Drawing.Size(198, 22);
            this.mainMenu_ACCOUNTING_TAX_COLLECTED_SALES_TAX_VAT.Text = "SALES_TAX_VAT";
            this.mainMenu_ACCOUNTING_TAX_COLLECTED_SALES_TAX_VAT.Click += new System.EventHandler(this.mainMenu_ACCOUNTING_TAX_COLLECTED_SALES_TAX_VAT_Click);
            // 
            // mainMenu_ACCOUNTING_TAX_COLLECTED_SALARIES_AND_WAGES
            // 
            this.mainMenu_ACCOUNTING_TAX_COLLECTED_SALARIES_AND_WAGES.Name = "mainMenu_ACCOUNTING_TAX_COLLECTED_SALARIES_AND_WAGES";
            this.mainMenu_ACCOUNTING_TAX_COLLECTED_SALARIES_AND_WAGES.Size = new System.Drawing.Size(198, 22);
            this.mainMenu_ACCOUNTING_TAX_COLLECTED_SALARIES_AND_WAGES.Text = "SALARIES_AND_WAGES";
            this.mainMenu_ACCOUNTING_TAX_COLLECTED_SALARIES_AND_WAGES.Click += new System.EventHandler(this.mainMenu_ACCOUNTING_TAX_COLLECTED_SALARIES_AND_WAGES_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(310, 6);
            // 
            // mainMenu_ACCOUNTING_EXPENSES
            // 
            this.mainMenu_ACCOUNTING_EXPENSES.Name = "mainMenu_ACCOUNTING_EXPENSES";
            this.mainMenu_ACCOUNTING_EXPENSES.Size = new System.Drawing.Size(313, 22);
            this.mainMenu_ACCOUNTING_EXPENSES.Text = "EXPENSES";
            this.mainMenu_ACCOUNTING_EXPENSES.Click += new System.EventHandler(this.mainMenu_ACCOUNTING_EXPENSES_Click);
            // 
            // mainMenu_ACCOUNTING_STAFF_PAYMENTS
            // 
            this.mainMenu_ACCOUNTING_STAFF_PAYMENTS.Name = "mainMenu_ACCOUNTING_STAFF_PAYMENTS";
            this.mainMenu_ACCOUNTING_STAFF_PAYMENTS.Size = new System.Drawing.Size(313, 22);
            this.mainMenu_ACCOUNTING_STAFF_PAYMENTS.Text = "STAFF_PAYMENTS";
            this.mainMenu_ACCOUNTING_STAFF_PAYMENTS.Click += new System.EventHandler(this.mainMenu_ACCOUNTING_STAFF_PAYMENTS_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(310, 6);
            this.toolStripSeparator20.Visible = false;
            // 
            // mainMenu_ACCOUNTING_START_END_OF_DAY
            // 
            this.mainMenu_ACCOUNTING_START_END_OF_DAY.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenu_ACCOUNTING_START_OF_DAY,
            this.mainMenu_ACCOUNTING_END_OF_DAY,
            this.toolStripSeparator44,
            this.mainMenu_ACCOUNTING_START_END_OF_DAY_HISTORY});
            this.mainMenu_ACCOUNTING_START_END_OF_DAY.Name = "mainMenu_ACCOUNTING_START_END_OF_DAY";
            this.mainMenu_ACCOUNTING_START_END_OF_DAY.Size = new System.Drawing.Size(313, 22);
            this.mainMenu_ACCOUNTING_START_END_OF_DAY.Text = "START_END_OF_DAY";
            // 
            // mainMenu_ACCOUNTING_START_OF_DAY
            // 
            this.mainMenu_ACCOUNTING_START_OF_DAY.Name = "mainMenu_ACCOUNTING_START_OF_DAY";
            this.mainMenu_ACCOUNTING_START_OF_DAY.Size = new System.Drawing.Size(231, 22);
            this.mainMenu_ACCOUNTING_START_OF_DAY.Text = "START_OF_DAY";
            this.mainMenu_ACCOUNTING_START_OF_DAY.Click += new System.EventHandler(this.mainMenu_ACCOUNTING_START_OF_DAY_Click);
            // 
            // mainMenu_ACCOUNTING_END_OF_DAY
            // 
            this.mainMenu_ACCOUNTING_END_OF_DAY.Name = "mainMenu_ACCOUNTING_END_OF_DAY";
            this.mainMenu_ACCOUNTING_END_OF_DAY.Size = new System.Drawing.Size(231, 22);
            this.mainMenu_ACCOUNTING_END_OF_DAY.Text = "END_OF_DAY";
            this.mainMenu_ACCOUNTING_END_OF_DAY.Click += new System.EventHandler(this.mainMenu_ACCOUNTING_END_OF_DAY_Click);
            // 
            // toolStripSeparator44
            // 
            this.toolStripSeparator44.Name = "toolStripSeparator44";
            this.toolStripSeparator44.Size = new System.Drawing.Size(228, 6);
            // 
            // mainMenu_ACCOUNTING_START_END_OF_DAY_HISTORY
            // 
            this.mainMenu_ACCOUNTING_START_END_OF_DAY_HISTORY.Name = "mainMenu_ACCOUNTING_START_END_OF_DAY_HISTORY";
            this.mainMenu_ACCOUNTING_START_END_OF_DAY_HISTORY.Size = new System.Drawing.Size(231, 22);
            this.mainMenu_ACCOUNTING_START_END_OF_DAY_HISTORY.Text = "START_END_OF_DAY_HISTORY";
            this.mainMenu_ACCOUNTING_START_END_OF_DAY_HISTORY.Click += new System.EventHandler(this.mainMenu_ACCOUNTING_START_END_OF_DAY_HISTORY_Click);
            // 
            // toolStripSeparator45
            // 
            this.toolStripSeparator45.Name = "toolStripSeparator45";
            this.toolStripSeparator45.Size = new System.Drawing.Size(310, 6);
            // 
            // mainMenu_ACCOUNTING_ACCOUNTING_OPTIONS
            // 
            this.mainMenu_ACCOUNTING_ACCOUNTING_OPTIONS.Name = "mainMenu_ACCOUNTING_ACCOUNTING_OPTIONS";
            this.mainMenu_ACCOUNTING_ACCOUNTING_OPTIONS.Size = new System.Drawing.Size(313, 22);
            this.mainMenu_ACCOUNTING_ACCOUNTING_OPTIONS.Text = "ACCOUNTING_OPTIONS";
            this.mainMenu_ACCOUNTING_ACCOUNTING_OPTIONS.Click += new System.EventHandler(this.mainMenu_ACCOUNTING_ACCOUNTING_OPTIONS_Click);
            // 
            // mainMenu_RULES
            // 
            this.mainMenu_RULES.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenu_TAX_RULES,
            this.mainMenu_DICOUNT_RULES,
            this.mainMenu_LOYALTY_RULES,
            this.mainMenu_DISCOUNT_COUPON_RULES,
            this.toolStripSeparator3,
            this.mainMenu_BUSINESS_RULES});
            this.mainMenu_RULES.Name = "mainMenu_RULES";
            this.mainMenu_RULES.Size = new System.Drawing.Size(52, 20);
            this.mainMenu_RULES.Text = "RULES";
            // 
            // mainMenu_TAX_RULES
            // 
            this.mainMenu_TAX_RULES.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenu_TAX_RULES_SALES,
            this.mainMenu_TAX_RULES_PURCHASES});
            this.mainMenu_TAX_RULES.Name = "mainMenu_TAX_RULES";
            this.mainMenu_TAX_RULES.Size = new System.Drawing.Size(234, 22);
            this.mainMenu_TAX_RULES.Text = "TAX_RULES";
            // 
            // mainMenu_TAX_RULES_SALES
            // 
            this.mainMenu_TAX_RULES_SALES.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenu_RULES_SALES_ITEM_TAX_RULES,
            this.mainMenu_RULES_SALES_INVOICE_TAX_RULES});
            this.mainMenu_TAX_RULES_SALES.Name = "mainMenu_TAX_RULES_SALES";
            this.mainMenu_TAX_RULES_SALES.Size = new System.Drawing.Size(139, 22);
            this.mainMenu_TAX_RULES_SALES.Text = "SALES";
            // 
            // mainMenu_RULES_SALES_ITEM_TAX_RULES
            // 
            this.mainMenu_RULES_SALES_ITEM_TAX_RULES.Name = "mainMenu_RULES_SALES_ITEM_TAX_RULES";
            this.mainMenu_RULES_SALES_ITEM_TAX_RULES.Size = new System.Drawing.Size(182, 22);
            this.mainMenu_RULES_SALES_ITEM_TAX_RULES.Text = "ITEM_TAX_RULES";
            this.mainMenu_RULES_SALES_ITEM_TAX_RULES.Click += new System.EventHandler(this.mainMenu_RULES_SALES_ITEM_TAX_RULES_Click);
            // 
            // mainMenu_RULES_SALES_INVOICE_TAX_RULES
            // 
            this.mainMenu_RULES_SALES_INVOICE_TAX_RULES.Name = "mainMenu_RULES_SALES_INVOICE_TAX_RULES";
            this.mainMenu_RULES_SALES_INVOICE_TAX_RULES.Size = new System.Drawing.Size(182, 22);
            this.mainMenu_RULES_SALES_INVOICE_TAX_RULES.Text = "INVOICE_TAX_RULES";
            this.mainMenu_RULES_SALES_INVOICE_TAX_RULES.Click += new System.EventHandler(this.mainMenu_RULES_SALES_INVOICE_TAX_RULES_Click);
            // 
            // mainMenu_TAX_RULES_PURCHASES
            // 
            this.mainMenu_TAX_RULES_PURCHASES.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenu_RULES_PURCHASES_ITEM_TAX_RULES});
            this.mainMenu_TAX_RULES_PURCHASES.Name = "mainMenu_TAX_RULES_PURCHASES";
            this.mainMenu_TAX_RULES_PURCHASES.Size = new System.Drawing.Size(139, 22);
            this.mainMenu_TAX_RULES_PURCHASES.Text = "PURCHASES";
            // 
            // mainMenu_RULES_PURCHASES_ITEM_TAX_RULES
            // 
            this.mainMenu_RULES_PURCHASES_ITEM_TAX_RULES.Name = "mainMenu_RULES_PURCHASES_ITEM_TAX_RULES";
            this.mainMenu_RULES_PURCHASES_ITEM_TAX_RULES.Size = new System.Drawing.Size(163, 22);
            this.mainMenu_RULES_PURCHASES_ITEM_TAX_RULES.Text = "ITEM_TAX_RULES";
            this.mainMenu_RULES_PURCHASES_ITEM_TAX_RULES.Click += new System.EventHandler(this.mainMenu_RULES_PURCHASES_ITEM_TAX_RULES_Click);
            // 
            // mainMenu_DICOUNT_RULES
            // 
            this.mainMenu_DICOUNT_RULES.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenu_ITEM_DICOUNT_RULES,
            this.mainMenu_INVOICE_DICOUNT_RULES});
            this.mainMenu_DICOUNT_RULES.Name = "mainMenu_DICOUNT_RULES";
            this.mainMenu_DICOUNT_RULES.Size = new System.Drawing.Size(234, 22);
            this.mainMenu_DICOUNT_RULES.Text = "DISCOUNT_RULES";
            // 
            // mainMenu_ITEM_DICOUNT_RULES
            // 
            this.mainMenu_ITEM_DICOUNT_RULES.Name = "mainMenu_ITEM_DICOUNT_RULES";
            this.mainMenu_ITEM_DICOUNT_RULES.Size = new System.Drawing.Size(219, 22);
            this.mainMenu_ITEM_DICOUNT_RULES.Text = "ITEM_DISCOUNT_RULES";
            this.mainMenu_ITEM_DICOUNT_RULES.Click += new System.EventHandler(this.mainMenu_ITEM_DICOUNT_RULES_Click);
            // 
            // mainMenu_INVOICE_DICOUNT_RULES
            // 
            this.mainMenu_INVOICE_DICOUNT_RULES.Name = "mainMenu_INVOICE_DICOUNT_RULES";
            this.mainMenu_INVOICE_DICOUNT_RULES.Size = new System.Drawing.Size(219, 22);
            this.mainMenu_INVOICE_DICOUNT_RULES.Text = "INVOICE_DISCOUNT_RULES";
            this.mainMenu_INVOICE_DICOUNT_RULES.Click += new System.EventHandler(this.mainMenu_INVOICE_DICOUNT_RULES_Click);
            // 
            // mainMenu_LOYALTY_RULES
            // 
            this.mainMenu_LOYALTY_RULES.Name = "mainMenu_LOYALTY_RULES";
            this.mainMenu_LOYALTY_RULES.Size = new System.Drawing.Size(234, 22);
            this.mainMenu_LOYALTY_RULES.Text = "CUSTOMER_DISCOUNT_RULES";
            this.mainMenu_LOYALTY_RULES.Click += new System.EventHandler(this.mainMenu_LOYALTY_RULES_Click);
            // 
            // mainMenu_DISCOUNT_COUPON_RULES
            // 
            this.mainMenu_DISCOUNT_COUPON_RULES.Name = "mainMenu_DISCOUNT_COUPON_RULES";
            this.mainMenu_DISCOUNT_COUPON_RULES.Size = new System.Drawing.Size(234, 22);
            this.mainMenu_DISCOUNT_COUPON_RULES.Text = "DISCOUNT_COUPON_RULES";
            this.mainMenu_DISCOUNT_COUPON_RULES.Click += new System.EventHandler(this.mainMenu_DISCOUNT_COUPON_RULES_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(231, 6);
            // 
            // mainMenu_BUSINESS_RULES
            // 
            this.mainMenu_BUSINESS_RULES.Name = "mainMenu_BUSINESS_RULES";
            this.mainMenu_BUSINESS_RULES.Size = new System.Drawing.Size(234, 22);
            this.mainMenu_BUSINESS_RULES.Text = "BUSINESS_RULES";
            this.mainMenu_BUSINESS_RULES.Click += new System.EventHandler(this.mainMenu_BUSINESS_RULES_Click);
            // 
            // mainMenu_LISTS
            // 
            this.mainMenu_LISTS.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenu_LIST_UNIt_OF_MEASURES,
            this.mainMenu_LIST_IDENTITY_TYPES,
            this.toolStripSeparator6,
            this.mainMenu_LIST_DEPARTMENTS,
            this.mainMenu_LIST_SECTIONS,
            this.mainMenu_LIST_CATEGORIES,
            this.mainMenu_LIST_SUB_CATEGORIES,
            this.mainMenu_LIST_BRANDS,
            this.mainMenu_LIST_MANUFACTURERS,
            this.mainMenu_LIST_PROPERTIES,
            this.toolStripSeparator7,
            this.mainMenu_LIST_BANKS,
            this.mainMenu_LIST_CREDIT_CARDS,
            this.mainMenu_LIST_DEBIT_CARDS,
            this.mainMenu_LIST_MOBILE_MONEY_PROVIDERS,
            this.mainMenu_LIST_EFT_SOURCES});
            this.mainMenu_LISTS.Name = "mainMenu_LISTS";
            this.mainMenu_LISTS.Size = new System.Drawing.Size(46, 20);
            this.mainMenu_LISTS.Text = "LISTS";
            // 
            // mainMenu_LIST_UNIt_OF_MEASURES
            // 
            this.mainMenu_LIST_UNIt_OF_MEASURES.Name = "mainMenu_LIST_UNIt_OF_MEASURES";
            this.mainMenu_LIST_UNIt_OF_MEASURES.Size = new System.Drawing.Size(229, 22);
            this.mainMenu_LIST_UNIt_OF_MEASURES.Text = "UNIT_OF_MEASURES";
            this.mainMenu_LIST_UNIt_OF_MEASURES.Click += new System.EventHandler(this.mainMenu_LIST_UNIT_OF_MEASURES_Click);
            // 
            // mainMenu_LIST_IDENTITY_TYPES
            // 
            this.mainMenu_LIST_IDENTITY_TYPES.Name = "mainMenu_LIST_IDENTITY_TYPES";
            this.mainMenu_LIST_IDENTITY_TYPES.Size = new System.Drawing.Size(229, 22);
            this.mainMenu_LIST_IDENTITY_TYPES.Text = "IDENTITY_DOCUMENT_TYPES";
            this.mainMenu_LIST_IDENTITY_TYPES.Click += new System.EventHandler(this.mainMenu_LIST_IDENTITY_TYPES_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(226, 6);
            // 
            // mainMenu_LIST_DEPARTMENTS
            // 
            this.mainMenu_LIST_DEPARTMENTS.Name = "mainMenu_LIST_DEPARTMENTS";
            this.mainMenu_LIST_DEPARTMENTS.Size = new System.Drawing.Size(229, 22);
            this.mainMenu_LIST_DEPARTMENTS.Text = "ITEM_DEPARTMENTS";
            this.mainMenu_LIST_DEPARTMENTS.Click += new System.EventHandler(this.mainMenu_LIST_DEPARTMENTS_Click);
            // 
            // mainMenu_LIST_SECTIONS
            // 
            this.mainMenu_LIST_SECTIONS.Name = "mainMenu_LIST_SECTIONS";
            this.mainMenu_LIST_SECTIONS.Size = new System.Drawing.Size(229, 22);
            this.mainMenu_LIST_SECTIONS.Text = "ITEM_SECTIONS";
            this.mainMenu_LIST_SECTIONS.Click += new System.EventHandler(this.mainMenu_LIST_SECTIONS_Click);
            // 
            // mainMenu_LIST_CATEGORIES
            // 
            this.mainMenu_LIST_CATEGORIES.Name = "mainMenu_LIST_CATEGORIES";
            this.mainMenu_LIST_CATEGORIES.Size = new System.Drawing.Size(229, 22);
            this.mainMenu_LIST_CATEGORIES.Text = "ITEM_CATEGORIES";
            this.mainMenu_LIST_CATEGORIES.Click += new System.EventHandler(this.mainMenu_LIST_CATEGORIES_Click);
            // 
            // mainMenu_LIST_SUB_CATEGORIES
            // 
            this.mainMenu_LIST_SUB_CATEGORIES.Name = "mainMenu_LIST_SUB_CATEGORIES";
            this.mainMenu_LIST_SUB_CATEGORIES.Size = new System.Drawing.Size(229, 22);
            this.mainMenu_LIST_SUB_CATEGORIES.Text = "ITEM_SUB_CATEGORIES";
            this.mainMenu_LIST_SUB_CATEGORIES.Click += new System.EventHandler(this.mainMenu_LIST_SUB_CATEGORIES_Click);
            // 
            // mainMenu_LIST_BRANDS
            // 
            this.mainMenu_LIST_BRANDS.Name = "mainMenu_LIST_BRANDS";
            this.mainMenu_LIST_BRANDS.Size = new System.Drawing.Size(229, 22);
            this.mainMenu_LIST_BRANDS.Text = "ITEM_BRANDS";
            this.mainMenu_LIST_BRANDS.Click += new System.EventHandler(this.mainMenu_LIST_BRANDS_Click);
            // 
            // mainMenu_LIST_MANUFACTURERS
            // 
            this.mainMenu_LIST_MANUFACTURERS.Name = "mainMenu_LIST_MANUFACTURERS";
            this.mainMenu_LIST_MANUFACTURERS.Size = new System.Drawing.Size(229, 22);
            this.mainMenu_LIST_MANUFACTURERS.Text = "MANUFACTURERS";
            this.mainMenu_LIST_MANUFACTURERS.Click += new System.EventHandler(this.mainMenu_LIST_MANUFACTURERS_Click);
            // 
            // mainMenu_LIST_PROPERTIES
            // 
            this.mainMenu_LIST_PROPERTIES.Name = "mainMenu_LIST_PROPERTIES";
            this.mainMenu_LIST_PROPERTIES.Size = new System.Drawing.Size(229, 22);
            this.mainMenu_LIST_PROPERTIES.Text = "ITEM_VARIANT_PROPERTIES";
            this.mainMenu_LIST_PROPERTIES.Click += new System.EventHandler(this.mainMenu_LIST_PROPERTIES_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(226, 6);
            // 
            // mainMenu_LIST_BANKS
            // 
            this.mainMenu_LIST_BANKS.Name = "mainMenu_LIST_BANKS";
            this.mainMenu_LIST_BANKS.Size = new System.Drawing.Size(229, 22);
            this.mainMenu_LIST_BANKS.Text = "BANKS";
            this.mainMenu_LIST_BANKS.Click += new System.EventHandler(this.mainMenu_LIST_BANKS_Click);
            // 
            // mainMenu_LIST_CREDIT_CARDS
            // 
            this.mainMenu_LIST_CREDIT_CARDS.Name = "mainMenu_LIST_CREDIT_CARDS";
            this.mainMenu_LIST_CREDIT_CARDS.Size = new System.Drawing.Size(229, 22);
            this.mainMenu_LIST_CREDIT_CARDS.Text = "CREDIT_CARDS";
            this.mainMenu_LIST_CREDIT_CARDS.Click += new System.EventHandler(this.mainMenu_LIST_CREDIT_CARDS_Click);
            // 
            // mainMenu_LIST_DEBIT_CARDS
            // 
            this.mainMenu_LIST_DEBIT_CARDS.Name = "mainMenu_LIST_DEBIT_CARDS";
            this.mainMenu_LIST_DEBIT_CARDS.Size = new System.Drawing.Size(229, 22);
            this.mainMenu_LIST_DEBIT_CARDS.Text = "DEBIT_CARDS";
            this.mainMenu_LIST_DEBIT_CARDS.Click += new System.EventHandler(this.mainMenu_LIST_DEBIT_CARDS_Click);
            // 
            // mainMenu_LIST_MOBILE_MONEY_PROVIDERS
            // 
            this.mainMenu_LIST_MOBILE_MONEY_PROVIDERS.Name = "mainMenu_LIST_MOBILE_MONEY_PROVIDERS";
            this.mainMenu_LIST_MOBILE_MONEY_PROVIDERS.Size = new System.Drawing.Size(229, 22);
            this.mainMenu_LIST_MOBILE_MONEY_PROVIDERS.Text = "MOBILE_MONEY_PROVIDERS";
            this.mainMenu_LIST_MOBILE_MONEY_PROVIDERS.Click += new System.EventHandler(this.mainMenu_LIST_MOBILE_MONEY_PROVIDERS_Click);
            // 
            // mainMenu_LIST_EFT_SOURCES
            // 
            this.mainMenu_LIST_EFT_SOURCES.Name = "mainMenu_LIST_EFT_SOURCES";
            this.mainMenu_LIST_EFT_SOURCES.Size = new System.Drawing.Size(229, 22);
            this.mainMenu_LIST_EFT_SOURCES.Text = "EFT_SOURCES";
            this.mainMenu_LIST_EFT_SOURCES.Click += new System.EventHandler(this.mainMenu_LIST_EFT_SOURCES_Click);
            // 
            // mainMenu_TOOLS
            // 
            this.mainMenu_TOOLS.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenu_TOOLS_COLORSCHEME,
            this.mainMenu_TOOLS_TRANSLATION,
            this.mainMenu_TOOLS_CALCULATOR,
            this.toolStripSeparator29,
            this.mainMenu_TOOLS_SMS_TEXT_MESSAGES,
            this.mainMenu_TOOLS_PRINT_BARCODES,
            this.toolStripSeparator36,
            this.mainMenu_TOOLS_SCHEDULED_JOBS,
            this.toolStripSeparator38,
            this.mainMenu_TOOLS_MANAGE_MODULES,
            this.mainMenu_TOOLS_INTEGRATIONS});
            this.mainMenu_TOOLS.Name = "mainMenu_TOOLS";
            this.mainMenu_TOOLS.Size = new System.Drawing.Size(54, 20);
            this.mainMenu_TOOLS.Text = "TOOLS";
            // 
            // mainMenu_TOOLS_COLORSCHEME
            // 
            this.mainMenu_TOOLS_COLORSCHEME.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenu_TOOLS_COLORSCHEME_LINKEDPOS,
            this.mainMenu_TOOLS_COLORSCHEME_BLACK,
            this.mainMenu_TOOLS_COLORSCHEME_DARK,
            this.mainMenu_TOOLS_COLORSCHEME_GREEN,
            this.mainMenu_TOOLS_COLORSCHEME_BLUE,
            this.mainMenu_TOOLS_COLORSCHEME_LIGHT,
            this.mainMenu_TOOLS_COLORSCHEME_OFFICEBLUE,
            this.mainMenu_TOOLS_COLORSCHEME_OFFICEGREEN,
            this.mainMenu_TOOLS_COLORSCHEME_OFFICESILVER,
            this.mainMenu_TOOLS_COLORSCHEME_WHITE});
            this.mainMenu_TOOLS_COLORSCHEME.Image = global::ElteRio.LinkedPOS.Properties.Resources.color_scheme_16x16;
            this.mainMenu_TOOLS_COLORSCHEME.Name = "mainMenu_TOOLS_COLORSCHEME";
            this.mainMenu_TOOLS_COLORSCHEME.Size = new System.Drawing.Size(223, 22);
            this.mainMenu_TOOLS_COLORSCHEME.Text = "COLOR_SCHEME";
            // 
            // mainMenu_TOOLS_COLORSCHEME_LINKEDPOS
            // 
            this.mainMenu_TOOLS_COLORSCHEME_LINKEDPOS.Name = "mainMenu_TOOLS_COLORSCHEME_LINKEDPOS";
            this.mainMenu_TOOLS_COLORSCHEME_LINKEDPOS.Size = new System.Drawing.Size(153, 22);
            this.mainMenu_TOOLS_COLORSCHEME_LINKEDPOS.Text = "DEFAULT";
            this.mainMenu_TOOLS_COLORSCHEME_LINKEDPOS.Click += new System.EventHandler(this.mainMenu_TOOLS_COLORSCHEME_DEFAULT_Click);
            // 
            // mainMenu_TOOLS_COLORSCHEME_BLACK
            // 
            this.mainMenu_TOOLS_COLORSCHEME_BLACK.Name = "mainMenu_TOOLS_COLORSCHEME_BLACK";
            this.mainMenu_TOOLS_COLORSCHEME_BLACK.Size = new System.Drawing.Size(153, 22);
            this.mainMenu_TOOLS_COLORSCHEME_BLACK.Text = "BLACK";
            this.mainMenu_TOOLS_COLORSCHEME_BLACK.Click += new System.EventHandler(this.mainMenu_TOOLS_COLORSCHEME_BLACK_Click);
            // 
            // mainMenu_TOOLS_COLORSCHEME_DARK
            // 
            this.mainMenu_TOOLS_COLORSCHEME_DARK.Name = "mainMenu_TOOLS_COLORSCHEME_DARK";
            this.mainMenu_TOOLS_COLORSCHEME_DARK.Size = new System.Drawing.Size(153, 22);
            this.mainMenu_TOOLS_COLORSCHEME_DARK.Text = "DARK";
            this.mainMenu_TOOLS_COLORSCHEME_DARK.Click += new System.EventHandler(this.mainMenu_TOOLS_COLORSCHEME_DARK_Click);
            // 
            // mainMenu_TOOLS_COLORSCHEME_GREEN
            // 
            this.mainMenu_TOOLS_COLORSCHEME_GREEN.Name = "mainMenu_TOOLS_COLORSCHEME_GREEN";
            this.mainMenu_TOOLS_COLORSCHEME_GREEN.Size = new System.Drawing.Size(153, 22);
            this.mainMenu_TOOLS_COLORSCHEME_GREEN.Text = "GREEN";
            this.mainMenu_TOOLS_COLORSCHEME_GREEN.Click += new System.EventHandler(this.mainMenu_TOOLS_COLORSCHEME_GREEN_Click);
            // 
            // mainMenu_TOOLS_COLORSCHEME_BLUE
            // 
            this.mainMenu_TOOLS_COLORSCHEME_BLUE.Name = "mainMenu_TOOLS_COLORSCHEME_BLUE";
            this.mainMenu_TOOLS_COLORSCHEME_BLUE.Size = new System.Drawing.Size(153, 22);
            this.mainMenu_TOOLS_COLORSCHEME_BLUE.Text = "BLUE";
            this.mainMenu_TOOLS_COLORSCHEME_BLUE.Click += new System.EventHandler(this.mainMenu_TOOLS_COLORSCHEME_BLUE_Click);
            // 
            // mainMenu_TOOLS_COLORSCHEME_LIGHT
            // 
            this.mainMenu_TOOLS_COLORSCHEME_LIGHT.Name = "mainMenu_TOOLS_COLORSCHEME_LIGHT";
            this.mainMenu_TOOLS_COLORSCHEME_LIGHT.Size = new System.Drawing.Size(153, 22);
            this.mainMenu_TOOLS_COLORSCHEME_LIGHT.Text = "LIGHT";
            this.mainMenu_TOOLS_COLORSCHEME_LIGHT.Click += new System.EventHandler(this.mainMenu_TOOLS_COLORSCHEME_LIGHT_Click);
            // 
            // mainMenu_TOOLS_COLORSCHEME_OFFICEBLUE
            // 
            this.mainMenu_TOOLS_COLORSCHEME_OFFICEBLUE.Name = "mainMenu_TOOLS_COLORSCHEME_OFFICEBLUE";
            this.mainMenu_TOOLS_COLORSCHEME_OFFICEBLUE.Size = new System.Drawing.Size(153, 22);
            this.mainMenu_TOOLS_COLORSCHEME_OFFICEBLUE.Text = "OFFICE_BLUE";
            this.mainMenu_TOOLS_COLORSCHEME_OFFICEBLUE.Click += new System.EventHandler(this.mainMenu_TOOLS_COLORSCHEME_OFFICEBLUE_Click);
            // 
            // mainMenu_TOOLS_COLORSCHEME_OFFICEGREEN
            // 
            this.mainMenu_TOOLS_COLORSCHEME_OFFICEGREEN.Name = "mainMenu_TOOLS_COLORSCHEME_OFFICEGREEN";
            this.mainMenu_TOOLS_COLORSCHEME_OFFICEGREEN.Size = new System.Drawing.Size(153, 22);
            this.mainMenu_TOOLS_COLORSCHEME_OFFICEGREEN.Text = "OFFICE_GREEN";
            this.mainMenu_TOOLS_COLORSCHEME_OFFICEGREEN.Click += new System.EventHandler(this.mainMenu_TOOLS_COLORSCHEME_OFFICEGREEN_Click);
            // 
            // mainMenu_TOOLS_COLORSCHEME_OFFICESILVER
            // 
            this.mainMenu_TOOLS_COLORSCHEME_OFFICESILVER.Name = "mainMenu_TOOLS_COLORSCHEME_OFFICESILVER";
            this.mainMenu_TOOLS_COLORSCHEME_OFFICESILVER.Size = new System.Drawing.Size(153, 22);
            this.mainMenu_TOOLS_COLORSCHEME_OFFICESILVER.Text = "OFFICE_SILVER";
            this.mainMenu_TOOLS_COLORSCHEME_OFFICESILVER.Click += new System.EventHandler(this.mainMenu_TOOLS_COLORSCHEME_OFFICESILVER_Click);
            // 
            // mainMenu_TOOLS_COLORSCHEME_WHITE
            // 
            this.mainMenu_TOOLS_COLORSCHEME_WHITE.Name = "mainMenu_TOOLS_COLORSCHEME_WHITE";
            this.mainMenu_TOOLS_COLORSCHEME_WHITE.Size = new System.Drawing.Size(153, 22);
            this.mainMenu_TOOLS_COLORSCHEME_WHITE.Text = "WHITE";
            this.mainMenu_TOOLS_COLORSCHEME_WHITE.Click += new System.EventHandler(this.mainMenu_TOOLS_COLORSCHEME_WHITE_Click);
            // 
            // mainMenu_TOOLS_TRANSLATION
            // 
            this.mainMenu_TOOLS_TRANSLATION.Image = global::ElteRio.LinkedPOS.Properties.Resources.translate_32x32;
            this.mainMenu_TOOLS_TRANSLATION.Name = "mainMenu_TOOLS_TRANSLATION";
            this.mainMenu_TOOLS_TRANSLATION.Size = new System.Drawing.Size(223, 22);
            this.mainMenu_TOOLS_TRANSLATION.Text = "TRANSLATION";
            this.mainMenu_TOOLS_TRANSLATION.Visible = false;
            this.mainMenu_TOOLS_TRANSLATION.Click += new System.EventHandler(this.mainMenu_TOOLS_TRANSLATION_Click);
            // 
            // mainMenu_TOOLS_CALCULATOR
            // 
            this.mainMenu_TOOLS_CALCULATOR.Image = global::ElteRio.LinkedPOS.Properties.Resources.calculator_32x32;
            this.mainMenu_TOOLS_CALCULATOR.Name = "mainMenu_TOOLS_CALCULATOR";
            this.mainMenu_TOOLS_CALCULATOR.Size = new System.Drawing.Size(223, 22);
            this.mainMenu_TOOLS_CALCULATOR.Text = "CALCULATOR";
            this.mainMenu_TOOLS_CALCULATOR.Click += new System.EventHandler(this.mainMenu_TOOLS_CALCULATOR_Click);
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            this.toolStripSeparator29.Size = new System.Drawing.Size(220, 6);
            // 
            // mainMenu_TOOLS_SMS_TEXT_MESSAGES
            // 
            this.mainMenu_TOOLS_SMS_TEXT_MESSAGES.Name = "mainMenu_TOOLS_SMS_TEXT_MESSAGES";
            this.mainMenu_TOOLS_SMS_TEXT_MESSAGES.Size = new System.Drawing.Size(223, 22);
            this.mainMenu_TOOLS_SMS_TEXT_MESSAGES.Text = "SMS_TEXT_MESSAGES";
            this.mainMenu_TOOLS_SMS_TEXT_MESSAGES.Visible = false;
            this.mainMenu_TOOLS_SMS_TEXT_MESSAGES.Click += new System.EventHandler(this.mainMenu_TOOLS_SMS_TEXT_MESSAGES_Click);
            // 
            // mainMenu_TOOLS_PRINT_BARCODES
            // 
            this.mainMenu_TOOLS_PRINT_BARCODES.Name = "mainMenu_TOOLS_PRINT_BARCODES";
            this.mainMenu_TOOLS_PRINT_BARCODES.Size = new System.Drawing.Size(223, 22);
            this.mainMenu_TOOLS_PRINT_BARCODES.Text = "PRINT_BARCODES";
            this.mainMenu_TOOLS_PRINT_BARCODES.Click += new System.EventHandler(this.mainMenu_TOOLS_PRINT_BARCODES_Click);
            // 
            // toolStripSeparator36
            // 
            this.toolStripSeparator36.Name = "toolStripSeparator36";
            this.toolStripSeparator36.Size = new System.Drawing.Size(220, 6);
            // 
            // mainMenu_TOOLS_SCHEDULED_JOBS
            // 
            this.mainMenu_TOOLS_SCHEDULED_JOBS.Name = "mainMenu_TOOLS_SCHEDULED_JOBS";
            this.mainMenu_TOOLS_SCHEDULED_JOBS.Size = new System.Drawing.Size(223, 22);
            this.mainMenu_TOOLS_SCHEDULED_JOBS.Text = "SCHEDULED_JOBS";
            // 
            // toolStripSeparator38
            // 
            this.toolStripSeparator38.Name = "toolStripSeparator38";
            this.toolStripSeparator38.Size = new System.Drawing.Size(220, 6);
            // 
            // mainMenu_TOOLS_MANAGE_MODULES
            // 
            this.mainMenu_TOOLS_MANAGE_MODULES.Name = "mainMenu_TOOLS_MANAGE_MODULES";
            this.mainMenu_TOOLS_MANAGE_MODULES.Size = new System.Drawing.Size(223, 22);
            this.mainMenu_TOOLS_MANAGE_MODULES.Text = "MANAGE_MODULES___";
            this.mainMenu_TOOLS_MANAGE_MODULES.Click += new System.EventHandler(this.mainMenu_TOOLS_MANAGE_MODULES_Click);
            // 
            // mainMenu_TOOLS_INTEGRATIONS
            // 
            this.mainMenu_TOOLS_INTEGRATIONS.Name = "mainMenu_TOOLS_INTEGRATIONS";
            this.mainMenu_TOOLS_INTEGRATIONS.Size = new System.Drawing.Size(223, 22);
            this.mainMenu_TOOLS_INTEGRATIONS.Text = "MANAGE_INTEGRATIONS___";
            this.mainMenu_TOOLS_INTEGRATIONS.Visible = false;
            this.mainMenu_TOOLS_INTEGRATIONS.Click += new System.EventHandler(this.mainMenu_TOOLS_INTEGRATIONS_Click);
            // 
            // mainMenu_HELP
            // 
            this.mainMenu_HELP.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenu_HELP_HELP,
            this.toolStripSeparator16,
            this.mainMenu_HELP_DATABASE,
            this.mainMenu_HELP_SETTINGS,
            this.toolStripSeparator10,
            this.mainMenu_HELP_LICENSE,
            this.toolStripSeparator9,
            this.mainMenu_HELP_ABOUT});
            this.mainMenu_HELP.Name = "mainMenu_HELP";
            this.mainMenu_HELP.Size = new System.Drawing.Size(47, 20);
            this.mainMenu_HELP.Text = "HELP";
            // 
            // mainMenu_HELP_HELP
            // 
            this.mainMenu_HELP_HELP.Image = global::ElteRio.LinkedPOS.Properties.Resources.question_24x24;
            this.mainMenu_HELP_HELP.Name = "mainMenu_HELP_HELP";
            this.mainMenu_HELP_HELP.Size = new System.Drawing.Size(129, 22);
            this.mainMenu_HELP_HELP.Text = "HELP";
            this.mainMenu_HELP_HELP.Click += new System.EventHandler(this.mainMenu_HELP_HELP_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(126, 6);
            // 
            // mainMenu_HELP_DATABASE
            // 
            this.mainMenu_HELP_DATABASE.Image = global::ElteRio.LinkedPOS.Properties.Resources.database_16x16;
            this.mainMenu_HELP_DATABASE.Name = "mainMenu_HELP_DATABASE";
            this.mainMenu_HELP_DATABASE.Size = new System.Drawing.Size(129, 22);
            this.mainMenu_HELP_DATABASE.Text = "DATABASE";
            this.mainMenu_HELP_DATABASE.Click += new System.EventHandler(this.mainMenu_HELP_DATABASE_Click);
            // 
            // mainMenu_HELP_SETTINGS
            // 
            this.mainMenu_HELP_SETTINGS.Image = global::ElteRio.LinkedPOS.Properties.Resources.settings_32x32;
            this.mainMenu_HELP_SETTINGS.Name = "mainMenu_HELP_SETTINGS";
            this.mainMenu_HELP_SETTINGS.Size = new System.Drawing.Size(129, 22);
            this.mainMenu_HELP_SETTINGS.Text = "SETTINGS";
            this.mainMenu_HELP_SETTINGS.Click += new System.EventHandler(this.mainMenu_HELP_SETTINGS_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(126, 6);
            // 
            // mainMenu_HELP_LICENSE
            // 
            this.mainMenu_HELP_LICENSE.Image = global::ElteRio.LinkedPOS.Properties.Resources.license_32x32;
            this.mainMenu_HELP_LICENSE.Name = "mainMenu_HELP_LICENSE";
            this.mainMenu_HELP_LICENSE.Size = new System.Drawing.Size(129, 22);
            this.mainMenu_HELP_LICENSE.Text = "LICENSE";
            this.mainMenu_HELP_LICENSE.Click += new System.EventHandler(this.mainMenu_HELP_LICENSE_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(126, 6);
            // 
            // mainMenu_HELP_ABOUT
            // 
            this.mainMenu_HELP_ABOUT.Image = global::ElteRio.LinkedPOS.Properties.Resources.Info_32x32;
            this.mainMenu_HELP_ABOUT.Name = "mainMenu_HELP_ABOUT";
            this.mainMenu_HELP_ABOUT.Size = new System.Drawing.Size(129, 22);
            this.mainMenu_HELP_ABOUT.Text = "ABOUT";
            this.mainMenu_HELP_ABOUT.Click += new System.EventHandler(this.mainMenu_HELP_ABOUT_Click);
            // 
            // statusBar
            // 
            this.statusBar._TranslationEnabled = true;
            this.statusBar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(8)))), ((int)(((byte)(8)))));
            this.statusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusMessage,
            this.lblSpring,
            this.lblUser,
            this.lblOffice,
            this.lblSaleDesk,
            this.lblCurrentDateTime});
            this.statusBar.Location = new System.Drawing.Point(1, 418);
            this.statusBar.Name = "statusBar";
            this.statusBar.Size = new System.Drawing.Size(965, 31);
            this.statusBar.TabIndex = 1;
            this.statusBar.Text = "Status Bar";
            // 
            // statusMessage
            // 
            this.statusMessage.AutoSize = false;
            this.statusMessage.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.statusMessage.Name = "statusMessage";
            this.statusMessage.Size = new System.Drawing.Size(400, 26);
            this.statusMessage.Text = "Ready...";
            this.statusMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSpring
            // 
            this.lblSpring.Name = "lblSpring";
            this.lblSpring.Size = new System.Drawing.Size(267, 26);
            this.lblSpring.Spring = true;
            this.lblSpring.Text = " ";
            // 
            // lblUser
            // 
            this.lblUser.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(34, 26);
            this.lblUser.Text = "User";
            // 
            // lblOffice
            // 
            this.lblOffice.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.lblOffice.Name = "lblOffice";
            this.lblOffice.Size = new System.Drawing.Size(43, 26);
            this.lblOffice.Text = "Office";
            // 
            // lblSaleDesk
            // 
            this.lblSaleDesk.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.lblSaleDesk.Name = "lblSaleDesk";
            this.lblSaleDesk.Size = new System.Drawing.Size(60, 26);
            this.lblSaleDesk.Text = "Sale Desk";
            // 
            // lblCurrentDateTime
            // 
            this.lblCurrentDateTime.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.lblCurrentDateTime.Name = "lblCurrentDateTime";
            this.lblCurrentDateTime.Size = new System.Drawing.Size(146, 26);
            this.lblCurrentDateTime.Text = "14-Aug-2018 08:30:00 AM";
            // 
            // mainToolbar
            // 
            this.mainToolbar.AutoSize = false;
            this.mainToolbar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(8)))), ((int)(((byte)(8)))));
            this.mainToolbar.GripMargin = new System.Windows.Forms.Padding(0);
            this.mainToolbar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.mainToolbar.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.mainToolbar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainToolbar_DD_BTN_TERMINAL,
            this.toolStripSeparator2,
            this.mainToolbar_DD_BTN_ACCOUNTS,
            this.mainToolbar_DD_BTN_PURCHASES,
            this.mainToolbar_DD_BTN_SALES,
            this.mainToolbar_DD_BTN_TRANSFERS,
            this.mainToolbar_DD_BTN_BRANCHES,
            this.toolStripSeparator4,
            this.mainToolbar_DD_BTN_ITEMS,
            this.mainToolbar_DD_BTN_RESTAURANT,
            this.toolStripSeparator42,
            this.mainToolbar_BTN_SUPPLIERS,
            this.mainToolbar_BTN_CUSTOMERS,
            this.toolStripSeparator14,
            this.mainToolbar_DD_BTN_REPORTS,
            this.toolStripSeparator1,
            this.mainToolbar_BTN_EXIT});
            this.mainToolbar.Location = new System.Drawing.Point(1, 48);
            this.mainToolbar.Name = "mainToolbar";
            this.mainToolbar.Padding = new System.Windows.Forms.Padding(0);
            this.mainToolbar.Size = new System.Drawing.Size(965, 60);
            this.mainToolbar.TabIndex = 2;
            this.mainToolbar.Text = "Main Toolbar";
            // 
            // mainToolbar_DD_BTN_TERMINAL
            // 
            this.mainToolbar_DD_BTN_TERMINAL.AutoSize = false;
            this.mainToolbar_DD_BTN_TERMINAL.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainToolbar_BTN_TERMINAL_SALES_TERMINAL,
            this.mainToolbar_BTN_TERMINAL_SETTINGS});
            this.mainToolbar_DD_BTN_TERMINAL.Image = global::ElteRio.LinkedPOS.Properties.Resources.pos_terminal_32x32;
            this.mainToolbar_DD_BTN_TERMINAL.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_DD_BTN_TERMINAL.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mainToolbar_DD_BTN_TERMINAL.Name = "mainToolbar_DD_BTN_TERMINAL";
            this.mainToolbar_DD_BTN_TERMINAL.Size = new System.Drawing.Size(100, 55);
            this.mainToolbar_DD_BTN_TERMINAL.Text = "TERMINAL";
            this.mainToolbar_DD_BTN_TERMINAL.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mainToolbar_BTN_TERMINAL_SALES_TERMINAL
            // 
            this.mainToolbar_BTN_TERMINAL_SALES_TERMINAL.Image = global::ElteRio.LinkedPOS.Properties.Resources.pos_terminal_32x32;
            this.mainToolbar_BTN_TERMINAL_SALES_TERMINAL.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_BTN_TERMINAL_SALES_TERMINAL.Name = "mainToolbar_BTN_TERMINAL_SALES_TERMINAL";
            this.mainToolbar_BTN_TERMINAL_SALES_TERMINAL.Size = new System.Drawing.Size(200, 38);
            this.mainToolbar_BTN_TERMINAL_SALES_TERMINAL.Text = "TERMINAL";
            this.mainToolbar_BTN_TERMINAL_SALES_TERMINAL.Click += new System.EventHandler(this.mainToolbar_BTN_TERMINAL_Click);
            // 
            // mainToolbar_BTN_TERMINAL_SETTINGS
            // 
            this.mainToolbar_BTN_TERMINAL_SETTINGS.Image = global::ElteRio.LinkedPOS.Properties.Resources.settings_32x32;
            this.mainToolbar_BTN_TERMINAL_SETTINGS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_BTN_TERMINAL_SETTINGS.Name = "mainToolbar_BTN_TERMINAL_SETTINGS";
            this.mainToolbar_BTN_TERMINAL_SETTINGS.Size = new System.Drawing.Size(200, 38);
            this.mainToolbar_BTN_TERMINAL_SETTINGS.Text = "TERMINAL_OPTIONS";
            this.mainToolbar_BTN_TERMINAL_SETTINGS.Click += new System.EventHandler(this.mainToolbar_BTN_TERMINAL_SETTINGS_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 60);
            // 
            // mainToolbar_DD_BTN_ACCOUNTS
            // 
            this.mainToolbar_DD_BTN_ACCOUNTS.AutoSize = false;
            this.mainToolbar_DD_BTN_ACCOUNTS.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainToolbar_DD_BTN_ACCOUNTS_CHART_OF_ACCOUNTS,
            this.mainMenu_ACCOUNTS_DEPOSITS_SENT_BY_BRANCHES,
            this.toolStripSeparator13,
            this.mainToolbar_DD_BTN_ACCOUNTS_BANKS_ACCOUNTS,
            this.mainToolbar_DD_BTN_ACCOUNTS_CREDIT_CARD_ACCOUNTS,
            this.mainToolbar_DD_BTN_ACCOUNTS_DEBIT_CARD_ACCOUNTS,
            this.mainToolbar_DD_BTN_ACCOUNTS_MOBILE_MONEY_ACCOUNTS});
            this.mainToolbar_DD_BTN_ACCOUNTS.Image = global::ElteRio.LinkedPOS.Properties.Resources.books_32x32;
            this.mainToolbar_DD_BTN_ACCOUNTS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_DD_BTN_ACCOUNTS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mainToolbar_DD_BTN_ACCOUNTS.Name = "mainToolbar_DD_BTN_ACCOUNTS";
            this.mainToolbar_DD_BTN_ACCOUNTS.Size = new System.Drawing.Size(85, 55);
            this.mainToolbar_DD_BTN_ACCOUNTS.Text = "ACCOUNTS";
            this.mainToolbar_DD_BTN_ACCOUNTS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mainToolbar_DD_BTN_ACCOUNTS_CHART_OF_ACCOUNTS
            // 
            this.mainToolbar_DD_BTN_ACCOUNTS_CHART_OF_ACCOUNTS.Image = global::ElteRio.LinkedPOS.Properties.Resources.books_32x32;
            this.mainToolbar_DD_BTN_ACCOUNTS_CHART_OF_ACCOUNTS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_DD_BTN_ACCOUNTS_CHART_OF_ACCOUNTS.Name = "mainToolbar_DD_BTN_ACCOUNTS_CHART_OF_ACCOUNTS";
            this.mainToolbar_DD_BTN_ACCOUNTS_CHART_OF_ACCOUNTS.Size = new System.Drawing.Size(257, 38);
            this.mainToolbar_DD_BTN_ACCOUNTS_CHART_OF_ACCOUNTS.Text = "CHART_OF_ACCOUNTS";
            this.mainToolbar_DD_BTN_ACCOUNTS_CHART_OF_ACCOUNTS.Click += new System.EventHandler(this.mainToolbar_DD_BTN_ACCOUNTS_CHART_OF_ACCOUNTS_Click);
            // 
            // mainMenu_ACCOUNTS_DEPOSITS_SENT_BY_BRANCHES
            // 
            this.mainMenu_ACCOUNTS_DEPOSITS_SENT_BY_BRANCHES.Image = global::ElteRio.LinkedPOS.Properties.Resources.Expenses;
            this.mainMenu_ACCOUNTS_DEPOSITS_SENT_BY_BRANCHES.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainMenu_ACCOUNTS_DEPOSITS_SENT_BY_BRANCHES.Name = "mainMenu_ACCOUNTS_DEPOSITS_SENT_BY_BRANCHES";
            this.mainMenu_ACCOUNTS_DEPOSITS_SENT_BY_BRANCHES.Size = new System.Drawing.Size(257, 38);
            this.mainMenu_ACCOUNTS_DEPOSITS_SENT_BY_BRANCHES.Text = "DEPOSITS_SENT_BY_BRANCHES";
            this.mainMenu_ACCOUNTS_DEPOSITS_SENT_BY_BRANCHES.Click += new System.EventHandler(this.mainMenu_ACCOUNTS_DEPOSITS_SENT_BY_BRANCHES_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(254, 6);
            // 
            // mainToolbar_DD_BTN_ACCOUNTS_BANKS_ACCOUNTS
            // 
            this.mainToolbar_DD_BTN_ACCOUNTS_BANKS_ACCOUNTS.Image = global::ElteRio.LinkedPOS.Properties.Resources.bank_32x32;
            this.mainToolbar_DD_BTN_ACCOUNTS_BANKS_ACCOUNTS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_DD_BTN_ACCOUNTS_BANKS_ACCOUNTS.Name = "mainToolbar_DD_BTN_ACCOUNTS_BANKS_ACCOUNTS";
            this.mainToolbar_DD_BTN_ACCOUNTS_BANKS_ACCOUNTS.Size = new System.Drawing.Size(257, 38);
            this.mainToolbar_DD_BTN_ACCOUNTS_BANKS_ACCOUNTS.Text = "BANK_ACCOUNTS";
            this.mainToolbar_DD_BTN_ACCOUNTS_BANKS_ACCOUNTS.Click += new System.EventHandler(this.mainToolbar_DD_BTN_ACCOUNTS_BANKS_ACCOUNTS_Click);
            // 
            // mainToolbar_DD_BTN_ACCOUNTS_CREDIT_CARD_ACCOUNTS
            // 
            this.mainToolbar_DD_BTN_ACCOUNTS_CREDIT_CARD_ACCOUNTS.Image = global::ElteRio.LinkedPOS.Properties.Resources.credit_32x32;
            this.mainToolbar_DD_BTN_ACCOUNTS_CREDIT_CARD_ACCOUNTS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_DD_BTN_ACCOUNTS_CREDIT_CARD_ACCOUNTS.Name = "mainToolbar_DD_BTN_ACCOUNTS_CREDIT_CARD_ACCOUNTS";
            this.mainToolbar_DD_BTN_ACCOUNTS_CREDIT_CARD_ACCOUNTS.Size = new System.Drawing.Size(257, 38);
            this.mainToolbar_DD_BTN_ACCOUNTS_CREDIT_CARD_ACCOUNTS.Text = "CREDIT_CARD_ACCOUNTS";
            this.mainToolbar_DD_BTN_ACCOUNTS_CREDIT_CARD_ACCOUNTS.Click += new System.EventHandler(this.mainToolbar_DD_BTN_ACCOUNTS_CREDIT_CARD_ACCOUNTS_Click);
            // 
            // mainToolbar_DD_BTN_ACCOUNTS_DEBIT_CARD_ACCOUNTS
            // 
            this.mainToolbar_DD_BTN_ACCOUNTS_DEBIT_CARD_ACCOUNTS.Image = global::ElteRio.LinkedPOS.Properties.Resources.debit_32x32;
            this.mainToolbar_DD_BTN_ACCOUNTS_DEBIT_CARD_ACCOUNTS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_DD_BTN_ACCOUNTS_DEBIT_CARD_ACCOUNTS.Name = "mainToolbar_DD_BTN_ACCOUNTS_DEBIT_CARD_ACCOUNTS";
            this.mainToolbar_DD_BTN_ACCOUNTS_DEBIT_CARD_ACCOUNTS.Size = new System.Drawing.Size(257, 38);
            this.mainToolbar_DD_BTN_ACCOUNTS_DEBIT_CARD_ACCOUNTS.Text = "DEBIT_CARD_ACCOUNTS";
            this.mainToolbar_DD_BTN_ACCOUNTS_DEBIT_CARD_ACCOUNTS.Click += new System.EventHandler(this.mainToolbar_DD_BTN_ACCOUNTS_DEBIT_CARD_ACCOUNTS_Click);
            // 
            // mainToolbar_DD_BTN_ACCOUNTS_MOBILE_MONEY_ACCOUNTS
            // 
            this.mainToolbar_DD_BTN_ACCOUNTS_MOBILE_MONEY_ACCOUNTS.Image = global::ElteRio.LinkedPOS.Properties.Resources.qr_code_32x32;
            this.mainToolbar_DD_BTN_ACCOUNTS_MOBILE_MONEY_ACCOUNTS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_DD_BTN_ACCOUNTS_MOBILE_MONEY_ACCOUNTS.Name = "mainToolbar_DD_BTN_ACCOUNTS_MOBILE_MONEY_ACCOUNTS";
            this.mainToolbar_DD_BTN_ACCOUNTS_MOBILE_MONEY_ACCOUNTS.Size = new System.Drawing.Size(257, 38);
            this.mainToolbar_DD_BTN_ACCOUNTS_MOBILE_MONEY_ACCOUNTS.Text = "MOBILE_MONEY_ACCOUNTS";
            this.mainToolbar_DD_BTN_ACCOUNTS_MOBILE_MONEY_ACCOUNTS.Click += new System.EventHandler(this.mainToolbar_DD_BTN_ACCOUNTS_MOBILE_MONEY_ACCOUNTS_Click);
            // 
            // mainToolbar_DD_BTN_PURCHASES
            // 
            this.mainToolbar_DD_BTN_PURCHASES.AutoSize = false;
            this.mainToolbar_DD_BTN_PURCHASES.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainToolbar_BTN_INVENTORY,
            this.toolStripSeparator35,
            this.mainToolbar_BTN_PURCHASES,
            this.mainToolbar_BTN_PURCHASERETURNS,
            this.toolStripSeparator32,
            this.mainToolbar_BTN_AUTO_ORDER,
            this.toolStripSeparator19,
            this.mainToolbar_BTN_INVENTORY_AUDIT});
            this.mainToolbar_DD_BTN_PURCHASES.Image = global::ElteRio.LinkedPOS.Properties.Resources.po_32x32;
            this.mainToolbar_DD_BTN_PURCHASES.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_DD_BTN_PURCHASES.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mainToolbar_DD_BTN_PURCHASES.Name = "mainToolbar_DD_BTN_PURCHASES";
            this.mainToolbar_DD_BTN_PURCHASES.Size = new System.Drawing.Size(85, 55);
            this.mainToolbar_DD_BTN_PURCHASES.Text = "PURCHASES";
            this.mainToolbar_DD_BTN_PURCHASES.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mainToolbar_BTN_INVENTORY
            // 
            this.mainToolbar_BTN_INVENTORY.AutoSize = false;
            this.mainToolbar_BTN_INVENTORY.Image = global::ElteRio.LinkedPOS.Properties.Resources.inventory_32x32;
            this.mainToolbar_BTN_INVENTORY.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_BTN_INVENTORY.Name = "mainToolbar_BTN_INVENTORY";
            this.mainToolbar_BTN_INVENTORY.Size = new System.Drawing.Size(205, 38);
            this.mainToolbar_BTN_INVENTORY.Text = "INVENTORY";
            this.mainToolbar_BTN_INVENTORY.Click += new System.EventHandler(this.mainToolbar_BTN_INVENTORY_Click);
            // 
            // toolStripSeparator35
            // 
            this.toolStripSeparator35.Name = "toolStripSeparator35";
            this.toolStripSeparator35.Size = new System.Drawing.Size(200, 6);
            // 
            // mainToolbar_BTN_PURCHASES
            // 
            this.mainToolbar_BTN_PURCHASES.AutoSize = false;
            this.mainToolbar_BTN_PURCHASES.Image = global::ElteRio.LinkedPOS.Properties.Resources.po_32x32;
            this.mainToolbar_BTN_PURCHASES.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_BTN_PURCHASES.Name = "mainToolbar_BTN_PURCHASES";
            this.mainToolbar_BTN_PURCHASES.Size = new System.Drawing.Size(205, 38);
            this.mainToolbar_BTN_PURCHASES.Text = "PURCHASES";
            this.mainToolbar_BTN_PURCHASES.Click += new System.EventHandler(this.mainToolbar_BTN_PURCHASES_Click);
            // 
            // mainToolbar_BTN_PURCHASERETURNS
            // 
            this.mainToolbar_BTN_PURCHASERETURNS.Image = global::ElteRio.LinkedPOS.Properties.Resources.po_returns_32x32;
            this.mainToolbar_BTN_PURCHASERETURNS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_BTN_PURCHASERETURNS.Name = "mainToolbar_BTN_PURCHASERETURNS";
            this.mainToolbar_BTN_PURCHASERETURNS.Size = new System.Drawing.Size(203, 38);
            this.mainToolbar_BTN_PURCHASERETURNS.Text = "PURCHASE_RETURNS";
            this.mainToolbar_BTN_PURCHASERETURNS.Click += new System.EventHandler(this.mainToolbar_BTN_PURCHASERETURNS_Click);
            // 
            // toolStripSeparator32
            // 
            this.toolStripSeparator32.Name = "toolStripSeparator32";
            this.toolStripSeparator32.Size = new System.Drawing.Size(200, 6);
            // 
            // mainToolbar_BTN_AUTO_ORDER
            // 
            this.mainToolbar_BTN_AUTO_ORDER.Image = global::ElteRio.LinkedPOS.Properties.Resources.auto_order_32x32;
            this.mainToolbar_BTN_AUTO_ORDER.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_BTN_AUTO_ORDER.Name = "mainToolbar_BTN_AUTO_ORDER";
            this.mainToolbar_BTN_AUTO_ORDER.Size = new System.Drawing.Size(203, 38);
            this.mainToolbar_BTN_AUTO_ORDER.Text = "AUTO_ORDER";
            this.mainToolbar_BTN_AUTO_ORDER.Click += new System.EventHandler(this.mainToolbar_BTN_AUTO_ORDER_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(200, 6);
            // 
            // mainToolbar_BTN_INVENTORY_AUDIT
            // 
            this.mainToolbar_BTN_INVENTORY_AUDIT.Image = global::ElteRio.LinkedPOS.Properties.Resources.inventory_audit_32x32;
            this.mainToolbar_BTN_INVENTORY_AUDIT.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_BTN_INVENTORY_AUDIT.Name = "mainToolbar_BTN_INVENTORY_AUDIT";
            this.mainToolbar_BTN_INVENTORY_AUDIT.Size = new System.Drawing.Size(203, 38);
            this.mainToolbar_BTN_INVENTORY_AUDIT.Text = "INVENTORY_AUDIT";
            this.mainToolbar_BTN_INVENTORY_AUDIT.Click += new System.EventHandler(this.mainToolbar_BTN_INVENTORY_AUDIT_Click);
            // 
            // mainToolbar_DD_BTN_SALES
            // 
            this.mainToolbar_DD_BTN_SALES.AutoSize = false;
            this.mainToolbar_DD_BTN_SALES.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainToolbar_BTN_SALES,
            this.toolStripSeparator24,
            this.mainToolbar_BTN_SALE_RETURNS});
            this.mainToolbar_DD_BTN_SALES.Image = global::ElteRio.LinkedPOS.Properties.Resources.sales_32x32;
            this.mainToolbar_DD_BTN_SALES.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_DD_BTN_SALES.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mainToolbar_DD_BTN_SALES.Name = "mainToolbar_DD_BTN_SALES";
            this.mainToolbar_DD_BTN_SALES.Size = new System.Drawing.Size(75, 55);
            this.mainToolbar_DD_BTN_SALES.Text = "SALES";
            this.mainToolbar_DD_BTN_SALES.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mainToolbar_BTN_SALES
            // 
            this.mainToolbar_BTN_SALES.AutoSize = false;
            this.mainToolbar_BTN_SALES.Image = global::ElteRio.LinkedPOS.Properties.Resources.sales_32x32;
            this.mainToolbar_BTN_SALES.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_BTN_SALES.Name = "mainToolbar_BTN_SALES";
            this.mainToolbar_BTN_SALES.Size = new System.Drawing.Size(200, 38);
            this.mainToolbar_BTN_SALES.Text = "SALES";
            this.mainToolbar_BTN_SALES.Click += new System.EventHandler(this.mainToolbar_BTN_SALES_Click);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(167, 6);
            // 
            // mainToolbar_BTN_SALE_RETURNS
            // 
            this.mainToolbar_BTN_SALE_RETURNS.AutoSize = false;
            this.mainToolbar_BTN_SALE_RETURNS.Image = global::ElteRio.LinkedPOS.Properties.Resources.sale_returns_32x32;
            this.mainToolbar_BTN_SALE_RETURNS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_BTN_SALE_RETURNS.Name = "mainToolbar_BTN_SALE_RETURNS";
            this.mainToolbar_BTN_SALE_RETURNS.Size = new System.Drawing.Size(200, 38);
            this.mainToolbar_BTN_SALE_RETURNS.Text = "SALE_RETURNS";
            this.mainToolbar_BTN_SALE_RETURNS.Click += new System.EventHandler(this.mainToolbar_BTN_SALE_RETURNS_Click);
            // 
            // mainToolbar_DD_BTN_TRANSFERS
            // 
            this.mainToolbar_DD_BTN_TRANSFERS.AutoSize = false;
            this.mainToolbar_DD_BTN_TRANSFERS.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainToolbar_BTN_INVENTORY_TRANSFERS,
            this.mainToolbar_BTN_INVENTORY_RETURNS});
            this.mainToolbar_DD_BTN_TRANSFERS.Image = global::ElteRio.LinkedPOS.Properties.Resources.stock_in_out_32x32;
            this.mainToolbar_DD_BTN_TRANSFERS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_DD_BTN_TRANSFERS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mainToolbar_DD_BTN_TRANSFERS.Name = "mainToolbar_DD_BTN_TRANSFERS";
            this.mainToolbar_DD_BTN_TRANSFERS.Size = new System.Drawing.Size(85, 55);
            this.mainToolbar_DD_BTN_TRANSFERS.Text = "TRANSFERS";
            this.mainToolbar_DD_BTN_TRANSFERS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mainToolbar_BTN_INVENTORY_TRANSFERS
            // 
            this.mainToolbar_BTN_INVENTORY_TRANSFERS.Image = global::ElteRio.LinkedPOS.Properties.Resources.trasfer_out_32x32;
            this.mainToolbar_BTN_INVENTORY_TRANSFERS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_BTN_INVENTORY_TRANSFERS.Name = "mainToolbar_BTN_INVENTORY_TRANSFERS";
            this.mainToolbar_BTN_INVENTORY_TRANSFERS.Size = new System.Drawing.Size(191, 38);
            this.mainToolbar_BTN_INVENTORY_TRANSFERS.Text = "STOCK_TRANSFERS";
            this.mainToolbar_BTN_INVENTORY_TRANSFERS.Click += new System.EventHandler(this.mainToolbar_BTN_INVENTORY_TRANSFERS_Click);
            // 
            // mainToolbar_BTN_INVENTORY_RETURNS
            // 
            this.mainToolbar_BTN_INVENTORY_RETURNS.Image = global::ElteRio.LinkedPOS.Properties.Resources.trasfer_in_32x32;
            this.mainToolbar_BTN_INVENTORY_RETURNS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_BTN_INVENTORY_RETURNS.Name = "mainToolbar_BTN_INVENTORY_RETURNS";
            this.mainToolbar_BTN_INVENTORY_RETURNS.Size = new System.Drawing.Size(191, 38);
            this.mainToolbar_BTN_INVENTORY_RETURNS.Text = "STOCK_RETURNS";
            this.mainToolbar_BTN_INVENTORY_RETURNS.Click += new System.EventHandler(this.mainToolbar_BTN_INVENTORY_RETURNS_Click);
            // 
            // mainToolbar_DD_BTN_BRANCHES
            // 
            this.mainToolbar_DD_BTN_BRANCHES.AutoSize = false;
            this.mainToolbar_DD_BTN_BRANCHES.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainToolbar_DD_BTN_BRANCHES_INVENTORY,
            this.mainToolbar_DD_BTN_BRANCHES_PURCHASES,
            this.mainToolbar_DD_BTN_BRANCHES_PURCHASE_RETURNS,
            this.toolStripSeparator8,
            this.mainToolbar_DD_BTN_BRANCHES_SALES,
            this.mainToolbar_DD_BTN_BRANCHES_ITEMS_SALES,
            this.mainToolbar_DD_BTN_BRANCHES_SALE_RETURNS,
            this.toolStripSeparator43,
            this.mainToolbar_DD_BTN_BRANCHES_RESTAURENT_SALES,
            this.mainToolbar_DD_BTN_BRANCHES_RESTAURENT_SALES_RETURNS});
            this.mainToolbar_DD_BTN_BRANCHES.Image = global::ElteRio.LinkedPOS.Properties.Resources.departments_32x32;
            this.mainToolbar_DD_BTN_BRANCHES.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_DD_BTN_BRANCHES.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mainToolbar_DD_BTN_BRANCHES.Name = "mainToolbar_DD_BTN_BRANCHES";
            this.mainToolbar_DD_BTN_BRANCHES.Size = new System.Drawing.Size(85, 55);
            this.mainToolbar_DD_BTN_BRANCHES.Text = "BRANCHES";
            this.mainToolbar_DD_BTN_BRANCHES.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mainToolbar_DD_BTN_BRANCHES_INVENTORY
            // 
            this.mainToolbar_DD_BTN_BRANCHES_INVENTORY.Image = global::ElteRio.LinkedPOS.Properties.Resources.inventory_32x32;
            this.mainToolbar_DD_BTN_BRANCHES_INVENTORY.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_DD_BTN_BRANCHES_INVENTORY.Name = "mainToolbar_DD_BTN_BRANCHES_INVENTORY";
            this.mainToolbar_DD_BTN_BRANCHES_INVENTORY.Size = new System.Drawing.Size(251, 38);
            this.mainToolbar_DD_BTN_BRANCHES_INVENTORY.Text = "INVENTORY";
            this.mainToolbar_DD_BTN_BRANCHES_INVENTORY.Click += new System.EventHandler(this.mainToolbar_DD_BTN_BRANCHES_INVENTORY_Click);
            // 
            // mainToolbar_DD_BTN_BRANCHES_PURCHASES
            // 
            this.mainToolbar_DD_BTN_BRANCHES_PURCHASES.Image = global::ElteRio.LinkedPOS.Properties.Resources.po_32x32;
            this.mainToolbar_DD_BTN_BRANCHES_PURCHASES.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_DD_BTN_BRANCHES_PURCHASES.Name = "mainToolbar_DD_BTN_BRANCHES_PURCHASES";
            this.mainToolbar_DD_BTN_BRANCHES_PURCHASES.Size = new System.Drawing.Size(251, 38);
            this.mainToolbar_DD_BTN_BRANCHES_PURCHASES.Text = "PURCHASES";
            this.mainToolbar_DD_BTN_BRANCHES_PURCHASES.Click += new System.EventHandler(this.mainToolbar_DD_BTN_BRANCHES_PURCHASES_Click);
            // 
            // mainToolbar_DD_BTN_BRANCHES_PURCHASE_RETURNS
            // 
            this.mainToolbar_DD_BTN_BRANCHES_PURCHASE_RETURNS.Image = global::ElteRio.LinkedPOS.Properties.Resources.po_returns_32x32;
            this.mainToolbar_DD_BTN_BRANCHES_PURCHASE_RETURNS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_DD_BTN_BRANCHES_PURCHASE_RETURNS.Name = "mainToolbar_DD_BTN_BRANCHES_PURCHASE_RETURNS";
            this.mainToolbar_DD_BTN_BRANCHES_PURCHASE_RETURNS.Size = new System.Drawing.Size(251, 38);
            this.mainToolbar_DD_BTN_BRANCHES_PURCHASE_RETURNS.Text = "PURCHASE_RETURNS";
            this.mainToolbar_DD_BTN_BRANCHES_PURCHASE_RETURNS.Click += new System.EventHandler(this.mainToolbar_DD_BTN_BRANCHES_PURCHASE_RETURNS_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(248, 6);
            // 
            // mainToolbar_DD_BTN_BRANCHES_SALES
            // 
            this.mainToolbar_DD_BTN_BRANCHES_SALES.Image = global::ElteRio.LinkedPOS.Properties.Resources.sales_32x32;
            this.mainToolbar_DD_BTN_BRANCHES_SALES.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_DD_BTN_BRANCHES_SALES.Name = "mainToolbar_DD_BTN_BRANCHES_SALES";
            this.mainToolbar_DD_BTN_BRANCHES_SALES.Size = new System.Drawing.Size(251, 38);
            this.mainToolbar_DD_BTN_BRANCHES_SALES.Text = "SALES";
            this.mainToolbar_DD_BTN_BRANCHES_SALES.Click += new System.EventHandler(this.mainToolbar_DD_BTN_BRANCHES_SALES_Click);
            // 
            // mainToolbar_DD_BTN_BRANCHES_ITEMS_SALES
            // 
            this.mainToolbar_DD_BTN_BRANCHES_ITEMS_SALES.Image = global::ElteRio.LinkedPOS.Properties.Resources.item_32x32;
            this.mainToolbar_DD_BTN_BRANCHES_ITEMS_SALES.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_DD_BTN_BRANCHES_ITEMS_SALES.Name = "mainToolbar_DD_BTN_BRANCHES_ITEMS_SALES";
            this.mainToolbar_DD_BTN_BRANCHES_ITEMS_SALES.Size = new System.Drawing.Size(251, 38);
            this.mainToolbar_DD_BTN_BRANCHES_ITEMS_SALES.Text = "ITEMS_SALES";
            this.mainToolbar_DD_BTN_BRANCHES_ITEMS_SALES.Click += new System.EventHandler(this.mainToolbar_DD_BTN_BRANCHES_ITEMS_SALES_Click);
            // 
            // mainToolbar_DD_BTN_BRANCHES_SALE_RETURNS
            // 
            this.mainToolbar_DD_BTN_BRANCHES_SALE_RETURNS.Image = global::ElteRio.LinkedPOS.Properties.Resources.sale_returns_32x32;
            this.mainToolbar_DD_BTN_BRANCHES_SALE_RETURNS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_DD_BTN_BRANCHES_SALE_RETURNS.Name = "mainToolbar_DD_BTN_BRANCHES_SALE_RETURNS";
            this.mainToolbar_DD_BTN_BRANCHES_SALE_RETURNS.Size = new System.Drawing.Size(251, 38);
            this.mainToolbar_DD_BTN_BRANCHES_SALE_RETURNS.Text = "SALE_RETURNS";
            this.mainToolbar_DD_BTN_BRANCHES_SALE_RETURNS.Click += new System.EventHandler(this.mainToolbar_DD_BTN_BRANCHES_SALE_RETURNS_Click);
            // 
            // toolStripSeparator43
            // 
            this.toolStripSeparator43.Name = "toolStripSeparator43";
            this.toolStripSeparator43.Size = new System.Drawing.Size(248, 6);
            // 
            // mainToolbar_DD_BTN_BRANCHES_RESTAURENT_SALES
            // 
            this.mainToolbar_DD_BTN_BRANCHES_RESTAURENT_SALES.Image = global::ElteRio.LinkedPOS.Properties.Resources.sales_32x32;
            this.mainToolbar_DD_BTN_BRANCHES_RESTAURENT_SALES.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_DD_BTN_BRANCHES_RESTAURENT_SALES.Name = "mainToolbar_DD_BTN_BRANCHES_RESTAURENT_SALES";
            this.mainToolbar_DD_BTN_BRANCHES_RESTAURENT_SALES.Size = new System.Drawing.Size(251, 38);
            this.mainToolbar_DD_BTN_BRANCHES_RESTAURENT_SALES.Text = "RESTAURANT_SALES";
            this.mainToolbar_DD_BTN_BRANCHES_RESTAURENT_SALES.Click += new System.EventHandler(this.mainToolbar_DD_BTN_BRANCHES_RESTAURENT_SALES_Click);
            // 
            // mainToolbar_DD_BTN_BRANCHES_RESTAURENT_SALES_RETURNS
            // 
            this.mainToolbar_DD_BTN_BRANCHES_RESTAURENT_SALES_RETURNS.Image = global::ElteRio.LinkedPOS.Properties.Resources.sale_returns_32x32;
            this.mainToolbar_DD_BTN_BRANCHES_RESTAURENT_SALES_RETURNS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_DD_BTN_BRANCHES_RESTAURENT_SALES_RETURNS.Name = "mainToolbar_DD_BTN_BRANCHES_RESTAURENT_SALES_RETURNS";
            this.mainToolbar_DD_BTN_BRANCHES_RESTAURENT_SALES_RETURNS.Size = new System.Drawing.Size(251, 38);
            this.mainToolbar_DD_BTN_BRANCHES_RESTAURENT_SALES_RETURNS.Text = "RESTAURANT_SALES_RETURNS";
            this.mainToolbar_DD_BTN_BRANCHES_RESTAURENT_SALES_RETURNS.Click += new System.EventHandler(this.mainToolbar_DD_BTN_BRANCHES_RESTAURENT_SALES_RETURNS_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 60);
            // 
            // mainToolbar_DD_BTN_ITEMS
            // 
            this.mainToolbar_DD_BTN_ITEMS.AutoSize = false;
            this.mainToolbar_DD_BTN_ITEMS.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainToolbar_BTN_ITEMS,
            this.mainToolbar_BTN_PRODUCTS,
            this.mainToolbar_BTN_ITEMS_DEPOSIT_ITEMS,
            this.toolStripSeparator23,
            this.mainToolbar_BTN_ITEMS_NON_STOCK});
            this.mainToolbar_DD_BTN_ITEMS.Image = global::ElteRio.LinkedPOS.Properties.Resources.item_32x32;
            this.mainToolbar_DD_BTN_ITEMS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_DD_BTN_ITEMS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mainToolbar_DD_BTN_ITEMS.Name = "mainToolbar_DD_BTN_ITEMS";
            this.mainToolbar_DD_BTN_ITEMS.Size = new System.Drawing.Size(75, 55);
            this.mainToolbar_DD_BTN_ITEMS.Text = "ITEMS";
            this.mainToolbar_DD_BTN_ITEMS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mainToolbar_BTN_ITEMS
            // 
            this.mainToolbar_BTN_ITEMS.AutoSize = false;
            this.mainToolbar_BTN_ITEMS.Image = global::ElteRio.LinkedPOS.Properties.Resources.item_32x32;
            this.mainToolbar_BTN_ITEMS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_BTN_ITEMS.Name = "mainToolbar_BTN_ITEMS";
            this.mainToolbar_BTN_ITEMS.Size = new System.Drawing.Size(200, 38);
            this.mainToolbar_BTN_ITEMS.Text = "ITEMS";
            this.mainToolbar_BTN_ITEMS.Click += new System.EventHandler(this.mainToolbar_BTN_ITEMS_Click);
            // 
            // mainToolbar_BTN_PRODUCTS
            // 
            this.mainToolbar_BTN_PRODUCTS.AutoSize = false;
            this.mainToolbar_BTN_PRODUCTS.Image = global::ElteRio.LinkedPOS.Properties.Resources.product_32x32;
            this.mainToolbar_BTN_PRODUCTS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_BTN_PRODUCTS.Name = "mainToolbar_BTN_PRODUCTS";
            this.mainToolbar_BTN_PRODUCTS.Size = new System.Drawing.Size(200, 38);
            this.mainToolbar_BTN_PRODUCTS.Text = "PRODUCTS";
            this.mainToolbar_BTN_PRODUCTS.Click += new System.EventHandler(this.mainToolbar_BTN_PRODUCTS_Click);
            // 
            // mainToolbar_BTN_ITEMS_DEPOSIT_ITEMS
            // 
            this.mainToolbar_BTN_ITEMS_DEPOSIT_ITEMS.Image = global::ElteRio.LinkedPOS.Properties.Resources.deposit_items_32x32;
            this.mainToolbar_BTN_ITEMS_DEPOSIT_ITEMS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_BTN_ITEMS_DEPOSIT_ITEMS.Name = "mainToolbar_BTN_ITEMS_DEPOSIT_ITEMS";
            this.mainToolbar_BTN_ITEMS_DEPOSIT_ITEMS.Size = new System.Drawing.Size(194, 38);
            this.mainToolbar_BTN_ITEMS_DEPOSIT_ITEMS.Text = "DEPOSIT_ITEMS";
            this.mainToolbar_BTN_ITEMS_DEPOSIT_ITEMS.Click += new System.EventHandler(this.mainToolbar_BTN_ITEMS_DEPOSIT_ITEMS_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(191, 6);
            // 
            // mainToolbar_BTN_ITEMS_NON_STOCK
            // 
            this.mainToolbar_BTN_ITEMS_NON_STOCK.Image = global::ElteRio.LinkedPOS.Properties.Resources.item_nostock_32x32;
            this.mainToolbar_BTN_ITEMS_NON_STOCK.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_BTN_ITEMS_NON_STOCK.Name = "mainToolbar_BTN_ITEMS_NON_STOCK";
            this.mainToolbar_BTN_ITEMS_NON_STOCK.Size = new System.Drawing.Size(194, 38);
            this.mainToolbar_BTN_ITEMS_NON_STOCK.Text = "ITEMS_NON_STOCK";
            this.mainToolbar_BTN_ITEMS_NON_STOCK.Click += new System.EventHandler(this.mainToolbar_BTN_ITEMS_NON_STOCK_Click);
            // 
            // mainToolbar_DD_BTN_RESTAURANT
            // 
            this.mainToolbar_DD_BTN_RESTAURANT.AutoSize = false;
            this.mainToolbar_DD_BTN_RESTAURANT.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainToolbar_BTN_RESTAURANT_MENU_DESIGNER,
            this.mainToolbar_BTN_RESTAURANT_DEPARTMENTS});
            this.mainToolbar_DD_BTN_RESTAURANT.Image = global::ElteRio.LinkedPOS.Properties.Resources.restaurant_32x32;
            this.mainToolbar_DD_BTN_RESTAURANT.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_DD_BTN_RESTAURANT.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mainToolbar_DD_BTN_RESTAURANT.Name = "mainToolbar_DD_BTN_RESTAURANT";
            this.mainToolbar_DD_BTN_RESTAURANT.Size = new System.Drawing.Size(95, 55);
            this.mainToolbar_DD_BTN_RESTAURANT.Text = "RESTAURANT";
            this.mainToolbar_DD_BTN_RESTAURANT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mainToolbar_BTN_RESTAURANT_MENU_DESIGNER
            // 
            this.mainToolbar_BTN_RESTAURANT_MENU_DESIGNER.AutoSize = false;
            this.mainToolbar_BTN_RESTAURANT_MENU_DESIGNER.Image = global::ElteRio.LinkedPOS.Properties.Resources.menu_32x32;
            this.mainToolbar_BTN_RESTAURANT_MENU_DESIGNER.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_BTN_RESTAURANT_MENU_DESIGNER.Name = "mainToolbar_BTN_RESTAURANT_MENU_DESIGNER";
            this.mainToolbar_BTN_RESTAURANT_MENU_DESIGNER.Size = new System.Drawing.Size(200, 38);
            this.mainToolbar_BTN_RESTAURANT_MENU_DESIGNER.Text = "MENU_DESIGNER";
            this.mainToolbar_BTN_RESTAURANT_MENU_DESIGNER.Click += new System.EventHandler(this.mainToolbar_BTN_RESTAURANT_MENU_DESIGNER_Click);
            // 
            // mainToolbar_BTN_RESTAURANT_DEPARTMENTS
            // 
            this.mainToolbar_BTN_RESTAURANT_DEPARTMENTS.Image = global::ElteRio.LinkedPOS.Properties.Resources.departments_32x32;
            this.mainToolbar_BTN_RESTAURANT_DEPARTMENTS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_BTN_RESTAURANT_DEPARTMENTS.Name = "mainToolbar_BTN_RESTAURANT_DEPARTMENTS";
            this.mainToolbar_BTN_RESTAURANT_DEPARTMENTS.Size = new System.Drawing.Size(182, 38);
            this.mainToolbar_BTN_RESTAURANT_DEPARTMENTS.Text = "DEPARTMENTS";
            this.mainToolbar_BTN_RESTAURANT_DEPARTMENTS.Click += new System.EventHandler(this.mainToolbar_BTN_RESTAURANT_DEPARTMENTS_Click);
            // 
            // toolStripSeparator42
            // 
            this.toolStripSeparator42.Name = "toolStripSeparator42";
            this.toolStripSeparator42.Size = new System.Drawing.Size(6, 60);
            // 
            // mainToolbar_BTN_SUPPLIERS
            // 
            this.mainToolbar_BTN_SUPPLIERS.AutoSize = false;
            this.mainToolbar_BTN_SUPPLIERS.Image = global::ElteRio.LinkedPOS.Properties.Resources.supplier_32x32;
            this.mainToolbar_BTN_SUPPLIERS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_BTN_SUPPLIERS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mainToolbar_BTN_SUPPLIERS.Name = "mainToolbar_BTN_SUPPLIERS";
            this.mainToolbar_BTN_SUPPLIERS.Size = new System.Drawing.Size(75, 55);
            this.mainToolbar_BTN_SUPPLIERS.Text = "SUPPLIERS";
            this.mainToolbar_BTN_SUPPLIERS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mainToolbar_BTN_SUPPLIERS.Click += new System.EventHandler(this.mainToolbar_BTN_SUPPLIERS_Click);
            // 
            // mainToolbar_BTN_CUSTOMERS
            // 
            this.mainToolbar_BTN_CUSTOMERS.AutoSize = false;
            this.mainToolbar_BTN_CUSTOMERS.Image = global::ElteRio.LinkedPOS.Properties.Resources.customers_32x32;
            this.mainToolbar_BTN_CUSTOMERS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_BTN_CUSTOMERS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mainToolbar_BTN_CUSTOMERS.Name = "mainToolbar_BTN_CUSTOMERS";
            this.mainToolbar_BTN_CUSTOMERS.Size = new System.Drawing.Size(75, 55);
            this.mainToolbar_BTN_CUSTOMERS.Text = "CUSTOMERS";
            this.mainToolbar_BTN_CUSTOMERS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mainToolbar_BTN_CUSTOMERS.Click += new System.EventHandler(this.mainToolbar_BTN_CUSTOMERS_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 60);
            // 
            // mainToolbar_DD_BTN_REPORTS
            // 
            this.mainToolbar_DD_BTN_REPORTS.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuReports_BRANCHES,
            this.toolStripSeparator26,
            this.itemsReports,
            this.purchaseReports,
            this.salesReports,
            this.laybyReports,
            this.restuSalesReports,
            this.supplierReports,
            this.mnuReports_PPEReports,
            this.mnuReports_ExpenseReport,
            this.mnuReports_DiscountReport,
            this.mnuReports_SalesTaxOnPurchasesReport,
            this.mnuReports_SalesTaxOnSalesReport,
            this.mnuReports_FinancialStatements,
            this.mnuReports_ActivityReport,
            this.toolStripSeparator17,
            this.mnuReports_ReportsOptions});
            this.mainToolbar_DD_BTN_REPORTS.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mainToolbar_DD_BTN_REPORTS.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_DD_BTN_REPORTS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mainToolbar_DD_BTN_REPORTS.Name = "mainToolbar_DD_BTN_REPORTS";
            this.mainToolbar_DD_BTN_REPORTS.Size = new System.Drawing.Size(67, 57);
            this.mainToolbar_DD_BTN_REPORTS.Text = "REPORTS";
            this.mainToolbar_DD_BTN_REPORTS.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // mnuReports_BRANCHES
            // 
            this.mnuReports_BRANCHES.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuReports_BRANCHES_SEALES_GROUP,
            this.mnuReports_BRANCHES_RESTAURENT_SEALES_GROUP,
            this.mnuReports_BRANCHES_INVENTORY_GROUP});
            this.mnuReports_BRANCHES.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuReports_BRANCHES.Name = "mnuReports_BRANCHES";
            this.mnuReports_BRANCHES.Size = new System.Drawing.Size(286, 30);
            this.mnuReports_BRANCHES.Text = "BRANCHES";
            // 
            // mnuReports_BRANCHES_SEALES_GROUP
            // 
            this.mnuReports_BRANCHES_SEALES_GROUP.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuReports_BRANCHES_SALES,
            this.mnuReports_BRANCHES_SALES_DAY_WISE,
            this.mnuReports_BRANCHES_SALES_ITEM_WISE,
            this.mnuReports_BRANCHES_SALES_CATEGORY_WISE,
            this.mnuReports_BRANCHES_SALES_SUMMARY,
            this.toolStripSeparator37,
            this.mnuReports_BRANCHES_SALES_AND_RETURNS_DAY_WISE,
            this.toolStripSeparator40,
            this.mnuReports_BRANCHES_SALES_ITEMS_SALES,
            this.mnuReports_BRANCHES_SALES_ITEMS_SALES_AND_RETURNS});
            this.mnuReports_BRANCHES_SEALES_GROUP.Name = "mnuReports_BRANCHES_SEALES_GROUP";
            this.mnuReports_BRANCHES_SEALES_GROUP.Size = new System.Drawing.Size(181, 22);
            this.mnuReports_BRANCHES_SEALES_GROUP.Text = "SALES";
            // 
            // mnuReports_BRANCHES_SALES
            // 
            this.mnuReports_BRANCHES_SALES.Name = "mnuReports_BRANCHES_SALES";
            this.mnuReports_BRANCHES_SALES.Size = new System.Drawing.Size(248, 22);
            this.mnuReports_BRANCHES_SALES.Text = "SALES";
            this.mnuReports_BRANCHES_SALES.Click += new System.EventHandler(this.mnuReports_BRANCHES_SALES_Click);
            // 
            // mnuReports_BRANCHES_SALES_DAY_WISE
            // 
            this.mnuReports_BRANCHES_SALES_DAY_WISE.Name = "mnuReports_BRANCHES_SALES_DAY_WISE";
            this.mnuReports_BRANCHES_SALES_DAY_WISE.Size = new System.Drawing.Size(248, 22);
            this.mnuReports_BRANCHES_SALES_DAY_WISE.Text = "SALES_DAY_WISE";
            this.mnuReports_BRANCHES_SALES_DAY_WISE.Click += new System.EventHandler(this.mnuReports_BRANCHES_SALES_DAY_WISE_Click);
            // 
            // mnuReports_BRANCHES_SALES_ITEM_WISE
            // 
            this.mnuReports_BRANCHES_SALES_ITEM_WISE.Name = "mnuReports_BRANCHES_SALES_ITEM_WISE";
            this.mnuReports_BRANCHES_SALES_ITEM_WISE.Size = new System.Drawing.Size(248, 22);
            this.mnuReports_BRANCHES_SALES_ITEM_WISE.Text = "SALE_ITEM_WISE";
            this.mnuReports_BRANCHES_SALES_ITEM_WISE.Click += new System.EventHandler(this.mnuReports_BRANCHES_SALES_ITEM_WISE_Click);
            // 
            // mnuReports_BRANCHES_SALES_CATEGORY_WISE
            // 
            this.mnuReports_BRANCHES_SALES_CATEGORY_WISE.Name = "mnuReports_BRANCHES_SALES_CATEGORY_WISE";
            this.mnuReports_BRANCHES_SALES_CATEGORY_WISE.Size = new System.Drawing.Size(248, 22);
            this.mnuReports_BRANCHES_SALES_CATEGORY_WISE.Text = "SALE_CATEGORY_WISE";
            this.mnuReports_BRANCHES_SALES_CATEGORY_WISE.Click += new System.EventHandler(this.mnuReports_BRANCHES_SALES_CATEGORY_WISE_Click);
            // 
            // mnuReports_BRANCHES_SALES_SUMMARY
            // 
            this.mnuReports_BRANCHES_SALES_SUMMARY.Name = "mnuReports_BRANCHES_SALES_SUMMARY";
            this.mnuReports_BRANCHES_SALES_SUMMARY.Size = new System.Drawing.Size(248, 22);
            this.mnuReports_BRANCHES_SALES_SUMMARY.Text = "SALES_SUMMARY";
            this.mnuReports_BRANCHES_SALES_SUMMARY.Click += new System.EventHandler(this.mnuReports_BRANCHES_SALES_SUMMARY_Click);
            // 
            // toolStripSeparator37
            // 
            this.toolStripSeparator37.Name = "toolStripSeparator37";
            this.toolStripSeparator37.Size = new System.Drawing.Size(245, 6);
            // 
            // mnuReports_BRANCHES_SALES_AND_RETURNS_DAY_WISE
            // 
            this.mnuReports_BRANCHES_SALES_AND_RETURNS_DAY_WISE.Name = "mnuReports_BRANCHES_SALES_AND_RETURNS_DAY_WISE";
            this.mnuReports_BRANCHES_SALES_AND_RETURNS_DAY_WISE.Size = new System.Drawing.Size(248, 22);
            this.mnuReports_BRANCHES_SALES_AND_RETURNS_DAY_WISE.Text = "SALES_AND_RETURNS_DAY_WISE";
            this.mnuReports_BRANCHES_SALES_AND_RETURNS_DAY_WISE.Click += new System.EventHandler(this.mnuReports_BRANCHES_SALES_AND_RETURNS_DAY_WISE_Click);
            // 
            // toolStripSeparator40
            // 
            this.toolStripSeparator40.Name = "toolStripSeparator40";
            this.toolStripSeparator40.Size = new System.Drawing.Size(245, 6);
            // 
            // mnuReports_BRANCHES_SALES_ITEMS_SALES
            // 
            this.mnuReports_BRANCHES_SALES_ITEMS_SALES.Name = "mnuReports_BRANCHES_SALES_ITEMS_SALES";
            this.mnuReports_BRANCHES_SALES_ITEMS_SALES.Size = new System.Drawing.Size(248, 22);
            this.mnuReports_BRANCHES_SALES_ITEMS_SALES.Text = "ITEMS_SALES";
            this.mnuReports_BRANCHES_SALES_ITEMS_SALES.Click += new System.EventHandler(this.mnuReports_BRANCHES_SALES_ITEMS_SALES_Click);
            // 
            // mnuReports_BRANCHES_SALES_ITEMS_SALES_AND_RETURNS
            // 
            this.mnuReports_BRANCHES_SALES_ITEMS_SALES_AND_RETURNS.Name = "mnuReports_BRANCHES_SALES_ITEMS_SALES_AND_RETURNS";
            this.mnuReports_BRANCHES_SALES_ITEMS_SALES_AND_RETURNS.Size = new System.Drawing.Size(248, 22);
            this.mnuReports_BRANCHES_SALES_ITEMS_SALES_AND_RETURNS.Text = "ITEMS_SALES_AND_RETURNS";
            this.mnuReports_BRANCHES_SALES_ITEMS_SALES_AND_RETURNS.Click += new System.EventHandler(this.mnuReports_BRANCHES_SALES_ITEMS_SALES_AND_RETURNS_Click);
            // 
            // mnuReports_BRANCHES_SEALES_GROUP
            // 
            this.mnuReports_BRANCHES_SEALES_GROUP.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator46,
            this.tsmiBranchWiseSaleAndReturnsSummaryReports,
            this.mnuISSalesReportByDate,
            this.mntISSalesReportByOfficeItemWise,
            this.mnuISSalesReportByOfficeItemCategoryWise,
            this.mnuISSalesOverviewRetailLast12Months,
            this.mnuISSalesOverviewRetailLast6Months,
            this.mnuSOSalesReportByOfficeDayWise,
            this.mnuSODetails,
            this.mnuSOSalesOverview});
            // 
            // toolStripSeparator46
            // 
            this.toolStripSeparator46.Name = "toolStripSeparator46";
            this.toolStripSeparator46.Size = new System.Drawing.Size(245, 6);
            // 
            // tsmiBranchWiseSaleAndReturnsSummaryReports
            // 
            this.tsmiBranchWiseSaleAndReturnsSummaryReports.Name = "tsmiBranchWiseSaleAndReturnsSummaryReports";
            this.tsmiBranchWiseSaleAndReturnsSummaryReports.Size = new System.Drawing.Size(248, 22);
            this.tsmiBranchWiseSaleAndReturnsSummaryReports.Text = "BRANCHES_SALES_SUMMARY";
            this.tsmiBranchWiseSaleAndReturnsSummaryReports.Click += new System.EventHandler(this.tsmiBranchWiseSaleAndReturnsSummaryReports_Click);
            // 
            // mnuISSalesReportByDate
            // 
            this.mnuISSalesReportByDate.Name = "mnuISSalesReportByDate";
            this.mnuISSalesReportByDate.Size = new System.Drawing.Size(248, 22);
            this.mnuISSalesReportByDate.Text = "SALES_BY_DATE";
            this.mnuISSalesReportByDate.Click += new System.EventHandler(this.mnuISSalesReportByDate_Click);
            // 
            // mnuISSalesReportRetailByDate
            // 
            this.mnuISSalesReportRetailByDate.Name = "mnuISSalesReportRetailByDate";
            this.mnuISSalesReportRetailByDate.Size = new System.Drawing.Size(248, 22);
            this.mnuISSalesReportRetailByDate.Text = "RETAIL_SALES_BY_DATE";
            // 
            // mnuISSalesReportByOfficeDayWise
            // 
            this.mnuISSalesReportByOfficeDayWise.Name = "mnuISSalesReportByOfficeDayWise";
            this.mnuISSalesReportByOfficeDayWise.Size = new System.Drawing.Size(248, 22);
            this.mnuISSalesReportByOfficeDayWise.Text = "SALES_DAY_WISE";
            // 
            // mntISSalesReportByOfficeItemWise
            // 
            this.mntISSalesReportByOfficeItemWise.Name = "mntISSalesReportByOfficeItemWise";
            this.mntISSalesReportByOfficeItemWise.Size = new System.Drawing.Size(248, 22);
            this.mntISSalesReportByOfficeItemWise.Text = "SALE_ITEM_WISE";
            this.mntISSalesReportByOfficeItemWise.Click += new System.EventHandler(this.mnuISSalesReportByOfficeItemWise_Click);
            // 
            // mnuISSalesReportByOfficeItemCategoryWise
            // 
            this.mnuISSalesReportByOfficeItemCategoryWise.Name = "mnuISSalesReportByOfficeItemCategoryWise";
            this.mnuISSalesReportByOfficeItemCategoryWise.Size = new System.Drawing.Size(248, 22);
            this.mnuISSalesReportByOfficeItemCategoryWise.Text = "SALE_CATEGORY_WISE";
            this.mnuISSalesReportByOfficeItemCategoryWise.Click += new System.EventHandler(this.mnuISSalesReportByOfficeItemCategoryWise_Click);
            // 
            // mnuISSalesOverviewRetailLast12Months
            // 
            this.mnuISSalesOverviewRetailLast12Months.Name = "mnuISSalesOverviewRetailLast12Months";
            this.mnuISSalesOverviewRetailLast12Months.Size = new System.Drawing.Size(248, 22);
            this.mnuISSalesOverviewRetailLast12Months.Text = "SALES_OVERVIEW_LAST_12_MONTHS";
            this.mnuISSalesOverviewRetailLast12Months.Click += new System.EventHandler(this.mnuISSalesOverviewRetailLast6Months_Click);
            // 
            // mnuISSalesOverviewRetailLast6Months
            // 
            this.mnuISSalesOverviewRetailLast6Months.Name = "mnuISSalesOverviewRetailLast6Months";
            this.mnuISSalesOverviewRetailLast6Months.Size = new System.Drawing.Size(248, 22);
            this.mnuISSalesOverviewRetailLast6Months.Text = "SALES_OVERVIEW_LAST_6_MONTHS";
            this.mnuISSalesOverviewRetailLast6Months.Click += new System.EventHandler(this.mnuISSalesOverviewRetailLast6Months_Click);
            // 
            // mnuSOSalesReportRetailByDate
            // 
            this.mnuSOSalesReportRetailByDate.Name = "mnuSOSalesReportRetailByDate";
            this.mnuSOSalesReportRetailByDate.Size = new System.Drawing.Size(248, 22);
            this.mnuSOSalesReportRetailByDate.Text = "RETAIL_SALES_AND_RETURNS_BY_DATE";
            // 
            // mnuSOSalesReportByOfficeDayWise
            // 
            this.mnuSOSalesReportByOfficeDayWise.Name = "mnuSOSalesReportByOfficeDayWise";
            this.mnuSOSalesReportByOfficeDayWise.Size = new System.Drawing.Size(248, 22);
            this.mnuSOSalesReportByOfficeDayWise.Text = "SALES_AND_RETURNS_DAY_WISE";
            this.mnuSOSalesReportByOfficeDayWise.Click += new System.EventHandler(this.mnuSOSalesReportByOfficeDayWise_Click);
            // 
            // mnuSODetails
            // 
            this.mnuSODetails.Name = "mnuSODetails";
            this.mnuSODetails.Size = new System.Drawing.Size(248, 22);
            this.mnuSODetails.Text = "SALES_AND_RETURNS_DETAILS";
            this.mnuSODetails.Click += new System.EventHandler(this.mnuSODetails_Click);
            // 
            // mnuSOSalesOverview
            // 
            this.mnuSOSalesOverview.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSOSalesOverviewRetailLast12Months,
            this.mnuSOSalesOverviewRetailLast6Months});
            this.mnuSOSalesOverview.Name = "mnuSOSalesOverview";
            this.mnuSOSalesOverview.Size = new System.Drawing.Size(248, 22);
            this.mnuSOSalesOverview.Text = "SALES_AND_RETURNS_OVERVIEW";
            // 
            // mnuSOSalesOverviewRetailLast12Months
            // 
            this.mnuSOSalesOverviewRetailLast12Months.Name = "mnuSOSalesOverviewRetailLast12Months";
            this.mnuSOSalesOverviewRetailLast12Months.Size = new System.Drawing.Size(248, 22);
            this.mnuSOSalesOverviewRetailLast12Months.Text = "LAST_12_MONTHS";
            this.mnuSOSalesOverviewRetailLast12Months.Click += new System.EventHandler(this.mnuSOSalesOverview_Click);
            // 
            // mnuSOSalesOverviewRetailLast6Months
            // 
            this.mnuSOSalesOverviewRetailLast6Months.Name = "mnuSOSalesOverviewRetailLast6Months";
            this.mnuSOSalesOverviewRetailLast6Months.Size = new System.Drawing.Size(248, 22);
            this.mnuSOSalesOverviewRetailLast6Months.Text = "LAST_6_MONTHS";
            this.mnuSOSalesOverviewRetailLast6Months.Click += new System.EventHandler(this.mnuSOSalesOverview_Click);
            // 
            // mnuReports_BRANCHES_RESTAURENT_SEALES_GROUP
            // 
            this.mnuReports_BRANCHES_RESTAURENT_SEALES_GROUP.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuReports_BRANCHES_RESTAURANT_SALES,
            this.mnuReports_BRANCHES_RESTAURANT_SALES_DAY_WISE,
            this.mnuReports_BRANCHES_RESTAURANT_SALES_ITEM_WISE,
            this.mnuReports_BRANCHES_RESTAURANT_SALES_CATEGORY_WISE,
            this.mnuReports_BRANCHES_RESTAURANT_SALES_SUMMARY,
            this.toolStripSeparator39,
            this.mnuReports_BRANCHES_RESTAURANT_SALES_AND_RETURNS_DAY_WISE,
            this.toolStripSeparator41,
            this.mnuReports_BRANCHES_RESTAURANT_SALES_ITEMS_SALES,
            this.mnuReports_BRANCHES_RESTAURANT_SALES_ITEMS_SALES_ANDRETURNS});
            this.mnuReports_BRANCHES_RESTAURENT_SEALES_GROUP.Name = "mnuReports_BRANCHES_RESTAURENT_SEALES_GROUP";
            this.mnuReports_BRANCHES_RESTAURENT_SEALES_GROUP.Size = new System.Drawing.Size(181, 22);
            this.mnuReports_BRANCHES_RESTAURENT_SEALES_GROUP.Text = "RESTAURANT_SALES";
            // 
            // mnuReports_BRANCHES_RESTAURANT_SALES
            // 
            this.mnuReports_BRANCHES_RESTAURANT_SALES.Name = "mnuReports_BRANCHES_RESTAURANT_SALES";
            this.mnuReports_BRANCHES_RESTAURANT_SALES.Size = new System.Drawing.Size(248, 22);
            this.mnuReports_BRANCHES_RESTAURANT_SALES.Text = "SALES";
            this.mnuReports_BRANCHES_RESTAURANT_SALES.Click += new System.EventHandler(this.mnuReports_BRANCHES_RESTAURANT_SALES_Click);
            // 
            // mnuReports_BRANCHES_RESTAURANT_SALES_DAY_WISE
            // 
            this.mnuReports_BRANCHES_RESTAURANT_SALES_DAY_WISE.Name = "mnuReports_BRANCHES_RESTAURANT_SALES_DAY_WISE";
            this.mnuReports_BRANCHES_RESTAURANT_SALES_DAY_WISE.Size = new System.Drawing.Size(248, 22);
            this.mnuReports_BRANCHES_RESTAURANT_SALES_DAY_WISE.Text = "SALES_DAY_WISE";
            this.mnuReports_BRANCHES_RESTAURANT_SALES_DAY_WISE.Click += new System.EventHandler(this.mnuReports_BRANCHES_RESTAURANT_SALES_DAY_WISE_Click);
            // 
            // mnuReports_BRANCHES_RESTAURANT_SALES_ITEM_WISE
            // 
            this.mnuReports_BRANCHES_RESTAURANT_SALES_ITEM_WISE.Name = "mnuReports_BRANCHES_RESTAURANT_SALES_ITEM_WISE";
            this.mnuReports_BRANCHES_RESTAURANT_SALES_ITEM_WISE.Size = new System.Drawing.Size(248, 22);
            this.mnuReports_BRANCHES_RESTAURANT_SALES_ITEM_WISE.Text = "SALE_ITEM_WISE";
            this.mnuReports_BRANCHES_RESTAURANT_SALES_ITEM_WISE.Click += new System.EventHandler(this.mnuReports_BRANCHES_RESTAURANT_SALES_ITEM_WISE_Click);
            // 
            // mnuReports_BRANCHES_RESTAURANT_SALES_CATEGORY_WISE
            // 
            this.mnuReports_BRANCHES_RESTAURANT_SALES_CATEGORY_WISE.Name = "mnuReports_BRANCHES_RESTAURANT_SALES_CATEGORY_WISE";
            this.mnuReports_BRANCHES_RESTAURANT_SALES_CATEGORY_WISE.Size = new System.Drawing.Size(248, 22);
            this.mnuReports_BRANCHES_RESTAURANT_SALES_CATEGORY_WISE.Text = "SALE_CATEGORY_WISE";
            this.mnuReports_BRANCHES_RESTAURANT_SALES_CATEGORY_WISE.Click += new System.EventHandler(this.mnuReports_BRANCHES_RESTAURANT_SALES_CATEGORY_WISE_Click);
            // 
            // mnuReports_BRANCHES_RESTAURANT_SALES_SUMMARY
            // 
            this.mnuReports_BRANCHES_RESTAURANT_SALES_SUMMARY.Name = "mnuReports_BRANCHES_RESTAURANT_SALES_SUMMARY";
            this.mnuReports_BRANCHES_RESTAURANT_SALES_SUMMARY.Size = new System.Drawing.Size(248, 22);
            this.mnuReports_BRANCHES_RESTAURANT_SALES_SUMMARY.Text = "SALES_SUMMARY";
            this.mnuReports_BRANCHES_RESTAURANT_SALES_SUMMARY.Click += new System.EventHandler(this.mnuReports_BRANCHES_RESTAURANT_SALES_SUMMARY_Click);
            // 
            // toolStripSeparator39
            // 
            this.toolStripSeparator39.Name = "toolStripSeparator39";
            this.toolStripSeparator39.Size = new System.Drawing.Size(245, 6);
            // 
            // mnuReports_BRANCHES_RESTAURANT_SALES_AND_RETURNS_DAY_WISE
            // 
            this.mnuReports_BRANCHES_RESTAURANT_SALES_AND_RETURNS_DAY_WISE.Name = "mnuReports_BRANCHES_RESTAURANT_SALES_AND_RETURNS_DAY_WISE";
            this.mnuReports_BRANCHES_RESTAURANT_SALES_AND_RETURNS_DAY_WISE.Size = new System.Drawing.Size(248, 22);
            this.mnuReports_BRANCHES_RESTAURANT_SALES_AND_RETURNS_DAY_WISE.Text = "SALES_AND_RETURNS_DAY_WISE";
            this.mnuReports_BRANCHES_RESTAURANT_SALES_AND_RETURNS_DAY_WISE.Click += new System.EventHandler(this.mnuReports_BRANCHES_RESTAURANT_SALES_AND_RETURNS_DAY_WISE_Click);
            // 
            // toolStripSeparator41
            // 
            this.toolStripSeparator41.Name = "toolStripSeparator41";
            this.toolStripSeparator41.Size = new System.Drawing.Size(245, 6);
            // 
            // mnuReports_BRANCHES_RESTAURANT_SALES_ITEMS_SALES
            // 
            this.mnuReports_BRANCHES_RESTAURANT_SALES_ITEMS_SALES.Name = "mnuReports_BRANCHES_RESTAURANT_SALES_ITEMS_SALES";
            this.mnuReports_BRANCHES_RESTAURANT_SALES_ITEMS_SALES.Size = new System.Drawing.Size(248, 22);
            this.mnuReports_BRANCHES_RESTAURANT_SALES_ITEMS_SALES.Text = "ITEMS_SALES";
            this.mnuReports_BRANCHES_RESTAURANT_SALES_ITEMS_SALES.Click += new System.EventHandler(this.mnuReports_BRANCHES_RESTAURANT_SALES_ITEMS_SALES_Click);
            // 
            // mnuReports_BRANCHES_RESTAURANT_SALES_ITEMS_SALES_ANDRETURNS
            // 
            this.mnuReports_BRANCHES_RESTAURANT_SALES_ITEMS_SALES_ANDRETURNS.Name = "mnuReports_BRANCHES_RESTAURANT_SALES_ITEMS_SALES_ANDRETURNS";
            this.mnuReports_BRANCHES_RESTAURANT_SALES_ITEMS_SALES_ANDRETURNS.Size = new System.Drawing.Size(248, 22);
            this.mnuReports_BRANCHES_RESTAURANT_SALES_ITEMS_SALES_ANDRETURNS.Text = "ITEMS_SALES_AND_RETURNS";
            this.mnuReports_BRANCHES_RESTAURANT_SALES_ITEMS_SALES_ANDRETURNS.Click += new System.EventHandler(this.mnuReports_BRANCHES_RESTAURANT_SALES_ITEMS_SALES_ANDRETURNS_Click);
            // 
            // mnuReports_BRANCHES_RESTAURENT_SEALES_GROUP
            // 
            this.mnuReports_BRANCHES_RESTAURENT_SEALES_GROUP.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator47,
            this.tsmiRestuBranchWiseSaleAndReturnsSummaryReports,
            this.mnuISSalesReportRestuByDate,
            this.mntISSalesReportRestuByOfficeItemWise,
            this.mnuISSalesReportRestuByOfficeItemCategoryWise,
            this.mnuISSalesOverviewRestuRetailLast12Months,
            this.mnuISSalesOverviewRestuRetailLast6Months,
            this.mnuSODetailsRestu,
            this.mnuSOSalesOverviewRestu});
            // 
            // toolStripSeparator47
            // 
            this.toolStripSeparator47.Name = "toolStripSeparator47";
            this.toolStripSeparator47.Size = new System.Drawing.Size(245, 6);
            // 
            // tsmiRestuBranchWiseSaleAndReturnsSummaryReports
            // 
            this.tsmiRestuBranchWiseSaleAndReturnsSummaryReports.Name = "tsmiRestuBranchWiseSaleAndReturnsSummaryReports";
            this.tsmiRestuBranchWiseSaleAndReturnsSummaryReports.Size = new System.Drawing.Size(248, 22);
            this.tsmiRestuBranchWiseSaleAndReturnsSummaryReports.Text = "BRANCHES_SALES_SUMMARY";
            this.tsmiRestuBranchWiseSaleAndReturnsSummaryReports.Click += new System.EventHandler(this.tsmiRestuBranchWiseSaleAndReturnsSummaryReports_Click);
            // 
            // mnuISSalesReportRestuByDate
            // 
            this.mnuISSalesReportRestuByDate.Name = "mnuISSalesReportRestuByDate";
            this.mnuISSalesReportRestuByDate.Size = new System.Drawing.Size(248, 22);
            this.mnuISSalesReportRestuByDate.Text = "SALES_BY_DATE";
            this.mnuISSalesReportRestuByDate.Click += new System.EventHandler(this.mnuISSalesReportRestuByDate_Click);
            // 
            // mnuISSalesReportRestuRetailByDate
            // 
            this.mnuISSalesReportRestuRetailByDate.Name = "mnuISSalesReportRestuRetailByDate";
            this.mnuISSalesReportRestuRetailByDate.Size = new System.Drawing.Size(248, 22);
            this.mnuISSalesReportRestuRetailByDate.Text = "RETAIL_SALES_BY_DATE";
            // 
            // mnuISSalesReportRestuByOfficeDayWise
            // 
            this.mnuISSalesReportRestuByOfficeDayWise.Name = "mnuISSalesReportRestuByOfficeDayWise";
            this.mnuISSalesReportRestuByOfficeDayWise.Size = new System.Drawing.Size(248, 22);
            this.mnuISSalesReportRestuByOfficeDayWise.Text = "SALES_DAY_WISE";
            // 
            // mntISSalesReportRestuByOfficeItemWise
            // 
            this.mntISSalesReportRestuByOfficeItemWise.Name = "mntISSalesReportRestuByOfficeItemWise";
            this.mntISSalesReportRestuByOfficeItemWise.Size = new System.Drawing.Size(248, 22);
            this.mntISSalesReportRestuByOfficeItemWise.Text = "SALE_ITEM_WISE";
            this.mntISSalesReportRestuByOfficeItemWise.Click += new System.EventHandler(this.mntISSalesReportRestuByOfficeItemWise_Click);
            // 
            // mnuISSalesReportRestuByOfficeItemCategoryWise
            // 
            this.mnuISSalesReportRestuByOfficeItemCategoryWise.Name = "mnuISSalesReportRestuByOfficeItemCategoryWise";
            this.mnuISSalesReportRestuByOfficeItemCategoryWise.Size = new System.Drawing.Size(248, 22);
            this.mnuISSalesReportRestuByOfficeItemCategoryWise.Text = "SALE_CATEGORY_WISE";
            this.mnuISSalesReportRestuByOfficeItemCategoryWise.Click += new System.EventHandler(this.mnuISSalesReportRestuByOfficeItemCategoryWise_Click);
            // 
            // mnuISSalesOverviewRestuRetailLast12Months
            // 
            this.mnuISSalesOverviewRestuRetailLast12Months.Name = "mnuISSalesOverviewRestuRetailLast12Months";
            this.mnuISSalesOverviewRestuRetailLast12Months.Size = new System.Drawing.Size(248, 22);
            this.mnuISSalesOverviewRestuRetailLast12Months.Text = "SALES_OVERVIEW_LAST_12_MONTHS";
            this.mnuISSalesOverviewRestuRetailLast12Months.Click += new System.EventHandler(this.mnuISSalesOverviewRestuRetailLast6Months_Click);
            // 
            // mnuISSalesOverviewRestuRetailLast6Months
            // 
            this.mnuISSalesOverviewRestuRetailLast6Months.Name = "mnuISSalesOverviewRestuRetailLast6Months";
            this.mnuISSalesOverviewRestuRetailLast6Months.Size = new System.Drawing.Size(248, 22);
            this.mnuISSalesOverviewRestuRetailLast6Months.Text = "SALES_OVERVIEW_LAST_6_MONTHS";
            this.mnuISSalesOverviewRestuRetailLast6Months.Click += new System.EventHandler(this.mnuISSalesOverviewRestuRetailLast6Months_Click);
            // 
            // mnuSOSalesReportRestuRetailByDate
            // 
            this.mnuSOSalesReportRestuRetailByDate.Name = "mnuSOSalesReportRestuRetailByDate";
            this.mnuSOSalesReportRestuRetailByDate.Size = new System.Drawing.Size(248, 22);
            this.mnuSOSalesReportRestuRetailByDate.Text = "RETAIL_SALES_AND_RETURNS_BY_DATE";
            // 
            // mnuSODetailsRestu
            // 
            this.mnuSODetailsRestu.Name = "mnuSODetailsRestu";
            this.mnuSODetailsRestu.Size = new System.Drawing.Size(248, 22);
            this.mnuSODetailsRestu.Text = "SALES_AND_RETURNS_DETAILS";
            this.mnuSODetailsRestu.Click += new System.EventHandler(this.mnuSODetailsRestu_Click);
            // 
            // mnuSOSalesOverviewRestu
            // 
            this.mnuSOSalesOverviewRestu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSOSalesOverviewRestuRetailLast12Months,
            this.mnuSOSalesOverviewRestuRetailLast6Months});
            this.mnuSOSalesOverviewRestu.Name = "mnuSOSalesOverviewRestu";
            this.mnuSOSalesOverviewRestu.Size = new System.Drawing.Size(248, 22);
            this.mnuSOSalesOverviewRestu.Text = "SALES_AND_RETURNS_OVERVIEW";
            // 
            // mnuSOSalesOverviewRestuRetailLast12Months
            // 
            this.mnuSOSalesOverviewRestuRetailLast12Months.Name = "mnuSOSalesOverviewRestuRetailLast12Months";
            this.mnuSOSalesOverviewRestuRetailLast12Months.Size = new System.Drawing.Size(248, 22);
            this.mnuSOSalesOverviewRestuRetailLast12Months.Text = "LAST_12_MONTHS";
            this.mnuSOSalesOverviewRestuRetailLast12Months.Click += new System.EventHandler(this.mnuSOSalesOverviewRestu_Click);
            // 
            // mnuSOSalesOverviewRestuRetailLast6Months
            // 
            this.mnuSOSalesOverviewRestuRetailLast6Months.Name = "mnuSOSalesOverviewRestuRetailLast6Months";
            this.mnuSOSalesOverviewRestuRetailLast6Months.Size = new System.Drawing.Size(248, 22);
            this.mnuSOSalesOverviewRestuRetailLast6Months.Text = "LAST_6_MONTHS";
            this.mnuSOSalesOverviewRestuRetailLast6Months.Click += new System.EventHandler(this.mnuSOSalesOverviewRestu_Click);
            // 
            // mnuReports_BRANCHES_INVENTORY_GROUP
            // 
            this.mnuReports_BRANCHES_INVENTORY_GROUP.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuReports_BRANCHES_INVENTORY_INVENTORY,
            this.mnuReports_BRANCHES_INVENTORY_SUMMARY});
            this.mnuReports_BRANCHES_INVENTORY_GROUP.Name = "mnuReports_BRANCHES_INVENTORY_GROUP";
            this.mnuReports_BRANCHES_INVENTORY_GROUP.Size = new System.Drawing.Size(181, 22);
            this.mnuReports_BRANCHES_INVENTORY_GROUP.Text = "INVENTORY";
            // 
            // mnuReports_BRANCHES_INVENTORY_INVENTORY
            // 
            this.mnuReports_BRANCHES_INVENTORY_INVENTORY.Name = "mnuReports_BRANCHES_INVENTORY_INVENTORY";
            this.mnuReports_BRANCHES_INVENTORY_INVENTORY.Size = new System.Drawing.Size(136, 22);
            this.mnuReports_BRANCHES_INVENTORY_INVENTORY.Text = "INVENTORY";
            this.mnuReports_BRANCHES_INVENTORY_INVENTORY.Click += new System.EventHandler(this.mnuReports_BRANCHES_INVENTORY_INVENTORY_Click);
            // 
            // mnuReports_BRANCHES_INVENTORY_SUMMARY
            // 
            this.mnuReports_BRANCHES_INVENTORY_SUMMARY.Name = "mnuReports_BRANCHES_INVENTORY_SUMMARY";
            this.mnuReports_BRANCHES_INVENTORY_SUMMARY.Size = new System.Drawing.Size(136, 22);
            this.mnuReports_BRANCHES_INVENTORY_SUMMARY.Text = "SUMMARY";
            this.mnuReports_BRANCHES_INVENTORY_SUMMARY.Click += new System.EventHandler(this.mnuReports_BRANCHES_INVENTORY_SUMMARY_Click);
            // 
            // mnuReports_BRANCHES_INVENTORY_GROUP
            // 
            this.mnuReports_BRANCHES_INVENTORY_GROUP.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator48,
            this.mnuBranchInventoryReport,
            this.mnuBranchInventoryReportEx});
            // 
            // toolStripSeparator48
            // 
            this.toolStripSeparator48.Name = "toolStripSeparator48";
            this.toolStripSeparator48.Size = new System.Drawing.Size(133, 6);
            // 
            // mnuBranchInventoryReport
            // 
            this.mnuBranchInventoryReport.Name = "mnuBranchInventoryReport";
            this.mnuBranchInventoryReport.Size = new System.Drawing.Size(136, 22);
            this.mnuBranchInventoryReport.Text = "BRANCH_INVENTORY";
            this.mnuBranchInventoryReport.Click += new System.EventHandler(this.mnuBranchInventoryReport_Click);
            // 
            // mnuBranchInventoryReportEx
            // 
            this.mnuBranchInventoryReportEx.Name = "mnuBranchInventoryReportEx";
            this.mnuBranchInventoryReportEx.Size = new System.Drawing.Size(136, 22);
            this.mnuBranchInventoryReportEx.Text = "BRANCH_STOCK";
            this.mnuBranchInventoryReportEx.Click += new System.EventHandler(this.mnuBranchInventoryReportEx_Click);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            this.toolStripSeparator26.Size = new System.Drawing.Size(283, 6);
            // 
            // itemsReports
            // 
            this.itemsReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuReports_ItemsReports_ItemListReports,
            this.mnuReports_ItemsReports_ProductListReports,
            this.mnuReports_ItemsReports_ItemNonStockListReports,
            this.toolStripSeparator11,
            this.mnuReports_ItemsReports_ItemsStockReports,
            this.mnuReports_ItemsReports_ItemsUnderStockReports,
            this.toolStripSeparator18,
            this.mnuReports_ItemsReports_ItemsExpiry,
            this.mnuReports_ItemsReports_ItemsExpiryByDate,
            this.toolStripSeparator30,
            this.mnuReports_ItemsReports_ItemsMovement});
            this.itemsReports.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.itemsReports.Name = "itemsReports";
            this.itemsReports.Padding = new System.Windows.Forms.Padding(0);
            this.itemsReports.Size = new System.Drawing.Size(286, 28);
            this.itemsReports.Text = "ITEMS_REPORTS";
            // 
            // mnuReports_ItemsReports_ItemListReports
            // 
            this.mnuReports_ItemsReports_ItemListReports.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuReports_ItemsReports_ItemListReports.Name = "mnuReports_ItemsReports_ItemListReports";
            this.mnuReports_ItemsReports_ItemListReports.Size = new System.Drawing.Size(212, 30);
            this.mnuReports_ItemsReports_ItemListReports.Text = "ITEMS_LIST";
            this.mnuReports_ItemsReports_ItemListReports.Click += new System.EventHandler(this.mnuReports_ItemsReports_ItemListReports_Click);
            // 
            // mnuReports_ItemsReports_ProductListReports
            // 
            this.mnuReports_ItemsReports_ProductListReports.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuReports_ItemsReports_ProductListReports.Name = "mnuReports_ItemsReports_ProductListReports";
            this.mnuReports_ItemsReports_ProductListReports.Size = new System.Drawing.Size(212, 30);
            this.mnuReports_ItemsReports_ProductListReports.Text = "PRODUCTS_LIST";
            this.mnuReports_ItemsReports_ProductListReports.Click += new System.EventHandler(this.mnuReports_ItemsReports_ProductListReports_Click);
            // 
            // mnuReports_ItemsReports_ItemNonStockListReports
            // 
            this.mnuReports_ItemsReports_ItemNonStockListReports.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuReports_ItemsReports_ItemNonStockListReports.Name = "mnuReports_ItemsReports_ItemNonStockListReports";
            this.mnuReports_ItemsReports_ItemNonStockListReports.Size = new System.Drawing.Size(212, 30);
            this.mnuReports_ItemsReports_ItemNonStockListReports.Text = "ITEMS_NON_STOCK_LIST";
            this.mnuReports_ItemsReports_ItemNonStockListReports.Click += new System.EventHandler(this.mnuReports_ItemsReports_ItemNonStockListReports_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(209, 6);
            // 
            // mnuReports_ItemsReports_ItemsStockReports
            // 
            this.mnuReports_ItemsReports_ItemsStockReports.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuReports_ItemsReports_ItemsStockReports.Name = "mnuReports_ItemsReports_ItemsStockReports";
            this.mnuReports_ItemsReports_ItemsStockReports.Size = new System.Drawing.Size(212, 30);
            this.mnuReports_ItemsReports_ItemsStockReports.Text = "ITEMS_STOCK";
            this.mnuReports_ItemsReports_ItemsStockReports.Click += new System.EventHandler(this.mnuReports_ItemsReports_ItemsStockReports_Click);
            // 
            // mnuReports_ItemsReports_ItemsUnderStockReports
            // 
            this.mnuReports_ItemsReports_ItemsUnderStockReports.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuReports_ItemsReports_ItemsUnderStockReports.Name = "mnuReports_ItemsReports_ItemsUnderStockReports";
            this.mnuReports_ItemsReports_ItemsUnderStockReports.Size = new System.Drawing.Size(212, 30);
            this.mnuReports_ItemsReports_ItemsUnderStockReports.Text = "ITEMS_UNDER_STOCK";
            this.mnuReports_ItemsReports_ItemsUnderStockReports.Click += new System.EventHandler(this.mnuReports_ItemsReports_ItemsUnderStockReports_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(209, 6);
            // 
            // mnuReports_ItemsReports_ItemsExpiry
            // 
            this.mnuReports_ItemsReports_ItemsExpiry.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuReports_ItemsReports_ItemsExpiry.Name = "mnuReports_ItemsReports_ItemsExpiry";
            this.mnuReports_ItemsReports_ItemsExpiry.Size = new System.Drawing.Size(212, 30);
            this.mnuReports_ItemsReports_ItemsExpiry.Text = "ITEMS_EXPIRY";
            this.mnuReports_ItemsReports_ItemsExpiry.Click += new System.EventHandler(this.mnuReports_ItemsReports_ItemsExpiry_Click);
            // 
            // mnuReports_ItemsReports_ItemsExpiryByDate
            // 
            this.mnuReports_ItemsReports_ItemsExpiryByDate.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuReports_ItemsReports_ItemsExpiryByDate.Name = "mnuReports_ItemsReports_ItemsExpiryByDate";
            this.mnuReports_ItemsReports_ItemsExpiryByDate.Size = new System.Drawing.Size(212, 30);
            this.mnuReports_ItemsReports_ItemsExpiryByDate.Text = "ITEMS_EXPIRY_BY_DATE";
            this.mnuReports_ItemsReports_ItemsExpiryByDate.Click += new System.EventHandler(this.mnuReports_ItemsReports_ItemsExpiryByDate_Click);
            // 
            // toolStripSeparator30
            // 
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            this.toolStripSeparator30.Size = new System.Drawing.Size(209, 6);
            // 
            // mnuReports_ItemsReports_ItemsMovement
            // 
            this.mnuReports_ItemsReports_ItemsMovement.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuReports_ItemsReports_ItemsMovement.Name = "mnuReports_ItemsReports_ItemsMovement";
            this.mnuReports_ItemsReports_ItemsMovement.Size = new System.Drawing.Size(212, 30);
            this.mnuReports_ItemsReports_ItemsMovement.Text = "ITEMS_MOVEMENT";
            this.mnuReports_ItemsReports_ItemsMovement.Click += new System.EventHandler(this.mnuReports_ItemsReports_ItemsMovement_Click);
            // 
            // itemsReports
            // 
            this.itemsReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator49,
            this.inputExpiryDays1});
            // 
            // toolStripSeparator49
            // 
            this.toolStripSeparator49.Name = "toolStripSeparator49";
            this.toolStripSeparator49.Size = new System.Drawing.Size(209, 6);
            // 
            // inputExpiryDays1
            // 
            this.inputExpiryDays1.Name = "inputExpiryDays1";
            this.inputExpiryDays1.Size = new System.Drawing.Size(100, 23);
            this.inputExpiryDays1.ToolTipText = "EXPIRY_ON_OR_BEFORE";
            // 
            // purchaseReports
            // 
            this.purchaseReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuReports_PurchaseReports_PurchaseOrderListReport,
            this.mnuReports_PurchsesReports_SupplierPurchaseOrders,
            this.mnuRepoets_PurchaseReports_SinglePurchseOrderReport,
            this.mnuRepoets_PurchaseReports_PurchaseReturnsReport,
            this.toolStripSeparator34,
            this.mnuRepoets_PurchaseReports_ItemsPurchasesReport});
            this.purchaseReports.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.purchaseReports.Name = "purchaseReports";
            this.purchaseReports.Size = new System.Drawing.Size(286, 30);
            this.purchaseReports.Text = "PURCHASES_REPORTS";
            // 
            // mnuReports_PurchaseReports_PurchaseOrderListReport
            // 
            this.mnuReports_PurchaseReports_PurchaseOrderListReport.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuReports_PurchaseReports_PurchaseOrderListReport.Name = "mnuReports_PurchaseReports_PurchaseOrderListReport";
            this.mnuReports_PurchaseReports_PurchaseOrderListReport.Size = new System.Drawing.Size(244, 30);
            this.mnuReports_PurchaseReports_PurchaseOrderListReport.Text = "PURCHASE_ORDERS_LIST";
            this.mnuReports_PurchaseReports_PurchaseOrderListReport.Click += new System.EventHandler(this.mnuReports_PurchaseReports_PurchaseOrderListReport_Click);
            // 
            // mnuReports_PurchsesReports_SupplierPurchaseOrders
            // 
            this.mnuReports_PurchsesReports_SupplierPurchaseOrders.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuReports_PurchsesReports_SupplierPurchaseOrders.Name = "mnuReports_PurchsesReports_SupplierPurchaseOrders";
            this.mnuReports_PurchsesReports_SupplierPurchaseOrders.Size = new System.Drawing.Size(244, 30);
            this.mnuReports_PurchsesReports_SupplierPurchaseOrders.Text = "SUPPLIER_PURCHASE_ORDERS";
            this.mnuReports_PurchsesReports_SupplierPurchaseOrders.Click += new System.EventHandler(this.mnuReports_PurchsesReports_SupplierPurchaseOrders_Click);
            // 
            // mnuRepoets_PurchaseReports_SinglePurchseOrderReport
            // 
            this.mnuRepoets_PurchaseReports_SinglePurchseOrderReport.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuRepoets_PurchaseReports_SinglePurchseOrderReport.Name = "mnuRepoets_PurchaseReports_SinglePurchseOrderReport";
            this.mnuRepoets_PurchaseReports_SinglePurchseOrderReport.Size = new System.Drawing.Size(244, 30);
            this.mnuRepoets_PurchaseReports_SinglePurchseOrderReport.Text = "SINGLE_PURCHASE_ORDER";
            this.mnuRepoets_PurchaseReports_SinglePurchseOrderReport.Click += new System.EventHandler(this.mnuRepoets_PurchaseReports_SinglePurchseOrderReport_Click);
            // 
            // mnuRepoets_PurchaseReports_PurchaseReturnsReport
            // 
            this.mnuRepoets_PurchaseReports_PurchaseReturnsReport.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuRepoets_PurchaseReports_PurchaseReturnsReport.Name = "mnuRepoets_PurchaseReports_PurchaseReturnsReport";
            this.mnuRepoets_PurchaseReports_PurchaseReturnsReport.Size = new System.Drawing.Size(244, 30);
            this.mnuRepoets_PurchaseReports_PurchaseReturnsReport.Text = "PURCHASE_RETURNS";
            this.mnuRepoets_PurchaseReports_PurchaseReturnsReport.Click += new System.EventHandler(this.mnuRepoets_PurchaseReports_PurchaseReturnsReport_Click);
            // 
            // toolStripSeparator34
            // 
            this.toolStripSeparator34.Name = "toolStripSeparator34";
            this.toolStripSeparator34.Size = new System.Drawing.Size(241, 6);
            // 
            // mnuRepoets_PurchaseReports_ItemsPurchasesReport
            // 
            this.mnuRepoets_PurchaseReports_ItemsPurchasesReport.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuRepoets_PurchaseReports_ItemsPurchasesReport.Name = "mnuRepoets_PurchaseReports_ItemsPurchasesReport";
            this.mnuRepoets_PurchaseReports_ItemsPurchasesReport.Size = new System.Drawing.Size(244, 30);
            this.mnuRepoets_PurchaseReports_ItemsPurchasesReport.Text = "ITEMS_PURCHASES";
            this.mnuRepoets_PurchaseReports_ItemsPurchasesReport.Click += new System.EventHandler(this.mnuRepoets_PurchaseReports_ItemsPurchasesReport_Click);
            // 
            // purchaseReports
            // 
            this.purchaseReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator50,
            this.mnuPurchaseOrderReport,
            this.mnuPurchaseReportByHour,
            this.mnuPurchaseReportByDate,
            this.txPOrderNum,
            this.cbLPOSupplier,
            this.inputReportFromDate,
            this.inputReportToDate,
            this.cbReportOffice});
            // 
            // toolStripSeparator50
            // 
            this.toolStripSeparator50.Name = "toolStripSeparator50";
            this.toolStripSeparator50.Size = new System.Drawing.Size(241, 6);
            // 
            // mnuPurchaseOrderReport
            // 
            this.mnuPurchaseOrderReport.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuPurchaseOrderReport.Name = "mnuPurchaseOrderReport";
            this.mnuPurchaseOrderReport.Size = new System.Drawing.Size(244, 30);
            this.mnuPurchaseOrderReport.Text = "PURCHASE_ORDERS";
            this.mnuPurchaseOrderReport.Click += new System.EventHandler(this.mnuPurchaseOrderReport_Click);
            // 
            // mnuPurchaseReportByHour
            // 
            this.mnuPurchaseReportByHour.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuPurchaseReportByHour.Name = "mnuPurchaseReportByHour";
            this.mnuPurchaseReportByHour.Size = new System.Drawing.Size(244, 30);
            this.mnuPurchaseReportByHour.Text = "ITEMS_PURCHASES_BY_HOUR";
            this.mnuPurchaseReportByHour.Click += new System.EventHandler(this.mnuPurchaseReportByItem_Click);
            // 
            // mnuPurchaseReportByDate
            // 
            this.mnuPurchaseReportByDate.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuPurchaseReportByDate.Name = "mnuPurchaseReportByDate";
            this.mnuPurchaseReportByDate.Size = new System.Drawing.Size(244, 30);
            this.mnuPurchaseReportByDate.Text = "ITEMS_PURCHASES_BY_DATE";
            this.mnuPurchaseReportByDate.Click += new System.EventHandler(this.mnuPurchaseReportByItem_Click);
            // 
            // txPOrderNum
            // 
            this.txPOrderNum.Name = "txPOrderNum";
            this.txPOrderNum.Size = new System.Drawing.Size(100, 23);
            this.txPOrderNum.ToolTipText = "PURCHASE_ORDER_NUMBER";
            // 
            // cbLPOSupplier
            // 
            this.cbLPOSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLPOSupplier.Name = "cbLPOSupplier";
            this.cbLPOSupplier.Size = new System.Drawing.Size(121, 23);
            this.cbLPOSupplier.ToolTipText = "SUPPLIER";
            // 
            // inputReportFromDate
            // 
            this.inputReportFromDate.Name = "inputReportFromDate";
            this.inputReportFromDate.Size = new System.Drawing.Size(100, 23);
            this.inputReportFromDate.ToolTipText = "FromDate";
            // 
            // inputReportToDate
            // 
            this.inputReportToDate.Name = "inputReportToDate";
            this.inputReportToDate.Size = new System.Drawing.Size(100, 23);
            this.inputReportToDate.ToolTipText = "ToDate";
            // 
            // cbReportOffice
            // 
            this.cbReportOffice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbReportOffice.Name = "cbReportOffice";
            this.cbReportOffice.Size = new System.Drawing.Size(121, 23);
            this.cbReportOffice.ToolTipText = "OFFICE";
            // 
            // salesReports
            // 
            this.salesReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuReports_SaleOrderReports_SaleOrderListReport,
            this.mnuReports_SaleOrderReports_CustomerSaleOrderListReport,
            this.mnuReports_SaleOrderReports_SingleSaleOrderReport,
            this.mnuReports_SaleOrderReports_SaleReturnsReport,
            this.mnuReports_SaleOrderReports_SaleAndSaleReturnsReport,
            this.toolStripSeparator22,
            this.mnuReports_SaleOrderReports_ItemsSalesReport,
            this.mnuReports_SaleOrderReports_ItemsSalesAndReturnsReport});
            this.salesReports.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.salesReports.Name = "salesReports";
            this.salesReports.Size = new System.Drawing.Size(286, 30);
            this.salesReports.Text = "SALES_REPORTS";
            // 
            // mnuReports_SaleOrderReports_SaleOrderListReport
            // 
            this.mnuReports_SaleOrderReports_SaleOrderListReport.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuReports_SaleOrderReports_SaleOrderListReport.Name = "mnuReports_SaleOrderReports_SaleOrderListReport";
            this.mnuReports_SaleOrderReports_SaleOrderListReport.Size = new System.Drawing.Size(255, 30);
            this.mnuReports_SaleOrderReports_SaleOrderListReport.Text = "SALE_ORDERS_LIST";
            this.mnuReports_SaleOrderReports_SaleOrderListReport.Click += new System.EventHandler(this.mnuReports_SaleOrderReports_SaleOrderListReport_Click);
            // 
            // mnuReports_SaleOrderReports_CustomerSaleOrderListReport
            // 
            this.mnuReports_SaleOrderReports_CustomerSaleOrderListReport.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuReports_SaleOrderReports_CustomerSaleOrderListReport.Name = "mnuReports_SaleOrderReports_CustomerSaleOrderListReport";
            this.mnuReports_SaleOrderReports_CustomerSaleOrderListReport.Size = new System.Drawing.Size(255, 30);
            this.mnuReports_SaleOrderReports_CustomerSaleOrderListReport.Text = "CUSTOMER_SALE_ORDERS";
            this.mnuReports_SaleOrderReports_CustomerSaleOrderListReport.Click += new System.EventHandler(this.mnuReports_SaleOrderReports_CustomerSaleOrderListReport_Click);
            // 
            // mnuReports_SaleOrderReports_SingleSaleOrderReport
            // 
            this.mnuReports_SaleOrderReports_SingleSaleOrderReport.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuReports_SaleOrderReports_SingleSaleOrderReport.Name = "mnuReports_SaleOrderReports_SingleSaleOrderReport";
            this.mnuReports_SaleOrderReports_SingleSaleOrderReport.Size = new System.Drawing.Size(255, 30);
            this.mnuReports_SaleOrderReports_SingleSaleOrderReport.Text = "SINGLE_SALE_ORDER";
            this.mnuReports_SaleOrderReports_SingleSaleOrderReport.Click += new System.EventHandler(this.mnuReports_SaleOrderReports_SingleSaleOrderReport_Click);
            // 
            // mnuReports_SaleOrderReports_SaleReturnsReport
            // 
            this.mnuReports_SaleOrderReports_SaleReturnsReport.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuReports_SaleOrderReports_SaleReturnsReport.Name = "mnuReports_SaleOrderReports_SaleReturnsReport";
            this.mnuReports_SaleOrderReports_SaleReturnsReport.Size = new System.Drawing.Size(255, 30);
            this.mnuReports_SaleOrderReports_SaleReturnsReport.Text = "SALE_RETURNS";
            this.mnuReports_SaleOrderReports_SaleReturnsReport.Click += new System.EventHandler(this.mnuReports_SaleOrderReports_SaleReturnsReport_Click);
            // 
            // mnuReports_SaleOrderReports_SaleAndSaleReturnsReport
            // 
            this.mnuReports_SaleOrderReports_SaleAndSaleReturnsReport.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuReports_SaleOrderReports_SaleAndSaleReturnsReport.Name = "mnuReports_SaleOrderReports_SaleAndSaleReturnsReport";
            this.mnuReports_SaleOrderReports_SaleAndSaleReturnsReport.Size = new System.Drawing.Size(255, 30);
            this.mnuReports_SaleOrderReports_SaleAndSaleReturnsReport.Text = "SALES_AND_SALE_RETURNS_LIST";
            this.mnuReports_SaleOrderReports_SaleAndSaleReturnsReport.Click += new System.EventHandler(this.mnuReports_SaleOrderReports_SaleAndSaleReturnsReport_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(252, 6);
            // 
            // mnuReports_SaleOrderReports_ItemsSalesReport
            // 
            this.mnuReports_SaleOrderReports_ItemsSalesReport.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuReports_SaleOrderReports_ItemsSalesReport.Name = "mnuReports_SaleOrderReports_ItemsSalesReport";
            this.mnuReports_SaleOrderReports_ItemsSalesReport.Size = new System.Drawing.Size(255, 30);
            this.mnuReports_SaleOrderReports_ItemsSalesReport.Text = "ITEMS_SALES";
            this.mnuReports_SaleOrderReports_ItemsSalesReport.Click += new System.EventHandler(this.mnuReports_SaleOrderReports_ItemsSalesReport_Click);
            // 
            // mnuReports_SaleOrderReports_ItemsSalesAndReturnsReport
            // 
            this.mnuReports_SaleOrderReports_ItemsSalesAndReturnsReport.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuReports_SaleOrderReports_ItemsSalesAndReturnsReport.Name = "mnuReports_SaleOrderReports_ItemsSalesAndReturnsReport";
            this.mnuReports_SaleOrderReports_ItemsSalesAndReturnsReport.Size = new System.Drawing.Size(255, 30);
            this.mnuReports_SaleOrderReports_ItemsSalesAndReturnsReport.Text = "ITEMS_SALES_AND_RETURNS";
            this.mnuReports_SaleOrderReports_ItemsSalesAndReturnsReport.Click += new System.EventHandler(this.mnuReports_SaleOrderReports_ItemsSalesAndReturnsReport_Click);
            // 
            // salesReports
            // 
            this.salesReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator51,
            this.mnuItemSalesReportByHour,
            this.mnuItemSalesReportByDate,
            this.mnuItemSalesAndReturnsReportByHour,
            this.mnuItemSalesAndReturnsReportByDate});
            // 
            // toolStripSeparator51
            // 
            this.toolStripSeparator51.Name = "toolStripSeparator51";
            this.toolStripSeparator51.Size = new System.Drawing.Size(252, 6);
            // 
            // mnuItemSalesReportByHour
            // 
            this.mnuItemSalesReportByHour.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuItemSalesReportByHour.Name = "mnuItemSalesReportByHour";
            this.mnuItemSalesReportByHour.Size = new System.Drawing.Size(255, 30);
            this.mnuItemSalesReportByHour.Text = "ITEMS_SALES_BY_HOUR";
            this.mnuItemSalesReportByHour.Click += new System.EventHandler(this.mnuItemSalesReportByDate_Click);
            // 
            // mnuItemSalesReportByDate
            // 
            this.mnuItemSalesReportByDate.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuItemSalesReportByDate.Name = "mnuItemSalesReportByDate";
            this.mnuItemSalesReportByDate.Size = new System.Drawing.Size(255, 30);
            this.mnuItemSalesReportByDate.Text = "ITEMS_SALES_BY_DATE";
            this.mnuItemSalesReportByDate.Click += new System.EventHandler(this.mnuItemSalesReportByDate_Click);
            // 
            // mnuItemSalesAndReturnsReportByHour
            // 
            this.mnuItemSalesAndReturnsReportByHour.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuItemSalesAndReturnsReportByHour.Name = "mnuItemSalesAndReturnsReportByHour";
            this.mnuItemSalesAndReturnsReportByHour.Size = new System.Drawing.Size(255, 30);
            this.mnuItemSalesAndReturnsReportByHour.Text = "ITEMS_SALES_AND_RETURNS_BY_HOUR";
            this.mnuItemSalesAndReturnsReportByHour.Click += new System.EventHandler(this.mnuItemSalesAndReturnsReportByDate_Click);
            // 
            // mnuItemSalesAndReturnsReportByDate
            // 
            this.mnuItemSalesAndReturnsReportByDate.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuItemSalesAndReturnsReportByDate.Name = "mnuItemSalesAndReturnsReportByDate";
            this.mnuItemSalesAndReturnsReportByDate.Size = new System.Drawing.Size(255, 30);
            this.mnuItemSalesAndReturnsReportByDate.Text = "ITEMS_SALES_AND_RETURNS_BY_DATE";
            this.mnuItemSalesAndReturnsReportByDate.Click += new System.EventHandler(this.mnuItemSalesAndReturnsReportByDate_Click);
            // 
            // laybyReports
            // 
            this.laybyReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuReports_LaybyReports_SaleOrderOnLaybyListReport,
            this.mnuReports_LaybyReports_SaleOrderOnLaybyOverdueListReport});
            this.laybyReports.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.laybyReports.Name = "laybyReports";
            this.laybyReports.Size = new System.Drawing.Size(286, 30);
            this.laybyReports.Text = "LAYBY_REPORTS";
            // 
            // mnuReports_LaybyReports_SaleOrderOnLaybyListReport
            // 
            this.mnuReports_LaybyReports_SaleOrderOnLaybyListReport.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuReports_LaybyReports_SaleOrderOnLaybyListReport.Name = "mnuReports_LaybyReports_SaleOrderOnLaybyListReport";
            this.mnuReports_LaybyReports_SaleOrderOnLaybyListReport.Size = new System.Drawing.Size(198, 30);
            this.mnuReports_LaybyReports_SaleOrderOnLaybyListReport.Text = "LAYBY_LIST";
            this.mnuReports_LaybyReports_SaleOrderOnLaybyListReport.Click += new System.EventHandler(this.mnuReports_LaybyReports_SaleOrderOnLaybyListReport_Click);
            // 
            // mnuReports_LaybyReports_SaleOrderOnLaybyOverdueListReport
            // 
            this.mnuReports_LaybyReports_SaleOrderOnLaybyOverdueListReport.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuReports_LaybyReports_SaleOrderOnLaybyOverdueListReport.Name = "mnuReports_LaybyReports_SaleOrderOnLaybyOverdueListReport";
            this.mnuReports_LaybyReports_SaleOrderOnLaybyOverdueListReport.Size = new System.Drawing.Size(198, 30);
            this.mnuReports_LaybyReports_SaleOrderOnLaybyOverdueListReport.Text = "LAYBY_OVERDUE_LIST";
            this.mnuReports_LaybyReports_SaleOrderOnLaybyOverdueListReport.Click += new System.EventHandler(this.mnuReports_LaybyReports_SaleOrderOnLaybyOverdueListReport_Click);
            // 
            // restuSalesReports
            // 
            this.restuSalesReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuReports_RestuSaleOrderReports_SaleOrderListReport,
            this.mnuReports_RestuSaleOrderReports_CustomerSaleOrderListReport,
            this.mnuReports_RestuSaleOrderReports_SingleSaleOrderReport,
            this.toolStripSeparator28,
            this.mnuReports_RestuSaleOrderReports_ItemsSalesReport,
            this.mnuReports_RestuSaleOrderReports_ItemsSalesAndReturnsReport});
            this.restuSalesReports.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.restuSalesReports.Name = "restuSalesReports";
            this.restuSalesReports.Size = new System.Drawing.Size(286, 30);
            this.restuSalesReports.Text = "RESTAURANT_SALES_REPORTS";
            // 
            // mnuReports_RestuSaleOrderReports_SaleOrderListReport
            // 
            this.mnuReports_RestuSaleOrderReports_SaleOrderListReport.Name = "mnuReports_RestuSaleOrderReports_SaleOrderListReport";
            this.mnuReports_RestuSaleOrderReports_SaleOrderListReport.Size = new System.Drawing.Size(227, 22);
            this.mnuReports_RestuSaleOrderReports_SaleOrderListReport.Text = "SALE_ORDERS_LIST";
            this.mnuReports_RestuSaleOrderReports_SaleOrderListReport.Click += new System.EventHandler(this.mnuReports_RestuSaleOrderReports_SaleOrderListReport_Click);
            // 
            // mnuReports_RestuSaleOrderReports_CustomerSaleOrderListReport
            // 
            this.mnuReports_RestuSaleOrderReports_CustomerSaleOrderListReport.Name = "mnuReports_RestuSaleOrderReports_CustomerSaleOrderListReport";
            this.mnuReports_RestuSaleOrderReports_CustomerSaleOrderListReport.Size = new System.Drawing.Size(227, 22);
            this.mnuReports_RestuSaleOrderReports_CustomerSaleOrderListReport.Text = "CUSTOMER_SALE_ORDERS";
            this.mnuReports_RestuSaleOrderReports_CustomerSaleOrderListReport.Click += new System.EventHandler(this.mnuReports_RestuSaleOrderReports_CustomerSaleOrderListReport_Click);
            // 
            // mnuReports_RestuSaleOrderReports_SingleSaleOrderReport
            // 
            this.mnuReports_RestuSaleOrderReports_SingleSaleOrderReport.Name = "mnuReports_RestuSaleOrderReports_SingleSaleOrderReport";
            this.mnuReports_RestuSaleOrderReports_SingleSaleOrderReport.Size = new System.Drawing.Size(227, 22);
            this.mnuReports_RestuSaleOrderReports_SingleSaleOrderReport.Text = "SINGLE_SALE_ORDER";
            this.mnuReports_RestuSaleOrderReports_SingleSaleOrderReport.Click += new System.EventHandler(this.mnuReports_RestuSaleOrderReports_SingleSaleOrderReport_Click);
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            this.toolStripSeparator28.Size = new System.Drawing.Size(224, 6);
            // 
            // mnuReports_RestuSaleOrderReports_ItemsSalesReport
            // 
            this.mnuReports_RestuSaleOrderReports_ItemsSalesReport.Name = "mnuReports_RestuSaleOrderReports_ItemsSalesReport";
            this.mnuReports_RestuSaleOrderReports_ItemsSalesReport.Size = new System.Drawing.Size(227, 22);
            this.mnuReports_RestuSaleOrderReports_ItemsSalesReport.Text = "ITEMS_SALES";
            this.mnuReports_RestuSaleOrderReports_ItemsSalesReport.Click += new System.EventHandler(this.mnuReports_RestuSaleOrderReports_ItemsSalesReport_Click);
            // 
            // mnuReports_RestuSaleOrderReports_ItemsSalesAndReturnsReport
            // 
            this.mnuReports_RestuSaleOrderReports_ItemsSalesAndReturnsReport.Name = "mnuReports_RestuSaleOrderReports_ItemsSalesAndReturnsReport";
            this.mnuReports_RestuSaleOrderReports_ItemsSalesAndReturnsReport.Size = new System.Drawing.Size(227, 22);
            this.mnuReports_RestuSaleOrderReports_ItemsSalesAndReturnsReport.Text = "ITEMS_SALES_AND_RETURNS";
            this.mnuReports_RestuSaleOrderReports_ItemsSalesAndReturnsReport.Click += new System.EventHandler(this.mnuReports_RestuSaleOrderReports_ItemsSalesAndReturnsReport_Click);
            // 
            // restuSalesReports
            // 
            this.restuSalesReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator52,
            this.mnuSalesReportRestuByHour,
            this.mnuSalesReportRestuByDate,
            this.mnuSalesOnlyReturnsReportRestuByHour,
            this.mnuSalesOnlyReturnsReportRestuByDate});
            // 
            // toolStripSeparator52
            // 
            this.toolStripSeparator52.Name = "toolStripSeparator52";
            this.toolStripSeparator52.Size = new System.Drawing.Size(224, 6);
            // 
            // mnuSalesReportRestuByHour
            // 
            this.mnuSalesReportRestuByHour.Name = "mnuSalesReportRestuByHour";
            this.mnuSalesReportRestuByHour.Size = new System.Drawing.Size(227, 22);
            this.mnuSalesReportRestuByHour.Text = "ITEMS_SALES_BY_HOUR";
            this.mnuSalesReportRestuByHour.Click += new System.EventHandler(this.mnuItemSalesReportRestuByDate_Click);
            // 
            // mnuSalesReportRestuByDate
            // 
            this.mnuSalesReportRestuByDate.Name = "mnuSalesReportRestuByDate";
            this.mnuSalesReportRestuByDate.Size = new System.Drawing.Size(227, 22);
            this.mnuSalesReportRestuByDate.Text = "ITEMS_SALES_BY_DATE";
            this.mnuSalesReportRestuByDate.Click += new System.EventHandler(this.mnuItemSalesReportRestuByDate_Click);
            // 
            // mnuSalesOnlyReturnsReportRestuByHour
            // 
            this.mnuSalesOnlyReturnsReportRestuByHour.Name = "mnuSalesOnlyReturnsReportRestuByHour";
            this.mnuSalesOnlyReturnsReportRestuByHour.Size = new System.Drawing.Size(227, 22);
            this.mnuSalesOnlyReturnsReportRestuByHour.Text = "ITEMS_SALES_AND_RETURNS_BY_HOUR";
            this.mnuSalesOnlyReturnsReportRestuByHour.Click += new System.EventHandler(this.mnuItemSalesAndReturnsReportRestuByDate_Click);
            // 
            // mnuSalesOnlyReturnsReportRestuByDate
            // 
            this.mnuSalesOnlyReturnsReportRestuByDate.Name = "mnuSalesOnlyReturnsReportRestuByDate";
            this.mnuSalesOnlyReturnsReportRestuByDate.Size = new System.Drawing.Size(227, 22);
            this.mnuSalesOnlyReturnsReportRestuByDate.Text = "ITEMS_SALES_AND_RETURNS_BY_DATE";
            this.mnuSalesOnlyReturnsReportRestuByDate.Click += new System.EventHandler(this.mnuItemSalesAndReturnsReportRestuByDate_Click);
            // 
            // supplierReports
            // 
            this.supplierReports.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuReports_SupplierReports_SupplierStatement_Report,
            this.mnuReports_SupplierReports_SupplierDetailedStatement_Report,
            this.toolStripSeparator31,
            this.mnuReports_SupplierReports_SuppliersCreditReport});
            this.supplierReports.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.supplierReports.Name = "supplierReports";
            this.supplierReports.Size = new System.Drawing.Size(286, 30);
            this.supplierReports.Text = "SUPPLIERS_REPORTS";
            // 
            // mnuReports_SupplierReports_SupplierStatement_Report
            // 
            this.mnuReports_SupplierReports_SupplierStatement_Report.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuReports_SupplierReports_SupplierStatement_Report.Name = "mnuReports_SupplierReports_SupplierStatement_Report";
            this.mnuReports_SupplierReports_SupplierStatement_Report.Size = new System.Drawing.Size(254, 30);
            this.mnuReports_SupplierReports_SupplierStatement_Report.Text = "SUPPLIER_STATEMENT";
            this.mnuReports_SupplierReports_SupplierStatement_Report.Click += new System.EventHandler(this.mnuReports_SupplierReports_SupplierStatement_Report_Click);
            // 
            // mnuReports_SupplierReports_SupplierDetailedStatement_Report
            // 
            this.mnuReports_SupplierReports_SupplierDetailedStatement_Report.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuReports_SupplierReports_SupplierDetailedStatement_Report.Name = "mnuReports_SupplierReports_SupplierDetailedStatement_Report";
            this.mnuReports_SupplierReports_SupplierDetailedStatement_Report.Size = new System.Drawing.Size(254, 30);
            this.mnuReports_SupplierReports_SupplierDetailedStatement_Report.Text = "SUPPLIER_DETAILED_STATEMENT";
            this.mnuReports_SupplierReports_SupplierDetailedStatement_Report.Click += new System.EventHandler(this.mnuReports_SupplierReports_SupplierDetailedStatement_Report_Click);
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            this.toolStripSeparator31.Size = new System.Drawing.Size(251, 6);
            // 
            // mnuReports_SupplierReports_SuppliersCreditReport
            // 
            this.mnuReports_SupplierReports_SuppliersCreditReport.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuReports_SupplierReports_SuppliersCreditReport.Name = "mnuReports_SupplierReports_SuppliersCreditReport";
            this.mnuReports_SupplierReports_SuppliersCreditReport.Size = new System.Drawing.Size(254, 30);
            this.mnuReports_SupplierReports_SuppliersCreditReport.Text = "SUPPLIERS_CREDIT_REPORT";
            this.mnuReports_SupplierReports_SuppliersCreditReport.Click += new System.EventHandler(this.mnuReports_SupplierReports_SuppliersCreditReport_Click);
            // 
            // mnuReports_PPEReports
            // 
            this.mnuReports_PPEReports.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuReports_PPEReports.Name = "mnuReports_PPEReports";
            this.mnuReports_PPEReports.Size = new System.Drawing.Size(286, 30);
            this.mnuReports_PPEReports.Text = "PROPERTIES_PLANT_AND_EQUIPMENT";
            this.mnuReports_PPEReports.Click += new System.EventHandler(this.mnuReports_PPEReports_Click);
            // 
            // mnuReports_ExpenseReport
            // 
            this.mnuReports_ExpenseReport.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuReports_ExpenseReport.Name = "mnuReports_ExpenseReport";
            this.mnuReports_ExpenseReport.Size = new System.Drawing.Size(286, 30);
            this.mnuReports_ExpenseReport.Text = "EXPENSES_REPORT";
            this.mnuReports_ExpenseReport.Click += new System.EventHandler(this.mnuReports_ExpenseReport_Click);
            // 
            // mnuReports_DiscountReport
            // 
            this.mnuReports_DiscountReport.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuReports_DiscountReport.Name = "mnuReports_DiscountReport";
            this.mnuReports_DiscountReport.Size = new System.Drawing.Size(286, 30);
            this.mnuReports_DiscountReport.Text = "DISCOUNTS_REPORT";
            this.mnuReports_DiscountReport.Click += new System.EventHandler(this.mnuReports_DiscountReport_Click);
            // 
            // mnuReports_SalesTaxOnPurchasesReport
            // 
            this.mnuReports_SalesTaxOnPurchasesReport.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuReports_SalesTaxOnPurchasesReport.Name = "mnuReports_SalesTaxOnPurchasesReport";
            this.mnuReports_SalesTaxOnPurchasesReport.Size = new System.Drawing.Size(286, 30);
            this.mnuReports_SalesTaxOnPurchasesReport.Text = "SALES_TAX_ON_PURCHASES_REPORT";
            this.mnuReports_SalesTaxOnPurchasesReport.Click += new System.EventHandler(this.mnuReports_SalesTaxOnPurchasesReport_Click);
            // 
            // mnuReports_SalesTaxOnSalesReport
            // 
            this.mnuReports_SalesTaxOnSalesReport.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuReports_SalesTaxOnSalesReport.Name = "mnuReports_SalesTaxOnSalesReport";
            this.mnuReports_SalesTaxOnSalesReport.Size = new System.Drawing.Size(286, 30);
            this.mnuReports_SalesTaxOnSalesReport.Text = "SALES_TAX_ON_SALES_REPORT";
            this.mnuReports_SalesTaxOnSalesReport.Click += new System.EventHandler(this.mnuReports_SalesTaxOnSalesReport_Click);
            // 
            // mnuReports_FinancialStatements
            // 
            this.mnuReports_FinancialStatements.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuReports_FinancialStatements_IncomeStatementReport,
            this.mnuReports_FinancialStatements_BalanceSheetReport,
            this.mnuReports_FinancialStatements_CashFlowStatementReport,
            this.toolStripSeparator15,
            this.mnuReports_FinancialStatements_DayCashFlowStatementReport});
            this.mnuReports_FinancialStatements.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuReports_FinancialStatements.Name = "mnuReports_FinancialStatements";
            this.mnuReports_FinancialStatements.Size = new System.Drawing.Size(286, 30);
            this.mnuReports_FinancialStatements.Text = "FINANCIAL_STATEMENTS";
            // 
            // mnuReports_FinancialStatements_IncomeStatementReport
            // 
            this.mnuReports_FinancialStatements_IncomeStatementReport.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuReports_FinancialStatements_IncomeStatementReport.Name = "mnuReports_FinancialStatements_IncomeStatementReport";
            this.mnuReports_FinancialStatements_IncomeStatementReport.Size = new System.Drawing.Size(244, 30);
            this.mnuReports_FinancialStatements_IncomeStatementReport.Text = "INCOME_STATEMENT";
            this.mnuReports_FinancialStatements_IncomeStatementReport.Click += new System.EventHandler(this.mnuReports_FinancialStatements_IncomeStatementReport_Click);
            // 
            // mnuReports_FinancialStatements_BalanceSheetReport
            // 
            this.mnuReports_FinancialStatements_BalanceSheetReport.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuReports_FinancialStatements_BalanceSheetReport.Name = "mnuReports_FinancialStatements_BalanceSheetReport";
            this.mnuReports_FinancialStatements_BalanceSheetReport.Size = new System.Drawing.Size(244, 30);
            this.mnuReports_FinancialStatements_BalanceSheetReport.Text = "BALANCE_SHEET";
            this.mnuReports_FinancialStatements_BalanceSheetReport.Click += new System.EventHandler(this.mnuReports_FinancialStatements_BalanceSheetReport_Click);
            // 
            // mnuReports_FinancialStatements_CashFlowStatementReport
            // 
            this.mnuReports_FinancialStatements_CashFlowStatementReport.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuReports_FinancialStatements_CashFlowStatementReport.Name = "mnuReports_FinancialStatements_CashFlowStatementReport";
            this.mnuReports_FinancialStatements_CashFlowStatementReport.Size = new System.Drawing.Size(244, 30);
            this.mnuReports_FinancialStatements_CashFlowStatementReport.Text = "CASH_FLOW_STATEMENT";
            this.mnuReports_FinancialStatements_CashFlowStatementReport.Click += new System.EventHandler(this.mnuReports_FinancialStatements_CashFlowStatementReport_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(241, 6);
            // 
            // mnuReports_FinancialStatements_DayCashFlowStatementReport
            // 
            this.mnuReports_FinancialStatements_DayCashFlowStatementReport.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuReports_FinancialStatements_DayCashFlowStatementReport.Name = "mnuReports_FinancialStatements_DayCashFlowStatementReport";
            this.mnuReports_FinancialStatements_DayCashFlowStatementReport.Size = new System.Drawing.Size(244, 30);
            this.mnuReports_FinancialStatements_DayCashFlowStatementReport.Text = "DAY_CASH_FLOW_STATEMENT";
            this.mnuReports_FinancialStatements_DayCashFlowStatementReport.Click += new System.EventHandler(this.mnuReports_FinancialStatements_DayCashFlowStatementReport_Click);
            // 
            // mnuReports_ActivityReport
            // 
            this.mnuReports_ActivityReport.Image = global::ElteRio.LinkedPOS.Properties.Resources.print_32x32;
            this.mnuReports_ActivityReport.Name = "mnuReports_ActivityReport";
            this.mnuReports_ActivityReport.Size = new System.Drawing.Size(286, 30);
            this.mnuReports_ActivityReport.Text = "ACTIVITY_REPORT";
            this.mnuReports_ActivityReport.Click += new System.EventHandler(this.mnuReports_ActivityReport_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(283, 6);
            // 
            // mnuReports_ReportsOptions
            // 
            this.mnuReports_ReportsOptions.Image = global::ElteRio.LinkedPOS.Properties.Resources.settings_32x32;
            this.mnuReports_ReportsOptions.Name = "mnuReports_ReportsOptions";
            this.mnuReports_ReportsOptions.Size = new System.Drawing.Size(286, 30);
            this.mnuReports_ReportsOptions.Text = "REPORTS_OPTIONS";
            this.mnuReports_ReportsOptions.ToolTipText = "REPORTS_OPTIONS";
            this.mnuReports_ReportsOptions.Click += new System.EventHandler(this.mnuReports_ReportsOptions_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 60);
            // 
            // mainToolbar_BTN_EXIT
            // 
            this.mainToolbar_BTN_EXIT.AutoSize = false;
            this.mainToolbar_BTN_EXIT.Image = global::ElteRio.LinkedPOS.Properties.Resources.exit_32x32;
            this.mainToolbar_BTN_EXIT.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mainToolbar_BTN_EXIT.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mainToolbar_BTN_EXIT.Name = "mainToolbar_BTN_EXIT";
            this.mainToolbar_BTN_EXIT.Size = new System.Drawing.Size(75, 55);
            this.mainToolbar_BTN_EXIT.Text = "EXIT";
            this.mainToolbar_BTN_EXIT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.mainToolbar_BTN_EXIT.Click += new System.EventHandler(this.mainToolbar_BTN_EXIT_Click);
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            this.toolStripSeparator27.Size = new System.Drawing.Size(245, 6);
            // 
            // pnlClientArea
            // 
            this.pnlClientArea.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlClientArea.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.pnlClientArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlClientArea.Location = new System.Drawing.Point(1, 108);
            this.pnlClientArea.Margin = new System.Windows.Forms.Padding(0);
            this.pnlClientArea.Name = "pnlClientArea";
            this.pnlClientArea.Size = new System.Drawing.Size(965, 310);
            this.pnlClientArea.TabIndex = 3;
            // 
            // timerBackgroundTaskExecutor
            // 
            this.timerBackgroundTaskExecutor.Enabled = true;
            this.timerBackgroundTaskExecutor.Interval = 1000;
            this.timerBackgroundTaskExecutor.Tick += new System.EventHandler(this.timerBackgroundTaskExecutor_Tick);
            // 
            // AppMainWindowEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(967, 450);
            this.Controls.Add(this.pnlClientArea);
            this.Controls.Add(this.mainToolbar);
            this.Controls.Add(this.statusBar);
            this.Controls.Add(this.mainMenu);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mainMenu;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimumSize = new System.Drawing.Size(700, 450);
            this.Name = "AppMainWindowEx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LinkedPOS v23.5.0.0";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainWindow_FormClosing);
            this.Load += new System.EventHandler(this.AppMainWindowEx_Load);
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.statusBar.ResumeLayout(false);
            this.statusBar.PerformLayout();
            this.mainToolbar.ResumeLayout(false);
            this.mainToolbar.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator46;
        private System.Windows.Forms.ToolStripMenuItem tsmiBranchWiseSaleAndReturnsSummaryReports;
        private System.Windows.Forms.ToolStripMenuItem mnuISSalesReportByDate;
        private System.Windows.Forms.ToolStripMenuItem mnuISSalesReportRetailByDate;
        private System.Windows.Forms.ToolStripMenuItem mnuISSalesReportByOfficeDayWise;
        private System.Windows.Forms.ToolStripMenuItem mntISSalesReportByOfficeItemWise;
        private System.Windows.Forms.ToolStripMenuItem mnuISSalesReportByOfficeItemCategoryWise;
        private System.Windows.Forms.ToolStripMenuItem mnuISSalesOverviewRetailLast12Months;
        private System.Windows.Forms.ToolStripMenuItem mnuISSalesOverviewRetailLast6Months;
        private System.Windows.Forms.ToolStripMenuItem mnuSOSalesReportByDate;
        private System.Windows.Forms.ToolStripMenuItem mnuSOSalesReportRetailByDate;
        private System.Windows.Forms.ToolStripMenuItem mnuSOSalesReportByOfficeDayWise;
        private System.Windows.Forms.ToolStripMenuItem mntSOSalesReportByOfficeItemWise;
        private System.Windows.Forms.ToolStripMenuItem mnuSOSalesReportByOfficeItemCategoryWise;
        private System.Windows.Forms.ToolStripMenuItem mnuSODetails;
        private System.Windows.Forms.ToolStripMenuItem mnuSOSalesOverview;
        private System.Windows.Forms.ToolStripMenuItem mnuSOSalesOverviewRetailLast12Months;
        private System.Windows.Forms.ToolStripMenuItem mnuSOSalesOverviewRetailLast6Months;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator47;
        private System.Windows.Forms.ToolStripMenuItem tsmiRestuBranchWiseSaleAndReturnsSummaryReports;
        private System.Windows.Forms.ToolStripMenuItem mnuISSalesReportRestuByDate;
        private System.Windows.Forms.ToolStripMenuItem mnuISSalesReportRestuRetailByDate;
        private System.Windows.Forms.ToolStripMenuItem mnuISSalesReportRestuByOfficeDayWise;
        private System.Windows.Forms.ToolStripMenuItem mntISSalesReportRestuByOfficeItemWise;
        private System.Windows.Forms.ToolStripMenuItem mnuISSalesReportRestuByOfficeItemCategoryWise;
        private System.Windows.Forms.ToolStripMenuItem mnuISSalesOverviewRestuRetailLast12Months;
        private System.Windows.Forms.ToolStripMenuItem mnuISSalesOverviewRestuRetailLast6Months;
        private System.Windows.Forms.ToolStripMenuItem mnuSOSalesReportRestuByDate;
        private System.Windows.Forms.ToolStripMenuItem mnuSOSalesReportRestuRetailByDate;
        private System.Windows.Forms.ToolStripMenuItem mnuSOSalesReportRestuByOfficeDayWise;
        private System.Windows.Forms.ToolStripMenuItem mntSOSalesReportRestuByOfficeItemWise;
        private System.Windows.Forms.ToolStripMenuItem mnuSOSalesReportRestuByOfficeItemCategoryWise;
        private System.Windows.Forms.ToolStripMenuItem mnuSODetailsRestu;
        private System.Windows.Forms.ToolStripMenuItem mnuSOSalesOverviewRestu;
        private System.Windows.Forms.ToolStripMenuItem mnuSOSalesOverviewRestuRetailLast12Months;
        private System.Windows.Forms.ToolStripMenuItem mnuSOSalesOverviewRestuRetailLast6Months;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator48;
        private System.Windows.Forms.ToolStripMenuItem mnuBranchInventoryReport;
        private System.Windows.Forms.ToolStripMenuItem mnuBranchInventoryReportEx;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator49;
        private ElteRio.LinkedPOS.AppMainWindowEx.CDateMenuItem inputExpiryDays1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator50;
        private System.Windows.Forms.ToolStripMenuItem mnuPurchaseOrderReport;
        private System.Windows.Forms.ToolStripMenuItem mnuPurchaseReportByHour;
        private System.Windows.Forms.ToolStripMenuItem mnuPurchaseReportByDate;
        private System.Windows.Forms.ToolStripTextBox txPOrderNum;
        private ElteRio.LinkedPOS.AppMainWindowEx.CSupplierComboBox cbLPOSupplier;
        private ElteRio.LinkedPOS.AppMainWindowEx.CDateMenuItem inputReportFromDate;
        private ElteRio.LinkedPOS.AppMainWindowEx.CDateMenuItem inputReportToDate;
        private System.Windows.Forms.ToolStripComboBox cbReportOffice;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator51;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSalesReportByHour;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSalesReportByDate;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSalesAndReturnsReportByHour;
        private System.Windows.Forms.ToolStripMenuItem mnuItemSalesAndReturnsReportByDate;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator52;
        private System.Windows.Forms.ToolStripMenuItem mnuSalesReportRestuByHour;
        private System.Windows.Forms.ToolStripMenuItem mnuSalesReportRestuByDate;
        private System.Windows.Forms.ToolStripMenuItem mnuSalesOnlyReturnsReportRestuByHour;
        private System.Windows.Forms.ToolStripMenuItem mnuSalesOnlyReturnsReportRestuByDate;

    }
}
