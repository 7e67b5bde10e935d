#region Using Directives
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FastReport;
using ElteRio.Common;
using ElteRio.Windows;
using ElteRio.Windows.Theme;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.WhiteLabel;
#endregion

namespace ElteRio.LinkedPOS
{
    public partial class AppMainWindowEx : ThemedForm
    {
        /// <summary>
        /// Templates of the reports that PrintDataInFastReport prints.
        /// </summary>
        private const string SaleOrderListReportFileName = @".\Reports\SaleOrderList.frx";
        private const string CustomerSaleOrderListReportFileName = @".\Reports\CustomerSaleOrderList.frx";
        private const string SaleReturnOrderListReportFileName = @".\Reports\SaleOrdersReturnedList.frx";
        private const string SaleAndSaleReturnOrderListReportFileName = @".\Reports\SalesAndSaleReturnsList.frx";
        private const string ItemsSalesDetailedReport = @".\Reports\ItemsSalesReport.frx";
        private const string ItemsSalesSummaryReport = @".\Reports\ItemSalesSummary.frx";
        private const string DefaultReportFileName = @".\Reports\DefaultRptTemplate.frx";

        /// <summary>
        /// False while a close must not ask the user first: the exit paths clear it before they
        /// call Close.
        /// </summary>
        private bool m_PromptExit = true;

        // Where ExportItemsList writes the items, and whether it finished.
        private string filePath;
        private bool importExportCompletedSunccessfully;

        // The choices of the report being run, kept for its fetch and print methods below.
        private DateTime fromDate;
        private DateTime toDate;
        private enItemSalesReportType itemSalesReportType;
        private VMOrgOffices selectedOffice;
        private List<CFilter> filtersList;
        private string CustomerId;
        private string CustomerName;
        private bool showPPEAll;
        private bool showPPEInHand;
        private bool showPPESold;
        private bool showPPEPurchasePrice;
        private bool showPPESalePrice;
        private enReturnCode retCode;

        // The data the fetch methods below fill.
        private DataTable dtSaleAndReturnSummaryData;
        private DataTable dtPurchaseOrderList;
        private DataTable dtItemsSalesReportData;
        private DataTable dtRestuItemsSalesAndReturnsReportData;
        private DataTable dtBranchInventoryData;
        private DataTable dtCustomerStatement;
        private DataTable dtCustomerMasterStatement;
        private DataTable dtCustomerDetailStatement;
        private DataTable dtCustomerCreditReportData;
        private DataTable dtPPEReportData;
        private DataTable dtExpensesData;

        /// <summary>
        /// The periods and filters of the reports in AppMainWindowEx.DateRangeReports.cs: all one period, the
        /// days from the "from" to the "to" date that the user sets in the purchase reports menu.
        /// </summary>
        private readonly CReportPeriod dtBranchesReport, dtSaleOrdersReport, dtRetailSalesReport,
            dtSalesOnlyReturnsReport, dtRestuSalesReport, dtRestuSalesOnlyReturnsReport,
            dtItemsMovementLogReport, dtPurchaseReport, dtSupplierPurchaseReport,
            dtSupplierReport, dtPurchasesReturnsReport, dtPurchaseByItemReport;
        private readonly CReportPeriod dgvBranchesFilter, dgvSalesDateWiseFilter, dgvBranchItemWiseSalesFilter,
            dgvItemCategoryWiseBranchSalesFilter, dgvSaleOrdersFilter, dgvRestuBranchesFilter,
            dgvRestuSalesDateWiseFilter, dgvRestuBranchItemWiseSalesFilter, dgvItemCategoryWiseBranchRestuSalesFilter,
            dgvRestuSaleOrdersFilter, dgvSaleAndReturnsSummary, dgvSalesRetailReportByOfficeDayWise;

        public OwnerInvestmentsDrawingsListControl _OwnerInvestmentDrawingListControl { get { return m_OwnerInvestmentDrawingListControl; } }
        public PropertiesAndEquipmentListControl _PropertiesAndEquipmentListControl { get { return m_PropertiesAndEquipmentListControl; } }
        public TaxPaidOnPurchasesListControl _TaxPaidOnPurchasesListControl { get { return m_TaxPaidOnPurchasesListControl; } }
        public TaxCollectedOnSalesListControl _TaxCollectedOnSalesListControl { get { return m_TaxCollectedOnSalesListControl; } }
        public TaxCollectedOnSalariesAndWagesListControl _TaxCollectedOnSalariesAndWagesListControl { get { return m_TaxCollectedOnSalariesAndWagesListControl; } }

        /// <summary>
        /// The id of the supplier chosen in the purchase reports menu; empty when none is chosen.
        /// </summary>
        private string SupplierIdPK { get { return Convert.ToString((cbLPOSupplier.SelectedItem as CListBoxStringItem)?.Value); } }

        public AppMainWindowEx()
        {
            CLocale.SetLayout(this);

            InitializeComponent();

            dtBranchesReport = dtSaleOrdersReport = dtRetailSalesReport = dtSalesOnlyReturnsReport = dtRestuSalesReport = dtRestuSalesOnlyReturnsReport =
                dtItemsMovementLogReport = dtPurchaseReport = dtSupplierPurchaseReport = dtSupplierReport = dtPurchasesReturnsReport = dtPurchaseByItemReport =
                dgvBranchesFilter = dgvSalesDateWiseFilter = dgvBranchItemWiseSalesFilter = dgvItemCategoryWiseBranchSalesFilter = dgvSaleOrdersFilter =
                dgvRestuBranchesFilter = dgvRestuSalesDateWiseFilter = dgvRestuBranchItemWiseSalesFilter = dgvItemCategoryWiseBranchRestuSalesFilter =
                dgvRestuSaleOrdersFilter = dgvSaleAndReturnsSummary = dgvSalesRetailReportByOfficeDayWise = new CReportPeriod(inputReportFromDate, inputReportToDate);

            WL.Apply(this);
        }

        #region Form Events

        /// <summary>
        /// The start-up of the window. This window runs only for the Unlimited edition in
        /// CardCount mode, so what the other main window does at start-up for other editions and
        /// modes (the edition menus, the Point client's sales desk check, the Commercial edition's
        /// data syncing and its skipped backup) does not apply here.
        /// </summary>
        private void AppMainWindowEx_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            BackupDatabase(true);

            Text = POSConstants.AppInfo.ToLongString();
            if (CLicenseInfo.INSTANCE.IsValid)
            {
                Text = string.Format("{0} - {1}", CLicenseInfo.INSTANCE.BusinessName, POSConstants.AppInfo.ToLongString());
            }

            this.TranslateControls();

            CEvents.OnOnlineOrderRcvd += new OnlineOrderRcvd((VMOrders _Orders) =>
            {
                string text = (_Orders.OrderByAccountId == CLicenseInfo.INSTANCE.LicenseId)
                    ? CLocale.GetTextByName("MYORDER_RECEIVED", "My Order has been received.")
                    : CLocale.GetTextByName("CUSTOMERORDER_RECEIVED", "Customer Order has been received.");
                CEvents.FireShowSystemTrayNotification(CLocale.GetTextByName("ORDER_RECEIVED", "Order Received"), text, MessageBoxIcon.Information);
            });

            // The notification may come from any thread; a failure to show it is ignored.
            CEvents.OnShowSystemTrayNotification += new ShowSystemTrayNotification((string _NotificationTitle, string _NotificationText, MessageBoxIcon _NotificationIcon) =>
            {
                CUtility.InvokeUIMethod(this, () =>
                {
                    try
                    {
                        CClientGlobal.SystemTrayIcon.Visible = true;
                        SystemTrayNotificationPopup.ShowAsSystemTrayNotification(new SystemTrayNotificationPopup.CNotification()
                        {
                            SystemTrayIcon = CClientGlobal.SystemTrayIcon,
                            NotificationIcon = _NotificationIcon,
                            NotificationTitle = _NotificationTitle,
                            NotificationText = _NotificationText
                        });
                    }
                    catch
                    {
                    }
                });
            });

            // The layout saved in MainWindow.dat beside the config file; a maximized window keeps
            // its own size and place.
            if (m_WindowStateTracker == null)
            {
                m_WindowStateTracker = new CWindowStateTracker(this, FormWindowState.Normal, 0, 0, 500, 400);
                m_WindowStateTracker.DeserializeFromFile(Path.Combine(Path.GetDirectoryName(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile), "MainWindow.dat"));
                if (m_WindowStateTracker.WindowState == FormWindowState.Maximized)
                {
                    WindowState = FormWindowState.Maximized;
                }
                else
                {
                    Location = m_WindowStateTracker.Location;
                    Size = m_WindowStateTracker.Size;
                }
            }

            if (CClientContext.Current.LinkedPOS.CurrentUser.IsAuthenticated)
            {
                lblUser.Text = CClientContext.Current.LinkedPOS.CurrentUser.FullName;
            }

            if (CAppConfig.SalesDeskId > 0)
            {
                CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk = CAppConfig.SalesDeskId;

                VMOrgOfficeSalesDesks salesDesk = null;
                CClientContext.Current.LinkedPOS.GetClientStation(CAppConfig.SalesDeskId, out salesDesk);
                if (salesDesk != null)
                {
                    CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDeskName = salesDesk.SalesDeskName;
                    lblSaleDesk.Text = salesDesk.SalesDeskName;
                }

                lblOffice.Text = string.IsNullOrEmpty(CClientContext.Current.LinkedPOS.CurrentUser.CurrentOfficeName)
                    ? CAppConfig.OfficeName
                    : CClientContext.Current.LinkedPOS.CurrentUser.CurrentOfficeName;
            }

            CClock.INSTANCE._OnTimerTick += new CClock.TimerTick(this.StatusBarClock);

            // A new version is installed by the separate updater, started with this version.
            UpdateMonitor.INSTANCE.OnNotifyNewVersionAvailable += (Version _NewVersion) =>
            {
                CUtility.InvokeUIMethod(this, () =>
                {
                    try
                    {
                        CUtility.StartExecutableProcess("UpdateMonitor.exe", POSConstants.AppInfo.ToVersion().ToString());
                    }
                    catch
                    {
                    }
                });
            };

            // The runtime settings come first: the menus below are shown or hidden by them.
            AppContextExtensionMethods.LoadRuntimeSettings();

            CClientGlobal.PinCodeLoginMode = CRuntimeSettings.AllowPinCodeSignIn;

            VMSettings smsSettings = new VMSettings();
            if (CClientContext.Current.LinkedPOS.GetSettings("SMSNotificationForInvoice", out smsSettings) == enReturnCode.SUCCESS)
            {
                SMSFactory.AddSMSSettings(CValueIjector.InjectFrom<VMSettings>(new VMSettings(), smsSettings));
            }

            mainMenu_ACCOUNTING_START_OF_DAY.Enabled = CRuntimeSettings.EnableRegisterStartEndOfDay || CRuntimeSettings.ForceRegisterStartEndOfDay;
            mainMenu_ACCOUNTING_END_OF_DAY.Enabled = CRuntimeSettings.EnableRegisterStartEndOfDay || CRuntimeSettings.ForceRegisterStartEndOfDay;

            mainToolbar_DD_BTN_RESTAURANT.Visible = CRuntimeSettings.RestaurantSalesFeatureEnabled;
            restuSalesReports.Visible = CRuntimeSettings.RestaurantSalesFeatureEnabled;

            mainToolbar_BTN_PRODUCTS.Visible = CRuntimeSettings.ShowProducts;
            mainToolbar_BTN_ITEMS_NON_STOCK.Visible = CRuntimeSettings.ShowNonStockItems;
            laybyReports.Visible = CRuntimeSettings.EnableLaybySales;
            mainToolbar_BTN_ITEMS_DEPOSIT_ITEMS.Visible = CRuntimeSettings.EnableDepopsitItems;
            mainMenu_DISCOUNT_COUPON_RULES.Visible = CRuntimeSettings.LoyaltyProgramFeatureEnabled;

            LoadReportInputs();

            // The licence can only disable these menus, never show them.
            if (!CLicenseInfo.INSTANCE.IsAttendanceEnabled)
            {
                mainMenu_SECURITY_TIME_AND_ATTENDANCE.Enabled = false;
            }
            if (!CLicenseInfo.INSTANCE.IsPayrollEnabled)
            {
                mainMenu_ACCOUNTING_STAFF_PAYMENTS.Enabled = false;
            }

            CIntegrationManager.INSTANCE.Init(CAppConfig.SalesDeskId);

            CExpiryMonitoringEngine.INSTANCE.Start();
            CPropertyMonitoringEngine.INSTANCE.Start();
            CInventoryMonitoringEngine.INSTANCE.Start();
            CAlertsAndNotificationsMonitoringEngine.INSTANCE.Start();
        }

        /// <summary>
        /// A close the user starts from the window itself (its close box, Alt+F4) is turned into
        /// the Exit button's, which asks first and offers the End of Day; the exit paths clear
        /// m_PromptExit before they close. A close that goes ahead takes the backup planned for
        /// shut-down.
        /// </summary>
        private void MainWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_PromptExit)
            {
                e.Cancel = true;
                BeginInvoke(new MethodInvoker(() => mainToolbar_BTN_EXIT_Click(mainToolbar_BTN_EXIT, EventArgs.Empty)));
                return;
            }

            BackupDatabase(false);
        }

        #endregion

        #region Helper Methods

        /// <summary>
        /// False for the Express edition while its security is off: the security screens then
        /// stay closed, with no message.
        /// </summary>
        private bool IsSecurityEnabledForExpress()
        {
            return (CLicenseInfo.INSTANCE.Edition != enEdition.eExpress) || CRuntimeSettings.IsSecurityEnabledForExpress;
        }

        /// <summary>
        /// Runs _Background on a worker thread under the wait dialog, then _Foreground on the UI
        /// thread with what _Background gave back.
        /// </summary>
        private void ExecuteBackGroundThenForeGround<T>(string _Message, Func<T> _Background, Action<T> _Foreground)
        {
            T result = default(T);
            ExecuteBackGroundThenForeGround(_Message, () => { result = _Background(); }, () => _Foreground(result));
        }

        /// <summary>
        /// Runs _Background on a worker thread under the wait dialog, then _Foreground on the UI
        /// thread.
        /// </summary>
        private void ExecuteBackGroundThenForeGround(string _Message, Action _Background, Action _Foreground)
        {
            WaitDialog.ShowWaitDialog(this, CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), _Message, new UIMethodDelegate(_Background));
            _Foreground();
        }

        /// <summary>
        /// The office the reports of AppMainWindowEx.DateRangeReports.cs are about: the one chosen in the
        /// purchase reports menu's office combo.
        /// </summary>
        private VMOrgOffices GetCurrentOfficeComboFilter()
        {
            return (VMOrgOffices)cbReportOffice.SelectedItem;
        }

        /// <summary>
        /// Fills the purchase reports menu's combos: the offices, the user's own chosen, and the
        /// suppliers (the accounts payable), the first chosen.
        /// </summary>
        private void LoadReportInputs()
        {
            List<VMOrgOffices> offices = new List<VMOrgOffices>();
            if (CClientContext.Current.LinkedPOS.GetOfficesList(ref offices, null) == enReturnCode.Success)
            {
                cbReportOffice.ComboBox.DisplayMember = "OfficeName";
                cbReportOffice.Items.AddRange(offices.ToArray());
                cbReportOffice.SelectedItem = offices.FirstOrDefault(o => o.OfficeIdPK == CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice);
            }

            DataTable suppliers = null;
            if (CClientContext.Current.LinkedPOS.GetSupplierAccountsList(ref suppliers, null) == enReturnCode.Success)
            {
                foreach (DataRow supplier in suppliers.Rows)
                {
                    cbLPOSupplier.Items.Add(new CListBoxStringItem { Text = Convert.ToString(supplier["AccountName"]), Value = Convert.ToString(supplier["AccountIdPK"]) });
                }
                cbLPOSupplier.SelectedIndex = (cbLPOSupplier.Items.Count > 0) ? 0 : -1;
            }
        }

        /// <summary>
        /// Prints the rows that the report window _ReportWindow shows with the template
        /// _ReportFile; the template's page _PageName prints them. _ColumnHeaders names the
        /// printed columns in order, comma separated, as the parameters hdr1, hdr2, ...
        /// </summary>
        private void PrintDataInFastReport(string _ReportFile, string _PageName, object _ReportWindow, string _ColumnHeaders)
        {
            object reportData = ((ReportDataWindow)_ReportWindow).ReportData;

            using (Report report = new Report())
            {
                report.Load(_ReportFile);
                report.RegisterData((reportData as DataSet)?.Tables[0] ?? reportData, _PageName);

                string[] headers = _ColumnHeaders.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < headers.Length; i++)
                {
                    report.SetParameterValue("hdr" + (i + 1), headers[i]);
                }

                CReportManagerEx.PrintOrPreviewReport(report, Path.GetFileNameWithoutExtension(_ReportFile), this);
            }
        }

        /// <summary>
        /// Prints the rows of a report window with the default template.
        /// </summary>
        private void ClientContext_OnPrintReportData(object sender, ReportDataWindow.PrintReportDataEventArgs e)
        {
            PrintDataInFastReport(DefaultReportFileName, "Default Page", sender, "");
        }

        #endregion

        #region Report Fetch And Print

        private void FetchBranchSalesSummary()
        {
            CClientContext.Current.LinkedPOS.GetBranchSaleOrdersSummary(filtersList.Transform(), out dtSaleAndReturnSummaryData);
        }

        private void FetchBranchRestuSalesSummary()
        {
            CClientContext.Current.LinkedPOS.GetBranchRestuSaleOrdersSummary(filtersList.Transform(), out dtSaleAndReturnSummaryData);
        }

        private void FetchBranchRestuSalesAndReturns()
        {
            CClientContext.Current.LinkedPOS.GetBranchRestuSaleAndReturnsDayWiseData(new List<int>() { selectedOffice.OfficeIdPK }, filtersList.Transform(), out dtPurchaseOrderList);
        }

        private void FetchItemSalesReportData()
        {
            CClientContext.Current.LinkedPOS.RestuItemsSalesReportData(new List<int>() { selectedOffice.OfficeIdPK }, fromDate, toDate, null, itemSalesReportType, null, out dtItemsSalesReportData);
        }

        private void FetchRestuItemsSalesAndReturnsReportData()
        {
            CClientContext.Current.LinkedPOS.RestuItemsSalesAndReturnsReportData(new List<int>() { selectedOffice.OfficeIdPK }, fromDate, toDate, null, itemSalesReportType, null, out dtRestuItemsSalesAndReturnsReportData);
        }

        private void FetchBranchInventoryData()
        {
            CClientContext.Current.LinkedPOS.GetBranchInventorySummaryData(new List<int>() { selectedOffice.OfficeIdPK }, selectedOffice.OfficeIdPK, null, out dtBranchInventoryData);
        }

        private void PrintRestaurantItemsSales(object sender, ReportDataWindow.PrintReportDataEventArgs e)
        {
            CReportManagerEx.RestuItemsSalesReport(fromDate, toDate, e.ReportData, CClientGlobal.MainWindowInstance);
        }

        private void PrintRestaurantItemsSalesAndReturns(object sender, ReportDataWindow.PrintReportDataEventArgs e)
        {
            CReportManagerEx.RestuItemsSalesAndReturnsReport(fromDate, toDate, e.ReportData, CClientGlobal.MainWindowInstance);
        }

        private void PrintBranchInventoryData(object sender, ReportDataWindow.PrintReportDataEventArgs e)
        {
            CReportManagerEx.BranchInventoryReport(e.ReportData, selectedOffice.OfficeName, CClientGlobal.MainWindowInstance);
        }

        private void fetchRestuItemsSalesAndReturnsData()
        {
            CClientContext.Current.LinkedPOS.RestuItemsSalesAndReturnsReportData(GetSelectedOffices(), fromDate, toDate, null, itemSalesReportType, null, out dtRestuItemsSalesAndReturnsReportData);
        }

        private void fetchAndPrintRestuItemsSalesAndReturnsReport(object sender, ReportDataWindow.PrintReportDataEventArgs e)
        {
            PrintRestaurantItemsSalesAndReturns(sender, e);
        }

        private void fetchCustomerStatement()
        {
            CClientContext.Current.LinkedPOS.CustomerStatementReport(GetSelectedOffices(), CustomerId, fromDate, toDate, out dtCustomerStatement);
        }

        private void fetchAndPrintCustomerStatement(object sender, ReportDataWindow.PrintReportDataEventArgs e)
        {
            CReportManagerEx.CustomerStatement(fromDate, toDate, CustomerName, e.ReportData, CClientGlobal.MainWindowInstance);
        }

        private void fetchCustomerDetailStatement()
        {
            CClientContext.Current.LinkedPOS.CustomerDetailedStatementReport(GetSelectedOffices(), CustomerId, fromDate, toDate, out dtCustomerMasterStatement, out dtCustomerDetailStatement);
        }

        private void fetchCustomerCredirReportData()
        {
            retCode = CClientContext.Current.LinkedPOS.CustomersCreditReport(GetSelectedOffices(), out dtCustomerCreditReportData);
        }

        private void fetchPPEReportData()
        {
            retCode = CClientContext.Current.LinkedPOS.PropertyPlantAndEquipmentReport(GetSelectedOffices(), showPPEAll, showPPEInHand, showPPESold, showPPEPurchasePrice, showPPESalePrice, out dtPPEReportData);
        }

        private void fetchExpenseReportData()
        {
            CClientContext.Current.LinkedPOS.ExpensesReportData(GetSelectedOffices(), fromDate, toDate, out dtExpensesData);
        }

        private void fetchDiscountReportData()
        {
            CClientContext.Current.LinkedPOS.DiscountReportData(GetSelectedOffices(), fromDate, toDate, out dtPurchaseOrderList);
        }

        #endregion

        #region Menu Events

        private void mainMenu_TOOLS_COLORSCHEME_DEFAULT_Click(object sender, EventArgs e) { ApplyColorScheme("DefaultTheme"); }
        private void mainMenu_TOOLS_COLORSCHEME_BLACK_Click(object sender, EventArgs e) { ApplyColorScheme("BlackTheme"); }
        private void mainMenu_TOOLS_COLORSCHEME_DARK_Click(object sender, EventArgs e) { ApplyColorScheme("DarkTheme"); }
        private void mainMenu_TOOLS_COLORSCHEME_GREEN_Click(object sender, EventArgs e) { ApplyColorScheme("GreenTheme"); }
        private void mainMenu_TOOLS_COLORSCHEME_BLUE_Click(object sender, EventArgs e) { ApplyColorScheme("BlueTheme"); }
        private void mainMenu_TOOLS_COLORSCHEME_LIGHT_Click(object sender, EventArgs e) { ApplyColorScheme("LightTheme"); }
        private void mainMenu_TOOLS_COLORSCHEME_OFFICEBLUE_Click(object sender, EventArgs e) { ApplyColorScheme("OfficeBlueTheme"); }
        private void mainMenu_TOOLS_COLORSCHEME_OFFICEGREEN_Click(object sender, EventArgs e) { ApplyColorScheme("OfficeGreenTheme"); }
        private void mainMenu_TOOLS_COLORSCHEME_OFFICESILVER_Click(object sender, EventArgs e) { ApplyColorScheme("OfficeSilverTheme"); }
        private void mainMenu_TOOLS_COLORSCHEME_WHITE_Click(object sender, EventArgs e) { ApplyColorScheme("WhiteTheme"); }

        /// <summary>
        /// Saves the colour scheme first, so that it is kept even when applying it fails.
        /// </summary>
        private void ApplyColorScheme(string _Theme)
        {
            CAppConfig.Theme = _Theme;
            CAppConfig.SaveUpdate();
            ThemeRenderer.InitTheme(CAppConfig.Theme);
        }

        private void mainMenu_TOOLS_TRANSLATION_Click(object sender, EventArgs e)
        {
            if (m_LanguageTextControl == null)
            {
                m_LanguageTextControl = new LanguageTextControl();
            }

            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_LanguageTextControl);
            m_LanguageTextControl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Starts the system calculator, elevated from Windows Vista on; a failure is only logged.
        /// </summary>
        private void mainMenu_TOOLS_CALCULATOR_Click(object sender, EventArgs e)
        {
            try
            {
                ProcessStartInfo info = new ProcessStartInfo() { FileName = "calc.exe", CreateNoWindow = false };
                if (Environment.OSVersion.Version.Major >= 6)
                {
                    info.Verb = "runas";
                }
                Process.Start(info);
            }
            catch (Exception ex)
            {
                CLoggingHelper.INSTANCE.Write(ex);
            }
        }

        private void mainMenu_TOOLS_SMS_TEXT_MESSAGES_Click(object sender, EventArgs e)
        {
            if (!HasPermission(110))
            {
                return;
            }

            using (SMSIntegrationDialog dlg = new SMSIntegrationDialog())
            {
                dlg.ShowDialog(this);
            }
        }

        private void mainMenu_TOOLS_PRINT_BARCODES_Click(object sender, EventArgs e)
        {
            using (PrintBulkBarcodeDialog dlg = new PrintBulkBarcodeDialog())
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// A change of modules takes effect on the next start, so the program exits after it.
        /// </summary>
        private void mainMenu_TOOLS_MANAGE_MODULES_Click(object sender, EventArgs e)
        {
            if (!HasPermission(110))
            {
                return;
            }

            using (ModulesManagerDialog dlg = new ModulesManagerDialog())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    Msg.Info(CLocale.GetTextByName("RESTART_PROGRAM", "Program will exit now. Please launch it again."), this);
                    ExitAppSilently = true;
                    mainToolbar_BTN_EXIT_Click(mainToolbar_BTN_EXIT, e);
                }
            }
        }

        private void mainMenu_TOOLS_INTEGRATIONS_Click(object sender, EventArgs e)
        {
            using (IntegrationsDialog dlg = new IntegrationsDialog())
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// The audit activity of a date range the user chooses, in a window that can print it.
        /// </summary>
        private void mnuReports_ActivityReport_Click(object sender, EventArgs e)
        {
            if (!HasPermission(109))
            {
                return;
            }

            DateTime startDate;
            DateTime endDate;
            using (DateRangeDialog dlg = new DateRangeDialog())
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                startDate = dlg.StartDate;
                endDate = dlg.EndDate;
            }

            DataTable dtActivityReportData = null;
            WaitDialog.ShowWaitDialog(this, CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                () => CClientContext.Current.LinkedPOS.ReportGetActivityReport(startDate, endDate, out dtActivityReportData));

            AddReportAuditEntry(sender, string.Format("{0} - ({1} TO {2})", MenuText(sender), startDate.ToString(CLocale.DateFormat), endDate.ToString(CLocale.DateFormat)));

            using (ReportDataWindow dlg = new ReportDataWindow())
            {
                dlg.ReportTitle = CLocale.GetTextByName("ACTIVITY_REPORT", "Activity Report");
                dlg.ReportData = dtActivityReportData;
                dlg.HideColumns = new string[] { "SerNo", "AuditIdPK", "OfficeIdFK", "SalesDeskIdFK", "AuditEntity", "Actions" };
                dlg.OnPrintReportData += (s, ev) => CReportManagerEx.ActivityReport(CLocale.GetTextByName("ACTIVITY_REPORT", "Activity Report"), startDate, endDate, ev.ReportData);
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Opens the report layout editor; the opening is audited like a printed report.
        /// </summary>
        private void mnuReports_ReportsOptions_Click(object sender, EventArgs e)
        {
            if (!HasPermission(110))
            {
                return;
            }

            AddReportAuditEntry(sender, MenuText(sender));

            using (ReportsLayoutDialog dlg = new ReportsLayoutDialog())
            {
                dlg.ShowDialog(this);
            }
        }

        /// <summary>
        /// Whether the user holds the permission; when not, says so.
        /// </summary>
        private bool HasPermission(ushort _Permission)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(0, _Permission) == enReturnCode.OK)
            {
                return true;
            }

            Msg.Err(CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]), this);
            return false;
        }

        private static string MenuText(object _Sender)
        {
            ToolStripMenuItem menuItem = _Sender as ToolStripMenuItem;
            return (menuItem != null) ? menuItem.Text : "";
        }

        private void AddReportAuditEntry(object _Sender, string _Description)
        {
            CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry()
            {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                AuditEntity = "BACKOFFICE",
                Actions = "REPORT_PRINTED",
                Description = _Description
            });
        }

        #endregion

        #region Report Inputs

        /// <summary>
        /// The period a report of AppMainWindowEx.DateRangeReports.cs covers, from the start of the "from" date
        /// to the end of the "to" date that the user sets, and the filter that keeps the report's
        /// query to that period.
        /// </summary>
        private sealed class CReportPeriod
        {
            private readonly CDateMenuItem m_From;
            private readonly CDateMenuItem m_To;

            public CReportPeriod(CDateMenuItem _From, CDateMenuItem _To)
            {
                m_From = _From;
                m_To = _To;
            }

            public DateTime FromDate { get { return CTypeHelper.ToStartOfDay(m_From.SelectedDate).Value; } }
            public DateTime ToDate { get { return CTypeHelper.ToEndOfDay(m_To.SelectedDate).Value; } }

            /// <summary>
            /// The orders created between FromDate and ToDate. The flag of the callers changes
            /// nothing: a period has this one filter either way.
            /// </summary>
            public List<CFilter> GetFiltersList(bool _Flag)
            {
                CFilter filter = new CFilter() { CLRDataType = typeof(DateTime).ToString(), ColumnName = "CreatedDate", ContentType = enGridColumnContentType.DateTime, Operator = CFilter.CompareOperators.Between };
                filter.Values.Add(FromDate);
                filter.Values.Add(ToDate);
                return new List<CFilter>() { filter };
            }
        }

        /// <summary>
        /// The supplier drop-down of the purchase reports menu.
        /// </summary>
        private sealed class CSupplierComboBox : ToolStripComboBox
        {
            /// <summary>
            /// The chosen supplier as it shows; empty when none is chosen.
            /// </summary>
            public string GetItemText()
            {
                return Convert.ToString(SelectedItem);
            }
        }

        /// <summary>
        /// A date picker in a menu.
        /// </summary>
        private sealed class CDateMenuItem : ToolStripControlHost
        {
            public CDateMenuItem()
                : base(new DateTimePicker() { Format = DateTimePickerFormat.Short })
            {
            }

            public DateTime SelectedDate { get { return ((DateTimePicker)Control).Value.Date; } }
        }

        #endregion
    }
}
