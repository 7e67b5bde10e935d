/*
 * Handles clicks on the main window's toolbar and drop-down buttons, and checks the current user's
 * permissions through CClientContext.Current.LinkedPOS before doing anything else. If the check
 * returns anything other than r00_OK, the handler shows a localized insufficient-permissions error
 * and stops. The terminal and terminal-settings handlers open modal windows. Every other non-empty
 * handler shows a list control in pnlClientArea: it creates the control on first use, stores it in
 * a field of this form, and asks it to reload its data each time. These fields are shared with the
 * rest of the partial class, so a view keeps its instance when the user switches away and back.
 */
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;
using System;
using System.Windows.Forms;

namespace ElteRio.LinkedPOS
{
	public partial class AppMainWindowEx : ThemedForm
	{
        #region Toolbar buttons actions
        /// <summary>
        /// Opens the sales terminal as a modal window owned by this form. The permission check
        /// lists Administrator and Access_TerminalOperations.
        /// </summary>
        private void mainToolbar_BTN_TERMINAL_Click(object sender, EventArgs e)
        {
            // Only r00_OK lets the handler continue. Any other return code, not just
            // InsufficientPermissions, leads to the error message and the early return.
            if(CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                UserPermission_Primitive.Administrator,
                UserPermission_Primitive.Access_TerminalOperations) != ElteRio.LinkedPOS.Exceptions.enReturnCode.r00_OK)
            {
                // The text is looked up by the enum name "InsufficientPermissions". The MsgMap
                // entry for the current language's two-letter code and that return code is passed
                // as the second argument. Every permission failure in this file uses this same
                // call.
                Msg.Err(CLocale.GetTextByName(enReturnCode.InsufficientPermissions.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.InsufficientPermissions]));
                return;
            }
            // The using block disposes the terminal window when ShowDialog returns. Each click
            // therefore builds a new window, and nothing is cached in a field as the list views
            // are.
            using (SalesTerminalWindow wnd = new SalesTerminalWindow())
            {
                // The current user's sale desk is set from the configured SalesDeskId before the
                // window is shown, so the terminal opens with that desk already assigned. The
                // value is not reset after the dialog closes.
                CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk = CAppConfig.SalesDeskId;
                // ShowDialog blocks this handler until the terminal window closes. Passing this
                // makes the main window its owner.
                wnd.ShowDialog(this);
                // Brings the main window back to the foreground once the modal terminal has closed
                // and before the window is disposed.
                Activate();
            }
        }

        /// <summary>
        /// Shows the terminal settings dialog modally after a check that lists Administrator and
        /// Access_Settings. No instance is kept: the using statement disposes the dialog when it
        /// closes.
        /// </summary>
        private void mainToolbar_BTN_TERMINAL_SETTINGS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                UserPermission_Primitive.Administrator,
                UserPermission_Primitive.Access_Settings) != ElteRio.LinkedPOS.Exceptions.enReturnCode.r00_OK)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.InsufficientPermissions.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.InsufficientPermissions]));
                return;
            }
            // ShowDialog blocks until the settings dialog is closed. Only then does the using
            // statement dispose it.
            using (SalesTerminalSettings settings = new SalesTerminalSettings())
                settings.ShowDialog(this);
        }


        
        #region Accounts
        /// <summary>
        /// Shows the chart of accounts in the client area. Its check uses Access_LedgerAccounts,
        /// the same permission required by the bank, credit card, debit card and mobile money
        /// account views below.
        /// </summary>
        private void mainToolbar_DD_BTN_ACCOUNTS_CHART_OF_ACCOUNTS_Click(object sender, EventArgs e)
        {
            if(CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                UserPermission_Primitive.Administrator,
                UserPermission_Primitive.Access_LedgerAccounts) != ElteRio.LinkedPOS.Exceptions.enReturnCode.r00_OK)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.InsufficientPermissions.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.InsufficientPermissions]));
                return;
            }
            // The control is created lazily, on the first permitted click, and kept in the field
            // so later clicks reuse the same instance. For example, the first click constructs and
            // refreshes it; a second click skips construction and only clears the panel, re-adds
            // the control and refreshes it.
            if (m_ChartOfAccountsControl == null)
            {
                m_ChartOfAccountsControl = new ChartOfAccountsControl();
            }
            // Clear removes the view currently shown. WinForms does not dispose controls removed
            // this way, which is why the cached instances in the fields stay usable later. If this
            // same control is already shown, it is removed and then added back.
            pnlClientArea.Controls.Clear();
            // After the Clear above, this control is the only child of the panel, so exactly one
            // view is visible at a time.
            pnlClientArea.Controls.Add(m_ChartOfAccountsControl);
            // Fill docking sizes the control to the whole client area and keeps it that size when
            // the panel is resized.
            m_ChartOfAccountsControl.Dock = DockStyle.Fill;
            // Reloads the list every time the view is shown, so a reused control does not keep the
            // rows from its last visit.
            m_ChartOfAccountsControl.RefreshListControl();
        }
        /// <summary>
        /// Shows the deposits sent by branches. The check lists Administrator and
        /// Access_DepositsSentByBranches, and the view follows the same create-once, clear, add,
        /// dock and refresh sequence with its own field.
        /// </summary>
        private void mainMenu_ACCOUNTS_DEPOSITS_SENT_BY_BRANCHES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                UserPermission_Primitive.Administrator,
                UserPermission_Primitive.Access_DepositsSentByBranches) != ElteRio.LinkedPOS.Exceptions.enReturnCode.r00_OK)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.InsufficientPermissions.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.InsufficientPermissions]));
                return;
            }
            if (m_DepositsSentByBranchesListControl == null)
            {
                m_DepositsSentByBranchesListControl = new DepositsSentByBranchesListControl();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_DepositsSentByBranchesListControl);
            m_DepositsSentByBranchesListControl.Dock = DockStyle.Fill;
            m_DepositsSentByBranchesListControl.RefreshListControl();
        }
        /// <summary>
        /// Shows the head-office bank accounts, using the shared Access_LedgerAccounts permission
        /// and its own cached control.
        /// </summary>
        private void mainToolbar_DD_BTN_ACCOUNTS_BANKS_ACCOUNTS_Click(object sender, EventArgs e)
        {
            if(CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                UserPermission_Primitive.Administrator,
                UserPermission_Primitive.Access_LedgerAccounts) != ElteRio.LinkedPOS.Exceptions.enReturnCode.r00_OK)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.InsufficientPermissions.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.InsufficientPermissions]));
                return;
            }
            if (m_HeadOfficeBankAccountsControl == null)
            {
                m_HeadOfficeBankAccountsControl = new HeadOfficeBankAccountsControl();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_HeadOfficeBankAccountsControl);
            m_HeadOfficeBankAccountsControl.Dock = DockStyle.Fill;
            m_HeadOfficeBankAccountsControl.RefreshListControl();
        }
        /// <summary>
        /// Shows the head-office credit card accounts, with the same permission and swap sequence.
        /// The instance is cached in m_HeadOfficeCreditCardAccountsControl.
        /// </summary>
        private void mainToolbar_DD_BTN_ACCOUNTS_CREDIT_CARD_ACCOUNTS_Click(object sender, EventArgs e)
        {
            if(CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                UserPermission_Primitive.Administrator,
                UserPermission_Primitive.Access_LedgerAccounts) != ElteRio.LinkedPOS.Exceptions.enReturnCode.r00_OK)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.InsufficientPermissions.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.InsufficientPermissions]));
                return;
            }
            if (m_HeadOfficeCreditCardAccountsControl == null)
            {
                m_HeadOfficeCreditCardAccountsControl = new HeadOfficeCreditCardAccountsControl();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_HeadOfficeCreditCardAccountsControl);
            m_HeadOfficeCreditCardAccountsControl.Dock = DockStyle.Fill;
            m_HeadOfficeCreditCardAccountsControl.RefreshListControl();
        }
        /// <summary>
        /// Shows the head-office debit card accounts, checking the ledger-accounts permission and
        /// keeping its own cached instance.
        /// </summary>
        private void mainToolbar_DD_BTN_ACCOUNTS_DEBIT_CARD_ACCOUNTS_Click(object sender, EventArgs e)
        {
            if(CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                UserPermission_Primitive.Administrator,
                UserPermission_Primitive.Access_LedgerAccounts) != ElteRio.LinkedPOS.Exceptions.enReturnCode.r00_OK)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.InsufficientPermissions.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.InsufficientPermissions]));
                return;
            }
            if (m_HeadOfficeDebitCardAccountsControl == null)
            {
                m_HeadOfficeDebitCardAccountsControl = new HeadOfficeDebitCardAccountsControl();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_HeadOfficeDebitCardAccountsControl);
            m_HeadOfficeDebitCardAccountsControl.Dock = DockStyle.Fill;
            m_HeadOfficeDebitCardAccountsControl.RefreshListControl();
        }
        /// <summary>
        /// Shows the head-office mobile money accounts. It is the last of the five views in this
        /// region that share Access_LedgerAccounts.
        /// </summary>
        private void mainToolbar_DD_BTN_ACCOUNTS_MOBILE_MONEY_ACCOUNTS_Click(object sender, EventArgs e)
        {
            if(CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                UserPermission_Primitive.Administrator,
                UserPermission_Primitive.Access_LedgerAccounts) != ElteRio.LinkedPOS.Exceptions.enReturnCode.r00_OK)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.InsufficientPermissions.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.InsufficientPermissions]));
                return;
            }
            if (m_HeadOfficeMobileMoneyAccountsControl == null)
            {
                m_HeadOfficeMobileMoneyAccountsControl = new HeadOfficeMobileMoneyAccountsControl();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_HeadOfficeMobileMoneyAccountsControl);
            m_HeadOfficeMobileMoneyAccountsControl.Dock = DockStyle.Fill;
            m_HeadOfficeMobileMoneyAccountsControl.RefreshListControl();
        }
        #endregion



        #region Purchases and returns and inventory
        /// <summary>
        /// Shows the purchase orders list. Access_Purchases also gates the purchase returns and
        /// auto orders views below, so the same permission check applies to all three.
        /// </summary>
        private void mainToolbar_BTN_PURCHASES_Click(object sender, EventArgs e)
        {
            if(CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                UserPermission_Primitive.Administrator,
                UserPermission_Primitive.Access_Purchases) != ElteRio.LinkedPOS.Exceptions.enReturnCode.r00_OK)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.InsufficientPermissions.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.InsufficientPermissions]));
                return;
            }
            if (m_PurchaseControl == null)
            {
                m_PurchaseControl = new PurchaseOrdersListControl();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_PurchaseControl);
            m_PurchaseControl.Dock = DockStyle.Fill; 
            m_PurchaseControl.RefreshListControl();
        }
        /// <summary>
        /// Shows stock transfers. This view has the longest permission list in this file.
        /// </summary>
        private void mainToolbar_BTN_INVENTORY_TRANSFERS_Click(object sender, EventArgs e)
        {
            // All five permissions go to a single CheckAnyPermissions call: Administrator,
            // transfer access, transfer-order access and both transfer-order posting permissions.
            // The handler continues only when that one call returns r00_OK.
            if(CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                UserPermission_Primitive.Administrator,
                UserPermission_Primitive.Access_Transfers,
                UserPermission_Primitive.Access_TransferOrders,
                UserPermission_Primitive.Purchases_TransferOrders_Post, 
                UserPermission_Primitive.Purchases_TransferOrders_PostChecked) != ElteRio.LinkedPOS.Exceptions.enReturnCode.r00_OK)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.InsufficientPermissions.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.InsufficientPermissions]));
                return;
            }
            if (m_ItemStockTransfersControlEx == null)
            {
                m_ItemStockTransfersControlEx = new ItemStockTransfersControlEx();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_ItemStockTransfersControlEx);
            m_ItemStockTransfersControlEx.Dock = DockStyle.Fill;
            m_ItemStockTransfersControlEx.RefreshListControl();
        }
        /// <summary>
        /// Shows stock returns, cached in m_ItemStockReturnsControlEx across clicks.
        /// </summary>
        private void mainToolbar_BTN_INVENTORY_RETURNS_Click(object sender, EventArgs e)
        {
            // The permission list here has four entries: Administrator, Access_Returns,
            // Manage_Returns and Access_WastingItem.
            if(CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                UserPermission_Primitive.Administrator,
                UserPermission_Primitive.Access_Returns, 
                UserPermission_Primitive.Manage_Returns,
                UserPermission_Primitive.Access_WastingItem) != ElteRio.LinkedPOS.Exceptions.enReturnCode.r00_OK)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.InsufficientPermissions.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.InsufficientPermissions]));
                return;
            }
            if (m_ItemStockReturnsControlEx == null)
            {
                m_ItemStockReturnsControlEx = new ItemStockReturnsControlEx();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_ItemStockReturnsControlEx);
            m_ItemStockReturnsControlEx.Dock = DockStyle.Fill;
            m_ItemStockReturnsControlEx.RefreshListControl();
        }
        /// <summary>
        /// Shows the local stock inventory. The branch inventory view further down uses a different
        /// control type and field, so the two keep independent instances and their own list state.
        /// </summary>
        private void mainToolbar_BTN_INVENTORY_Click(object sender, EventArgs e)
        {
            if(CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                UserPermission_Primitive.Administrator,
                UserPermission_Primitive.Access_Inventory) != ElteRio.LinkedPOS.Exceptions.enReturnCode.r00_OK)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.InsufficientPermissions.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.InsufficientPermissions]));
                return;
            }
            if (m_ItemStockControl == null)
            {
                m_ItemStockControl = new ItemStockInventoryControl();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_ItemStockControl);
            m_ItemStockControl.Dock = DockStyle.Fill;
            m_ItemStockControl.RefreshListControl();
        }
        /// <summary>
        /// Shows the purchase returns list, checked against Administrator and Access_Purchases like
        /// the purchase orders view.
        /// </summary>
        private void mainToolbar_BTN_PURCHASERETURNS_Click(object sender, EventArgs e)
        {
            if(CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                UserPermission_Primitive.Administrator,
                UserPermission_Primitive.Access_Purchases) != ElteRio.LinkedPOS.Exceptions.enReturnCode.r00_OK)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.InsufficientPermissions.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.InsufficientPermissions]));
                return;
            }
            if (m_PurchaseReturnsControl == null)
            {
                m_PurchaseReturnsControl = new PurchaseReturnsListControl();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_PurchaseReturnsControl);
            m_PurchaseReturnsControl.Dock = DockStyle.Fill;
            m_PurchaseReturnsControl.RefreshListControl();
        }
        /// <summary>
        /// Shows the auto orders list, also checked against Administrator and Access_Purchases.
        /// </summary>
        private void mainToolbar_BTN_AUTO_ORDER_Click(object sender, EventArgs e)
        {
            if(CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                UserPermission_Primitive.Administrator,
                UserPermission_Primitive.Access_Purchases) != ElteRio.LinkedPOS.Exceptions.enReturnCode.r00_OK)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.InsufficientPermissions.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.InsufficientPermissions]));
                return;
            }
            if (m_PurchaseAutoOrdersControl == null)
            {
                m_PurchaseAutoOrdersControl = new PurchaseAutoOrdersListControl();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_PurchaseAutoOrdersControl);
            m_PurchaseAutoOrdersControl.Dock = DockStyle.Fill;
            // This control reloads through RefreshAutoOrdersListControl instead of
            // RefreshListControl. It is the only view in this file that uses a different reload
            // method.
            m_PurchaseAutoOrdersControl.RefreshAutoOrdersListControl();
        }
        /// <summary>
        /// Shows the stock audit view after a check that lists Administrator and Access_Audits.
        /// </summary>
        private void mainToolbar_BTN_INVENTORY_AUDIT_Click(object sender, EventArgs e)
        {
            if(CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                UserPermission_Primitive.Administrator,
                UserPermission_Primitive.Access_Audits) != ElteRio.LinkedPOS.Exceptions.enReturnCode.r00_OK)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.InsufficientPermissions.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.InsufficientPermissions]));
                return;
            }
            if (m_ItemStockAuditControl == null)
            {
                m_ItemStockAuditControl = new ItemStockAuditControl();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_ItemStockAuditControl);
            m_ItemStockAuditControl.Dock = DockStyle.Fill;
            m_ItemStockAuditControl.RefreshListControl();
        }
        #endregion



        #region Sales and quotations
        /// <summary>
        /// Shows the sales orders list after an Access_Sales check. The branch sales, branch item
        /// sales and branch restaurant sales views below check the same permission.
        /// </summary>
        private void mainToolbar_BTN_SALES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                UserPermission_Primitive.Administrator,
                UserPermission_Primitive.Access_Sales) != ElteRio.LinkedPOS.Exceptions.enReturnCode.r00_OK)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.InsufficientPermissions.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.InsufficientPermissions]));
                return;
            }
            if (m_SaleOrdersListControl == null)
            {
                m_SaleOrdersListControl = new SaleOrdersListControl();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_SaleOrdersListControl);
            m_SaleOrdersListControl.Dock = DockStyle.Fill;
            m_SaleOrdersListControl.RefreshListControl();
        }
        /// <summary>
        /// Shows the sale returns list after an Access_SaleReturns check. The branch sale returns
        /// view checks the same permission but keeps a separate control in m_SaleReturnsControlEx.
        /// </summary>
        private void mainToolbar_BTN_SALE_RETURNS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                UserPermission_Primitive.Administrator,
                UserPermission_Primitive.Access_SaleReturns) != ElteRio.LinkedPOS.Exceptions.enReturnCode.r00_OK)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.InsufficientPermissions.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.InsufficientPermissions]));
                return;
            }
            if (m_SaleReturnsControl == null)
            {
                m_SaleReturnsControl = new SaleOrdersReturnsListControl();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_SaleReturnsControl);
            m_SaleReturnsControl.Dock = DockStyle.Fill;
            m_SaleReturnsControl.RefreshListControl();
        }
        #endregion




        #region Branches Menu
        /// <summary>
        /// Shows the branch inventory view. Its check lists three permissions: Administrator,
        /// Access_Branches and Access_Inventory.
        /// </summary>
        private void mainToolbar_DD_BTN_BRANCHES_INVENTORY_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                UserPermission_Primitive.Administrator,
                UserPermission_Primitive.Access_Branches,
                UserPermission_Primitive.Access_Inventory) != ElteRio.LinkedPOS.Exceptions.enReturnCode.r00_OK)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.InsufficientPermissions.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.InsufficientPermissions]));
                return;
            }
            // This field is separate from m_ItemStockControl, so switching between local and
            // branch inventory never shares one control between the two views.
            if (m_ItemStockControlEx == null)
            {
                m_ItemStockControlEx = new ItemStockInventoryControlEx();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_ItemStockControlEx);
            m_ItemStockControlEx.Dock = DockStyle.Fill;
            m_ItemStockControlEx.RefreshListControl();
        }
        /// <summary>
        /// Shows branch purchase orders. Its check lists the same three permissions as the branch
        /// inventory view: Administrator, Access_Branches and Access_Inventory.
        /// </summary>
        private void mainToolbar_DD_BTN_BRANCHES_PURCHASES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                UserPermission_Primitive.Administrator,
                UserPermission_Primitive.Access_Branches,
                UserPermission_Primitive.Access_Inventory) != ElteRio.LinkedPOS.Exceptions.enReturnCode.r00_OK)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.InsufficientPermissions.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.InsufficientPermissions]));
                return;
            }
            // Branch purchase orders use PurchaseOrdersListControlEx, cached apart from the local
            // m_PurchaseControl.
            if (m_PurchaseControlEx == null)
            {
                m_PurchaseControlEx = new PurchaseOrdersListControlEx();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_PurchaseControlEx);
            m_PurchaseControlEx.Dock = DockStyle.Fill;
            m_PurchaseControlEx.RefreshListControl();
        }
        private void mainToolbar_DD_BTN_BRANCHES_PURCHASE_RETURNS_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Shows branch sales orders. The check lists Administrator and Access_Sales, the same as
        /// the local sales view.
        /// </summary>
        private void mainToolbar_DD_BTN_BRANCHES_SALES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                UserPermission_Primitive.Administrator,
                UserPermission_Primitive.Access_Sales) != ElteRio.LinkedPOS.Exceptions.enReturnCode.r00_OK)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.InsufficientPermissions.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.InsufficientPermissions]));
                return;
            }
            if (m_SalesControlEx == null)
            {
                m_SalesControlEx = new SaleOrdersListControlEx();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_SalesControlEx);
            m_SalesControlEx.Dock = DockStyle.Fill;
            m_SalesControlEx.RefreshListControl();
        }
        /// <summary>
        /// Shows item-level sales, gated by Access_Sales and cached in m_ItemsSalesListControl.
        /// </summary>
        private void mainToolbar_DD_BTN_BRANCHES_ITEMS_SALES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                UserPermission_Primitive.Administrator,
                UserPermission_Primitive.Access_Sales) != ElteRio.LinkedPOS.Exceptions.enReturnCode.r00_OK)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.InsufficientPermissions.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.InsufficientPermissions]));
                return;
            }
            if (m_ItemsSalesListControl == null)
            {
                m_ItemsSalesListControl = new ItemsSalesListControl();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_ItemsSalesListControl);
            m_ItemsSalesListControl.Dock = DockStyle.Fill;
            m_ItemsSalesListControl.RefreshListControl();
        }
        /// <summary>
        /// Shows branch sale returns after an Access_SaleReturns check, with an instance separate
        /// from the local sale returns control.
        /// </summary>
        private void mainToolbar_DD_BTN_BRANCHES_SALE_RETURNS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                UserPermission_Primitive.Administrator,
                UserPermission_Primitive.Access_SaleReturns) != ElteRio.LinkedPOS.Exceptions.enReturnCode.r00_OK)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.InsufficientPermissions.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.InsufficientPermissions]));
                return;
            }
            if (m_SaleReturnsControlEx == null)
            {
                m_SaleReturnsControlEx = new SaleOrdersReturnsListControlEx();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_SaleReturnsControlEx);
            m_SaleReturnsControlEx.Dock = DockStyle.Fill;
            m_SaleReturnsControlEx.RefreshListControl();
        }
        /// <summary>
        /// Shows branch restaurant sales after an Access_Sales check. Like the other cached views,
        /// it is created once and then cleared, added, docked and refreshed in that order on every
        /// click.
        /// </summary>
        private void mainToolbar_DD_BTN_BRANCHES_RESTAURENT_SALES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                UserPermission_Primitive.Administrator,
                UserPermission_Primitive.Access_Sales) != ElteRio.LinkedPOS.Exceptions.enReturnCode.r00_OK)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.InsufficientPermissions.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.InsufficientPermissions]));
                return;
            }
            if (m_RestuSalesControlEx == null)
            {
                m_RestuSalesControlEx = new RestuOrdersListControlEx();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_RestuSalesControlEx);
            m_RestuSalesControlEx.Dock = DockStyle.Fill;
            // Refreshing after the Add means the reload runs while the control is already in
            // pnlClientArea and docked to fill it.
            m_RestuSalesControlEx.RefreshListControl();
        }
        #endregion
        #endregion
    }
}
