/*
 * Menu handlers that build back-office reports and show them in a modal grid window. Each handler
 * may check a permission or ask for parameters such as an office, a date, a date range or an order
 * type. It then fills a report-data object by running that object's UIMethod_FETCH_DATA under a
 * wait dialog. Next it writes a BACKOFFICE audit entry described by the clicked menu item's text,
 * and finally shows the fetched DataTable in a ReportDataWindow whose print event goes to the same
 * report-data object. The code reads the data fields right after ShowWaitDialog, so it relies on
 * the fetch having finished by the time that call returns. The branch-inventory handler also
 * pivots its rows into one row per common code and colour, with one quantity column per size.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.AppContext;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.ObjectLib;
using ElteRio.Common;
using ElteRio.Devices;
using ElteRio.Windows;
using ElteRio.Windows.Theme;
using TenTec.Windows.iGridLib;
using ElteRio.LinkedPOS.AppContext.BusinessLayer;
using ElteRio.IntegrationKit;
using ElteRio.Barcoder;
using ElteRio.LinkedPOS.WhiteLabel;

using LinkedPOSDataSyncAPI.ServiceReference1;

using ElteRio.MessagingClient;
using ElteRio.MessagingCommon;
using ElteRio.MachineLearning;
using ElteRio.LinkedPOS;
using ElteRio.LinkedPOS.IntegrationKit;
using System.Xml.Linq;

namespace ElteRio.LinkedPOS
{
	public partial class AppMainWindowEx
	{
		/// <summary>
		/// Used as the Actions value of every audit entry written in this file, whichever report
		/// was opened.
		/// </summary>
		internal const string AUDIT_ACTION_STOKSUMMARY = "REPORT_PRINTED";
		/// <summary>
		/// Needs the permission check to pass and an office to be picked; cancelling the office
		/// dialog leaves the handler with no fetch, no audit entry and no window.
		/// </summary>
		private void mnuReports_BRANCHES_INVENTORY_SUMMARY_Click(object sender, EventArgs e)
		{
			
			// Any result other than kOK stops the handler before the office dialog opens.
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(kPermissionIds.kApp_BackOffice, kPermissionIds.kRP_CanPrintInventoryBranchesRepor)
				!= enReturnCode.kOK)
			{
				// The message is looked up by the return code's name, with the MsgMap text for the
				// current language as the fallback.
				Msg.Err(CLocale.GetTextByName(enReturnCode.kMisingPermissions.ToString(),
					MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.kMisingPermissions]), null);
				return;
			}

			CrossOfficeInventoryReportData _reportData = new CrossOfficeInventoryReportData();
			// Stays null only if the dialog is cancelled, and the handler returns in that case;
			// the office name is later read for both the audit description and the window title.
			_reportData.selectedOffice = null;
			using (var _OfficeLookup = new OfficeLookupDialog())
			{
				if (_OfficeLookup.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}
				_reportData.selectedOffice = _OfficeLookup._SelectedOffice;
			}

			// Cleared before the fetch so that the null check further down can tell whether the
			// fetch produced a table.
			_reportData.dtBranchInventoryData = null;

			WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
				CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
				_reportData.UIMethod_FETCH_DATA);

			// Falls back to an empty string when the handler is invoked by something other than a
			// ToolStripMenuItem.
			_reportData._Description = "";
			var _menuItem = sender as ToolStripMenuItem;
			if (_menuItem != null)
			{
				_reportData._Description = _menuItem.Text;
			}

			// The audit entry is written whether or not the fetch returned rows.
			CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry()
			{
				AuditIdPK = Guid.NewGuid().ToString(),
				ActionDate = CDT.GetCurrentDateTime(),
				OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
				SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
				ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
				AuditEntity = "BACKOFFICE",
				Actions = AUDIT_ACTION_STOKSUMMARY,
				Description = string.Format("{0} - {1}", _reportData._Description, _reportData.selectedOffice.OfficeName)
			});

			// If the fetch left no table, this empty DataTable is what the report window shows.
			DataTable _dtPreparedData = new DataTable();
			if (_reportData.dtBranchInventoryData != null)
			{
				// Clone copies only the schema. ItemCode and ItemSize are removed because size
				// becomes a set of columns, and SerNo is moved to the first position.
				_dtPreparedData = _reportData.dtBranchInventoryData.Clone();
				_dtPreparedData.Columns.Remove("ItemCode");
				_dtPreparedData.Columns.Remove("ItemSize");
				_dtPreparedData.Columns.Add("SerNo", typeof(int)).SetOrdinal(0);

				DataView dv = new DataView(_reportData.dtBranchInventoryData);
				// Builds one decimal column per distinct size. DBNull converts to an empty string,
				// so blank and missing sizes all share the "." column, and the case-insensitive
				// dictionary keeps sizes that differ only in case from adding a second column.
				DataTable _dtDistinctItemSizes = dv.ToTable(true, new string[] { "ItemSize" });
				if (_dtDistinctItemSizes?.Rows.Count > 0)
				{
					string _sItemSize1 = "";
					var _dicItemSizes = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
					foreach (DataRow _rItemSize in _dtDistinctItemSizes.Rows)
					{
						_sItemSize1 = Convert.ToString(_rItemSize[0]) ?? ".";
						if (string.IsNullOrWhiteSpace(_sItemSize1))
						{
							_sItemSize1 = ".";
						}
						if (!_dicItemSizes.ContainsKey(_sItemSize1))
						{
							_dtPreparedData.Columns.Add(_sItemSize1, typeof(decimal));
							_dicItemSizes.Add(_sItemSize1, CLocale.DigitsAfterDecimalInQuantity);
						}
					}
				}
				// Added after the size columns so the two totals come last in the grid.
				_dtPreparedData.Columns.Add("TotalQuantity", typeof(decimal));
				_dtPreparedData.Columns.Add("ItemTotal", typeof(decimal));

				string sItemCodeColor = "";
				string sItemSize = "";
				string sItemColor = "";
				decimal dQtyInStock, dTotalQty, dQtySold, dUnitPriceSelling;
				dQtyInStock = dTotalQty = dQtySold = dUnitPriceSelling = default(decimal);
				DataRow _row1 = null;
				// Maps each CommonCode_Color key to its output row. For example, source rows
				// (A100, Red, S, stock 5, price 10) and (A100, Red, M, stock 3, price 10) become
				// one row with S=5, M=3, TotalQuantity=8 and ItemTotal=80.
				Dictionary<string, DataRow> _dicItemsAndRows = new Dictionary<string, DataRow>();
				foreach (DataRow _row in _reportData.dtBranchInventoryData.Rows)
				{
					// A missing code becomes empty, so every code-less row with the same colour
					// lands in one output row.
					string sItemCode = _row["CommonCode"] as string;
					if (sItemCode == null)
					{
						sItemCode = "";
					}

					// The as-cast yields null for DBNull and for any non-string value; such sizes,
					// like blank ones, go to the "." column to match the column set built above.
					sItemSize = _row["ItemSize"] as string ?? ".";
					sItemColor = _row["ItemColor"] as string ?? "";

					if (string.IsNullOrWhiteSpace(sItemSize))
					{
						sItemSize = ".";
					}
					sItemCodeColor = sItemCode + "_" + sItemColor;
					// Only the first source row of each code and colour creates an output row;
					// later rows only add to its size and total cells.
					if (!_dicItemsAndRows.ContainsKey(sItemCodeColor))
					{
						// The row is added first and then filled from the first source row of the
						// group. Its SerNo is the row count just after adding, which gives a
						// 1-based number in order of first appearance.
						_dtPreparedData.Rows.Add(_row1 = _dtPreparedData.NewRow());
						CValueIjector.InjectFrom(_row1, _row);
						_dicItemsAndRows.Add(sItemCodeColor, _row1);
						_row1["SerNo"] = _dtPreparedData.Rows.Count;
					}
					// Null or unconvertible stock and price values count as zero.
					dQtyInStock = CTypeHelper.ToDecimal(_row["StockAvailable"], default(decimal)).Value;
					dUnitPriceSelling = CTypeHelper.ToDecimal(_row["SellingPricePerUnit"], default(decimal)).Value;
					// The size cell is overwritten, not summed. If two source rows share code,
					// colour and size, the cell keeps the last stock value, while both rows still
					// add to TotalQuantity and ItemTotal.
					_dicItemsAndRows[sItemCodeColor][sItemSize] = dQtyInStock;
					// On a fresh row the total is still DBNull, which converts to the zero
					// default, so the first addition starts from 0.
					dTotalQty = CTypeHelper.ToDecimal(_dicItemsAndRows[sItemCodeColor]["TotalQuantity"], default(decimal)).Value;
					_dicItemsAndRows[sItemCodeColor]["TotalQuantity"] = dTotalQty + dQtyInStock;
					dQtySold = CTypeHelper.ToDecimal(_dicItemsAndRows[sItemCodeColor]["ItemTotal"], default(decimal)).Value;
					// ItemTotal accumulates stock times selling price for each source row, so it
					// is the stock value of the code and colour across all sizes.
					_dicItemsAndRows[sItemCodeColor]["ItemTotal"] = dQtySold + (dQtyInStock * dUnitPriceSelling);
				}
				// Marks the pivoted rows as unchanged before they are handed to the report window.
				_dtPreparedData.AcceptChanges();
			}

			// The window is disposed when its modal dialog closes. Printing from it calls back
			// into the report-data object, which still holds the fetched data.
			using (var _ReportForm = new ReportDataWindow())
			{
				_ReportForm.ReportTitle = _reportData.selectedOffice.OfficeName + " - " + CLocale.GetTextByName("INVENTORY", "Inventory");
				_ReportForm.ReportData = _dtPreparedData;
				_ReportForm.OnPrintReportData += _reportData.btnPrintReport_Click;
				_ReportForm.ShowDialog(this);
			}
		}

		/// <summary>
		/// No permission check and no parameter dialog; the handler fetches, audits and shows the
		/// items list at once.
		/// </summary>
		private void mnuReports_ItemsReports_ItemListReports_Click(object sender, EventArgs e)
		{
			ItemListReportData _reportData = new ItemListReportData();

			_reportData.itemsListReportData = null;

			WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
				CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
				_reportData.UIMethod_FETCH_DATA);

			// The audit description is just the menu text, or empty when the sender is not a menu
			// item.
			string s = "";
			var mnuItem = sender as ToolStripMenuItem;
			if (mnuItem != null)
			{
				s = mnuItem.Text;
			}

			CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry()
			{
				AuditIdPK = Guid.NewGuid().ToString(),
				ActionDate = CDT.GetCurrentDateTime(),
				OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
				SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
				ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
				AuditEntity = "BACKOFFICE",
				Actions = AUDIT_ACTION_STOKSUMMARY,
				Description = s
			});

			using (var _ReportForm = new ReportDataWindow())
			{
				_ReportForm.ReportTitle = CLocale.GetTextByName("ITEMS_LIST", "Items List");
				_ReportForm.ReportData = _reportData.itemsListReportData;
				_ReportForm.OnPrintReportData += _reportData.btnPrintReport_Click;
				_ReportForm.ShowDialog(this);
			}
		}

		/// <summary>
		/// Same sequence as the items list, but the data comes from the non-stock report object and
		/// the window gets a different title.
		/// </summary>
		private void mnuReports_ItemsReports_ItemNonStockListReports_Click(object sender, EventArgs e)
		{
			ItemNonStockListReportData _reportData = new ItemNonStockListReportData();
			_reportData.itemsListReportData = null;

			WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
				CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
				_reportData.UIMethod_FETCH_DATA);

			string s = "";
			var mnuItem = sender as ToolStripMenuItem;
			if (mnuItem != null)
			{
				s = mnuItem.Text;
			}

			CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry()
			{
				AuditIdPK = Guid.NewGuid().ToString(),
				ActionDate = CDT.GetCurrentDateTime(),
				OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
				SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
				ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
				AuditEntity = "BACKOFFICE",
				Actions = AUDIT_ACTION_STOKSUMMARY,
				Description = s
			});

			using (var _ReportForm = new ReportDataWindow())
			{
				_ReportForm.ReportTitle = CLocale.GetTextByName("ITEMS_NON_STOCK_LIST", "Items (Non-Stock) List");
				_ReportForm.ReportData = _reportData.itemsListReportData;
				_ReportForm.OnPrintReportData += _reportData.btnPrintReport_Click;
				_ReportForm.ShowDialog(this);
			}
		}

		/// <summary>
		/// Same fetch, audit and show sequence, using the product list report object.
		/// </summary>
		private void mnuReports_ItemsReports_ProductListReports_Click(object sender, EventArgs e)
		{
			ProductListReportData _reportData = new ProductListReportData();
			_reportData.productListReportData = null;

			WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
				CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
				_reportData.UIMethod_FETCH_DATA);

			string s = "";
			var mnuItem = sender as ToolStripMenuItem;
			if (mnuItem != null)
			{
				s = mnuItem.Text;
			}

			CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry()
			{
				AuditIdPK = Guid.NewGuid().ToString(),
				ActionDate = CDT.GetCurrentDateTime(),
				OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
				SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
				ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
				AuditEntity = "BACKOFFICE",
				Actions = AUDIT_ACTION_STOKSUMMARY,
				Description = s
			});

			using (var _ReportForm = new ReportDataWindow())
			{
				_ReportForm.ReportTitle = CLocale.GetTextByName("PRODUCTS_LIST", "Products List");
				_ReportForm.ReportData = _reportData.productListReportData;
				_ReportForm.OnPrintReportData += _reportData.btnPrintReport_Click;
				_ReportForm.ShowDialog(this);
			}
		}

		/// <summary>
		/// Same sequence, with the table taken from dtItemListReportData of the stock report
		/// object.
		/// </summary>
		private void mnuReports_ItemsReports_ItemsStockReports_Click(object sender, EventArgs e)
		{
			ItemsStockReportData _reportData = new ItemsStockReportData();
			_reportData.dtItemListReportData = null;

			WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
				CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
				_reportData.UIMethod_FETCH_DATA);

			string s = "";
			var mnuItem = sender as ToolStripMenuItem;
			if (mnuItem != null)
			{
				s = mnuItem.Text;
			}

			CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry()
			{
				AuditIdPK = Guid.NewGuid().ToString(),
				ActionDate = CDT.GetCurrentDateTime(),
				OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
				SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
				ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
				AuditEntity = "BACKOFFICE",
				Actions = AUDIT_ACTION_STOKSUMMARY,
				Description = s
			});

			using (var _ReportForm = new ReportDataWindow())
			{
				_ReportForm.ReportTitle = CLocale.GetTextByName("ITEMS_STOCK", "Items Stock");
				_ReportForm.ReportData = _reportData.dtItemListReportData;
				_ReportForm.OnPrintReportData += _reportData.btnPrintReport_Click;
				_ReportForm.ShowDialog(this);
			}
		}

		/// <summary>
		/// Same sequence for items under stock; no parameters are asked for.
		/// </summary>
		private void mnuReports_ItemsReports_ItemsUnderStockReports_Click(object sender, EventArgs e)
		{
			ItemsUnderStockReportData _reportData = new ItemsUnderStockReportData();

			_reportData.dtItemsUnderStockData = null;

			WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
				CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
				_reportData.UIMethod_FETCH_DATA);

			string s = "";
			var mnuItem = sender as ToolStripMenuItem;
			if (mnuItem != null)
			{
				s = mnuItem.Text;
			}

			CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry()
			{
				AuditIdPK = Guid.NewGuid().ToString(),
				ActionDate = CDT.GetCurrentDateTime(),
				OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
				SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
				ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
				AuditEntity = "BACKOFFICE",
				Actions = AUDIT_ACTION_STOKSUMMARY,
				Description = s
			});

			using (var _ReportForm = new ReportDataWindow())
			{
				_ReportForm.ReportTitle = CLocale.GetTextByName("ITEMS_UNDER_STOCK", "Items Under Stock");
				_ReportForm.ReportData = _reportData.dtItemsUnderStockData;
				_ReportForm.OnPrintReportData += _reportData.btnPrintReport_Click;
				_ReportForm.ShowDialog(this);
			}
		}

		/// <summary>
		/// Asks for no date. Whatever expiry window applies is set inside the report-data object,
		/// and the audit description holds only the menu text.
		/// </summary>
		private void mnuReports_ItemsReports_ItemsExpiry_Click(object sender, EventArgs e)
		{
			ItemsExpiryIn30DaysReportData _reportData = new ItemsExpiryIn30DaysReportData();
			_reportData.dtItemsExpiryData = null;

			WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
				CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
				_reportData.UIMethod_FETCH_DATA);

			string s = "";
			var mnuItem = sender as ToolStripMenuItem;
			if (mnuItem != null)
			{
				s = mnuItem.Text;
			}

			CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry()
			{
				AuditIdPK = Guid.NewGuid().ToString(),
				ActionDate = CDT.GetCurrentDateTime(),
				OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
				SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
				ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
				AuditEntity = "BACKOFFICE",
				Actions = AUDIT_ACTION_STOKSUMMARY,
				Description = s
			});

			using (var _ReportForm = new ReportDataWindow())
			{
				_ReportForm.ReportTitle = CLocale.GetTextByName("ITEMS_EXPRY", "Items Expiry");
				_ReportForm.ReportData = _reportData.dtItemsExpiryData;
				_ReportForm.OnPrintReportData += _reportData.btnPrintReport_Click;
				_ReportForm.ShowDialog(this);
			}
		}

		private void mnuReports_ItemsReports_ItemsExpiryByDate_Click(object sender, EventArgs e)
		{
			ItemsExpiryOnOrBeforeReportData _reportData = new ItemsExpiryOnOrBeforeReportData();
			// Today plus 30 days is preselected in the date dialog. Cancelling returns before any
			// fetch or audit, and OK replaces the date with the user's choice.
			_reportData.expiryOnOrBeforeDate = DateTime.Today.AddDays(30);
			using (var f = new SingleDateDialog())
			{
				f.SelectedDate = _reportData.expiryOnOrBeforeDate;
				if (f.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}
				_reportData.expiryOnOrBeforeDate = f.SelectedDate;
			}

			// Shares the title key and the data field name with the fixed-window expiry report
			// above; only the chosen cutoff date differs.
			_reportData.dtItemsExpiryData = null;

			WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
				CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
				_reportData.UIMethod_FETCH_DATA);

			string s = "";
			var mnuItem = sender as ToolStripMenuItem;
			if (mnuItem != null)
			{
				s = mnuItem.Text;
			}

			CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry()
			{
				AuditIdPK = Guid.NewGuid().ToString(),
				ActionDate = CDT.GetCurrentDateTime(),
				OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
				SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
				ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
				AuditEntity = "BACKOFFICE",
				Actions = AUDIT_ACTION_STOKSUMMARY,
				Description = s
			});

			using (var _ReportForm = new ReportDataWindow())
			{
				_ReportForm.ReportTitle = CLocale.GetTextByName("ITEMS_EXPRY", "Items Expiry");
				_ReportForm.ReportData = _reportData.dtItemsExpiryData;
				_ReportForm.OnPrintReportData += _reportData.btnPrintReport_Click;
				_ReportForm.ShowDialog(this);
			}
		}

		private void mnuReports_ItemsReports_ItemsMovement_Click(object sender, EventArgs e)
		{
			ItemsMovementReportData _reportData = new ItemsMovementReportData();
			// These defaults are not passed to the range dialog. On OK they are replaced by the
			// dialog's dates, and on cancel the handler returns, so they never reach the fetch.
			_reportData.StartDate = DateTime.Today.AddMonths(-1);
			_reportData.EndDate = DateTime.Today;

			using (var f = new DateRangeDialog())
			{
				if (f.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}
				_reportData.StartDate = f.StartDate;
				_reportData.EndDate = f.EndDate;
			}
			// Cleared so the window receives null rather than old data if the fetch sets nothing.
			_reportData.dtItemsMovementData = null;

			WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
				CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
				_reportData.UIMethod_FETCH_DATA);

			string s = "";
			var mnuItem = sender as ToolStripMenuItem;
			if (mnuItem != null)
			{
				s = mnuItem.Text;
			}

			CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry()
			{
				AuditIdPK = Guid.NewGuid().ToString(),
				ActionDate = CDT.GetCurrentDateTime(),
				OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
				SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
				ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
				AuditEntity = "BACKOFFICE",
				Actions = AUDIT_ACTION_STOKSUMMARY,
				Description = s
			});

			using (var _ReportForm = new ReportDataWindow())
			{
				_ReportForm.ReportTitle = CLocale.GetTextByName("ITEMS_MOVEMENT", "Items Movement");
				_ReportForm.ReportData = _reportData.dtItemsMovementData;
				_ReportForm.OnPrintReportData += _reportData.btnPrintReport_Click;
				_ReportForm.ShowDialog(this);
			}
		}

		/// <summary>
		/// The report-data object is created before the permission check, but nothing is fetched or
		/// audited unless the check returns kOK.
		/// </summary>
		private void mnuReports_PurchaseReports_PurchaseOrderListReport_Click(object sender, EventArgs e)
		{
			PurchaseOrderListReportData _reportData = new PurchaseOrderListReportData();

			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(kPermissionIds.kApp_BackOffice, kPermissionIds.kPU_ListPurchaseOrders)
				!= enReturnCode.kOK)
			{
				Msg.Err(CLocale.GetTextByName(enReturnCode.kMisingPermissions.ToString(),
					MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.kMisingPermissions]), null);
				return;
			}

			// A -1 order type and today's start-of-day to end-of-day range are set first.
			// Cancelling the dialog returns, and on OK all three values come from the dialog.
			_reportData.orderType = -1;
			_reportData.fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
			_reportData.toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;

			using (var _SaleOrderForm = new SalePurchaseOrdersReportDialog())
			{
				if (_SaleOrderForm.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}
				_reportData.orderType = _SaleOrderForm.OrderType;
				_reportData.fromDate = _SaleOrderForm.FromDate;
				_reportData.toDate = _SaleOrderForm.ToDate;
			}

			// Cleared before the fetch so the window shows only what this fetch returns.
			_reportData.DtPurchaseOrderList = null;

			WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
				CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
				_reportData.UIMethod_FETCH_DATA);

			string s = "";
			var mnuItem = sender as ToolStripMenuItem;
			if (mnuItem != null)
			{
				s = mnuItem.Text;
			}

			// Unlike the other list reports, the audit description also carries the chosen range,
			// formatted with CLocale.DateFormat as "menu text - (from TO to)".
			CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry()
			{
				AuditIdPK = Guid.NewGuid().ToString(),
				ActionDate = CDT.GetCurrentDateTime(),
				OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
				SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
				ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
				AuditEntity = "BACKOFFICE",
				Actions = AUDIT_ACTION_STOKSUMMARY,
				Description = string.Format("{0} - ({1} TO {2})", s, _reportData.fromDate.ToString(CLocale.DateFormat), _reportData.toDate.ToString(CLocale.DateFormat))
			});

			// The window's print event is wired to the same object that holds the chosen order
			// type and dates.
			using (var _ReportForm = new ReportDataWindow())
			{
				_ReportForm.ReportTitle = CLocale.GetTextByName("PURCHASE_ORDERS_LIST", "Purchase Orders List");
				_ReportForm.ReportData = _reportData.DtPurchaseOrderList;
				_ReportForm.OnPrintReportData += _reportData.btnPrintReport_Click;
				_ReportForm.ShowDialog(this);
			}
		}
	}
}
