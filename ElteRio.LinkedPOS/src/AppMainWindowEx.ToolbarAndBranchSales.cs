/*
 * Handles the main window's toolbar and report menu clicks for a point-of-sale back office. Each
 * toolbar handler first checks the user's permissions. If the check fails, it shows a localized
 * error and stops; otherwise it swaps a list or designer control into pnlClientArea, reusing a
 * cached instance held in a field where one exists. The exit handler may ask for confirmation and
 * offer End of Day accounting, then closes the form and exits while managing the m_PromptExit and
 * m_ExitCancelled flags. The two branch sales reports gather an office and date range through
 * dialogs, build CFilter lists, fetch rows inside a wait dialog, group them by calendar day, write
 * an audit entry and show a ReportDataWindow.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.InteropServices;
using System.Web;
using System.Windows.Forms;
using ElteRio.Barcoder;
using ElteRio.Common;
using ElteRio.Devices;
using ElteRio.IntegrationKit;
using ElteRio.LinkedPOS.AppContext;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.Common.FastReport;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.WhiteLabel;
using ElteRio.MessagingClient;
using ElteRio.WhiteLabel;
using ElteRio.Windows;
using ElteRio.Windows.Theme;
using FastReport;
using FastReport.Preview;
using LinkedPOSDataSyncAPI;
using Newtonsoft.Json;

namespace ElteRio.LinkedPOS
{
	public partial class AppMainWindowEx : ThemedForm
	{
		/// <summary>
		/// Opens the restaurant order returns list. It continues only when CheckAnyPermissions,
		/// given SystemAdministrator and RestuOrderReturnView, returns Success; otherwise the
		/// no-permission message is shown and the client area is left unchanged.
		/// </summary>
		private void mainToolbar_DD_BTN_BRANCHES_RESTAURENT_SALES_RETURNS_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(Permissions.SystemAdministrator, Permissions.RestuOrderReturnView) != enReturnCode.Success)
			{
				// The message is looked up by the return code's name, with the MsgMap text for the
				// current language passed as the second argument, in the same way as the other
				// GetTextByName calls here.
				Msg.Err(CLocale.GetTextByName(enReturnCode.UserDoesnotHavePermission.ToString(),
					MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
					enReturnCode.UserDoesnotHavePermission]));
				return;
			}

			// The control is created once and kept in the field, so later clicks show the same
			// instance again with whatever state it holds; RefreshListControl then reloads its
			// list.
			if (m_RestuSaleReturnsControlEx == null)
			{
				m_RestuSaleReturnsControlEx = new RestuOrdersReturnsListControlEx();
			}
			// Controls.Clear detaches the current view without disposing it, which is what allows
			// the cached controls in the other fields to be added back later.
			pnlClientArea.Controls.Clear();
			pnlClientArea.Controls.Add(m_RestuSaleReturnsControlEx);
			m_RestuSaleReturnsControlEx.Dock = DockStyle.Fill;

			m_RestuSaleReturnsControlEx.RefreshListControl();
		}

		/// <summary>
		/// Uses the same cached-control pattern as the returns list: check permission, create on
		/// first use, swap into the panel, then refresh.
		/// </summary>
		private void mainToolbar_BTN_ITEMS_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(Permissions.SystemAdministrator, Permissions.ItemView) != enReturnCode.Success)
			{
				Msg.Err(CLocale.GetTextByName(enReturnCode.UserDoesnotHavePermission.ToString(),
					MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
					enReturnCode.UserDoesnotHavePermission]));
				return;
			}

			if (m_ItemsControl == null)
			{
				m_ItemsControl = new ItemsListControl();
			}
			pnlClientArea.Controls.Clear();
			pnlClientArea.Controls.Add(m_ItemsControl);
			m_ItemsControl.Dock = DockStyle.Fill;
			m_ItemsControl.RefreshListControl();
		}

		private void mainToolbar_BTN_PRODUCTS_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(Permissions.SystemAdministrator, Permissions.ProductView) != enReturnCode.Success)
			{
				Msg.Err(CLocale.GetTextByName(enReturnCode.UserDoesnotHavePermission.ToString(),
					MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
					enReturnCode.UserDoesnotHavePermission]));
				return;
			}

			if (m_ProductControl == null)
			{
				m_ProductControl = new ProductsListControl();
			}
			pnlClientArea.Controls.Clear();
			pnlClientArea.Controls.Add(m_ProductControl);
			m_ProductControl.Dock = DockStyle.Fill;
			m_ProductControl.RefreshListControl();
		}

		private void mainToolbar_BTN_ITEMS_DEPOSIT_ITEMS_Click(object sender, EventArgs e)
		{
			// The deposit items list is gated by ProductView, whereas the other item lists use
			// ItemView.
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(Permissions.SystemAdministrator, Permissions.ProductView) != enReturnCode.Success)
			{
				Msg.Err(CLocale.GetTextByName(enReturnCode.UserDoesnotHavePermission.ToString(),
					MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
					enReturnCode.UserDoesnotHavePermission]));
				return;
			}

			if (m_DepositItemsControl == null)
			{
				m_DepositItemsControl = new DepositItemsListControl();
			}
			pnlClientArea.Controls.Clear();
			pnlClientArea.Controls.Add(m_DepositItemsControl);
			m_DepositItemsControl.Dock = DockStyle.Fill;
			m_DepositItemsControl.RefreshListControl();
		}


		private void mainToolbar_BTN_ITEMS_NON_STOCK_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(Permissions.SystemAdministrator, Permissions.ItemView) != enReturnCode.Success)
			{
				Msg.Err(CLocale.GetTextByName(enReturnCode.UserDoesnotHavePermission.ToString(),
					MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
					enReturnCode.UserDoesnotHavePermission]));
				return;
			}

			if (m_ItemsNonStockControl == null)
			{
				m_ItemsNonStockControl = new ItemsNonStockListControl();
			}
			pnlClientArea.Controls.Clear();
			pnlClientArea.Controls.Add(m_ItemsNonStockControl);
			m_ItemsNonStockControl.Dock = DockStyle.Fill;
			m_ItemsNonStockControl.RefreshListControl();
		}

		private void mainToolbar_BTN_RESTAURANT_MENU_DESIGNER_Click(object sender, EventArgs e)
		{
			// This check passes SystemAdministrator, MenusView and MenusCreateEdit together in one
			// call.
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(Permissions.SystemAdministrator,
				Permissions.MenusView, Permissions.MenusCreateEdit) != enReturnCode.Success)
			{
				Msg.Err(CLocale.GetTextByName(enReturnCode.UserDoesnotHavePermission.ToString(),
					MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
					enReturnCode.UserDoesnotHavePermission]));
				return;
			}

			// Editions other than Professional and Enterprise never see the picker and always edit
			// the menu named "Default".
			string menuName = "Default";
			if (CLicenseInfo.INSTANCE.Edition == enEdition.Professional || CLicenseInfo.INSTANCE.Edition == enEdition.Enterprise)
			{
				// Show menu selection dialog
				using (OpenMenuDialog dlg = new OpenMenuDialog())
				{
					dlg.AllowCreatingNew = true;

					// Cancelling the picker returns before the panel is cleared, so the current
					// view stays on screen.
					if (dlg.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
					{
						return;
					}

					menuName = dlg.MenuName;
				}
			}

			// Unlike the list views, a new designer is created on every click so that it opens on
			// the chosen MenuName; any earlier instance in the field is replaced. No refresh call
			// follows.
			m_MenuDesignerControl = new MenuDesignerControl();
			m_MenuDesignerControl.MenuName = menuName;
			pnlClientArea.Controls.Clear();
			pnlClientArea.Controls.Add(m_MenuDesignerControl);
			m_MenuDesignerControl.Dock = DockStyle.Fill;
		}

		private void mainToolbar_BTN_RESTAURANT_DEPARTMENTS_Click(object sender, EventArgs e)
		{
			// Departments require SystemAdministrator alone. The control is cached but is not
			// refreshed when shown again.
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(Permissions.SystemAdministrator) != enReturnCode.Success)
			{
				Msg.Err(CLocale.GetTextByName(enReturnCode.UserDoesnotHavePermission.ToString(),
					MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
					enReturnCode.UserDoesnotHavePermission]));
				return;
			}

			if (m_RestaurantDepartmentsControl == null)
			{
				m_RestaurantDepartmentsControl = new RestuDepartmentsControl();
			}
			pnlClientArea.Controls.Clear();
			pnlClientArea.Controls.Add(m_RestaurantDepartmentsControl);
			m_RestaurantDepartmentsControl.Dock = DockStyle.Fill;
		}

		/// <summary>
		/// Uses the same cached, refreshed list pattern, gated by SupplierView.
		/// </summary>
		private void mainToolbar_BTN_SUPPLIERS_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(Permissions.SystemAdministrator, Permissions.SupplierView) != enReturnCode.Success)
			{
				Msg.Err(CLocale.GetTextByName(enReturnCode.UserDoesnotHavePermission.ToString(),
					MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
					enReturnCode.UserDoesnotHavePermission]));
				return;
			}

			if (m_SupplierProfileControl == null)
			{
				m_SupplierProfileControl = new SuppliersListControl();
			}
			pnlClientArea.Controls.Clear();
			pnlClientArea.Controls.Add(m_SupplierProfileControl);
			m_SupplierProfileControl.Dock = DockStyle.Fill;
			m_SupplierProfileControl.RefreshListControl();
		}

		/// <summary>
		/// Uses the same pattern, gated by CustomerView.
		/// </summary>
		private void mainToolbar_BTN_CUSTOMERS_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(Permissions.SystemAdministrator, Permissions.CustomerView) != enReturnCode.Success)
			{
				Msg.Err(CLocale.GetTextByName(enReturnCode.UserDoesnotHavePermission.ToString(),
					MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
					enReturnCode.UserDoesnotHavePermission]));
				return;
			}

			if (m_CustomerControl == null)
			{
				m_CustomerControl = new CustomersListControl();
			}
			pnlClientArea.Controls.Clear();
			pnlClientArea.Controls.Add(m_CustomerControl);
			m_CustomerControl.Dock = DockStyle.Fill;
			m_CustomerControl.RefreshListControl();
		}

		private void mainToolbar_BTN_EXIT_Click(object sender, EventArgs e)
		{
			// When ExitAppSilently is set, both the confirmation and the End of Day offer are
			// skipped and the code goes straight to closing.
			if (!ExitAppSilently)
			{
				if (Msg.Question(
					string.Format(CLocale.GetTextByName("QSTN_DO_YOU_WANT_TO_EXIT1", "Do you want to exit {0}?"),
						WLConstants.POSName)) != DialogResult.Yes)
				{
					return;
				}

				// End of Day is offered only when the register start/end-of-day feature is enabled
				// or forced, the day has been started, and it has not yet been ended.
				if (CRuntimeSettings.EnableRegisterStartEndOfDay ||
					CRuntimeSettings.ForceRegisterStartEndOfDay)
				{
					if (CRuntimeSettings.IsStartOfDayCompleted &&
						!CRuntimeSettings.IsEndOfDayCompleted)
					{
						// The dialog is constructed before it is shown because its StartEndOfDayId
						// is needed to look up the current register entry.
						using (AccountingEndOfDayDialog dlg = new AccountingEndOfDayDialog())
						{
							VMAccountingStartOfDay eodItem = null;
							// The prompt appears only if the lookup succeeds with a non-null entry
							// whose StartEndOfDayId is not blank and whose EndedOn is unset; any
							// other outcome goes straight to closing. The dialog's result is not
							// checked, so exit continues whatever the user does in it.
							if (CClientContext.Current.LinkedPOS.GetRegisterStartOfDayEntry(dlg.StartEndOfDayId, out eodItem) == enReturnCode.Success
								&& eodItem != null
								&& !string.IsNullOrWhiteSpace(eodItem.StartEndOfDayId))
							{
								if (!eodItem.EndedOn.HasValue && Msg.Question(CLocale.GetTextByName("QSTN_DO_YOU_WANT_TO_RUN_END_OF_DAY", "Do you want to run End of Day accounts before exit?")) == DialogResult.Yes)
								{
									dlg.ShowDialog(this);
								}
							}
						}
					}
				}
			}


			// m_PromptExit is cleared before Close is called; the finally block sets it back to
			// true and clears m_ExitCancelled, so the next exit attempt starts from the same
			// state.
			m_PromptExit = false;
			// Exceptions from Close or Application.Exit are swallowed, and the finally block still
			// restores both flags.
			try
			{
				Close();
				// If m_ExitCancelled is true once Close returns, Application.Exit is skipped and
				// the application stays open.
				if (!m_ExitCancelled)
				{
					m_PromptExit = false;
					Application.Exit();
				}
			}
			catch
			{
				// ignore
			}
			finally
			{
				m_PromptExit = true;
				m_ExitCancelled = false;
			}
		}

		/// <summary>
		/// Returns the offices to work with. A user with more than one office picks them in
		/// SelectOfficesDialog, and cancelling that dialog yields an empty list. A user with one or
		/// no offices gets CurrentUser.Offices with no dialog. For example, a user with three
		/// offices who ticks two gets those two ids.
		/// </summary>
		private List<int> GetSelectedOffices()
		{
			List<int> offices = new List<int>();
			if (CClientContext.Current.LinkedPOS.CurrentUser.Offices.Count > 1)
			{
				using (SelectOfficesDialog dlg = new SelectOfficesDialog())
				{
					if (dlg.ShowDialog(this) == DialogResult.OK)
					{
						offices = new List<int>(dlg.SelectedOffices);
					}
				}
			}
			else
			{
				offices = CClientContext.Current.LinkedPOS.CurrentUser.Offices;
			}
			return offices;
		}

		/// <summary>
		/// Builds a sales orders report for one office over a date range chosen in
		/// OfficeLookupDialogEx; cancelling that dialog returns before anything is fetched or
		/// audited.
		/// </summary>
		private void mnuReports_BRANCHES_SALES_Click(object sender, EventArgs e)
		{
			#region REPORT

			// These locals are declared up front so that the wait-dialog lambda and the report
			// code after it can share them.
			int orderType = 0;
			VMOrgOffices officeObj = null;
			DateTime dtFromDate = DateTime.Now;
			DateTime dtToDate = DateTime.Now;
			List<int> offices = new List<int>();
			List<CFilter> filtersList = null;
			DataTable dtBranchSalesData = null;
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(Permissions.SystemAdministrator, Permissions.Reports) != enReturnCode.Success)
			{
				Msg.Err(CLocale.GetTextByName(enReturnCode.UserDoesnotHavePermission.ToString(),
					MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
					enReturnCode.UserDoesnotHavePermission]));
				return;
			}

			using (OfficeLookupDialogEx dlgOfficeLookup = new OfficeLookupDialogEx())
			{
				// show the dialog
				if (dlgOfficeLookup.ShowDialog(this) == DialogResult.OK)
				{
					// orderType is fixed at 0 here, so the order-type test below always passes and
					// a filter for OrderTypeIdFK equal to 0 is always added.
					orderType = 0;
					officeObj = dlgOfficeLookup._SelectedOffice;
					dtFromDate = dlgOfficeLookup._FromDate;
					dtToDate = dlgOfficeLookup._ToDate;
				}
				else
				{
					return;
				}
			}

			// Only the selected office's id is sent. officeObj is set on every path that reaches
			// this line, because cancelling returns earlier.
			offices = new List<int>() { officeObj.OfficeIdPK };
			filtersList = new List<CFilter>();

			// The date filter uses the Between operator, with the from date and then the to date
			// added as its two values.
			CFilter filterObj = new CFilter()
			{
				CLRDataType = typeof(DateTime).ToString(),
				ColumnName = "CreatedDate",
				ContentType = enGridColumnContentType.DateTime,
				Operator = "Between"
			};
			filterObj.Values.Add(dtFromDate);
			filterObj.Values.Add(dtToDate);

			filtersList.Add(filterObj);

			if (orderType != -1)
			{
				filterObj = new CFilter()
				{
					CLRDataType = typeof(int).ToString(),
					ColumnName = "OrderTypeIdFK",
					ContentType = enGridColumnContentType.Number,
					Operator = "EqualTo"
				};

				filterObj.Values.Add(orderType.ToString());

				filtersList.Add(filterObj);
			}

			dtBranchSalesData = null;
			// The fetch and the grouping run as the wait dialog's action. dtBranchSalesData is
			// read after the call, so this code relies on the action having finished when
			// ShowWaitDialog returns.
			ElteRio.Windows.WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
				CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
				() =>
				{
					dtBranchSalesData = CClientContext.Current.LinkedPOS.GetRetailSalesOrdersByOfficeId(offices, filtersList, null);

					// Rows are grouped by calendar day. The key joins the year, the two-digit
					// month and the two-digit day, so a row from day 5 of month 3 in year Y gets
					// the key Y followed by 0305, and every row from that day falls into the same
					// bucket whatever its time.
					Dictionary<string, CReportManagerEx.BranchSale> list = new Dictionary<string, CReportManagerEx.BranchSale>(StringComparer.OrdinalIgnoreCase);

					// A null table, or one with no rows, leaves the dictionary empty, so the table
					// built below has its columns but no rows.
					if (dtBranchSalesData?.Rows.Count > 0)
					{
						DataRowCollection dr = dtBranchSalesData.Rows;
						int count = dr.Count;
						string key = string.Empty;
						DateTime createdDate;
						decimal quantity = 0,
							itemTotal = 0,
							itemDiscountTotal = 0;

						for (int index = 0; index < count; index++)
						{
							createdDate = dr[index]["CreatedDate"].ToDateTime().Value;

							quantity = dr[index]["QuantitySold"].ToDecimal(0).Value;
							itemTotal = dr[index]["GrandSubTotal"].ToDecimal(0).Value;
							itemDiscountTotal = dr[index]["GrandDiscountAmount"].ToDecimal(0).Value;
							key = string.Format("{0}{1:00}{2:00}", createdDate.Year, createdDate.Month, createdDate.Day);

							if (!list.ContainsKey(key))
							{
								list[key] = new CReportManagerEx.BranchSale()
								{
									CreatedDate = new DateTime(createdDate.Year, createdDate.Month, createdDate.Day),
								};
							}

							// Totals build up per day, and GrandTotal is recomputed after each row
							// as subtotal minus discount. For example, two rows on one day with
							// subtotals 100 and 50 and discounts 10 and 5 give GrandSubTotal 150,
							// GrandDiscountTotal 15 and GrandTotal 135.
							CReportManagerEx.BranchSale bs = list[key];

							bs.QuantitySold = bs.QuantitySold + quantity;
							bs.GrandSubTotal = bs.GrandSubTotal + itemTotal;
							bs.GrandDiscountTotal = bs.GrandDiscountTotal + itemDiscountTotal;
							bs.GrandTotal = bs.GrandSubTotal - bs.GrandDiscountTotal;
						}
					}

					// Output columns are renamed from the aggregate fields: GrandSubTotal becomes
					// ItemTotal, GrandDiscountTotal becomes ItemTotalDiscount and GrandTotal
					// becomes NetItemTotal. CreatedDateString holds the date formatted with
					// CLocale.DateFormat.
					DataTable dtBranchSales = new DataTable("BranchSalesList");

					dtBranchSales.Columns.Add("CreatedDateString", typeof(string));
					dtBranchSales.Columns.Add("CreatedDate", typeof(DateTime));
					dtBranchSales.Columns.Add("QuantitySold", typeof(decimal));
					dtBranchSales.Columns.Add("ItemTotal", typeof(decimal));
					dtBranchSales.Columns.Add("ItemTotalDiscount", typeof(decimal));
					dtBranchSales.Columns.Add("NetItemTotal", typeof(decimal));

					dtBranchSales.AcceptChanges();

					DataRow dataRow = null;
					CReportManagerEx.BranchSale item = null;

					foreach (string skey in list.Keys)
					{
						item = list[skey];

						dataRow = dtBranchSales.NewRow();
						dataRow["CreatedDateString"] = CFormatHelper.FormDateTime(item.CreatedDate, CLocale.DateFormat);
						dataRow["CreatedDate"] = item.CreatedDate;
						dataRow["QuantitySold"] = item.QuantitySold;
						dataRow["ItemTotal"] = item.GrandSubTotal;
						dataRow["ItemTotalDiscount"] = item.GrandDiscountTotal;
						dataRow["NetItemTotal"] = item.GrandTotal;

						dtBranchSales.Rows.Add(dataRow);
					}

					// Dictionary enumeration order is not defined, so the rows are put in date
					// order by sorting a DataView on CreatedDate and copying it into a new table.
					dtBranchSales = new DataView(dtBranchSales) { Sort = "CreatedDate" }.ToTable();
				});

			// The audit description starts with the clicked menu item's text; when the sender is
			// not a ToolStripMenuItem, the caption stays empty.
			string reportCaption = string.Empty;
			ToolStripMenuItem toolItem = sender as ToolStripMenuItem;
			if (toolItem != null)
			{
				reportCaption = toolItem.Text;
			}

			// The audit entry is written after the fetch returns and before the report window
			// opens. It records the current user's office, sales desk and login together with the
			// chosen date range.
			CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry()
			{
				AuditIdPK = Guid.NewGuid().ToString(),
				ActionDate = CDT.GetCurrentDateTime(),
				OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
				SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
				ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
				AuditEntity = "BACKOFFICE",
				Actions = "REPORT_PRINTED",
				Description = string.Format("{0} - ({1} TO {2})", reportCaption, dtFromDate.ToString(CLocale.DateFormat), dtToDate.ToString(CLocale.DateFormat))
			});

			// The window receives dtBranchSalesData, and its title joins the office name to the
			// localized list caption.
			ReportDataWindow frmReport = new ReportDataWindow()
			{
				ReportTitle = officeObj.OfficeName + " - " + CLocale.GetTextByName("SALE_ORDERS_LIST",
					"Sale Orders List"),
				ReportData = dtBranchSalesData
			};

			using (frmReport)
			{
				frmReport.OnPrintReportData += (sender1, e1) =>
				{
				};

				frmReport.ShowDialog(this);
			}

			#endregion
		}

		/// <summary>
		/// Builds the day-wise sales report. The office comes from OfficeLookupDialog, and the date
		/// range and order type come from SalePurchaseOrdersReportDialog; cancelling either dialog
		/// ends the handler without fetching or auditing.
		/// </summary>
		private void mnuReports_BRANCHES_SALES_DAY_WISE_Click(object sender, EventArgs e)
		{
			#region REPORT

			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(Permissions.SystemAdministrator, Permissions.Reports) != enReturnCode.Success)
			{
				Msg.Err(CLocale.GetTextByName(enReturnCode.UserDoesnotHavePermission.ToString(),
					MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2,
					enReturnCode.UserDoesnotHavePermission]));
				return;
			}

			VMOrgOffices selectedOffice = null;
			using (OfficeLookupDialog dlgOfficeLookup = new OfficeLookupDialog())
			{
				// show the dialog
				if (dlgOfficeLookup.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}

				selectedOffice = dlgOfficeLookup._SelectedOffice;
			}

			// These defaults (order type -1, today from start to end of day) are replaced by the
			// dialog's values before any filter is built from them.
			int orderType = -1;
			DateTime dtFromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
			DateTime dtToDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;
			using (SalePurchaseOrdersReportDialog dlgOrderTypes = new SalePurchaseOrdersReportDialog())
			{
				// show the dialog
				if (dlgOrderTypes.ShowDialog(this) == DialogResult.OK)
				{
					List<int> offices = new List<int>() { selectedOffice.OfficeIdPK };
					orderType = dlgOrderTypes.OrderType;
					dtFromDate = dlgOrderTypes.FromDate;
					dtToDate = dlgOrderTypes.ToDate;

					List<CFilter> filtersList = new List<CFilter>();

					// Both filters in this report set ObjectName to "SaleOrders", which the other
					// report's filters leave unset.
					CFilter filterObj = new CFilter()
					{
						ObjectName = "SaleOrders",
						CLRDataType = typeof(DateTime).ToString(),
						ColumnName = "CreatedDate",
						ContentType = enGridColumnContentType.DateTime,
						Operator = "Between"
					};

					filterObj.Values.Add(dtFromDate);
					filterObj.Values.Add(dtToDate);

					filtersList.Add(filterObj);

					// An order type of -1 from the dialog adds no OrderTypeIdFK filter, so orders
					// of every type in the range are included.
					if (orderType != -1)
					{
						filterObj = new CFilter()
						{
							ObjectName = "SaleOrders",
							CLRDataType = typeof(int).ToString(),
							ColumnName = "OrderTypeIdFK",
							ContentType = enGridColumnContentType.Number,
							Operator = "EqualTo"
						};

						filterObj.Values.Add(orderType.ToString());

						filtersList.Add(filterObj);
					}


					DataTable dtBranchSalesList = null;
					WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
						CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT",
							"Fetching data. Please wait..."),
						() =>
						{
							// Only the fetch runs inside the wait dialog here; grouping, auditing
							// and table building happen after it returns.
							dtBranchSalesList = CClientContext.Current.LinkedPOS.GetBranchSaleWiseData(offices, filtersList, null);
						});

					string reportCaption = string.Empty;
					ToolStripMenuItem toolItem = sender as ToolStripMenuItem;
					if (toolItem != null)
					{
						reportCaption = toolItem.Text;
					}

					// Here the audit entry is written after the fetch but before the rows are
					// grouped.
					CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry()
					{
						AuditIdPK = Guid.NewGuid().ToString(),
						ActionDate = CDT.GetCurrentDateTime(),
						OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
						SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
						ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
						AuditEntity = "BACKOFFICE",
						Actions = "REPORT_PRINTED",
						Description = string.Format("{0} - ({1} TO {2})", reportCaption, dtFromDate.ToString(CLocale.DateFormat), dtToDate.ToString(CLocale.DateFormat))
					});

					Dictionary<string, CReportManagerEx.BranchSaleDayWise> list = new Dictionary<string, CReportManagerEx.BranchSaleDayWise>(StringComparer.OrdinalIgnoreCase);

					if (dtBranchSalesList?.Rows.Count > 0)
					{
						DataRowCollection dr = dtBranchSalesList.Rows;
						int count = dr.Count;
						string key = string.Empty;
						DateTime createdDate;
						decimal quantity = 0,
							itemTotal = 0,
							itemDiscountTotal = 0;

						for (int index = 0; index < count; index++)
						{
							// CreatedDate is cast directly, so every row must hold a DateTime in
							// that column; a DBNull value makes the cast throw
							// InvalidCastException.
							createdDate = (DateTime)dr[index]["CreatedDate"];

							quantity = dr[index]["QuantitySold"].ToDecimal(0).Value;
							itemTotal = dr[index]["GrandSubTotal"].ToDecimal(0).Value;
							itemDiscountTotal = dr[index]["GrandDiscountAmount"].ToDecimal(0).Value;
							// Uses the same year-month-day key as the other report, so all of a
							// day's rows merge into one BranchSaleDayWise entry.
							key = string.Format("{0}{1:00}{2:00}", createdDate.Year, createdDate.Month, createdDate.Day);

							if (!list.ContainsKey(key))
							{
								list[key] = new CReportManagerEx.BranchSaleDayWise()
								{
									CreatedDate = new DateTime(createdDate.Year, createdDate.Month, createdDate.Day),
								};
							}

							CReportManagerEx.BranchSaleDayWise bs = list[key];

							bs.QuantitySold = bs.QuantitySold + quantity;
							bs.GrandSubTotal = bs.GrandSubTotal + itemTotal;
							bs.GrandDiscountTotal = bs.GrandDiscountTotal + itemDiscountTotal;
							bs.GrandTotal = bs.GrandSubTotal - bs.GrandDiscountTotal;
						}
					}

					DataTable dtBranchSales = new DataTable("BranchSalesDayWiseList");

					dtBranchSales.Columns.Add("CreatedDateString", typeof(string));
					dtBranchSales.Columns.Add("CreatedDate", typeof(DateTime));
					dtBranchSales.Columns.Add("QuantitySold", typeof(decimal));
					dtBranchSales.Columns.Add("ItemTotal", typeof(decimal));
					dtBranchSales.Columns.Add("ItemTotalDiscount", typeof(decimal));
					dtBranchSales.Columns.Add("NetItemTotal", typeof(decimal));

					dtBranchSales.AcceptChanges();

					DataRow dataRow = null;
					CReportManagerEx.BranchSaleDayWise item = null;

					foreach (string skey in list.Keys)
					{
						item = list[skey];

						dataRow = dtBranchSales.NewRow();
						dataRow["CreatedDateString"] = CFormatHelper.FormDateTime(item.CreatedDate, CLocale.DateFormat);
						dataRow["CreatedDate"] = item.CreatedDate;
						dataRow["QuantitySold"] = item.QuantitySold;
						dataRow["ItemTotal"] = item.GrandSubTotal;
						dataRow["ItemTotalDiscount"] = item.GrandDiscountTotal;
						dataRow["NetItemTotal"] = item.GrandTotal;

						dtBranchSales.Rows.Add(dataRow);
					}

					// The rows are sorted by CreatedDate as in the other report, and this grouped,
					// date-ordered table is what the report window displays.
					dtBranchSales = new DataView(dtBranchSales) { Sort = "CreatedDate" }.ToTable();

					ReportDataWindow frmReport = new ReportDataWindow()
					{
						ReportTitle = selectedOffice.OfficeName + " - " + CLocale.GetTextByName("SALES_DAY_WISE", "Sales Day Wise"),
						ReportData = dtBranchSales
					};

					using (frmReport)
					{
						frmReport.OnPrintReportData += (sender1, e1) =>
						{
						};

						frmReport.ShowDialog(this);
					}
				}
			}

			#endregion
		}
	}
}
