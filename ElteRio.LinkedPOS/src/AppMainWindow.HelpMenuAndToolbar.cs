/*
 * Event handlers for the main window's help menu and toolbar. Most handlers first pass a
 * permission-id list to CClientContext.Current.LinkedPOS.CheckAnyPermissions. Any result other
 * than Success shows a localized PermissionDenied message and stops the handler. The list buttons
 * all follow one pattern: create the list control once into a field, replace the contents of
 * pnlClientArea with it, dock it and reload its list, so that panel holds a single control after
 * each switch. The database and settings dialogs end, on OK, by telling the user to relaunch and
 * calling the exit toolbar handler directly. Closing the sales terminal refreshes the stock view
 * if that view is showing.
 */
using System;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.Common;
using ElteRio.FenreTor;

namespace ElteRio.LinkedPOS 
{
    public partial class AppMainWindow : ThemedForm 
    {
        /// <summary>
        /// Edits database connection, head-office sync address, backup schedule and office
        /// identity. The dialog is loaded from CAppConfig, and only an OK result writes anything
        /// back. On Cancel, configuration is left untouched and the application keeps running.
        /// </summary>
        private void mainMenu_HELP_DATABASE_Click(object sender, EventArgs e)
        {
            // Gate used by every checked handler in this class: ids 0 and 110 go to
            // CheckAnyPermissions, and only a Success result lets the dialog open.
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 110 }) != enReturnCode.Success)
            {
                // The text is looked up by the enum name "PermissionDenied". The second argument
                // is the MsgMap entry for the current language's two-letter ISO code, the same
                // shape as the RESTART_PROGRAM call further down. Passing this makes the message
                // box owned by the main window.
                Msg.Err(CLocale.GetTextByName((enReturnCode.PermissionDenied).ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.PermissionDenied]), this);
                return;
            }
            // The using block disposes the dialog once it closes, whichever button ended it, so
            // its properties must be read inside the block.
            using (DbSettingsDialog Dialog = new DbSettingsDialog()) {
                // A null, empty or whitespace-only stored type becomes "SQLServer". For example,
                // "" or "   " shows as "SQLServer", while any non-blank stored value passes
                // through unchanged.
                Dialog.DBMSType = (!string.IsNullOrWhiteSpace(CAppConfig.PrimaryDBMSType)) ? CAppConfig.PrimaryDBMSType : "SQLServer";
                Dialog.AuthenticationType = CAppConfig.PrimaryAuthentication;
                Dialog.DbHost = CAppConfig.PrimaryDBMSHost;
                Dialog.Database = CAppConfig.PrimaryDbName;
                Dialog.DbUser = CAppConfig.PrimaryDbUser;
                Dialog.DbPassword = CAppConfig.PrimaryDbPwd;
                Dialog.HeadOfficeWebsite = CAppConfig.SyncUrl;

                // Backup fields travel as a group and are copied back in the same grouping below.
                Dialog.AutoBackup = CAppConfig.AutoBackup;
                Dialog.BackupDirectory = CAppConfig.BackupDirectory;
                Dialog.BackupSchedule = CAppConfig.BackupSchedule;
                Dialog.BackupDay = CAppConfig.BackupDay;
                Dialog.BackupTime = CAppConfig.BackupTime;
                Dialog.BackupSelectedTime = CAppConfig.BackupSelectedTime;

                Dialog.OfficeId = CAppConfig.OfficeId;
                Dialog.OfficeName = CAppConfig.OfficeName;

                // Only DialogResult.OK commits. Every other result skips all writes, the save and
                // the exit.
                if (Dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // Each edited value is copied back to CAppConfig before SaveUpdate, so the
                    // saved configuration holds the whole dialog state. OfficeCode is read from
                    // the dialog here alongside OfficeId and OfficeName.
                    CAppConfig.PrimaryDBMSType = Dialog.DBMSType;
                    CAppConfig.PrimaryDBMSHost = Dialog.DbHost;
                    CAppConfig.PrimaryAuthentication = Dialog.AuthenticationType;
                    CAppConfig.PrimaryDbName = Dialog.Database;
                    CAppConfig.PrimaryDbUser = Dialog.DbUser;
                    CAppConfig.PrimaryDbPwd = Dialog.DbPassword;
                    CAppConfig.SyncUrl = Dialog.HeadOfficeWebsite;

                    CAppConfig.AutoBackup = Dialog.AutoBackup;
                    CAppConfig.BackupDirectory = Dialog.BackupDirectory;
                    CAppConfig.BackupSchedule = Dialog.BackupSchedule;
                    CAppConfig.BackupDay = Dialog.BackupDay;
                    CAppConfig.BackupTime = Dialog.BackupTime;
                    CAppConfig.BackupSelectedTime = Dialog.BackupSelectedTime;

                    CAppConfig.OfficeId = Dialog.OfficeId;
                    CAppConfig.OfficeCode = Dialog.OfficeCode;
                    CAppConfig.OfficeName = Dialog.OfficeName;

                    // Persists CAppConfig before the office settings are written. Those settings
                    // read their values back from CAppConfig rather than from the dialog, so this
                    // order keeps both stores in agreement.
                    CAppConfig.SaveUpdate();

                    // When OfficeId is -1, none of the three Sync settings are written by this
                    // handler; the restart message and exit still follow.
                    if (CAppConfig.OfficeId != -1)
                    {
                        // A single VMSettings object is reused for three saves. Name and value are
                        // both reassigned before each SaveChanges call, so every call carries a
                        // matching pair. For example, OfficeId 12 is stored as the string "12"
                        // under "SyncOfficeId".
                        var vmSettings = new VMSettings
                        {
                            SettingName = "SyncOfficeId",
                            SettingValue = CAppConfig.OfficeId.ToString()
                        };
                        vmSettings.SaveChanges();

                        // OfficeCode is saved as the string from CAppConfig, with no conversion.
                        vmSettings.SettingName = "SyncOfficeCode";
                        vmSettings.SettingValue = CAppConfig.OfficeCode;
                        vmSettings.SaveChanges();

                        vmSettings.SettingName = "SyncOfficeName";
                        vmSettings.SettingValue = CAppConfig.OfficeName;
                        vmSettings.SaveChanges();
                    }

                    // The user sees the restart notice before anything closes. The two flags that
                    // follow are set before the exit handler runs, so that handler sees them.
                    Msg.Info(CLocale.GetTextByName("RESTART_PROGRAM", "Program will exit now. Please launch it again."), this);
                    ExitAppSilently = true;
                    this.m_PromptExit = false;
                    // Calls the exit toolbar handler directly, with the exit button as sender and
                    // the original event args. This reuses the same exit path a toolbar click
                    // would take.
                    mainToolbar_BTN_EXIT_Click(this.mainToolbar_BTN_EXIT, e);
                }
            }
        }
        /// <summary>
        /// Same permission ids as the database dialog. Nothing is copied here; whatever the dialog
        /// changes is handled inside it. On OK the user is told to relaunch, ExitAppSilently is set
        /// and the exit handler is called. m_PromptExit is not assigned in this handler.
        /// </summary>
        private void mainMenu_HELP_SETTINGS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 110 }) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName((enReturnCode.PermissionDenied).ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.PermissionDenied]), this);
                return;
            }
            using (SettingsDialog Dialog = new SettingsDialog()) {
                if (Dialog.ShowDialog(this) == DialogResult.OK)
                {
                    Msg.Info(CLocale.GetTextByName("RESTART_PROGRAM", "Program will exit now. Please launch it again."), this);
                    ExitAppSilently = true;
                    mainToolbar_BTN_EXIT_Click(this.mainToolbar_BTN_EXIT, e);
                }
            }
        }
        /// <summary>
        /// No permission check guards the license dialogs. The view dialog opens only when all
        /// three conditions hold: a license file exists, it is valid, and LicensePeriodTypeId is
        /// non-zero. Any single failure, for example a valid file whose period type is 0, opens the
        /// new-license dialog instead.
        /// </summary>
        private void mainMenu_HELP_LICENSE_Click(object sender, EventArgs e)
        {
            if (CLicenseInfo.INSTANCE.ExistLicenseFile && CLicenseInfo.INSTANCE.IsValid && CLicenseInfo.INSTANCE.LicensePeriodTypeId != 0)   // valid license exists
            {
                using (ViewLicenseDialog Dialog = new ViewLicenseDialog()) {
                    // The dialog result is ignored; nothing here depends on how the license dialog
                    // was closed.
                    Dialog.ShowDialog(this);
                }
            }
            else   // ask for a new License at this opportunity
            {
                using (NewLicenseDialog Dialog = new NewLicenseDialog()) {
                    // The result is ignored here as well.
                    Dialog.ShowDialog(this);
                }
            }
        }

        /// <summary>
        /// The about dialog is shown without a permission check and disposed on close.
        /// </summary>
        private void mainMenu_HELP_ABOUT_Click(object sender, EventArgs e)
        {
            using (AboutDialog Dialog = new AboutDialog()) {
                Dialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// Opens the sales terminal as a modal window after checking ids 0 and 55.
        /// </summary>
        private void mainToolbar_BTN_TERMINAL_Click(object sender, System.EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 55 }) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName((enReturnCode.PermissionDenied).ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.PermissionDenied]), this);
                return;
            }
            using (SalesTerminalWindow Dialog = new SalesTerminalWindow()) {
                // The current user's sale desk is set from CAppConfig.SalesDeskId before
                // ShowDialog, so the value is in place for the whole time the terminal is open.
                CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk = CAppConfig.SalesDeskId;
                Dialog.ShowDialog(this);
                // Runs after the modal terminal closes, giving focus back to the main window
                // before the using block disposes the terminal.
                this.Activate();
            }
            // Only Controls[0] is examined, which matches the list handlers leaving one control in
            // the panel. If that control is an ItemStockInventoryControl, its list is reloaded to
            // reflect the terminal session. An empty panel or any other view is left as it is.
            if (this.pnlClientArea.Controls.Count > 0)
            {
                ItemStockInventoryControl stockControl = this.pnlClientArea.Controls[0] as ItemStockInventoryControl;
                if (stockControl != null)
                    stockControl.RefreshListControl();
            }
        }

        /// <summary>
        /// Terminal settings share ids 0 and 110 with the configuration dialogs. The dialog result
        /// is ignored, so no restart follows.
        /// </summary>
        private void mainToolbar_BTN_TERMINAL_SETTINGS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 110 }) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName((enReturnCode.PermissionDenied).ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.PermissionDenied]), this);
                return;
            }
            using (SalesTerminalSettings Dialog = new SalesTerminalSettings()) {
                Dialog.ShowDialog(this);
            }
        }



        /// <summary>
        /// Sales list view, guarded by ids 0 and 26. The same id gates the layby view.
        /// </summary>
        private void mainToolbar_BTN_SALES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 26 }) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName((enReturnCode.PermissionDenied).ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.PermissionDenied]), this);
                return;
            }
            // Created on first use and kept in the field. Later clicks reuse the same instance, so
            // any state the control holds survives switching views.
            if (this.m_SaleOrdersListControl == null)
                this.m_SaleOrdersListControl = new SaleOrdersListControl();

            // ControlCollection.Clear only detaches the current view without disposing it. The
            // cached controls in the other fields therefore stay usable for their next Add.
            this.pnlClientArea.Controls.Clear();
            this.pnlClientArea.Controls.Add(this.m_SaleOrdersListControl);
            // Dock is set after the control is added, so it fills pnlClientArea from then on.
            this.m_SaleOrdersListControl.Dock = DockStyle.Fill;
            // The list is reloaded on every click, not only on creation, so returning to a cached
            // view shows current data.
            this.m_SaleOrdersListControl.RefreshListControl();
        }

        /// <summary>
        /// Sale returns view, guarded by ids 0 and 29.
        /// </summary>
        private void mainToolbar_BTN_SALE_RETURNS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 29 }) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName((enReturnCode.PermissionDenied).ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.PermissionDenied]), this);
                return;
            }
            if (this.m_SaleReturnsControl == null)
                this.m_SaleReturnsControl = new SaleOrdersReturnsListControl();

            this.pnlClientArea.Controls.Clear();
            this.pnlClientArea.Controls.Add(this.m_SaleReturnsControl);
            this.m_SaleReturnsControl.Dock = DockStyle.Fill;
            this.m_SaleReturnsControl.RefreshListControl();
        }

        /// <summary>
        /// Layby view, checked with the same ids as the plain sales view.
        /// </summary>
        private void mainToolbar_BTN_LAYBY_SALES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 26 }) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName((enReturnCode.PermissionDenied).ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.PermissionDenied]), this);
                return;
            }
            if (this.m_SaleOrdersOnLaybyListControl == null)
                this.m_SaleOrdersOnLaybyListControl = new SaleOrdersOnLaybyListControl();

            this.pnlClientArea.Controls.Clear();
            this.pnlClientArea.Controls.Add(this.m_SaleOrdersOnLaybyListControl);
            this.m_SaleOrdersOnLaybyListControl.Dock = DockStyle.Fill;
            this.m_SaleOrdersOnLaybyListControl.RefreshListControl();
        }

        /// <summary>
        /// A single CheckAnyPermissions call receives all four ids (0, 52, 53, 54). The quotation
        /// options dialog below passes the same list.
        /// </summary>
        private void mainToolbar_BTN_QUOTATIONS_QUOTATIONS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 52, 53, 54 }) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName((enReturnCode.PermissionDenied).ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.PermissionDenied]), this);
                return;
            }
            if (this.m_QuotationControl == null)
                this.m_QuotationControl = new QuotationListControl();

            this.pnlClientArea.Controls.Clear();
            this.pnlClientArea.Controls.Add(this.m_QuotationControl);
            this.m_QuotationControl.Dock = DockStyle.Fill;
            this.m_QuotationControl.RefreshListControl();
        }

        /// <summary>
        /// Opens quotation terminal settings; the result is ignored.
        /// </summary>
        private void mainToolbar_BTN_QUOTATIONS_QUOTATION_OPTIONS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 52, 53, 54 }) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName((enReturnCode.PermissionDenied).ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.PermissionDenied]), this);
                return;
            }
            using (QuotationTerminalSettings Dialog = new QuotationTerminalSettings()) {
                // FindForm on a top-level form returns that form itself, so the owner here is this
                // main window, as with ShowDialog(this) elsewhere.
                Dialog.ShowDialog(this.FindForm());
            }
        }

        /// <summary>
        /// Purchases view, guarded by ids 0 and 16. Purchase returns and my orders use the same
        /// pair.
        /// </summary>
        private void mainToolbar_BTN_PURCHASES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 16 }) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName((enReturnCode.PermissionDenied).ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.PermissionDenied]), this);
                return;
            }
            if (this.m_PurchaseOrdersListControl == null)
                this.m_PurchaseOrdersListControl = new PurchaseOrdersListControl();

            this.pnlClientArea.Controls.Clear();
            this.pnlClientArea.Controls.Add(this.m_PurchaseOrdersListControl);
            this.m_PurchaseOrdersListControl.Dock = DockStyle.Fill;
            this.m_PurchaseOrdersListControl.RefreshListControl();
        }

        /// <summary>
        /// Stock transfers view. The check passes five ids in one call.
        /// </summary>
        private void mainToolbar_BTN_INVENTORY_TRANSFERS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 65, 66, 67, 68 }) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName((enReturnCode.PermissionDenied).ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.PermissionDenied]), this);
                return;
            }
            if (this.m_ItemStockTransfersControl == null)
                this.m_ItemStockTransfersControl = new ItemStockTransfersControl();

            this.pnlClientArea.Controls.Clear();
            this.pnlClientArea.Controls.Add(this.m_ItemStockTransfersControl);
            this.m_ItemStockTransfersControl.Dock = DockStyle.Fill;
            this.m_ItemStockTransfersControl.RefreshListControl();
        }

        /// <summary>
        /// Stock returns view. The check passes six ids in one call, in the order shown.
        /// </summary>
        private void mainToolbar_BTN_INVENTORY_RETURNS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 72, 76, 75, 73, 74 }) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName((enReturnCode.PermissionDenied).ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.PermissionDenied]), this);
                return;
            }
            if (this.m_ItemStockReturnsControl == null)
                this.m_ItemStockReturnsControl = new ItemStockReturnsControl();

            this.pnlClientArea.Controls.Clear();
            this.pnlClientArea.Controls.Add(this.m_ItemStockReturnsControl);
            this.m_ItemStockReturnsControl.Dock = DockStyle.Fill;
            this.m_ItemStockReturnsControl.RefreshListControl();
        }

        /// <summary>
        /// Inventory view. Its control type, ItemStockInventoryControl, is the one the terminal
        /// handler looks for in the panel to refresh after a sale session.
        /// </summary>
        private void mainToolbar_BTN_INVENTORY_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 71 }) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName((enReturnCode.PermissionDenied).ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.PermissionDenied]), this);
                return;
            }
            if (this.m_ItemStockControl == null)
                this.m_ItemStockControl = new ItemStockInventoryControl();

            this.pnlClientArea.Controls.Clear();
            this.pnlClientArea.Controls.Add(this.m_ItemStockControl);
            this.m_ItemStockControl.Dock = DockStyle.Fill;
            this.m_ItemStockControl.RefreshListControl();
        }
    
        /// <summary>
        /// Purchase returns view, checked with the same ids as purchases.
        /// </summary>
        private void mainToolbar_BTN_PURCHASERETURNS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 16 }) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName((enReturnCode.PermissionDenied).ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.PermissionDenied]), this);
                return;
            }
            if (this.m_PurchaseReturnsControl == null)
                this.m_PurchaseReturnsControl = new PurchaseReturnsListControl();

            this.pnlClientArea.Controls.Clear();
            this.pnlClientArea.Controls.Add(this.m_PurchaseReturnsControl);
            this.m_PurchaseReturnsControl.Dock = DockStyle.Fill;
            this.m_PurchaseReturnsControl.RefreshListControl();
        }

        /// <summary>
        /// Stock audit view, guarded by ids 0 and 111.
        /// </summary>
        private void mainToolbar_BTN_INVENTORY_AUDIT_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 111 }) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName((enReturnCode.PermissionDenied).ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.PermissionDenied]), this);
                return;
            }
            if (this.m_ItemStockAuditControl == null)
                this.m_ItemStockAuditControl = new ItemStockAuditControl();

            this.pnlClientArea.Controls.Clear();
            this.pnlClientArea.Controls.Add(this.m_ItemStockAuditControl);
            this.m_ItemStockAuditControl.Dock = DockStyle.Fill;
            this.m_ItemStockAuditControl.RefreshListControl();
        }

        /// <summary>
        /// Items view, guarded by ids 0 and 19. The non-stock items view uses the same pair.
        /// </summary>
        private void mainToolbar_BTN_ITEMS_Click(object sender, EventArgs e)
        {

            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 19 }) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName((enReturnCode.PermissionDenied).ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.PermissionDenied]), this);
                return;
            }
            if (this.m_ItemsControl == null)
                this.m_ItemsControl = new ItemsListControl();

            this.pnlClientArea.Controls.Clear();
            this.pnlClientArea.Controls.Add(this.m_ItemsControl);
            this.m_ItemsControl.Dock = DockStyle.Fill;
            this.m_ItemsControl.RefreshListControl();
        }

        /// <summary>
        /// Products view, guarded by ids 0 and 23. The deposit items view uses the same pair.
        /// </summary>
        private void mainToolbar_BTN_PRODUCTS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 23 }) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName((enReturnCode.PermissionDenied).ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.PermissionDenied]), this);
                return;
            }
            if (this.m_ProductControl == null)
                this.m_ProductControl = new ProductsListControl();

            this.pnlClientArea.Controls.Clear();
            this.pnlClientArea.Controls.Add(this.m_ProductControl);
            this.m_ProductControl.Dock = DockStyle.Fill;
            this.m_ProductControl.RefreshListControl();
        }

        /// <summary>
        /// Deposit items view, checked with the products ids.
        /// </summary>
        private void mainToolbar_BTN_ITEMS_DEPOSIT_ITEMS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 23 }) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName((enReturnCode.PermissionDenied).ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.PermissionDenied]), this);
                return;
            }
            if (this.m_DepositItemsControl == null)
                this.m_DepositItemsControl = new DepositItemsListControl();

            this.pnlClientArea.Controls.Clear();
            this.pnlClientArea.Controls.Add(this.m_DepositItemsControl);
            this.m_DepositItemsControl.Dock = DockStyle.Fill;
            this.m_DepositItemsControl.RefreshListControl();
        }

        /// <summary>
        /// Non-stock items view, checked with the items ids.
        /// </summary>
        private void mainToolbar_BTN_ITEMS_NON_STOCK_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 19 }) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName((enReturnCode.PermissionDenied).ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.PermissionDenied]), this);
                return;
            }
            if (this.m_ItemsNonStockControl == null)
                this.m_ItemsNonStockControl = new ItemsNonStockListControl();

            this.pnlClientArea.Controls.Clear();
            this.pnlClientArea.Controls.Add(this.m_ItemsNonStockControl);
            this.m_ItemsNonStockControl.Dock = DockStyle.Fill;
            this.m_ItemsNonStockControl.RefreshListControl();
        }

        /// <summary>
        /// My orders view, checked with the purchases ids. Like the other list views, it is cached
        /// in its field and refreshed each time it is shown.
        /// </summary>
        private void mainToolbar_BTN_MYORDERS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 16 }) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName((enReturnCode.PermissionDenied).ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.PermissionDenied]), this);
                return;
            }
            if (this.m_MyOrdersControl == null)
                this.m_MyOrdersControl = new MyOrdersListControl();

            this.pnlClientArea.Controls.Clear();
            this.pnlClientArea.Controls.Add(this.m_MyOrdersControl);
            this.m_MyOrdersControl.Dock = DockStyle.Fill;
            this.m_MyOrdersControl.RefreshListControl();
        }
    }
}
