/*
 * These are the click handlers for the main window's accounting and list menus. Each handler first
 * asks the LinkedPOS object of the current client context to check a set of permission codes. If
 * the result is anything other than SUCCESS, it shows a localized permission-denied error and
 * returns. Most handlers then create a list control held in a form field on first use, clear the
 * shared pnlClientArea panel and dock the control in it, so the panel holds one screen at a time.
 * The start-of-day, end-of-day and accounting-options handlers open modal dialogs instead. End of
 * day and options read CRuntimeSettings after the dialog closes, to update shared state or toolbar
 * visibility.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.Devices;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

namespace ElteRio.LinkedPOS
{
    public partial class AppMainWindowEx : ThemedForm
    {
        #region Accounting Menu Events

        #region Owner Investments & Drawings
        /// <summary>
        /// Shows the owner investments and drawings list in the client area, but only for users who
        /// pass the APPLICATION/ACCOUNTING permission check.
        /// </summary>
        private void mainMenu_ACCOUNTING_OWNER_INVESTMENT_DRAWING_Click(object sender, EventArgs e)
        {
            // The permission codes are enum values cast to ushort and passed together in one call.
            // Only an exact SUCCESS return lets the handler go on; every other return code is
            // treated as a denial.
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enSecUserPermission.APPLICATION,
                (ushort)enSecUserPermission.ACCOUNTING) != ElteRio.LinkedPOS.Exceptions.enReturnCode.SUCCESS)
            {
                // The error text is looked up by the enum member's name, ERR_PERMISSION_DENIED.
                // The MsgMap entry for the current language's two-letter ISO code and the same
                // return code is passed alongside it.
                Msg.Err(CLocale.GetTextByName(ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED.ToString(),
                    ElteRio.LinkedPOS.Exceptions.MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
                    ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED]));
                // Returning here leaves pnlClientArea untouched, so the screen shown before the
                // click stays visible after a denied attempt.
                return;
            }
            // The control is built only on the first permitted click. The field outlives the
            // handler, so later clicks can show the same instance rather than a fresh one.
            if (m_OwnerInvestmentDrawingListControl == null)
            {
                m_OwnerInvestmentDrawingListControl = new OwnerInvestmentsDrawingsListControl();
            }
            // Clearing first ensures the previous screen is removed before the new one is added.
            // WinForms Controls.Clear removes child controls without disposing them, which is what
            // lets cached list controls be added back later.
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(_OwnerInvestmentDrawingListControl);
            // Fill docking is set after the control is in the panel, so it sizes to pnlClientArea
            // and follows it when the window is resized.
            _OwnerInvestmentDrawingListControl.Dock = DockStyle.Fill;
        }
        #endregion

        #region Properties & Equipment

        /// <summary>
        /// Same flow as the owner investments handler, for the properties and equipment list, gated
        /// on APPLICATION/ACCOUNTING.
        /// </summary>
        private void mainMenu_ACCOUNTING_PROPERTIES_AND_EQUIPMENT_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enSecUserPermission.APPLICATION,
                (ushort)enSecUserPermission.ACCOUNTING) != ElteRio.LinkedPOS.Exceptions.enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED.ToString(),
                    ElteRio.LinkedPOS.Exceptions.MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
                    ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED]));
                return;
            }
            // The control is created once per form, on the first permitted click.
            if (m_PropertiesAndEquipmentListControl == null)
            {
                m_PropertiesAndEquipmentListControl = new PropertiesAndEquipmentListControl();
            }
            // Removes whatever screen the panel held before this one is added.
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(_PropertiesAndEquipmentListControl);
            _PropertiesAndEquipmentListControl.Dock = DockStyle.Fill;
        }
        #endregion

        #region Tax Paid On Purchases
        /// <summary>
        /// Shows the tax-paid-on-purchases list after the APPLICATION/ACCOUNTING check passes.
        /// </summary>
        private void mainMenu_ACCOUNTING_TAX_PAID_ON_PURCHASES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enSecUserPermission.APPLICATION,
                (ushort)enSecUserPermission.ACCOUNTING) != ElteRio.LinkedPOS.Exceptions.enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED.ToString(),
                    ElteRio.LinkedPOS.Exceptions.MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
                    ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED]));
                return;
            }
            // Lazily creates the list control, so opening the menu again does not rebuild it.
            if (m_TaxPaidOnPurchasesListControl == null)
            {
                m_TaxPaidOnPurchasesListControl = new TaxPaidOnPurchasesListControl();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(_TaxPaidOnPurchasesListControl);
            _TaxPaidOnPurchasesListControl.Dock = DockStyle.Fill;
        }
        #endregion

        #region Tax Collected On Sales Tax/ VAT
        /// <summary>
        /// Shows the list of tax collected on sales (sales tax/VAT), behind the same
        /// APPLICATION/ACCOUNTING check as the other accounting lists.
        /// </summary>
        private void mainMenu_ACCOUNTING_TAX_COLLECTED_SALES_TAX_VAT_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enSecUserPermission.APPLICATION,
                (ushort)enSecUserPermission.ACCOUNTING) != ElteRio.LinkedPOS.Exceptions.enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED.ToString(),
                    ElteRio.LinkedPOS.Exceptions.MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
                    ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED]));
                return;
            }
            // Created only when the field is still null.
            if (m_TaxCollectedOnSalesListControl == null)
            {
                m_TaxCollectedOnSalesListControl = new TaxCollectedOnSalesListControl();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(_TaxCollectedOnSalesListControl);
            _TaxCollectedOnSalesListControl.Dock = DockStyle.Fill;
        }
        #endregion

        #region Tax Collected On Salaries And Wages
        /// <summary>
        /// Shows the list of tax collected on salaries and wages, with the same permission gate and
        /// panel swap as the other tax lists.
        /// </summary>
        private void mainMenu_ACCOUNTING_TAX_COLLECTED_SALARIES_AND_WAGES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enSecUserPermission.APPLICATION,
                (ushort)enSecUserPermission.ACCOUNTING) != ElteRio.LinkedPOS.Exceptions.enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED.ToString(),
                    ElteRio.LinkedPOS.Exceptions.MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
                    ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED]));
                return;
            }
            // The control is kept in the field after the first creation.
            if (m_TaxCollectedOnSalariesAndWagesListControl == null)
            {
                m_TaxCollectedOnSalariesAndWagesListControl = new TaxCollectedOnSalariesAndWagesListControl();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(_TaxCollectedOnSalariesAndWagesListControl);
            _TaxCollectedOnSalariesAndWagesListControl.Dock = DockStyle.Fill;
        }
        #endregion

        #region Expenses
        /// <summary>
        /// Shows the expenses list. Unlike the tax lists, this handler checks APPLICATION, SALARIES
        /// and ACCOUNTING_PAYMENTS rather than ACCOUNTING.
        /// </summary>
        private void mainMenu_ACCOUNTING_EXPENSES_Click(object sender, EventArgs e)
        {
            // Three permission codes are passed here. Whatever combination CheckAnyPermissions
            // accepts, only a SUCCESS result lets the expenses list open.
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enSecUserPermission.APPLICATION,
                (ushort)enSecUserPermission.SALARIES, (ushort)enSecUserPermission.ACCOUNTING_PAYMENTS) != ElteRio.LinkedPOS.Exceptions.enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED.ToString(),
                    ElteRio.LinkedPOS.Exceptions.MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
                    ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED]));
                return;
            }

            // From this handler on, the field that is null-checked and created is the same one
            // that is added to the panel and docked.
            if (m_ExpensesListControl == null)
            {
                m_ExpensesListControl = new ExpensesListControl();
            }
            // Swaps the client area to the cached expenses control.
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_ExpensesListControl);
            m_ExpensesListControl.Dock = DockStyle.Fill;
        }
        #endregion

        #region Users Payment (Salaries)
        /// <summary>
        /// Shows the staff payments screen, gated on APPLICATION, USERS and ACCOUNTING_PAYMENTS.
        /// </summary>
        private void mainMenu_ACCOUNTING_STAFF_PAYMENTS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enSecUserPermission.APPLICATION,
                (ushort)enSecUserPermission.USERS, (ushort)enSecUserPermission.ACCOUNTING_PAYMENTS) != ElteRio.LinkedPOS.Exceptions.enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED.ToString(),
                    ElteRio.LinkedPOS.Exceptions.MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
                    ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED]));
                return;
            }

            // UserPaymentsControl is created on the first permitted click and reused afterwards.
            if (m_UserPaymentsControl == null)
            {
                m_UserPaymentsControl = new UserPaymentsControl();
            }
            // Same panel swap as the list screens, so the payments control replaces whatever was
            // shown before.
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_UserPaymentsControl);
            m_UserPaymentsControl.Dock = DockStyle.Fill;
        }
        #endregion

        #region Accounting Start/End Of the day
        /// <summary>
        /// Opens the start-of-day dialog modally, for users passing the APPLICATION,
        /// ACCOUNTING_OVERRIDE and ACCOUNTING_START_END_OF_DAY check. The client area panel is not
        /// changed.
        /// </summary>
        private void mainMenu_ACCOUNTING_START_OF_DAY_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enSecUserPermission.APPLICATION,
                (ushort)enSecUserPermission.ACCOUNTING_OVERRIDE, (ushort)enSecUserPermission.ACCOUNTING_START_END_OF_DAY) != ElteRio.LinkedPOS.Exceptions.enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED.ToString(),
                    ElteRio.LinkedPOS.Exceptions.MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
                    ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED]));
                return;
            }

            // The dialog is created fresh on each click and disposed by the using block when it
            // closes. Its result is ignored here, so any saving must happen inside the dialog.
            using (AccountingStartOfDayDialog mDialog = new AccountingStartOfDayDialog())
            {
                // Passing this as the owner keeps the dialog on top of the main window and blocks
                // input to it until closed.
                mDialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// Opens the end-of-day dialog under the same start/end-of-day permissions, and clears the
        /// stored start/end-of-day id when that dialog has just completed the day.
        /// </summary>
        private void mainMenu_ACCOUNTING_END_OF_DAY_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enSecUserPermission.APPLICATION,
                (ushort)enSecUserPermission.ACCOUNTING_OVERRIDE, (ushort)enSecUserPermission.ACCOUNTING_START_END_OF_DAY) != ElteRio.LinkedPOS.Exceptions.enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED.ToString(),
                    ElteRio.LinkedPOS.Exceptions.MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
                    ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED]));
                return;
            }

            // The flag is read before the dialog opens, so it can be compared with its value
            // afterwards. Without this snapshot, the handler could not tell that the completion
            // happened during this dialog.
            bool IsEndOfDayCompleted = CRuntimeSettings.IsEndOfDayCompleted;

            using (AccountingEndOfDayDialog mDialog = new AccountingEndOfDayDialog())
            {
                // All three conditions must hold: the dialog returned OK, the day was not
                // completed before opening, and the flag changed while it was open. Example:
                // before=false, OK pressed, after=true gives false==false and false!=true, so the
                // id is cleared. If before=true, or the dialog was cancelled, nothing is reset.
                if ((mDialog.ShowDialog(this) == DialogResult.OK) &&
                    (IsEndOfDayCompleted == false) &&
                    (IsEndOfDayCompleted != CRuntimeSettings.IsEndOfDayCompleted))
                {
                    // Clears the id in runtime settings. An empty string is what the handler
                    // stores after a day has just been ended.
                    CRuntimeSettings.StartEndOfDayId = string.Empty;
                }
            }
        }

        /// <summary>
        /// Shows the start/end-of-day history list, behind the same permission codes as the start
        /// and end dialogs.
        /// </summary>
        private void mainMenu_ACCOUNTING_START_END_OF_DAY_HISTORY_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enSecUserPermission.APPLICATION,
                (ushort)enSecUserPermission.ACCOUNTING_OVERRIDE, (ushort)enSecUserPermission.ACCOUNTING_START_END_OF_DAY) != ElteRio.LinkedPOS.Exceptions.enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED.ToString(),
                    ElteRio.LinkedPOS.Exceptions.MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
                    ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED]));
                return;
            }

            // The history control is created on first use and kept in its field.
            if (m_StartEndOfDayHistoryListControl == null)
            {
                m_StartEndOfDayHistoryListControl = new StartEndOfDayHistoryListControl();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_StartEndOfDayHistoryListControl);
            m_StartEndOfDayHistoryListControl.Dock = DockStyle.Fill;
            // Unlike the other list screens, this one is told to refresh on every display. A
            // reused instance therefore reloads its rows, including any start or end of day
            // recorded since it was last shown.
            m_StartEndOfDayHistoryListControl.RefreshListControl();
        }
        #endregion

        #region Accounting Options
        /// <summary>
        /// Opens the accounting options dialog. This requires the SETTINGS permission rather than
        /// an accounting one, then syncs a toolbar button with the resulting setting.
        /// </summary>
        private void mainMenu_ACCOUNTING_ACCOUNTING_OPTIONS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enSecUserPermission.APPLICATION,
                (ushort)enSecUserPermission.SETTINGS) != ElteRio.LinkedPOS.Exceptions.enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED.ToString(),
                    ElteRio.LinkedPOS.Exceptions.MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
                    ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED]));
                return;
            }

            // A new dialog per click, disposed when the using block ends.
            using (AccountingOptionsDialog mDlg = new AccountingOptionsDialog())
            {
                // The DialogResult is not checked. The toolbar is updated from CRuntimeSettings
                // whether the user confirmed or cancelled, so it always mirrors the stored
                // setting.
                mDlg.ShowDialog(this);
                // Update UI Controls Visibility
                mainToolbar_BTN_ITEMS_DEPOSIT_ITEMS.Visible = CRuntimeSettings.EnableDepopsitItems;
            }
        }
        #endregion


        #endregion



        #region List Menu Events

        #region Unit of Measure
        /// <summary>
        /// Shows the units of measure list. It uses the APPLICATION/ITEMS/ITEMS_ADD_EDIT check that
        /// the list-menu handlers in this group share.
        /// </summary>
        private void mainMenu_LIST_UNIT_OF_MEASURES_Click(object sender, EventArgs e)
        {
            // This same three-code check gates every list-menu handler from here down, including
            // banks and cards.
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enSecUserPermission.APPLICATION,
                (ushort)enSecUserPermission.ITEMS, (ushort)enSecUserPermission.ITEMS_ADD_EDIT) != ElteRio.LinkedPOS.Exceptions.enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED.ToString(),
                    ElteRio.LinkedPOS.Exceptions.MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
                    ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED]));
                return;
            }
            // The control is created once and kept for later clicks.
            if (m_UnitOfMeasureControl == null)
            {
                m_UnitOfMeasureControl = new UnitOfMeasuresListControl();
            }
            // Replaces the current client area content with the units of measure list.
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_UnitOfMeasureControl);
            m_UnitOfMeasureControl.Dock = DockStyle.Fill;
        }
        #endregion

        #region Departments
        /// <summary>
        /// Shows the item departments list after the item permission check.
        /// </summary>
        private void mainMenu_LIST_DEPARTMENTS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enSecUserPermission.APPLICATION,
                (ushort)enSecUserPermission.ITEMS, (ushort)enSecUserPermission.ITEMS_ADD_EDIT) != ElteRio.LinkedPOS.Exceptions.enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED.ToString(),
                    ElteRio.LinkedPOS.Exceptions.MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
                    ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED]));
                return;
            }
            // Lazily created and cached in its field.
            if (m_ItemsDepartmentsControl == null)
            {
                m_ItemsDepartmentsControl = new ItemsDepartmentsListControl();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_ItemsDepartmentsControl);
            m_ItemsDepartmentsControl.Dock = DockStyle.Fill;
        }
        #endregion

        #region Sections
        /// <summary>
        /// Shows the item sections list, with the same gate and panel swap as departments.
        /// </summary>
        private void mainMenu_LIST_SECTIONS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enSecUserPermission.APPLICATION,
                (ushort)enSecUserPermission.ITEMS, (ushort)enSecUserPermission.ITEMS_ADD_EDIT) != ElteRio.LinkedPOS.Exceptions.enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED.ToString(),
                    ElteRio.LinkedPOS.Exceptions.MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
                    ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED]));
                return;
            }
            // Created on the first permitted click.
            if (m_ItemsSectionsControl == null)
            {
                m_ItemsSectionsControl = new ItemsSectionsListControl();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_ItemsSectionsControl);
            m_ItemsSectionsControl.Dock = DockStyle.Fill;
        }
        #endregion

        #region Categories
        /// <summary>
        /// Shows the item categories list after the item permission check.
        /// </summary>
        private void mainMenu_LIST_CATEGORIES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enSecUserPermission.APPLICATION,
                (ushort)enSecUserPermission.ITEMS, (ushort)enSecUserPermission.ITEMS_ADD_EDIT) != ElteRio.LinkedPOS.Exceptions.enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED.ToString(),
                    ElteRio.LinkedPOS.Exceptions.MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
                    ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED]));
                return;
            }
            // Cached after its first creation.
            if (m_ItemsCategoriesControl == null)
            {
                m_ItemsCategoriesControl = new ItemsCategoriesListControl();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_ItemsCategoriesControl);
            m_ItemsCategoriesControl.Dock = DockStyle.Fill;
        }
        #endregion

        #region Sub categories
        /// <summary>
        /// Shows the sub-categories list. Which of two controls is shown depends on
        /// CRuntimeSettings.LinkedItemDeptSecCatSubCat.
        /// </summary>
        private void mainMenu_LIST_SUB_CATEGORIES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enSecUserPermission.APPLICATION,
                (ushort)enSecUserPermission.ITEMS, (ushort)enSecUserPermission.ITEMS_ADD_EDIT) != ElteRio.LinkedPOS.Exceptions.enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED.ToString(),
                    ElteRio.LinkedPOS.Exceptions.MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
                    ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED]));
                return;
            }

            // The setting is read on each click, so changing it at runtime switches which control
            // appears the next time this menu is used.
            if (CRuntimeSettings.LinkedItemDeptSecCatSubCat == true)
            {
                // The Ex control has its own field, separate from the plain one, so each variant
                // is created and cached on its own. Switching the setting back and forth reuses
                // both instances.
                if (m_ItemsSubCategoriesControlEx == null)
                {
                    m_ItemsSubCategoriesControlEx = new ItemsSubCategoriesListControlEx();
                }
                pnlClientArea.Controls.Clear();
                pnlClientArea.Controls.Add(m_ItemsSubCategoriesControlEx);
                m_ItemsSubCategoriesControlEx.Dock = DockStyle.Fill;
                // The early return stops the plain sub-categories control from being added on top
                // of the Ex one.
                return;
            }

            // Reached only when the linked setting is false.
            if (m_ItemsSubCategoriesControl == null)
            {
                m_ItemsSubCategoriesControl = new ItemsSubCategoriesListControl();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_ItemsSubCategoriesControl);
            m_ItemsSubCategoriesControl.Dock = DockStyle.Fill;
            return;
        }
        #endregion

        #region Brands
        /// <summary>
        /// Shows the item brands control after the item permission check.
        /// </summary>
        private void mainMenu_LIST_BRANDS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enSecUserPermission.APPLICATION,
                (ushort)enSecUserPermission.ITEMS, (ushort)enSecUserPermission.ITEMS_ADD_EDIT) != ElteRio.LinkedPOS.Exceptions.enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED.ToString(),
                    ElteRio.LinkedPOS.Exceptions.MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
                    ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED]));
                return;
            }
            // Created on first use and kept.
            if (m_ItemBrandsControl == null)
            {
                m_ItemBrandsControl = new ItemBrandsControl();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_ItemBrandsControl);
            m_ItemBrandsControl.Dock = DockStyle.Fill;
        }
        #endregion

        #region Manufacturers
        /// <summary>
        /// Shows the manufacturers list behind the item permission check.
        /// </summary>
        private void mainMenu_LIST_MANUFACTURERS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enSecUserPermission.APPLICATION,
                (ushort)enSecUserPermission.ITEMS, (ushort)enSecUserPermission.ITEMS_ADD_EDIT) != ElteRio.LinkedPOS.Exceptions.enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED.ToString(),
                    ElteRio.LinkedPOS.Exceptions.MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
                    ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED]));
                return;
            }
            // Lazily created manufacturers control.
            if (m_ManufacturersControl == null)
            {
                m_ManufacturersControl = new ManufacturersListControl();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_ManufacturersControl);
            m_ManufacturersControl.Dock = DockStyle.Fill;
        }
        #endregion

        #region Variant Properties
        /// <summary>
        /// Shows the item variant properties list. The field name says properties, and the control
        /// type it holds is ItemVariantPropertiesListControl.
        /// </summary>
        private void mainMenu_LIST_PROPERTIES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enSecUserPermission.APPLICATION,
                (ushort)enSecUserPermission.ITEMS, (ushort)enSecUserPermission.ITEMS_ADD_EDIT) != ElteRio.LinkedPOS.Exceptions.enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED.ToString(),
                    ElteRio.LinkedPOS.Exceptions.MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
                    ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED]));
                return;
            }
            // Created only if the field is null.
            if (m_ItemPropertiesListControl == null)
            {
                m_ItemPropertiesListControl = new ItemVariantPropertiesListControl();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_ItemPropertiesListControl);
            m_ItemPropertiesListControl.Dock = DockStyle.Fill;
        }
        #endregion

        #region Identity Types
        /// <summary>
        /// Shows the identity types list, gated by the same item permissions as the other list
        /// screens.
        /// </summary>
        private void mainMenu_LIST_IDENTITY_TYPES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enSecUserPermission.APPLICATION,
                (ushort)enSecUserPermission.ITEMS, (ushort)enSecUserPermission.ITEMS_ADD_EDIT) != ElteRio.LinkedPOS.Exceptions.enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED.ToString(),
                    ElteRio.LinkedPOS.Exceptions.MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
                    ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED]));
                return;
            }
            // Created once, then reused.
            if (m_IdentityTypeControl == null)
            {
                m_IdentityTypeControl = new IdentityTypesListControl();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_IdentityTypeControl);
            m_IdentityTypeControl.Dock = DockStyle.Fill;
        }
        #endregion

        #region Banks
        /// <summary>
        /// Shows the banks control. It is gated on the item permissions (ITEMS, ITEMS_ADD_EDIT),
        /// not on an accounting permission.
        /// </summary>
        private void mainMenu_LIST_BANKS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enSecUserPermission.APPLICATION,
                (ushort)enSecUserPermission.ITEMS, (ushort)enSecUserPermission.ITEMS_ADD_EDIT) != ElteRio.LinkedPOS.Exceptions.enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED.ToString(),
                    ElteRio.LinkedPOS.Exceptions.MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
                    ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED]));
                return;
            }
            // Lazily created banks control.
            if (m_BanksControl == null)
            {
                m_BanksControl = new BanksControl();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_BanksControl);
            m_BanksControl.Dock = DockStyle.Fill;
        }
        #endregion

        #region Credit Cards
        /// <summary>
        /// Shows the credit cards control under the item permission check.
        /// </summary>
        private void mainMenu_LIST_CREDIT_CARDS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enSecUserPermission.APPLICATION,
                (ushort)enSecUserPermission.ITEMS, (ushort)enSecUserPermission.ITEMS_ADD_EDIT) != ElteRio.LinkedPOS.Exceptions.enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED.ToString(),
                    ElteRio.LinkedPOS.Exceptions.MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
                    ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED]));
                return;
            }
            // Created only when not yet cached.
            if (m_CreditCardsControl == null)
            {
                m_CreditCardsControl = new CreditCardsControl();
            }
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_CreditCardsControl);
            m_CreditCardsControl.Dock = DockStyle.Fill;
        }
        #endregion

        #region Debit Cards
        /// <summary>
        /// Shows the debit cards control under the same item permission check as credit cards.
        /// </summary>
        private void mainMenu_LIST_DEBIT_CARDS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)enSecUserPermission.APPLICATION,
                (ushort)enSecUserPermission.ITEMS, (ushort)enSecUserPermission.ITEMS_ADD_EDIT) != ElteRio.LinkedPOS.Exceptions.enReturnCode.SUCCESS)
            {
                Msg.Err(CLocale.GetTextByName(ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED.ToString(),
                    ElteRio.LinkedPOS.Exceptions.MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
                    ElteRio.LinkedPOS.Exceptions.enReturnCode.ERR_PERMISSION_DENIED]));
                return;
            }
            // The debit cards control is created once and kept in its field.
            if (m_DebitCardsControl == null)
            {
                m_DebitCardsControl = new DebitCardsControl();
            }
            // Replaces any previous screen in the client area with the debit cards control.
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_DebitCardsControl);
            m_DebitCardsControl.Dock = DockStyle.Fill;
        }
        #endregion

        #endregion
    }
}
