/*
 * Menu click handlers for the accounting and list sections of the main window, all following one
 * pattern. Each handler first calls CheckAnyPermissions with the Lists action type and one or more
 * permission types, and on any result other than OK shows a localized access-denied error and
 * stops. Most handlers then create their list control once, keep it in a field, and swap it into
 * pnlClientArea by clearing the panel and adding it docked to fill, so a later click reuses the
 * same control. The start-of-day, end-of-day and options entries instead open modal dialogs that
 * are disposed once closed. The options and end-of-day handlers also read CRuntimeSettings after
 * the dialog closes and apply the changes to menu items, a toolbar button or the stored day id.
 */
using System;
using System.Windows.Forms;
using FastReport;
using ElteRio.Common;
using ElteRio.Windows;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.Messaging;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.IntegrationKit;
using AppContext = ElteRio.LinkedPOS.IntegrationKit.AppContext;

namespace ElteRio.LinkedPOS
{
    public partial class AppMainWindow : ThemedForm
    {
		#region ACCOUNTING
		#region * Tax Collected
		/// <summary>
		/// Shows the sales tax list, allowed with the DailySales permission type under the Lists
		/// action.
		/// </summary>
		private void mainMenu_ACCOUNTING_TAX_COLLECTED_SALES_TAX_VAT_Click(object sender, EventArgs e)
        {
            // Any return code other than OK counts as a refusal, so the panel is left showing
            // whatever it showed before.
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)eActionType.Lists, (ushort)ePermissionType.DailySales) != enReturnCode.OK)
            {
				// The message text is looked up by the enum member's name, ERR_ACCESS_DENIED,
				// together with the MsgMap entry for the current language's two-letter code and
				// the same code; the form is passed as the owner of the message.
				Msg.Err(CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]), this);
                return;
            }

            // The control is built only on the first permitted click; after that the same
            // instance, with whatever state it holds, is shown again.
            if (m_TaxCollectedOnSalesListControl == null)
            {
                m_TaxCollectedOnSalesListControl = new TaxCollectedOnSalesListControl();
            }

            // Clearing removes the previous view from the panel, but the cached controls stay
            // referenced by their fields, so they can be added back later without being rebuilt.
            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(_TaxCollectedOnSalesListControl);
            // Fill docking makes the added control take up the whole client panel and resize with
            // it.
            _TaxCollectedOnSalesListControl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Shows the tax list for salaries and wages; it is gated by the same DailySales permission
        /// type as the sales tax list.
        /// </summary>
        private void mainMenu_ACCOUNTING_TAX_COLLECTED_SALARIES_AND_WAGES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)eActionType.Lists, (ushort)ePermissionType.DailySales) != enReturnCode.OK)
            {
				Msg.Err(CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]), this);
                return;
            }

            if (m_TaxCollectedOnSalariesAndWagesListControl == null)
            {
                m_TaxCollectedOnSalariesAndWagesListControl = new TaxCollectedOnSalariesAndWagesListControl();
            }

            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(_TaxCollectedOnSalariesAndWagesListControl);
            _TaxCollectedOnSalariesAndWagesListControl.Dock = DockStyle.Fill;
        }
        #endregion

		#region * Expenses
		/// <summary>
		/// Shows the expenses list; the check passes both Expenses and DailyExpenses to
		/// CheckAnyPermissions.
		/// </summary>
		private void mainMenu_ACCOUNTING_EXPENSES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)eActionType.Lists, (ushort)ePermissionType.Expenses, (ushort)ePermissionType.DailyExpenses) != enReturnCode.OK)
            {
				Msg.Err(CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]), this);
                return;
            }

			if (m_ExpensesListControl == null)
			{
				m_ExpensesListControl = new ExpensesListControl();
			}

			pnlClientArea.Controls.Clear();
			pnlClientArea.Controls.Add(m_ExpensesListControl);
			m_ExpensesListControl.Dock = DockStyle.Fill;
		}
		#endregion

		#region * Staff Payments
		/// <summary>
		/// Shows staff payments through the cached UserPaymentsControl; the check passes
		/// EmployeePayments and DailyExpenses.
		/// </summary>
		private void mainMenu_ACCOUNTING_STAFF_PAYMENTS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)eActionType.Lists, (ushort)ePermissionType.EmployeePayments, (ushort)ePermissionType.DailyExpenses) != enReturnCode.OK)
            {
				Msg.Err(CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]), this);
                return;
            }

			if (m_UserPaymentsControl == null)
			{
				m_UserPaymentsControl = new UserPaymentsControl();
			}

			pnlClientArea.Controls.Clear();
			pnlClientArea.Controls.Add(m_UserPaymentsControl);
			m_UserPaymentsControl.Dock = DockStyle.Fill;
		}
        #endregion

        #region * Accounting Day
        /// <summary>
        /// Opens the start-of-day dialog modally; StartOfDay and EndOfDay are the permission types
        /// checked, the same pair used by the end-of-day and history entries.
        /// </summary>
        private void mainMenu_ACCOUNTING_START_OF_DAY_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)eActionType.Lists, (ushort)ePermissionType.StartOfDay, (ushort)ePermissionType.EndOfDay) != enReturnCode.OK)
            {
				Msg.Err(CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]), this);
                return;
            }

            // The using block disposes the dialog after ShowDialog returns, so a fresh dialog is
            // built on each click; its result is not read here.
            using (var d = new AccountingStartOfDayDialog())
            {
                d.ShowDialog(this);
            }
        }

        /// <summary>
        /// Opens the end-of-day dialog and clears the stored start/end-of-day id when this dialog
        /// is the one that completed the day.
        /// </summary>
        private void mainMenu_ACCOUNTING_END_OF_DAY_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)eActionType.Lists, (ushort)ePermissionType.StartOfDay, (ushort)ePermissionType.EndOfDay) != enReturnCode.OK)
            {
				Msg.Err(CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]), this);
                return;
            }

            // The completion flag is read before the dialog opens, so the handler can compare it
            // with the flag after the dialog closes.
            bool wasEOD = CRuntimeSettings.IsEndOfDayCompleted;
            using (var d = new AccountingEndOfDayDialog())
            {
                // Only an OK result is considered; a cancelled dialog leaves
                // CRuntimeSettings.StartEndOfDayId untouched.
                if (d.ShowDialog(this) == DialogResult.OK)
                {
                    // True only when the day was not completed before and is completed now; for
                    // example false before and true after clears the id, while true before leaves
                    // it as is.
                    if (!wasEOD && (wasEOD != CRuntimeSettings.IsEndOfDayCompleted))
                    {
                        CRuntimeSettings.StartEndOfDayId = String.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// Shows the start/end-of-day history list, cached like the other lists.
        /// </summary>
        private void mainMenu_ACCOUNTING_START_END_OF_DAY_HISTORY_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)eActionType.Lists, (ushort)ePermissionType.StartOfDay, (ushort)ePermissionType.EndOfDay) != enReturnCode.OK)
            {
				Msg.Err(CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]), this);
				return;
			}

			if (m_StartEndOfDayHistoryListControl == null)
			{
				m_StartEndOfDayHistoryListControl = new StartEndOfDayHistoryListControl();
			}

			pnlClientArea.Controls.Clear();
			pnlClientArea.Controls.Add(m_StartEndOfDayHistoryListControl);
			m_StartEndOfDayHistoryListControl.Dock = DockStyle.Fill;
			// This is the one list that is refreshed every time it is shown, so records written by
			// the start-of-day or end-of-day dialogs appear without reopening the window.
			m_StartEndOfDayHistoryListControl.RefreshListControl();
		}
        #endregion

        #region * Accounting Options
        /// <summary>
        /// Opens the accounting options dialog under the Options permission type, then applies the
        /// saved settings to the main window's menu and toolbar.
        /// </summary>
        private void mainMenu_ACCOUNTING_ACCOUNTING_OPTIONS_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)eActionType.Lists, (ushort)ePermissionType.Options) != enReturnCode.OK)
            {
				Msg.Err(CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]), this);
				return;
			}

			using (var d = new AccountingOptionsDialog())
			{
				// The dialog result is ignored; the settings below are reapplied after any close,
				// including a cancel.
				d.ShowDialog(this);

                // Start-of-day and end-of-day menu items are enabled when either setting is on;
                // for example EnableRegisterStartEndOfDay false and ForceRegisterStartEndOfDay
                // true still enables both items.
                mainMenu_ACCOUNTING_START_OF_DAY.Enabled = CRuntimeSettings.EnableRegisterStartEndOfDay || CRuntimeSettings.ForceRegisterStartEndOfDay;
                mainMenu_ACCOUNTING_END_OF_DAY.Enabled = CRuntimeSettings.EnableRegisterStartEndOfDay || CRuntimeSettings.ForceRegisterStartEndOfDay;

				// The deposit-items toolbar button is shown or hidden to match the
				// EnableDepopsitItems runtime setting.
				mainToolbar_BTN_ITEMS_DEPOSIT_ITEMS.Visible = CRuntimeSettings.EnableDepopsitItems;
			}
		}
		#endregion
		#endregion

		#region LISTS
		#region * Unit Of Measures
		/// <summary>
		/// Shows the unit-of-measure list; every entry in the lists section checks the
		/// Configuration and AddressSearch permission types under the Lists action.
		/// </summary>
		private void mainMenu_LIST_UNIT_OF_MEASURES_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)eActionType.Lists, (ushort)ePermissionType.Configuration, (ushort)ePermissionType.AddressSearch) != enReturnCode.OK)
            {
				Msg.Err(CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]), this);
				return;
			}

			// Created once and kept in m_UnitOfMeasureControl, so switching between lists does not
			// reload this control here.
			if (m_UnitOfMeasureControl == null)
			{
				m_UnitOfMeasureControl = new UnitOfMeasuresListControl();
			}

			pnlClientArea.Controls.Clear();
			pnlClientArea.Controls.Add(m_UnitOfMeasureControl);
			m_UnitOfMeasureControl.Dock = DockStyle.Fill;
		}
		#endregion
		
		#region * Identity Types
		/// <summary>
		/// Shows the identity types list, using the same permission check and cached-control swap
		/// as the other lists.
		/// </summary>
		private void mainMenu_LIST_IDENTITY_TYPES_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)eActionType.Lists, (ushort)ePermissionType.Configuration, (ushort)ePermissionType.AddressSearch) != enReturnCode.OK)
            {
				Msg.Err(CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]), this);
				return;
			}

			// The identity types control is built lazily and reused on every later click.
			if (m_IdentityTypeControl == null)
			{
				m_IdentityTypeControl = new IdentityTypesListControl();
			}

			pnlClientArea.Controls.Clear();
			pnlClientArea.Controls.Add(m_IdentityTypeControl);
			m_IdentityTypeControl.Dock = DockStyle.Fill;
		}


		#endregion

		#region * Department
		/// <summary>
		/// Shows the item departments list.
		/// </summary>
		private void mainMenu_LIST_DEPARTMENTS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)eActionType.Lists, (ushort)ePermissionType.Configuration, (ushort)ePermissionType.AddressSearch) != enReturnCode.OK)
            {
				Msg.Err(CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]), this);
                return;
            }

            // The departments control is built only on the first permitted click.
            if (m_ItemsDepartmentsControl == null)
            {
                 m_ItemsDepartmentsControl = new ItemsDepartmentsListControl();
            }

            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_ItemsDepartmentsControl);
            m_ItemsDepartmentsControl.Dock = DockStyle.Fill;
        }
		#endregion

		#region * Sections
		/// <summary>
		/// Shows the item sections list.
		/// </summary>
		private void mainMenu_LIST_SECTIONS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)eActionType.Lists, (ushort)ePermissionType.Configuration, (ushort)ePermissionType.AddressSearch) != enReturnCode.OK)
            {
				Msg.Err(CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]), this);
				return;
            }

            // The sections control is built only on the first permitted click.
            if (m_ItemsSectionsControl == null)
            {
                m_ItemsSectionsControl = new ItemsSectionsListControl();
            }

            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_ItemsSectionsControl);
            m_ItemsSectionsControl.Dock = DockStyle.Fill;
        }
        #endregion

		#region * Categories
		/// <summary>
		/// Shows the item categories list.
		/// </summary>
		private void mainMenu_LIST_CATEGORIES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)eActionType.Lists, (ushort)ePermissionType.Configuration, (ushort)ePermissionType.AddressSearch) != enReturnCode.OK)
            {
				Msg.Err(CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]), this);
				return;
            }

            // The categories control is built only on the first permitted click.
            if (m_ItemsCategoriesControl == null)
            {
                m_ItemsCategoriesControl = new ItemsCategoriesListControl();
            }

            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_ItemsCategoriesControl);
            m_ItemsCategoriesControl.Dock = DockStyle.Fill;
        }
        #endregion

		#region * Sub Categories
        /// <summary>
        /// Shows the sub-categories list, choosing between two control types according to a runtime
        /// setting.
        /// </summary>
        private void mainMenu_LIST_SUB_CATEGORIES_Click(object sender, EventArgs e)
        {
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)eActionType.Lists, (ushort)ePermissionType.Configuration, (ushort)ePermissionType.AddressSearch) != enReturnCode.OK)
            {
				Msg.Err(CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]), this);
				return;
            }
			// With LinkedItemDeptSecCatSubCat on, the Ex control is shown; otherwise the plain
			// control is shown. Each type has its own cached field, so if the setting changes
			// between clicks the other control is built and both instances stay alive.
			if (CRuntimeSettings.LinkedItemDeptSecCatSubCat)
			{
				// Built once and reused while the linked setting stays on.
				if (m_ItemsSubCategoriesControlEx == null)
				{
					m_ItemsSubCategoriesControlEx = new ItemsSubCategoriesListControlEx();
				}

				pnlClientArea.Controls.Clear();
				pnlClientArea.Controls.Add(m_ItemsSubCategoriesControlEx);
				m_ItemsSubCategoriesControlEx.Dock = DockStyle.Fill;
			}
			else
			{
				// Built once and reused while the linked setting stays off.
				if (m_ItemsSubCategoriesControl == null)
				{
					m_ItemsSubCategoriesControl = new ItemsSubCategoriesListControl();
				}

				pnlClientArea.Controls.Clear();
				pnlClientArea.Controls.Add(m_ItemsSubCategoriesControl);
				m_ItemsSubCategoriesControl.Dock = DockStyle.Fill;
			}
		}
		#endregion

		#region * Brands
		/// <summary>
		/// Shows the item brands list.
		/// </summary>
		private void mainMenu_LIST_BRANDS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)eActionType.Lists, (ushort)ePermissionType.Configuration, (ushort)ePermissionType.AddressSearch) != enReturnCode.OK)
            {
				Msg.Err(CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]), this);
				return;
            }

            // The brands control is built only on the first permitted click.
            if (m_ItemBrandsControl == null)
            {
                m_ItemBrandsControl = new ItemBrandsControl();
            }

            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_ItemBrandsControl);
            m_ItemBrandsControl.Dock = DockStyle.Fill;
        }
        #endregion

		#region * Manufacturers
		/// <summary>
		/// Shows the manufacturers list.
		/// </summary>
		private void mainMenu_LIST_MANUFACTURERS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)eActionType.Lists, (ushort)ePermissionType.Configuration, (ushort)ePermissionType.AddressSearch) != enReturnCode.OK)
            {
            	Msg.Err(CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]), this);
        		return;
            }
            // The manufacturers control is built only on the first permitted click.
            if (m_ManufacturersControl== null)
            {
                 m_ManufacturersControl = new ManufacturersListControl();
            }

            pnlClientArea.Controls.Clear();
            pnlClientArea.Controls.Add(m_ManufacturersControl);
            m_ManufacturersControl.Dock = DockStyle.Fill;
        }
        #endregion

		#region * Item Properties
		/// <summary>
		/// Shows the item variant properties list; the field m_ItemPropertiesListControl holds an
		/// ItemVariantPropertiesListControl.
		/// </summary>
		private void mainMenu_LIST_ITEM_VARIANT_PROPERTIES_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)eActionType.Lists, (ushort)ePermissionType.Configuration, (ushort)ePermissionType.AddressSearch) != enReturnCode.OK)
			{
				Msg.Err(CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]), this);
				return;
			}

			// Built once and reused on every later click.
			if (m_ItemPropertiesListControl == null)
			{
				m_ItemPropertiesListControl = new ItemVariantPropertiesListControl();
			}

			pnlClientArea.Controls.Clear();
			pnlClientArea.Controls.Add(m_ItemPropertiesListControl);
			m_ItemPropertiesListControl.Dock = DockStyle.Fill;
		}
		#endregion

		#region * Prodect Properties
		/// <summary>
		/// Shows the product variant properties list, cached in m_ProductPropertiesListControl.
		/// </summary>
		private void mainMenu_LIST_PRODUCT_VARIANT_PROPERTIES_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)eActionType.Lists, (ushort)ePermissionType.Configuration, (ushort)ePermissionType.AddressSearch) != enReturnCode.OK)
			{
				Msg.Err(CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]), this);
				return;
			}

			// Built once and reused on every later click.
			if (m_ProductPropertiesListControl == null)
			{
				m_ProductPropertiesListControl = new ProductVariantPropertiesListControl();
			}

			pnlClientArea.Controls.Clear();
			pnlClientArea.Controls.Add(m_ProductPropertiesListControl);
			m_ProductPropertiesListControl.Dock = DockStyle.Fill;
		}
        #endregion

		#region * Banks
		/// <summary>
		/// Shows the banks list.
		/// </summary>
		private void mainMenu_LIST_BANKS_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)eActionType.Lists, (ushort)ePermissionType.Configuration, (ushort)ePermissionType.AddressSearch) != enReturnCode.OK)
			{
				Msg.Err(CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]), this);
				return;
			}

			// The banks control is built only on the first permitted click.
			if (m_BanksControl == null)
			{
				m_BanksControl = new BanksControl();
			}

			pnlClientArea.Controls.Clear();
			pnlClientArea.Controls.Add(m_BanksControl);
			m_BanksControl.Dock = DockStyle.Fill;
		}
		#endregion

		#region * Credit Cards
		/// <summary>
		/// Shows the credit cards list.
		/// </summary>
		private void mainMenu_LIST_CREDIT_CARDS_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)eActionType.Lists, (ushort)ePermissionType.Configuration, (ushort)ePermissionType.AddressSearch) != enReturnCode.OK)
			{
				Msg.Err(CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]), this);
				return;
			}

			// The credit cards control is built only on the first permitted click.
			if (m_CreditCardsControl == null)
			{
				m_CreditCardsControl = new CreditCardsControl();
			}

			pnlClientArea.Controls.Clear();
			pnlClientArea.Controls.Add(m_CreditCardsControl);
			m_CreditCardsControl.Dock = DockStyle.Fill;
		}
		#endregion

		#region * Debit Cards
		/// <summary>
		/// Shows the debit cards list.
		/// </summary>
		private void mainMenu_LIST_DEBIT_CARDS_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)eActionType.Lists, (ushort)ePermissionType.Configuration, (ushort)ePermissionType.AddressSearch) != enReturnCode.OK)
			{
				Msg.Err(CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]), this);
				return;
			}

			// The debit cards control is built only on the first permitted click.
			if (m_DebitCardsControl == null)
			{
				m_DebitCardsControl = new DebitCardsControl();
			}

			pnlClientArea.Controls.Clear();
			pnlClientArea.Controls.Add(m_DebitCardsControl);
			m_DebitCardsControl.Dock = DockStyle.Fill;
		}
		#endregion

		#region * Mobile Money Providers
		/// <summary>
		/// Shows the mobile money providers list.
		/// </summary>
		private void mainMenu_LIST_MOBILE_MONEY_PROVIDERS_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)eActionType.Lists, (ushort)ePermissionType.Configuration, (ushort)ePermissionType.AddressSearch) != enReturnCode.OK)
			{
				Msg.Err(CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]), this);
				return;
			}

			// The mobile money providers control is built only on the first permitted click.
			if (m_MobileMoneyProvidersControl == null)
			{
				m_MobileMoneyProvidersControl = new MobileMoneyProvidersControl();
			}

			pnlClientArea.Controls.Clear();
			pnlClientArea.Controls.Add(m_MobileMoneyProvidersControl);
			m_MobileMoneyProvidersControl.Dock = DockStyle.Fill;
		}
		#endregion

		#region * EFT Sources
		/// <summary>
		/// Shows the EFT sources list, the last entry in the lists section, with the same
		/// permission check and cached-control swap.
		/// </summary>
		private void mainMenu_LIST_EFT_SOURCES_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions((ushort)eActionType.Lists, (ushort)ePermissionType.Configuration, (ushort)ePermissionType.AddressSearch) != enReturnCode.OK)
			{
				Msg.Err(CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]), this);
				return;
			}

			// The EFT sources control is built only on the first permitted click.
			if (m_EFTSourcesControl == null)
			{
				m_EFTSourcesControl = new EFTSourcesControl();
			}

			pnlClientArea.Controls.Clear();
			pnlClientArea.Controls.Add(m_EFTSourcesControl);
			m_EFTSourcesControl.Dock = DockStyle.Fill;
		}
		#endregion
		#endregion
	}
}
