using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using ElteRio.Common;
using ElteRio.Windows;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.AppContext;
using ElteRio.LinkedPOS.WhiteLabel;

namespace ElteRio.LinkedPOS
{
    public partial class AppMainWindow : ThemedForm
    {
        public UserProfilesControl                          _UserProfilesControl                 { get { return m_UserProfilesControl                ; } }
        public UserRolesControl                             _UserRolesControl                    { get { return m_UserRolesControl                   ; } }
        public UserDesignationsListControl                  _UserDesignationsControl             { get { return m_UserDesignationsControl            ; } }
        public UserTimeAndAttendanceListControl             _UserTimeAndAttendanceListControl    { get { return m_UserTimeAndAttendanceListControl   ; } }
        public SaleOrdersListControl                        _SaleOrdersListControl               { get { return m_SaleOrdersListControl              ; } }
        public SaleOrdersReturnsListControl                 _SaleReturnsControl                  { get { return m_SaleReturnsControl                 ; } }
        public SaleOrdersOnLaybyListControl                 _SaleOrdersOnLaybyListControl        { get { return m_SaleOrdersOnLaybyListControl       ; } }
        public RestuOrdersListControl                       _RestuSalesControl                   { get { return m_RestuSalesControl                  ; } }
        public RestuOrderReturnsListControl                 _RestuSaleReturnsControl             { get { return m_RestuSaleReturnsControl            ; } }
        public PropertySaleOrdersListControl                _PropertySalesControl                { get { return m_PropertySalesControl               ; } }
        public OrgRegionsListControl                        _OrgRegionsControl                   { get { return m_OrgRegionsControl                  ; } }
        public OrgOfficesListControl                        _OrgOfficesControl                   { get { return m_OrgOfficesControl                  ; } }
        public SalesDesksListControl                  _ClientStationsControl             { get { return m_ClientStationsControl            ; } }
        public ChartOfAccountsControl                       _ChartOfAccountsControl              { get { return m_ChartOfAccountsControl             ; } }
        public PropertyFloorPlanControl                     _PropertyFloorPlanControl            { get { return m_PropertyFloorPlanControl           ; } }
        public MenuDesignerControl                          _MenuDesignerControl                 { get { return m_MenuDesignerControl                ; } }
        public RestaurantFloorPlanControl                   _FloorDesignerControl                { get { return m_FloorDesignerControl               ; } }
        public RestuDepartmentsControl                 _RestaurantDepartmentsControl         { get { return m_RestaurantDepartmentsControl       ; } }
        public SuppliersListControl                         _SupplierProfileControl              { get { return m_SupplierProfileControl             ; } }
        public BanksControl                                 _BanksControl                     { get { return m_BanksControl            ; } }
        public CreditCardsControl                           _CreditCardsControl                  { get { return m_CreditCardsControl                 ; } }        
        public DebitCardsControl                            _DebitCardsControl                   { get { return m_DebitCardsControl                  ; } }        
        public MobileMoneyProvidersControl              _MobileMoneyProvidersControl         { get { return m_MobileMoneyProvidersControl        ; } }        
        public EFTSourcesControl                            _EFTSourcesControl                   { get { return m_EFTSourcesControl                  ; } }        
        public PropertyUnitTypesControl                     _PropertyUnitTypesControl            { get { return m_PropertyUnitTypesControl           ; } }
        public PropertyAmenitiesControl                     _PropertyAmenitiesControl            { get { return m_PropertyAmenitiesControl           ; } }
        public PropertyServicesControl                      _PropertyServicesControl             { get { return m_PropertyServicesControl            ; } }
        public CustomersListControl                         _CustomerControl                     { get { return m_CustomerControl                    ; } }        
        public UnitOfMeasuresListControl                    _UnitOfMeasureControl                { get { return m_UnitOfMeasureControl               ; } }        
        public ItemsDepartmentsListControl                  _ItemsDepartmentsControl             { get { return m_ItemsDepartmentsControl            ; } }        
        public ItemsSectionsListControl                     _ItemsSectionsControl                { get { return m_ItemsSectionsControl               ; } }        
        public ItemsCategoriesListControl                   _ItemsCategoriesControl              { get { return m_ItemsCategoriesControl             ; } }        
        public ItemsSubCategoriesListControl                _ItemsSubCategoriesControl           { get { return m_ItemsSubCategoriesControl          ; } }        
        public ItemsSubCategoriesListControlEx              _ItemsSubCategoriesControlEx         { get { return m_ItemsSubCategoriesControlEx        ; } }        
        public ItemBrandsControl                       _ItemBrandsControl                { get { return m_ItemBrandsControl                   ; } }        
        public ManufacturersListControl                     _ManufacturersControl                { get { return m_ManufacturersControl               ; } }        
        public ItemVariantPropertiesListControl       _ItemPropertiesListControl         { get { return m_ItemPropertiesListControl          ; } }        
        public ProductVariantPropertiesListControl _ProductPropertiesListControl     { get { return m_ProductPropertiesListControl      ; } }        
        public IdentityTypesListControl                     _IdentityTypeControl                 { get { return m_IdentityTypeControl                ; } }        
        public ExpensesListControl                          _ExpensesListControl                 { get { return m_ExpensesListControl                ; } }        
        public UserPaymentsControl                          _UserPaymentsControl                 { get { return m_UserPaymentsControl                ; } }        
        public ItemsListControl                             _ItemsControl                        { get { return m_ItemsControl                       ; } }
        public ProductsListControl                          _ProductControl                      { get { return m_ProductControl                     ; } }
        public DepositItemsListControl                      _DepositItemsControl                 { get { return m_DepositItemsControl                ; } }
        public ItemsNonStockListControl                     _ItemsNonStockControl                { get { return m_ItemsNonStockControl               ; } }
        public MyOrdersListControl                          _MyOrdersControl                     { get { return m_MyOrdersControl                    ; } }
        public CustomerOrdersListControl                    _CustomerOrdersControl               { get { return m_CustomerOrdersControl              ; } }
        public InvoiceDiscountRulesControl                  _InvoiceDiscountControl              { get { return m_InvoiceDiscountControl             ; } }
        public ItemDiscountRulesControl                     _ItemDiscountControl                 { get { return m_ItemDiscountControl                ; } }
        public CustomerDiscountRulesControl                 _CustomerDiscountControl             { get { return m_CustomerDiscountControl            ; } }
        public CustomerItemDiscountRulesControl             _CustomerItemDiscountControl         { get { return m_CustomerItemDiscountControl        ; } }
        public DiscountCouponRulesControl                   _DiscountCouponRulesControl          { get { return m_DiscountCouponRulesControl         ; } }
        public ProfitMarginItemRulesControl                 _ProfitMarginItemRulesControl        { get { return m_ProfitMarginItemRulesControl       ; } }
        public ItemSaleTaxRulesControl                      _ItemSaleTaxRulesControl             { get { return m_ItemSaleTaxRulesControl            ; } }
        public InvoiceSaleTaxRulesControl                   _InvoiceSaleTaxRulesControl          { get { return m_InvoiceSaleTaxRulesControl         ; } }
        public PropertyUnitSaleTaxRulesControl              _PropertyUnitTaxTaxRulesControl      { get { return m_PropertyUnitTaxTaxRulesControl     ; } }
        public ItemPurchaseTaxRulesControl                  _ItemPurchaseTaxRulesControl         { get { return m_ItemPurchaseTaxRulesControl        ; } }
        public PurchaseOrdersListControl                    _PurchaseOrdersListControl           { get { return m_PurchaseOrdersListControl          ; } }
        public ItemStockInventoryControl                    _ItemStockControl                    { get { return m_ItemStockControl                   ; } }
        public ItemStockTransfersControl                    _ItemStockTransfersControl           { get { return m_ItemStockTransfersControl          ; } }
        public ItemStockReturnsControl                      _ItemStockReturnsControl             { get { return m_ItemStockReturnsControl            ; } }
        public PurchaseReturnsListControl                   _PurchaseReturnsControl              { get { return m_PurchaseReturnsControl             ; } }
        public ItemStockAuditControl                        _ItemStockAuditControl               { get { return m_ItemStockAuditControl              ; } }        
        public QuotationListControl                         _QuotationControl                    { get { return m_QuotationControl                   ; } }
        public LanguageTextControl                          _LanguageTextControl                 { get { return m_LanguageTextControl                ; } }
        public DiscountCouponsListControl                   _DiscountCouponsListControl          { get { return m_DiscountCouponsListControl         ; } }
        public OwnerInvestmentsDrawingsListControl          _OwnerInvestmentDrawingListControl   { get { return m_OwnerInvestmentDrawingListControl  ; } }
        public PropertiesAndEquipmentListControl            _PropertiesAndEquipmentListControl   { get { return m_PropertiesAndEquipmentListControl  ; } }
        public ForeignCurrenciesStockControl                _ForeignCurrenciesStockControl       { get { return m_ForeignCurrenciesStockControl      ; } }
        public ForeignCurrenciesLedgerControl               _ForeignCurrenciesLedgerControl      { get { return m_ForeignCurrenciesLedgerControl     ; } }
        public DepositsSentToHeadOfficeListControl       _DepositsSentToHeadOfficeListControl    { get { return m_DepositsSentToHeadOfficeListControl ; } }
        public TaxPaidOnPurchasesListControl                _TaxPaidOnPurchasesListControl       { get { return m_TaxPaidOnPurchasesListControl      ; } }
        public TaxCollectedOnSalesListControl               _TaxCollectedOnSalesListControl      { get { return m_TaxCollectedOnSalesListControl     ; } }
        public TaxCollectedOnSalariesAndWagesListControl    _TaxCollectedOnSalariesAndWagesListControl { get { return m_TaxCollectedOnSalariesAndWagesListControl; } }
        public StartEndOfDayHistoryListControl              _StartEndOfDayHistoryListControl     { get { return m_StartEndOfDayHistoryListControl    ; } }
        public AlertsAndNotificationsControl                _AlertsAndNotifications              { get { return m_AlertsAndNotifications; } }
        public WebBrowserControl                            _WebBrowserControl                   { get { return m_WebBrowserControl; } }

        private bool        m_ContinueAcitivityMonitoring   = true;
        private bool        m_PromptExit = true;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Dashboard   m_Dashboard                     = new Dashboard();
        private NotifyIcon  m_AppSystemTrayIcon             = new NotifyIcon() { Icon = ElteRio.WhiteLabel.WLConstants.SystemIcon };        
        public Dashboard _Dashboard => m_Dashboard;
        public ShopifyControlPanel _ShopifyControlPanel => m_ShopifyControlPanel;
        public DarazControlPanel _DarazControlPanel => m_DarazControlPanel;
        
        public CWindowStateTracker WindowStateTracker { get { return m_WindowStateTracker; } }
        public NotifyIcon AppSystemTrayIcon { get { return m_AppSystemTrayIcon; } set { m_AppSystemTrayIcon = value; } }

        public AppMainWindow()
        {
            CLocale.SetLayout(this);

            InitializeComponent();

            WL.Apply(this);
        }

        private void MainWindow_Load(Object sender, EventArgs e)
        {
            if ((DesignMode == true))
            {
                return;
            }

            // A backup runs on every start-up except a Commercial edition with ClientMode None. It
            // runs before any sales desk check, so it also runs on a machine that is about to be
            // sent to setup and closed.
            if ((CLicenseInfo.INSTANCE.Edition != enEdition.Commercial) || (CLicenseInfo.INSTANCE.ClientMode != enClientMode.None))
                BackupDatabase(true);

            VMOrgOfficeSalesDesks salesDesk = null;

            // Only Point clients must be tied to a registered sales desk. Every other ClientMode
            // skips this block.
            if (CLicenseInfo.INSTANCE.ClientMode == enClientMode.Point)
            {
                // With no desk id set (zero or below), the desk editor is shown and the app exits
                // when it closes, whatever the user did in it. The rest of Load still runs first,
                // because InvokeUIMethod is not followed by a return.
                if (CAppConfig.SalesDeskId <= 0)
                {
                    CUtility.InvokeUIMethod(this, () =>
                    {
                        using (var temp = new SalesDeskSettingsEditor())
                        {
                            temp.ShowDialog(this);

                            Application.Exit();
                        }
                    });
                }
                else if (CAppConfig.SalesDeskId > 0)
                {
                    // The desk record is fetched by id from the configured store.
                    enReturnCode enRetCode = CClientContext.Current.LinkedPOS.GetClientStation(CAppConfig.SalesDeskId, out salesDesk);

                    // If that lookup fails, the general settings dialog opens. The app exits only
                    // when the user confirms with OK. Cancel lets start-up go on without a valid
                    // desk.
                    if (enRetCode != enReturnCode.SUCCESS)
                    {
                        CUtility.InvokeUIMethod(this, () =>
                        {
                            using (var temp = new SettingsDialog())
                            {
                                if (temp.ShowDialog(this) == DialogResult.OK)
                                {
                                    Application.Exit();
                                }
                            }
                        });
                    }
                    else if (salesDesk == null || string.Compare(salesDesk.SystemName, CUtility.GetComputerName(), true) != 0 || string.Compare(salesDesk.ProcessorID, CUtility.GetProcessorId(), true) != 0 || string.Compare(salesDesk.MacAddress, CUtility.GetMACAddress(), true) != 0)
                    {
                        Msg.Warn(CLocale.GetTextByName("INCORRECT_STATION_PROMPT_CONFIGURE", "Client station is not setup on this computer. Please configure client station to proceed?"), this);

                        CUtility.InvokeUIMethod(this, () =>
                        {
                            using (var temp = new SalesDeskSettingsEditor())
                            {
                                temp.ShowDialog(this);

                                Application.Exit();
                            }
                        });
                    }
                }
            }            

            Text = POSConstants.AppInfo.ToLongString();

            // With a valid licence, the business name goes in front of the app name in the title.
            if (CLicenseInfo.INSTANCE.IsValid)
                Text = string.Format("{0} - {1}", CLicenseInfo.INSTANCE.BusinessName, POSConstants.AppInfo.ToLongString());

            this.TranslateControls();

            Invalidate();


            // Control Visibility According to Edition

            if (CLicenseInfo.INSTANCE.Edition == enEdition.Individual)
            {
                mainMenu_ORGANIZATION_REGIONS               .Enabled  = false;
                mainMenu_ORGANIZATION_OFFICES               .Enabled  = false;
                mainMenu_ORGANIZATION_SALES_DESKS      .Enabled  = true;

                sepTransfers.Visible = false;
                mainToolbar_BTN_INVENTORY_TRANSFERS.Visible = false;
                mainToolbar_BTN_INVENTORY_RETURNS.Visible = false;
            }
            else if (CLicenseInfo.INSTANCE.Edition == enEdition.Commercial)
            {
                mainMenu_ORGANIZATION_REGIONS               .Enabled = false;
                mainMenu_ORGANIZATION_OFFICES               .Enabled = true;
                mainMenu_ORGANIZATION_SALES_DESKS      .Enabled = true;

                sepTransfers.Visible = true;
                mainToolbar_BTN_INVENTORY_TRANSFERS.Visible = true;
                mainToolbar_BTN_INVENTORY_RETURNS.Visible = true;

                mainMenu_ACCOUNTING_BRANCH_OPERATIONS.Visible = true;

                mainMenu_ACCOUNTING_BRANCH_OPERATIONS_SEND_CASH_TO_HEAD_OFFICE.Visible = true;                
            }
            else
            {
                mainMenu_ORGANIZATION_REGIONS               .Enabled = false;
                mainMenu_ORGANIZATION_OFFICES               .Enabled = false;
                mainMenu_ORGANIZATION_SALES_DESKS      .Enabled = false;

                sepTransfers.Visible = false;
                mainToolbar_BTN_INVENTORY_TRANSFERS.Visible = false;
                mainToolbar_BTN_INVENTORY_RETURNS.Visible = false;

                mainMenu_ACCOUNTING_BRANCH_OPERATIONS.Visible = false;
                separatorChartOfAccounts.Visible = false;
            }

            // These handlers are added on each Load and never removed here, so a second Load would
            // show each alert twice.
            CEvents.OnOnlineOrderRcvd += new OnlineOrderRcvd((VMOrders _Orders) =>
            {
                // An order placed under this licence's own account shows the "my order" text. Any
                // other order is shown as a customer order.
                if (_Orders.OrderByAccountId == CLicenseInfo.INSTANCE.LicenseId)
                {
                    CEvents.FireShowSystemTrayNotification(CLocale.GetTextByName("ORDER_RECEIVED", "Order Received"), CLocale.GetTextByName("MYORDER_RECEIVED", "My Order has been received."), MessageBoxIcon.Information);
                }
                else
                {
                    CEvents.FireShowSystemTrayNotification(CLocale.GetTextByName("ORDER_RECEIVED", "Order Received"), CLocale.GetTextByName("CUSTOMERORDER_RECEIVED", "Customer Order has been received."), MessageBoxIcon.Information);
                }
            });

            CEvents.OnShowSystemTrayNotification += new ShowSystemTrayNotification((string _NotificationTitle, string _NotificationText, MessageBoxIcon _NotificationIcon) =>
            {
                // Invoke marshals to the UI thread because the event may fire from a background
                // thread. Any failure while showing the popup is swallowed so a bad alert cannot
                // take down the caller.
                this.Invoke(new MethodInvoker(() =>
                {
                    try
                    {
                        // The popup is anchored to the global tray icon, which is made visible
                        // here in case it is hidden. That is a separate object from
                        // m_AppSystemTrayIcon.
                        CClientGlobal.SystemTrayIcon.Visible = true;

                        SystemTrayNotificationPopup.ShowAsSystemTrayNotification(new SystemTrayNotificationPopup.CNotification()
                        {
                            SystemTrayIcon = CClientGlobal.SystemTrayIcon,
                            NotificationIcon = _NotificationIcon,
                            NotificationTitle = _NotificationTitle,
                            NotificationText = _NotificationText
                        });
                    }
                    catch { }
                }));
            });

            // The null check means the saved layout is applied once, on the first Load for this
            // instance.
            if (m_WindowStateTracker == null)
            {
                m_WindowStateTracker = new CWindowStateTracker(this, FormWindowState.Normal, 0, 0, 500, 400);
                // The layout is read from MainWindow.dat next to the app's config file. The
                // tracker is built with Normal state at 0,0 and 500x400 first, and those values
                // stand if the file holds nothing.
                m_WindowStateTracker.DeserializeFromFile(Path.Combine(Path.GetDirectoryName(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile), "MainWindow.dat"));
                
                // A saved maximized state goes through MaximizeWindow and skips the stored
                // Location and Size. Only a non-maximized state restores position and size.
                if (m_WindowStateTracker.WindowState == FormWindowState.Maximized)
                    MaximizeWindow(true);
                else
                {
                    Location = m_WindowStateTracker.Location;
                    Size     = m_WindowStateTracker.Size;
                }
            }

            if (CClientContext.Current.LinkedPOS.CurrentUser.IsAuthenticated)
            {
                lblUser.Text = CClientContext.Current.LinkedPOS.CurrentUser.FullName;
            }

            // The desk lookup is repeated here so that CurrentUser gets the desk id and name. That
            // covers non-Point modes, which skip the check above. When the record is null, the id
            // is still set but the name label stays unchanged.
            if (CAppConfig.SalesDeskId > 0)
            {
                CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk = CAppConfig.SalesDeskId;

                CClientContext.Current.LinkedPOS.GetClientStation(CAppConfig.SalesDeskId, out salesDesk);

                if (salesDesk != null)
                {
                    CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDeskName = salesDesk.SalesDeskName;

                    lblSaleDesk.Text = salesDesk.SalesDeskName;
                }

                // The office label starts from the config value. A non-empty office name on the
                // current user takes precedence over it.
                lblOffice.Text = CAppConfig.OfficeName;

                if (!string.IsNullOrEmpty(CClientContext.Current.LinkedPOS.CurrentUser.CurrentOfficeName))
                {
                    lblOffice.Text = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOfficeName;
                }
            }

            CClock.INSTANCE._OnTimerTick += new CClock.TimerTick(this.StatusBarClock);

            m_AppSystemTrayIcon.Visible  = true;

            // The activity monitor runs on a background thread, so it does not keep the process
            // alive after the window closes. Its culture is forced to invariant so any number or
            // date formatting it does stays the same across locales.
            if (m_ActivityMonitorThread == null)
            {
                m_ActivityMonitorThread = new Thread(ActivityMonitorThreadProc);

                if (!m_ActivityMonitorThread.CurrentCulture.Equals(CultureInfo.InvariantCulture))
                {
                    m_ActivityMonitorThread.CurrentCulture = CultureInfo.InvariantCulture;
                }

                m_ActivityMonitorThread.IsBackground = true;
                m_ActivityMonitorThread.Start();
            }

            UpdateMonitor.INSTANCE.OnNotifyNewVersionAvailable += (Version _NewVersion) => {

                // The new-version event may fire off the UI thread. In either path, the external
                // updater is launched with the running version as its argument. Launch errors are
                // swallowed only on the marshalled path.
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(() => 
                    {
                        try { CUtility.StartExecutableProcess("UpdateMonitor.exe", POSConstants.AppInfo.ToVersion().ToString()); }
                        catch { }
                    }));
                }
                else
                {
                    CUtility.StartExecutableProcess("UpdateMonitor.exe", POSConstants.AppInfo.ToVersion().ToString());
                }
            };

            // Runtime settings have to be loaded before the feature flags below are read.
            // Otherwise the menus would be shown or hidden using values from before the load.
            AppContextExtensionMethods.LoadRuntimeSettings();

            CClientGlobal.PinCodeLoginMode = CRuntimeSettings.AllowPinCodeSignIn;

            #region SMS configuration

            VMSettings data = new VMSettings();

            // SMS settings for invoices are registered only when the lookup succeeds. A copy is
            // registered, not the fetched object.
            enReturnCode settingsRetCode = CClientContext.Current.LinkedPOS.GetSettings("SMSNotificationForInvoice", out data);

            if (settingsRetCode == enReturnCode.SUCCESS)
            {
                SMSFactory.AddSMSSettings(CValueIjector.InjectFrom<VMSettings>(new VMSettings(), data));
            }

            #endregion

            // A valid Commercial licence that runs in any client mode turns data syncing on, even
            // when the stored setting is off. Other cases leave the setting as it is.
            if (!CRuntimeSettings.IsDataSyncingEnabled)
            {
                if (CLicenseInfo.INSTANCE.IsValid)
                {
                    if ((CLicenseInfo.INSTANCE.Edition == enEdition.Commercial) && (CLicenseInfo.INSTANCE.ClientMode != enClientMode.None))
                    {
                        if (!CRuntimeSettings.IsDataSyncingEnabled)
                        {
                            CRuntimeSettings.IsDataSyncingEnabled = true;
                        }
                    }
                }
            }

            // Start-of-day and end-of-day are available when the register is either enabled or
            // forced.
            mainMenu_ACCOUNTING_START_OF_DAY.Enabled = (CRuntimeSettings.EnableRegisterStartEndOfDay == true) || (CRuntimeSettings.ForceRegisterStartEndOfDay == true);
            mainMenu_ACCOUNTING_END_OF_DAY.Enabled   = (CRuntimeSettings.EnableRegisterStartEndOfDay == true) || (CRuntimeSettings.ForceRegisterStartEndOfDay == true);

            // The runtime setting shows or hides foreign currency. The licence check further down
            // can still disable it while it stays visible.
            mainMenu_ACCOUNTING_FOREIGN_CURRENCY.Visible = CRuntimeSettings.EnableForeignCurrencies;

            if (!CRuntimeSettings.PropertyManagementFeatureEnabled)
            {
                mainMenu_RULES_SALES_PROPERTY_TAX_RULES        .Visible = false;

                mainToolbar_DD_BTN_PROPERTY                    .Visible = false;
                
                toolStripSeparatorListsRoom               .Visible = false;

                mainMenu_LIST_ROOM_TYPES                       .Visible = false;
                mainMenu_LIST_ROOM_AMENITIES                   .Visible = false;
                mainMenu_LIST_ROOM_SERVICES                    .Visible = false;

                propertySalesReports                          .Visible = false;
            }

            if (!CRuntimeSettings.RestaurantSalesFeatureEnabled)
            {
                mainToolbar_DD_BTN_RESTAURANT.Visible = false;

                restuSalesReports.Visible = false;                
            }

            // The shared separator is hidden only when both the property and the restaurant
            // features are off.
            if (!(CRuntimeSettings.PropertyManagementFeatureEnabled || CRuntimeSettings.RestaurantSalesFeatureEnabled))
            {
                toolStripSeparatorPropertyRestaurant.Visible = false;
            }

            if (!(CRuntimeSettings.ShowProducts))
            {
                mainToolbar_BTN_PRODUCTS       .Visible = false;
            }

            if (!(CRuntimeSettings.ShowNonStockItems))
            {                
                mainToolbar_BTN_ITEMS_NON_STOCK .Visible = CRuntimeSettings.ShowNonStockItems;
            }            

            // The separator is hidden only when neither products nor non-stock items are shown.
            if (!(CRuntimeSettings.ShowProducts || CRuntimeSettings.ShowNonStockItems))
            {
                toolStripSeparator23                   .Visible = false;
            }

            if (!CRuntimeSettings.EnableLaybySales)
            {
                toolStripSeparator14                   .Visible = false;            
                mainToolbar_BTN_LAYBY_SALES            .Visible = false;

                laybyReports                          .Visible = false;
            }

            if (!CRuntimeSettings.EnableDepopsitItems)
            {
                mainToolbar_BTN_ITEMS_DEPOSIT_ITEMS    .Visible = false;
            }

            mainMenu_DISCOUNT_COUPON_RULES.Visible = CRuntimeSettings.LoyaltyProgramFeatureEnabled;

            // The client area is emptied before the dashboard goes in, so it fills the panel by
            // itself.
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_Dashboard);
            m_Dashboard.Dock = DockStyle.Fill;

            // When the language is Urdu, the status bar gets the localized ready message.
            if (string.Compare(CLocale.LanguageISO, "UR", true) == 0)
            {
                SetStatusMessage("تیار ہے۔۔۔");
            }

            // Integrations are set up for this desk before their menus are decided. A missing
            // integration counts as disabled.
            CIntegrationManager.INSTANCE.Init(CAppConfig.SalesDeskId);

            // Every integration menu starts hidden. The parent menu appears as soon as any one
            // integration is enabled.
            mainMenu_INTEGRATION           .Visible = false;
            mainMenu_INTEGRATION_SHOPIFY   .Visible = false;
            mainMenu_INTEGRATION_DARAZ     .Visible = false;

            if (CIntegrationManager.INSTANCE.Shopify?.Enabled ?? false)
            {
                mainMenu_INTEGRATION           .Visible = true;
                mainMenu_INTEGRATION_SHOPIFY   .Visible = true;
            }

            if (CIntegrationManager.INSTANCE.Daraz?.Enabled ?? false)
            {
                mainMenu_INTEGRATION           .Visible = true;
                mainMenu_INTEGRATION_DARAZ     .Visible = true;
            }


            // Licence flags only disable these menus, they never hide them. This runs after the
            // runtime settings, so a missing licence feature wins over an enabled setting.
            if (!CLicenseInfo.INSTANCE.IsAttendanceEnabled)
            {
                mainMenu_SECURITY_TIME_AND_ATTENDANCE.Enabled = false;
            }

            if (!CLicenseInfo.INSTANCE.IsForeignCurrenciesEnabled)
            {
                mainMenu_ACCOUNTING_FOREIGN_CURRENCY.Enabled = false;
                mainMenu_ACCOUNTING_FOREIGN_CURRENCY_STOCK.Enabled = false;
                mainMenu_ACCOUNTING_FOREIGN_CURRENCY_LEDGER.Enabled = false;
            }

            if (!CLicenseInfo.INSTANCE.IsPayrollEnabled)
            {
                mainMenu_ACCOUNTING_STAFF_PAYMENTS.Enabled = false;
            }

            // The monitoring engines start last, after the runtime settings and the desk are in
            // place.
            CExpiryMonitoringEngine.INSTANCE.Start();
            CPropertyMonitoringEngine.INSTANCE.Start();
            CInventoryMonitoringEngine.INSTANCE.Start();
            CAlertsAndNotificationsMonitoringEngine.INSTANCE.Start();

            //Clean Up ConfiguartionSection

            if (System.Configuration.ConfigurationManager.AppSettings.AllKeys.Length > 0)
            {
                // When appSettings holds any keys, the whole config file is overwritten with a
                // bare startup section, so those keys are gone on the next launch. Nothing written
                // under appSettings after this point survives a restart.
                CFileUtility.Save(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<configuration>\r\n  <startup>\r\n    <supportedRuntime version=\"v4.0\" sku=\".NETFramework,Version=v4.5\" />\r\n  </startup>\r\n</configuration>");
            }
        }
    }
}
