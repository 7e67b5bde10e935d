/*
 * Implements the main window's toolbar handlers, its exit handler, an office-selection helper and
 * four item report menu handlers. Most toolbar handlers follow one pattern: run a permission
 * check, show a localized access-denied error and stop if it fails, then put a cached or newly
 * created control into pnlClientArea so it fills the panel, refreshing list controls each time.
 * The front desk and restaurant sales terminal buttons open modal windows after setting the
 * current user's sale desk from CAppConfig.SalesDeskId. The report handlers fetch data behind a
 * wait dialog, write a BACKOFFICE audit entry, and show the data in a ReportDataWindow wired to a
 * report-specific print handler.
 */
using ElteRio.Common;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.WhiteLabel;
using ElteRio.Windows;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace ElteRio.LinkedPOS
{
    public partial class AppMainWindow : ThemedForm
    {
        #region Event Handlers

        /// <summary>
        /// Shows the customer orders list in the client area, reusing one list control instance for
        /// the life of the form.
        /// </summary>
        private void mainToolbar_BTN_CUSTOMERSORDERS_Click(object sender, EventArgs e)
        {
            // The id array always starts with 0 and is followed by the module ids for this screen;
            // the handler continues only when the check returns EXEC_OK, and any other return code
            // stops it.
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[]{ 0, (ushort)enPermissionModule.Customers_ManageOrders }) !=
                enReturnCode.EXEC_OK)
            {
                // The text is looked up by the enum member's name, and the MsgMap entry for the
                // current language's two-letter ISO code is passed as the fallback text. The error
                // box is owned by this form.
                Msg.Err(CLocale.GetTextByName(
                            enReturnCode.MSG_ACCESS_DENIED.ToString(),
                            MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.MSG_ACCESS_DENIED]),
                        this);
                return;
            }

            // The control is created on first use and then kept in the field, so its state carries
            // over when the user switches screens and comes back.
            if (m_CustomerOrdersControl == null)
            {
                m_CustomerOrdersControl = new CustomerOrdersListControl();
            }
            //
            // Remove other controls and add m_CustomerOrdersControl in client area panel
            //
            pnlClientArea.Controls.Clear();
            // Controls.Clear only detaches the previous screen and does not dispose it, which lets
            // the cached controls in the other fields be added again later.
            pnlClientArea.Controls.Add(m_CustomerOrdersControl);
            // Fill docking is set after the control is added, so it takes its size from
            // pnlClientArea. The list is then reloaded on every click, so data changed elsewhere
            // shows up whenever the screen is opened again.
            m_CustomerOrdersControl.Dock = DockStyle.Fill;
            //
            // Refresh list
            //
            m_CustomerOrdersControl.RefreshListControl();
        }

        /// <summary>
        /// Shows the property floor plan editor, allowed if the check passes for either the floor
        /// plan or the floor layout module id passed with 0.
        /// </summary>
        private void mainToolbar_BTN_PROPERTY_FLOOR_LAYOUT_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] 
                { 
                    0, (ushort)enPermissionModule.Property_ManageFloorPlan, 
                    (ushort)enPermissionModule.Property_ManageFloorLayout  
                }) !=
                enReturnCode.EXEC_OK)
            {
                Msg.Err(CLocale.GetTextByName(
                            enReturnCode.MSG_ACCESS_DENIED.ToString(),
                            MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.MSG_ACCESS_DENIED]),
                        this);
                return;
            }

            // The control is cached like the other screens, but no refresh call follows, so a
            // reused instance keeps whatever it showed last time.
            if (m_PropertyFloorPlanControl == null)
            {
                m_PropertyFloorPlanControl = new PropertyFloorPlanControl();
            }
            //
            // Remove other controls and add m_PropertyFloorPlanControl in client area panel
            //
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_PropertyFloorPlanControl);
            m_PropertyFloorPlanControl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Opens the property front desk as a modal window, which is disposed when the using block
        /// ends.
        /// </summary>
        private void mainToolbar_BTN_PROPERTY_FRONT_DESK_Click(object sender, EventArgs e)
        {
            using (PropertyFrontDeskWindow demoWindow = new PropertyFrontDeskWindow())
            {
                // The sale desk is set from the application configuration before the dialog opens,
                // so the window runs under the configured desk.
                CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk = CAppConfig.SalesDeskId;
                demoWindow.ShowDialog(this);
            }
        }

        /// <summary>
        /// Shows property sale orders. It uses the same Restaurants_ManageOrders module id as the
        /// restaurant sales and returns screens.
        /// </summary>
        private void mainToolbar_BTN_PROPERTY_SALES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[]{ 0, (ushort)enPermissionModule.Restaurants_ManageOrders }) !=
                enReturnCode.EXEC_OK)
            {
                Msg.Err(CLocale.GetTextByName(
                            enReturnCode.MSG_ACCESS_DENIED.ToString(),
                            MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.MSG_ACCESS_DENIED]),
                        this);
                return;
            }

            if (m_PropertySalesControl == null)
            {
                m_PropertySalesControl = new PropertySaleOrdersListControl();
            }
            //
            // Remove other controls and add m_PropertySalesControl in client area panel
            //
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_PropertySalesControl);
            m_PropertySalesControl.Dock = DockStyle.Fill;
            //
            // Refresh list
            //
            m_PropertySalesControl.RefreshListControl();
        }

        /// <summary>
        /// Opens the menu designer for a menu chosen by the user in Professional and Enterprise
        /// editions; every other edition always edits the menu named "Default".
        /// </summary>
        private void mainToolbar_BTN_RESTAURANT_MENU_DESIGNER_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[]{ 0, 
                (ushort)enPermissionModule.Restaurants_ManageItemsMenu, 
                (ushort)enPermissionModule.Restaurants_ManageModifiersMenu 
                }) !=
                enReturnCode.EXEC_OK)
            {
                Msg.Err(CLocale.GetTextByName(
                            enReturnCode.MSG_ACCESS_DENIED.ToString(),
                            MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.MSG_ACCESS_DENIED]),
                        this);
                return;
            }
            string menuName = "Default";
            // Only these two editions get the menu picker, and cancelling it aborts the handler
            // before the client area is changed.
            if (CLicenseInfo.INSTANCE.Edition == enEdition.Professional ||
                CLicenseInfo.INSTANCE.Edition == enEdition.Enterprise)
            {
                using (OpenMenuDialog dlggg = new OpenMenuDialog())
                {
                    // Creating a new menu is allowed here but not in the sales terminal picker, so
                    // a designer can start a menu that the terminal can open only after it exists.
                    dlggg.AllowCreatingNew = true;
                    if (dlggg.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                    menuName = dlggg.MenuName;
                }
            }
            // Unlike the other screens, a new designer is created on every click so it starts with
            // the chosen MenuName. The previous instance in the field is replaced, not reused.
            m_MenuDesignerControl = new MenuDesignerControl();
            m_MenuDesignerControl.MenuName = menuName;
            //
            // Remove other controls and add m_MenuDesignerControl in client area panel
            //
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_MenuDesignerControl);
            m_MenuDesignerControl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Shows the restaurant floor designer, allowed if the check passes for either the tables
        /// or the tables layout module id passed with 0.
        /// </summary>
        private void mainToolbar_BTN_RESTAURANT_TABLES_LAYOUT_Click(object sender, EventArgs e)
        {
            // The trailing comma after the last id is valid C# and adds no element, so the array
            // holds three ids.
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[]{ 0, 
                (ushort)enPermissionModule.Restaurants_ManageTables, 
                (ushort)enPermissionModule.Restaurants_ManageTablesLayout , 
                }) !=
                enReturnCode.EXEC_OK)
            {
                Msg.Err(CLocale.GetTextByName(
                            enReturnCode.MSG_ACCESS_DENIED.ToString(),
                            MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.MSG_ACCESS_DENIED]),
                        this);
                return;
            }
            if (m_FloorDesignerControl == null)
            {
                m_FloorDesignerControl = new RestaurantFloorPlanControl();
            }
            //
            // Remove other controls and add m_FloorDesignerControl in client area panel
            //
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_FloorDesignerControl);
            m_FloorDesignerControl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Shows the restaurant departments screen. Its check passes only 0, with no module id.
        /// </summary>
        private void mainToolbar_BTN_RESTAURANT_DEPARTMENTS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[]{ 0
                }) !=
                enReturnCode.EXEC_OK)
            {
                Msg.Err(CLocale.GetTextByName(
                            enReturnCode.MSG_ACCESS_DENIED.ToString(),
                            MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.MSG_ACCESS_DENIED]),
                        this);
                return;
            }
            if (m_RestaurantDepartmentsControl == null)
            {
                m_RestaurantDepartmentsControl = new RestuDepartmentsControl();
            }
            //
            // Remove other controls and add m_RestaurantDepartmentsControl in client area panel
            //
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_RestaurantDepartmentsControl);
            m_RestaurantDepartmentsControl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Opens the restaurant sales terminal on a menu the user is authorized for, then returns
        /// focus to the main window.
        /// </summary>
        private void mainToolbar_BTN_RESTAURANT_SALES_TERMINAL_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[]{ 0, 
                (ushort)enPermissionModule.Restaurants_StartSales
                }) !=
                enReturnCode.EXEC_OK)
            {
                Msg.Err(CLocale.GetTextByName(
                            enReturnCode.MSG_ACCESS_DENIED.ToString(),
                            MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.MSG_ACCESS_DENIED]),
                        this);
                return;
            }
            // Editions other than Professional and Enterprise skip both the picker and the
            // per-user menu check and always sell from "Default".
            string menuName = "Default";
            if (CLicenseInfo.INSTANCE.Edition == enEdition.Professional ||
                CLicenseInfo.INSTANCE.Edition == enEdition.Enterprise)
            {
                using (OpenMenuDialog dlggg = new OpenMenuDialog())
                {
                    // Cancelling the picker leaves the terminal unopened and the global menu
                    // selection unchanged.
                    if (dlggg.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                    menuName = dlggg.MenuName;
                }
                List<string> menuList = new List<string>();
                // Fills menuList with the menu names assigned to the current user id. The list is
                // passed by ref, so the call can replace it, which is why null is tested as well
                // as an empty list.
                CClientContext.Current.LinkedPOS.GetUserRestuMenu(CClientContext.Current.LinkedPOS.CurrentUser.UserId, ref menuList);
                // A user with no assigned menus is refused access even if the chosen menu exists.
                if (menuList == null || menuList.Count == 0)
                {
                    Msg.Err(CLocale.GetTextByName(
                                enReturnCode.MSG_ACCESS_DENIED.ToString(),
                                MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.MSG_ACCESS_DENIED]),
                            this);
                    return;
                }
                //
                // Check if the menu name is in the list of authorized menus
                //
                bool isAllowed = false;
                for (int i = 0; i < menuList.Count; i++)
                {
                    // The comparison ignores case, so a picked name "default" matches an assigned
                    // "Default" and access is granted.
                    if (String.Compare(menuList[i], menuName, true) == 0)
                    {
                        isAllowed = true;
                        break;
                    }
                }
                // No match in the assigned list, for example a picked "Bar" when only "Default" is
                // assigned, gives the same access-denied message as a failed permission check.
                if (!isAllowed)
                {
                    Msg.Err(CLocale.GetTextByName(
                                enReturnCode.MSG_ACCESS_DENIED.ToString(),
                                MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.MSG_ACCESS_DENIED]),
                            this);
                    return;
                }
            }
            // The chosen name is stored in a global before the terminal window is created, so it
            // is in place when the window starts.
            CClientGlobal.RESTU_SELECTED_MENU = menuName;
            using (RestaurantSalesTerminalWindow demoWindow = new RestaurantSalesTerminalWindow())
            {
                CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk = CAppConfig.SalesDeskId;
                demoWindow.ShowDialog(this);
                // Activate brings the main window back to the foreground after the modal terminal
                // closes.
                this.Activate();
            }
        }

        /// <summary>
        /// Shows restaurant sale orders, using the same cached-control and refresh-on-show pattern
        /// as the other list screens.
        /// </summary>
        private void mainToolbar_BTN_RESTAURANT_SALES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[]{ 0,
                (ushort)enPermissionModule.Restaurants_ManageOrders
                }) !=
                enReturnCode.EXEC_OK)
            {
                Msg.Err(CLocale.GetTextByName(
                            enReturnCode.MSG_ACCESS_DENIED.ToString(),
                            MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.MSG_ACCESS_DENIED]),
                            this);
                return;
            }
            if (m_RestuSalesControl == null)
            {
                m_RestuSalesControl = new RestuOrdersListControl();
            }
            //
            // Remove other controls and add m_RestuSalesControl in client area panel
            //
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_RestuSalesControl);
            m_RestuSalesControl.Dock = DockStyle.Fill;
            //
            // Refresh list
            //
            m_RestuSalesControl.RefreshListControl();
        }

        /// <summary>
        /// Shows restaurant sale returns. It is guarded by the same Restaurants_ManageOrders module
        /// id as the restaurant orders screen.
        /// </summary>
        private void mainToolbar_BTN_RESTAURANT_SALE_RETURNS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[]{ 0,
                (ushort)enPermissionModule.Restaurants_ManageOrders
                }) !=
                enReturnCode.EXEC_OK)
            {
                Msg.Err(CLocale.GetTextByName(
                            enReturnCode.MSG_ACCESS_DENIED.ToString(),
                            MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.MSG_ACCESS_DENIED]),
                            this);
                return;
            }
            if (m_RestuSaleReturnsControl == null)
            {
                m_RestuSaleReturnsControl = new RestuOrderReturnsListControl();
            }
            //
            // Remove other controls and add m_RestuSaleReturnsControl in client area panel
            //
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_RestuSaleReturnsControl);
            m_RestuSaleReturnsControl.Dock = DockStyle.Fill;
            //
            // Refresh list
            //
            m_RestuSaleReturnsControl.RefreshListControl();
        }

        /// <summary>
        /// Shows the supplier list. Access is checked against the Suppiers_AddSuppiers module id
        /// together with 0.
        /// </summary>
        private void mainToolbar_BTN_SUPPLIERS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[]{ 0,
                (ushort)enPermissionModule.Suppiers_AddSuppiers }) !=
                enReturnCode.EXEC_OK)
            {
                Msg.Err(CLocale.GetTextByName(
                            enReturnCode.MSG_ACCESS_DENIED.ToString(),
                            MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.MSG_ACCESS_DENIED]),
                            this);
                return;
            }
            if (m_SupplierProfileControl == null)
            {
                m_SupplierProfileControl = new SuppliersListControl();
            }
            //
            // Remove other controls and add m_supplierProfileControl in client area panel
            //
            pnlClientArea.Controls.Clear();
            // The supplier list is reloaded each time it is shown, like the other list screens.
            pnlClientArea.Controls.Add(m_SupplierProfileControl);
            m_SupplierProfileControl.Dock = DockStyle.Fill;
            //
            // Refresh list
            //
            m_SupplierProfileControl.RefreshListControl();
        }

        /// <summary>
        /// Shows the customer list. Access is checked against the Customers_Add module id together
        /// with 0.
        /// </summary>
        private void mainToolbar_BTN_CUSTOMERS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[]{ 0,
                (ushort)enPermissionModule.Customers_Add }) !=
                enReturnCode.EXEC_OK)
            {
                Msg.Err(CLocale.GetTextByName(
                            enReturnCode.MSG_ACCESS_DENIED.ToString(),
                            MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.MSG_ACCESS_DENIED]),
                            this);
                return;
            }
            if (m_CustomerControl == null)
            {
                m_CustomerControl = new CustomersListControl();
            }
            //
            // Remove other controls and add m_CustomerControl in client area panel
            //
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_CustomerControl);
            m_CustomerControl.Dock = DockStyle.Fill;
            //
            // Refresh list
            //
            m_CustomerControl.RefreshListControl();
        }

        /// <summary>
        /// Exits the application, first asking for confirmation and offering the end-of-day
        /// accounts step unless ExitAppSilently is set.
        /// </summary>
        private void mainToolbar_BTN_EXIT_Click(object sender, EventArgs e)
        {
            // When ExitAppSilently is true, the confirmation and the end-of-day prompt are both
            // skipped and the handler goes straight to closing.
            if (!ExitAppSilently)
            {
                // The confirmation text is formatted with the white-label POS name. Any answer
                // other than Yes cancels the exit, and the flags below are left untouched.
                if (Msg.Question(
                    String.Format(
                        CLocale.GetTextByName(
                            "QSTN_DO_YOU_WANT_TO_EXIT1",
                            "Do you want to exit {0}?"),
                        WLConstants.POSName), null, this) != DialogResult.Yes)
                {
                    return;
                }
                // The end-of-day step is considered when the feature is either enabled or forced.
                // Both settings lead down the same path here.
                bool attemptToRegisterStartEndOfDay = CRuntimeSettings.EnableRegisterStartEndOfDay ||
                                                        CRuntimeSettings.ForceRegisterStartEndOfDay;
                if (attemptToRegisterStartEndOfDay)
                {
                    // The prompt is offered only when a start of day has been registered and no
                    // end of day yet. For example, started but not ended offers it; started and
                    // already ended skips it.
                    if (CRuntimeSettings.IsStartOfDayCompleted && !CRuntimeSettings.IsEndOfDayCompleted)
                    {
                        // The dialog is created before the lookup because its StartEndOfDayId is
                        // the key used to fetch the start-of-day record.
                        using (AccountingEndOfDayDialog endofdayDlg = new AccountingEndOfDayDialog())
                        {
                            VMAccountingStartOfDay startOfDayRecord = null;
                            // The record is used only if the call returns EXEC_OK, the record is
                            // non-null and its id is not blank. Any failure skips the prompt and
                            // the exit continues.
                            if (CClientContext.Current.LinkedPOS.GetRegisterStartOfDayEntry(endofdayDlg.StartEndOfDayId,
                                    out startOfDayRecord) ==
                                enReturnCode.EXEC_OK && startOfDayRecord != null &&
                                !String.IsNullOrWhiteSpace(startOfDayRecord.StartEndOfDayId))
                            {
                                // The user is asked only when the record has no EndedOn value. The
                                // dialog result is not checked, so the exit goes ahead after the
                                // dialog closes whether or not end of day was completed.
                                if (startOfDayRecord.EndedOn == null &&
                                    Msg.Question(CLocale.GetTextByName(
                                        "QSTN_DO_YOU_WANT_TO_RUN_END_OF_DAY",
                                        "Do you want to run End of Day accounts before exit?"), null, this) == DialogResult.Yes
                                   )
                                {
                                    endofdayDlg.ShowDialog(this);
                                }
                            }
                        }
                    }
                }
            }
            // m_PromptExit is cleared before Close so the closing logic can tell that this exit
            // was already confirmed here.
            m_PromptExit = false;
            try
            {
                Close();
                // m_ExitCancelled is read after Close returns. Application.Exit runs only when it
                // is still false, so a cancelled close leaves the application running.
                if (!m_ExitCancelled)
                {
                    m_PromptExit = false;
                    Application.Exit();
                }
            }
            catch
            {
            }
            finally
            {
                // The flags are always restored to their defaults, so a later close attempt starts
                // out prompting again and not marked as cancelled.
                m_PromptExit = true;
                m_ExitCancelled = false;
            }
        }

        #endregion Event Handlers

        #region Other Methods

        /// <summary>
        /// Returns the office ids to work with. A user with more than one office picks them in a
        /// dialog; a user with one or no offices gets their office list as it is.
        /// </summary>
        private List<int> GetSelectedOffices()
        {
            List<int> selectedOffices = new List<int>();
            // Count is tested against 1, so a user with zero offices also takes the else branch
            // and gets an empty list back without a dialog.
            if (CClientContext.Current.LinkedPOS.CurrentUser.Offices.Count > 1)
            {
                using (SelectOfficesDialog sod = new SelectOfficesDialog())
                {
                    // Only OK copies the dialog's selection into a new list. Cancel or close
                    // returns the empty list created above, which callers must treat as no offices
                    // selected.
                    if (sod.ShowDialog(this) == DialogResult.OK)
                    {
                        selectedOffices = new List<int>(sod.SelectedOffices);
                    }
                }
            }
            else
            {
                // This returns the list the Offices property yields without copying it here,
                // unlike the dialog branch, which builds a new list.
                selectedOffices = CClientContext.Current.LinkedPOS.CurrentUser.Offices;
            }
            return selectedOffices;
        }

        #endregion Other Methods

        #region Reports Context

        /// <summary>
        /// Shows the items list report and records that it was opened.
        /// </summary>
        private void mnuReports_ItemsReports_ItemListReports_Click(object sender, EventArgs e)
        {
            // The variable starts as null because it is captured by the delegate and passed as out
            // there, and the compiler cannot prove the delegate runs before the variable is read
            // below.
            DataSet itemsListReportData = null;
            // The fetch runs in the delegate while the wait dialog shows the localized title and
            // message.
            ElteRio.Windows.WaitDialog.ShowWaitDialog(
                CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                delegate
                {
                    // The report date is today's date at midnight, taken from the local clock.
                    // Both boolean arguments are passed as false.
                    CClientContext.Current.LinkedPOS.ItemsListReports(
                        DateTime.Now.Date,
                        false,
                        false,
                        out itemsListReportData);
                });
            // The audit description is the text of the menu item that raised the click. Any other
            // sender leaves it as an empty string.
            String menuName = "";
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            if (menuItem != null)
            {
                menuName = menuItem.Text;
            }
            // The audit entry gets a new GUID key and a timestamp from CDT, plus the user's
            // current office, sale desk and login id. It is written as REPORT_PRINTED before the
            // window opens, so it is recorded even if the user never prints.
            CClientContext.Current.LinkedPOS.AddAuditEntry(
                new VMAuditEntry
                {
                    AuditIdPK = Guid.NewGuid().ToString(),
                    ActionDate = CDT.GetCurrentDateTime(),
                    OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                    SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                    ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                    AuditEntity = "BACKOFFICE",
                    Actions = "REPORT_PRINTED",
                    Description = menuName,
                }
                );
            // The using block disposes the report window once its modal session ends.
            using (ReportDataWindow bod = new ReportDataWindow())
            {
                bod.ReportTitle = CLocale.GetTextByName("ITEMS_LIST", "Items List");
                bod.ReportData = itemsListReportData;
                // Printing is delegated to the report-specific handler on this form, so each
                // report window prints with its own layout method.
                bod.OnPrintReportData += new PrintReportData(this.Form1_OnPrintReportData_ItemsReports_ItemList);
                bod.ShowDialog(this);
            }
        }

        /// <summary>
        /// Shows the non-stock items list report, following the same fetch, audit and display steps
        /// as the items list.
        /// </summary>
        private void mnuReports_ItemsReports_ItemNonStockListReports_Click(object sender, EventArgs e)
        {
            DataSet itemsNonStockListReportData = null;
            ElteRio.Windows.WaitDialog.ShowWaitDialog(
                CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                delegate
                {
                    // The arguments match the items list fetch: today's date and two false flags.
                    CClientContext.Current.LinkedPOS.ItemsNonStockListReports(
                        DateTime.Now.Date,
                        false,
                        false,
                        out itemsNonStockListReportData);
                });
            String menuName = "";
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            if (menuItem != null)
            {
                menuName = menuItem.Text;
            }
            CClientContext.Current.LinkedPOS.AddAuditEntry(
                new VMAuditEntry
                {
                    AuditIdPK = Guid.NewGuid().ToString(),
                    ActionDate = CDT.GetCurrentDateTime(),
                    OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                    SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                    ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                    AuditEntity = "BACKOFFICE",
                    Actions = "REPORT_PRINTED",
                    Description = menuName,
                }
                );
            using (ReportDataWindow bod = new ReportDataWindow())
            {
                // The title key differs from the items list so the window and printout can be told
                // apart.
                bod.ReportTitle = CLocale.GetTextByName("ITEMS_NON_STOCK_LIST", "Items (Non-Stock) List");
                bod.ReportData = itemsNonStockListReportData;
                bod.OnPrintReportData += new PrintReportData(this.Form1_OnPrintReportData_ItemsReports_ItemNonStockList);
                bod.ShowDialog(this);
            }
        }

        /// <summary>
        /// Shows the products list report, following the same fetch, audit and display steps as the
        /// other item reports.
        /// </summary>
        private void mnuReports_ItemsReports_ProductListReports_Click(object sender, EventArgs e)
        {
            DataSet productListReportData = null;
            ElteRio.Windows.WaitDialog.ShowWaitDialog(
                CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                delegate
                {
                    CClientContext.Current.LinkedPOS.ProductListReports(
                        DateTime.Now.Date,
                        false,
                        false,
                        out productListReportData);
                });
            String menuName = "";
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            if (menuItem != null)
            {
                menuName = menuItem.Text;
            }
            CClientContext.Current.LinkedPOS.AddAuditEntry(
                new VMAuditEntry
                {
                    AuditIdPK = Guid.NewGuid().ToString(),
                    ActionDate = CDT.GetCurrentDateTime(),
                    OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                    SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                    ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                    AuditEntity = "BACKOFFICE",
                    Actions = "REPORT_PRINTED",
                    Description = menuName,
                }
                );
            using (ReportDataWindow bod = new ReportDataWindow())
            {
                // The title is localized under PRODUCTS_LIST, with "Products List" as the fallback
                // text.
                bod.ReportTitle = CLocale.GetTextByName("PRODUCTS_LIST", "Products List");
                bod.ReportData = productListReportData;
                bod.OnPrintReportData += new PrintReportData(this.Form1_OnPrintReportData_ItemsReports_ProductList);
                bod.ShowDialog(this);
            }
        }

        /// <summary>
        /// Shows the item stock report. This one fetches a single DataTable, while the other three
        /// reports fetch a DataSet.
        /// </summary>
        private void mnuReports_ItemsReports_ItemsStockReports_Click(object sender, EventArgs e)
        {
            // The table starts as null for the same reason as the other reports: it is assigned
            // inside the captured delegate through an out argument.
            DataTable dtItemStockListReportData = null;
            ElteRio.Windows.WaitDialog.ShowWaitDialog(
                CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                delegate
                {
                    CClientContext.Current.LinkedPOS.ItemStockListReports(
                        DateTime.Now.Date,
                        false,
                        false,
                        out dtItemStockListReportData);
                });
            String menuName = "";
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            if (menuItem != null)
            {
                menuName = menuItem.Text;
            }
            // The audit entry has the same shape as the other reports. Only the clicked menu
            // item's text tells the reports apart in the log.
            CClientContext.Current.LinkedPOS.AddAuditEntry(
                new VMAuditEntry
                {
                    AuditIdPK = Guid.NewGuid().ToString(),
                    ActionDate = CDT.GetCurrentDateTime(),
                    OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                    SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                    ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                    AuditEntity = "BACKOFFICE",
                    Actions = "REPORT_PRINTED",
                    Description = menuName,
                }
                );
            using (ReportDataWindow bod = new ReportDataWindow())
            {
                bod.ReportTitle = CLocale.GetTextByName("ITEMS_STOCK", "Items Stock");
                // ReportData is given a DataTable here, while the other reports pass a DataSet to
                // the same property.
                bod.ReportData = dtItemStockListReportData;
                bod.OnPrintReportData += new PrintReportData(this.Form1_OnPrintReportData_ItemsReports_ItemsStock);
                bod.ShowDialog(this);
            }
        }

        #endregion Reports Context
    }
}
