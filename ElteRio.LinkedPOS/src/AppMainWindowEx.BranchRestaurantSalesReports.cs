/*
 * Four menu handlers that each let a user pick a branch office and a date range, fetch that
 * branch's restaurant sales through CClientContext.Current.LinkedPOS, write a REPORT_PRINTED audit
 * entry and show the result in a modal ReportDataWindow. Each handler first requires the POS_Home
 * or the BackOffice_Home permission, and it returns without output whenever a lookup dialog is not
 * confirmed. The plain and item-wise reports show the fetched table as it is returned. The
 * day-wise and category-wise reports regroup the rows on the client: one builds a row per calendar
 * day, the other a grid of categories against days. Filters are built as CFilter lists and
 * converted with Transform for each fetch.
 */
using ElteRio.Common;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.MessagingClient;
using ElteRio.Windows;
using LinkedPOSDataSyncAPI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using TenTec.Windows.iGridLib;
using ElteRio.LinkedPOS.WhiteLabel;
using System.Net.Http;
using Newtonsoft.Json;
using ElteRio.Devices;
using ElteRio.MachineLearning;
using ElteRio.LinkedPOS.IntegrationKit.Interfaces;
using System.ServiceProcess;
using ElteRio.LinkedPOS.DbContext;
using System.Xml.Linq;
using TenTec.Windows.iGridLib.iButtons;
using ElteRio.Barcoder;
using ShopifySharp;
using System.Runtime.Remoting;
using FastReport.Preview;
using System.Web;
using TenTec.Windows.iGridLib.Printing;

namespace ElteRio.LinkedPOS {
	public partial class AppMainWindowEx : ThemedForm {
		#region Reports
		
		/// <summary>
		/// Plain sales report. OfficeLookupDialogEx supplies both the office and the date range in
		/// one dialog, and those dates are used as they come back, without the start-of-day and
		/// end-of-day step the other handlers apply.
		/// </summary>
		private void mnuReports_BRANCHES_RESTAURANT_SALES_Click(object sender, EventArgs e)
		{
			int OrderTypeId = 0;

			DateTime fromDate = DateTime.Now, toDate = DateTime.Now;

			// CheckAnyPermissions passes when the user holds at least one of the two listed
			// permissions. Any other return code stops the report before a dialog opens.
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { (ushort)enPermission.POS_Home, (ushort)enPermission.BackOffice_Home }) != enReturnCode.OK)
			{
				// The message text is looked up by the return code's name. The MsgMap entry for
				// the current language's two-letter code is the fallback text.
				Msg.Err(CLocale.GetTextByName(enReturnCode.PERMISSION_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.PERMISSION_DENIED]), null);
				return;
			}

			VMOrgOffices selOff = null;
			using (OfficeLookupDialogEx dlgOffice = new OfficeLookupDialogEx())
			{
				// Cancelling the dialog ends the handler with nothing fetched or audited.
				if (dlgOffice.ShowDialog(this) != DialogResult.OK)
					return;
				// OrderTypeId stays 0, so the check below always adds an OrderTypeIdFK filter with
				// the value "0". Only -1 would leave that filter out.
				OrderTypeId = 0;
				// selOff is still read after the dialog is disposed: it supplies the office id for
				// the fetch and the name for the window title.
				selOff = dlgOffice._SelectedOffice;
				fromDate = dlgOffice._FromDate;
				toDate = dlgOffice._ToDate;
			}

			// The fetch takes a list of office ids, and this report always sends only the one
			// selected office.
			var selectedOfficeIdList = new List<int>() { selOff.OfficeIdPK };
			List<CFilter> filtersList = new List<CFilter>();
			// Unlike the date filters in the other three handlers, this one sets no ObjectName.
			CFilter fltr = new CFilter
			{
				CLRDataType = typeof(DateTime).ToString(),
				ColumnName = "CreatedDate",
				ContentType = enGridColumnContentType.DateTime,
				Operator = CFilter.CompareOperators.Between
			};
			fltr.Values.Add(fromDate);

			fltr.Values.Add(toDate);
			filtersList.Add(fltr);
			if (OrderTypeId != -1)
			{
				fltr = new CFilter
				{
					CLRDataType = typeof(Int32).ToString(),
					ColumnName = "OrderTypeIdFK",
					ContentType = enGridColumnContentType.NumberType,
					Operator = CFilter.CompareOperators.EqualTo
				};
				// The order type id is added to Values as text, while the date bounds above are
				// added as DateTime values.
				fltr.Values.Add(OrderTypeId.ToString());
				filtersList.Add(fltr);
			}
			DataTable dtBranchSalesData = null;
			// The fetch runs inside the lambda given to ShowWaitDialog. The table comes back
			// through the out parameter into the captured local, and dtBranchSalesData is read
			// only after ShowWaitDialog returns.
			WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
				CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
				() =>
				{
					CClientContext.Current.LinkedPOS.GetBranchRestuSalesData(selectedOfficeIdList, filtersList.Transform(), out dtBranchSalesData);
				}
			);
			string strRestaurant = "";
			// The audit description starts with the clicked menu item's text. When the sender is
			// not a ToolStripMenuItem, it starts with an empty string instead.
			ToolStripMenuItem tsm = sender as ToolStripMenuItem;
			if (tsm != null)
			{
				strRestaurant = tsm.Text;
			}

			// The audit entry is written after the fetch and before the window opens, whatever the
			// fetch returned. Its description has the form "<menu text> - (<from> TO <to>)", with
			// both dates in CLocale.DateFormat.
			CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry()
			{
				AuditIdPK = Guid.NewGuid().ToString(),
				ActionDate = CDT.GetCurrentDateTime(),
				OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
				SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
				ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
				AuditEntity = enAuditEntity.BACKOFFICE.ToString(),
				Actions = enAuditAction.REPORT_PRINTED.ToString(),
				Description = string.Format("{0} - ({1} TO {2})", strRestaurant, fromDate.ToString(CLocale.DateFormat), toDate.ToString(CLocale.DateFormat))
			});
			// The title joins the office name and the localized "Sale Orders List" caption.
			ReportDataWindow rdw = new ReportDataWindow();
			rdw.ReportTitle = selOff.OfficeName + " - " + CLocale.GetTextByName("SALE_ORDERS_LIST", "Sale Orders List");
			rdw.ReportData = dtBranchSalesData;
			// The using block disposes the window once the modal ShowDialog has returned.
			using (rdw)
			{
				rdw.ShowDialog(this);
			}
		}

		/// <summary>
		/// Day-wise report. The rows fetched for one office are totalled per calendar day on the
		/// client and shown as one row per day, in date order.
		/// </summary>
		private void mnuReports_BRANCHES_RESTAURANT_SALES_DAY_WISE_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { (ushort)enPermission.POS_Home, (ushort)enPermission.BackOffice_Home }) != enReturnCode.OK)
			{
				Msg.Err(CLocale.GetTextByName(enReturnCode.PERMISSION_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.PERMISSION_DENIED]), null);
				return;
			}

			VMOrgOffices selOff = null;
			// This handler uses OfficeLookupDialog, which supplies only the office. The dates come
			// from a separate DateRangeDialog below.
			using (OfficeLookupDialog dlgOffice = new OfficeLookupDialog())
			{
				if (dlgOffice.ShowDialog(this) != DialogResult.OK)
					return;
				selOff = dlgOffice._SelectedOffice;
			}

			// These defaults are replaced by the date dialog's values before they are used,
			// because the report runs only when that dialog returns OK.
			DateTime fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value, toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value; //TODAY DEFAULT

			using (DateRangeDialog dlgDates = new DateRangeDialog())
			{
				// Any result other than OK leaves the handler with no fetch, no audit entry and no
				// window.
				if (dlgDates.ShowDialog(this) == DialogResult.OK)
				{
					var selectedOfficeIdList = new List<int>();
					selectedOfficeIdList.Add(selOff.OfficeIdPK);
					// The dialog's dates pass through ToStartOfDay and ToEndOfDay. The same
					// adjusted values feed both the filter and the audit description.
					fromDate = CTypeHelper.ToStartOfDay(dlgDates.StartDate).Value;
					toDate = CTypeHelper.ToEndOfDay(dlgDates.EndDate).Value;

					List<CFilter> filtersList = new List<CFilter>();
					// Unlike the plain report's filter, this one also sets ObjectName to
					// RestuOrders.
					CFilter fltr = new CFilter
					{
						ObjectName = "RestuOrders",
						CLRDataType = typeof(DateTime).ToString(),
						ColumnName = "CreatedDate",
						ContentType = enGridColumnContentType.DateTime,
						Operator = CFilter.CompareOperators.Between
					};
					fltr.Values.Add(fromDate);
					fltr.Values.Add(toDate);
					filtersList.Add(fltr);

					DataTable dtBranchSalesList = null;
					WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
						CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
						() =>
						{
							// The returned table must have CreatedDate, QuantitySold,
							// GrandSubTotal and GrandDiscountAmount columns, because the loop
							// below reads them by name.
							CClientContext.Current.LinkedPOS.GetBranchRestuSaleDayWiseData(selectedOfficeIdList, filtersList.Transform(), out dtBranchSalesList);
						}
					);

					string strDayWise = "";
					ToolStripMenuItem tsm = sender as ToolStripMenuItem;
					if (tsm != null)
					{
						strDayWise = tsm.Text;
					}

					CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry()
					{
						AuditIdPK = Guid.NewGuid().ToString(),
						ActionDate = CDT.GetCurrentDateTime(),
						OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
						SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
						ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
						AuditEntity = enAuditEntity.BACKOFFICE.ToString(),
						Actions = enAuditAction.REPORT_PRINTED.ToString(),
						Description = string.Format("{0} - ({1} TO {2})", strDayWise, fromDate.ToString(CLocale.DateFormat), toDate.ToString(CLocale.DateFormat))
					});
					// Days are keyed by an eight-digit year-month-day string. Every row from the
					// same calendar day, whatever its time, therefore lands on one
					// BranchSaleDayWise entry.
					Dictionary<string, CReportManagerEx.BranchSaleDayWise> daySaleDic = new Dictionary<string, CReportManagerEx.BranchSaleDayWise>(StringComparer.OrdinalIgnoreCase);
					// A null table, or one with no rows, skips the loop and yields a report with
					// only the column headers.
					if (dtBranchSalesList?.Rows.Count > 0)
					{
						DataRowCollection rows = dtBranchSalesList.Rows;
						int rowCount = rows.Count;
						CReportManagerEx.BranchSaleDayWise oDay = null;
						string bDay = string.Empty;
						DateTime orderDate;
						decimal quantity = 0;
						decimal subTotal = 0;
						decimal disTotal = 0;
						for (int i = 0; i < rowCount; i++)
						{
							// CreatedDate must hold a DateTime in every row, because the direct
							// cast admits no DBNull.
							orderDate = (DateTime)rows[i]["CreatedDate"];
							// Each of the three amounts goes through CTypeHelper.ToDecimal with 0
							// as its second argument, and the result is taken from .Value.
							quantity = CTypeHelper.ToDecimal(rows[i]["QuantitySold"], 0).Value;
							subTotal = CTypeHelper.ToDecimal(rows[i]["GrandSubTotal"], 0).Value;
							disTotal = CTypeHelper.ToDecimal(rows[i]["GrandDiscountAmount"], 0).Value;
							// The {1:00} and {2:00} formats pad month and day to two digits, so
							// month 3 and day 7 become "03" and "07". This keeps every key eight
							// digits long and distinct for each day.
							bDay = string.Format("{0}{1:00}{2:00}", orderDate.Year, orderDate.Month, orderDate.Day);
							if (!daySaleDic.ContainsKey(bDay))
							{
								// The new entry's CreatedDate keeps only the date part of the
								// first row seen for that day.
								daySaleDic[bDay] = new CReportManagerEx.BranchSaleDayWise()
								{
									CreatedDate = new DateTime(orderDate.Year, orderDate.Month, orderDate.Day),
								};
							}
							oDay = daySaleDic[bDay];

							oDay.QuantitySold += quantity;
							oDay.GrandSubTotal += subTotal;
							oDay.GrandDiscountTotal += disTotal;
							// GrandTotal is recomputed from the running sums on every row, so
							// after the day's last row it equals subtotal minus discount. For
							// example, two rows with subtotals 100 and 50 and discounts 10 and 5
							// end with 150, 15 and 135.
							oDay.GrandTotal = oDay.GrandSubTotal - oDay.GrandDiscountTotal;

						}
					}
					// The output table renames the sums. GrandSubTotal becomes ItemTotal,
					// GrandDiscountTotal becomes ItemTotalDiscount and GrandTotal becomes
					// NetItemTotal. CreatedDateString holds the day formatted in
					// CLocale.DateFormat.
					DataTable tbl = new DataTable("BranchSalesDayWiseList");
					tbl.Columns.Add("CreatedDateString", typeof(string));
					tbl.Columns.Add("CreatedDate", typeof(DateTime));
					tbl.Columns.Add("QuantitySold", typeof(Decimal));
					tbl.Columns.Add("ItemTotal", typeof(Decimal));
					tbl.Columns.Add("ItemTotalDiscount", typeof(Decimal));
					tbl.Columns.Add("NetItemTotal", typeof(Decimal));
					tbl.AcceptChanges();

					DataRow row1 = null;
					CReportManagerEx.BranchSaleDayWise ct = null;
					// Enumerating a Dictionary gives no defined date order, so the rows are added
					// unordered here and sorted afterwards.
					foreach (string kyDay in daySaleDic.Keys)
					{
						ct = daySaleDic[kyDay];
						row1 = tbl.NewRow();
						row1["CreatedDateString"] = CFormatHelper.FormDateTime(ct.CreatedDate, CLocale.DateFormat);
						row1["CreatedDate"] = ct.CreatedDate;
						row1["QuantitySold"] = ct.QuantitySold;
						row1["ItemTotal"] = ct.GrandSubTotal;
						row1["ItemTotalDiscount"] = ct.GrandDiscountTotal;
						row1["NetItemTotal"] = ct.GrandTotal;
						tbl.Rows.Add(row1);
					}

					// Sorting on the DateTime column rather than the formatted string keeps the
					// days in calendar order, whatever CLocale.DateFormat is. ToTable then copies
					// the rows in that sorted order for the window.
					DataView dv = new DataView(tbl) { Sort = "CreatedDate" };
					DataTable sortedDT = dv.ToTable();
					ReportDataWindow rdw = new ReportDataWindow()
					{
						ReportTitle = selOff.OfficeName + " - " + CLocale.GetTextByName("SALES_DAY_WISE", "Sales Day Wise"),
						ReportData = sortedDT
					};
					using (rdw)
					{
						rdw.ShowDialog(this);
					}
				}
			}
		}

		/// <summary>
		/// Item-wise report: the branch's restaurant sales per item, under the same "Sale Orders
		/// List" title as the plain sales report, with a date range from a separate dialog.
		/// </summary>
		private void mnuReports_BRANCHES_RESTAURANT_SALES_ITEM_WISE_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { (ushort)enPermission.POS_Home, (ushort)enPermission.BackOffice_Home }) != enReturnCode.OK)
			{
				Msg.Err(CLocale.GetTextByName(enReturnCode.PERMISSION_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.PERMISSION_DENIED]), null);
				return;
			}

			VMOrgOffices selOff = null;
			using (OfficeLookupDialog dlgOffice = new OfficeLookupDialog())
			{
				if (dlgOffice.ShowDialog(this) != DialogResult.OK)
					return;
				selOff = dlgOffice._SelectedOffice;
			}

			DateTime fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value, toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value; //TODAY DEFAULT

			using (DateRangeDialog dlgDates = new DateRangeDialog())
			{
				if (dlgDates.ShowDialog(this) == DialogResult.OK)
				{
					var selectedOfficeIdList = new List<int>();
					selectedOfficeIdList.Add(selOff.OfficeIdPK);
					fromDate = CTypeHelper.ToStartOfDay(dlgDates.StartDate).Value;
					toDate = CTypeHelper.ToEndOfDay(dlgDates.EndDate).Value;

					List<CFilter> filtersList = new List<CFilter>();
					CFilter fltr = new CFilter
					{
						ObjectName = "RestuOrders",
						CLRDataType = typeof(DateTime).ToString(),
						ColumnName = "CreatedDate",
						ContentType = enGridColumnContentType.DateTime,
						Operator = CFilter.CompareOperators.Between
					};
					fltr.Values.Add(fromDate);
					fltr.Values.Add(toDate);
					filtersList.Add(fltr);

					DataTable dtBranchSalesItemWiseData = null;
					WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
						CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
						() =>
						{
							// The item-wise fetch gets the same single-office list and RestuOrders
							// date filter as the day-wise report. Its table goes to the window
							// without any regrouping on the client.
							CClientContext.Current.LinkedPOS.GetBranchRestuSaleItemWiseData(selectedOfficeIdList, filtersList.Transform(), out dtBranchSalesItemWiseData);
						}
					);

					string strItemWise = "";
					ToolStripMenuItem tsm = sender as ToolStripMenuItem;
					if (tsm != null)
					{
						strItemWise = tsm.Text;
					}

					// This entry uses the same REPORT_PRINTED action as the other reports, so only
					// the menu item text in the description tells the reports apart in the audit.
					CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry()
					{
						AuditIdPK = Guid.NewGuid().ToString(),
						ActionDate = CDT.GetCurrentDateTime(),
						OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
						SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
						ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
						AuditEntity = enAuditEntity.BACKOFFICE.ToString(),
						Actions = enAuditAction.REPORT_PRINTED.ToString(),
						Description = string.Format("{0} - ({1} TO {2})", strItemWise, fromDate.ToString(CLocale.DateFormat), toDate.ToString(CLocale.DateFormat))
					});

					ReportDataWindow rdw = new ReportDataWindow();
					rdw.ReportTitle = selOff.OfficeName + " - " + CLocale.GetTextByName("SALE_ORDERS_LIST", "Sale Orders List");
					rdw.ReportData = dtBranchSalesItemWiseData;
					using (rdw)
					{
						rdw.ShowDialog(this);
					}
				}
			}
		}

		/// <summary>
		/// Category-wise report. Quantities sold are pivoted into one row per category and one
		/// column per day, with a Total column that sums each row.
		/// </summary>
		private void mnuReports_BRANCHES_RESTAURANT_SALES_CATEGORY_WISE_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { (ushort)enPermission.POS_Home, (ushort)enPermission.BackOffice_Home }) != enReturnCode.OK)
			{
				Msg.Err(CLocale.GetTextByName(enReturnCode.PERMISSION_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.PERMISSION_DENIED]), null);
				return;
			}

			VMOrgOffices selOff = null;
			using (OfficeLookupDialog dlgOffice = new OfficeLookupDialog())
			{
				if (dlgOffice.ShowDialog(this) != DialogResult.OK)
					return;
				selOff = dlgOffice._SelectedOffice;
			}

			// The list starts with -1 and then gets the chosen category ids. It is passed as the
			// categories argument of GetBranchRestuSaleItemCategoryWiseData.
			var selectedOfficeIdList = new List<int>() { -1 };
			using (ItemCategoryLookupDialog lkup = new ItemCategoryLookupDialog())
			{
				// Cancelling the category lookup ends the handler. Confirming it with no
				// categories selected still goes on, with a list that holds only -1.
				if (lkup.ShowDialog(this) != DialogResult.OK)
					return;
				foreach (VMItemCategories itemCategories in lkup.SelectedItemCategories)
				{
					selectedOfficeIdList.Add(itemCategories.CategoryIdPK);
				}
			}

			DateTime fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value, toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value; //TODAY DEFAULT

			using (DateRangeDialog dlgDates = new DateRangeDialog())
			{
				if (dlgDates.ShowDialog(this) == DialogResult.OK)
				{
					// This list holds only the selected office id and is passed as the first list
					// argument of the fetch.
					var selectedItemCategory = new List<int>();
					selectedItemCategory.Add(selOff.OfficeIdPK);
					fromDate = CTypeHelper.ToStartOfDay(dlgDates.StartDate).Value;
					toDate = CTypeHelper.ToEndOfDay(dlgDates.EndDate).Value;

					List<CFilter> filtersList = new List<CFilter>();
					CFilter fltr = new CFilter
					{
						ObjectName = "RestuOrders",
						CLRDataType = typeof(DateTime).ToString(),
						ColumnName = "CreatedDate",
						ContentType = enGridColumnContentType.DateTime,
						Operator = CFilter.CompareOperators.Between
					};
					fltr.Values.Add(fromDate);
					fltr.Values.Add(toDate);
					filtersList.Add(fltr);

					DataTable dtBranchSalesItemCategoryWiseData = null;
					WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
						CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
						() =>
						{
							// The returned table must have CategoryName, CreatedDate and
							// QuantitySold columns, because the loop below reads them by name.
							CClientContext.Current.LinkedPOS.GetBranchRestuSaleItemCategoryWiseData(selectedItemCategory, selectedOfficeIdList, filtersList.Transform(), out dtBranchSalesItemCategoryWiseData);
						}
					);

					// A null result is replaced by an empty table so that the Rows check below
					// needs no null test. In that case the report shows only the CategoryName and
					// Total columns.
					if (dtBranchSalesItemCategoryWiseData == null)
					{
						dtBranchSalesItemCategoryWiseData = new DataTable();
					}

					// The key is the day as a yyyyMMdd integer, so ascending keys are ascending
					// dates and the date columns are added in calendar order. Each day is stored
					// once, however many rows share it.
					SortedList<int, DateTime> dateList = new SortedList<int, DateTime>();

					// Each category name maps to its own day-keyed list of tuples, with Item1 as
					// the date and Item2 as the quantity. Names are compared ignoring case, so
					// names that differ only in case share one row.
					Dictionary<string, SortedList<int, Tuple<DateTime, decimal, decimal>>> csvList = new Dictionary<string, SortedList<int, Tuple<DateTime, decimal, decimal>>>(StringComparer.OrdinalIgnoreCase);


					if (dtBranchSalesItemCategoryWiseData.Rows.Count > 0)
					{
						string itemCategoryName = "";
						decimal quantitySold = 0.0m;
						DateTime createDate = DateTime.Now;
						int dateKey = 0;
						foreach (DataRow rows in dtBranchSalesItemCategoryWiseData.Rows)
						{
							// Rows without a CreatedDate are skipped and count toward no category
							// or day.
							if (rows["CreatedDate"] != DBNull.Value)
							{
								// A null or non-string CategoryName is grouped under one shared
								// empty name.
								itemCategoryName = (rows["CategoryName"] as string) ?? "";
								createDate = (DateTime)rows["CreatedDate"];
								// The direct cast needs QuantitySold to be a decimal; a DBNull or
								// another numeric type throws.
								quantitySold = (decimal)rows["QuantitySold"];
								dateKey = Convert.ToInt32(createDate.ToString("yyyyMMdd"));
								dateList[dateKey] = new DateTime(createDate.Year, createDate.Month, createDate.Day);
								if (!csvList.ContainsKey(itemCategoryName))
								{
									csvList.Add(itemCategoryName, new SortedList<int, Tuple<DateTime, decimal, decimal>>());
								}

								if (!csvList[itemCategoryName].ContainsKey(dateKey))
								{
									csvList[itemCategoryName].Add(dateKey, new Tuple<DateTime, decimal, decimal>(createDate, quantitySold, 0.0m));
								}
								else
								{
									var prev = csvList[itemCategoryName][dateKey];
									// Repeat rows for the same category and day add up, so
									// quantities 3 and 2 on one day give 5. The tuple's date
									// becomes this row's CreatedDate.
									csvList[itemCategoryName][dateKey] = new Tuple<DateTime, decimal, decimal>(createDate, prev.Item2 + quantitySold, 0.0m);
								}
							}
						}
					}


					string strItemWise = "";
					ToolStripMenuItem tsm = sender as ToolStripMenuItem;
					if (tsm != null)
					{
						strItemWise = tsm.Text;
					}

					CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry()
					{
						AuditIdPK = Guid.NewGuid().ToString(),
						ActionDate = CDT.GetCurrentDateTime(),
						OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
						SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
						ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
						AuditEntity = enAuditEntity.BACKOFFICE.ToString(),
						Actions = enAuditAction.REPORT_PRINTED.ToString(),
						Description = string.Format("{0} - ({1} TO {2})", strItemWise, fromDate.ToString(CLocale.DateFormat), toDate.ToString(CLocale.DateFormat))
					});

					DataTable dt = new DataTable();

					dt.Columns.Add("CategoryName");
					foreach (var kvp in dateList)
					{
						// Each date column is named by its day formatted with CLocale.DateFormat.
						// DataTable column names must be unique, so this relies on that format
						// giving different text for different days.
						dt.Columns.Add(CFormatHelper.FormDateTime(kvp.Value, CLocale.DateFormat), typeof(decimal));
					}
					// Total is added after all the date columns, so it is always the last column.
					dt.Columns.Add("Total", typeof(decimal));
					dt.AcceptChanges();
					DataRow row = null;

					foreach (string ix in csvList.Keys)
					{
						row = dt.NewRow();
						row["CategoryName"] = ix;
						decimal rowTotal = 0;
						foreach (KeyValuePair<int, Tuple<DateTime, decimal, decimal>> jx in csvList[ix])
						{
							// Cells are found by formatting each tuple's date with the same
							// CLocale.DateFormat used to name the columns. On days when a category
							// sold nothing, its cell stays DBNull.
							row[CFormatHelper.FormDateTime(jx.Value.Item1, CLocale.DateFormat)] = jx.Value.Item2;
							// rowTotal sums only this category's days; for example, 5 on one day
							// and 4 on another give a Total of 9.
							rowTotal += jx.Value.Item2;
						}
						row["Total"] = rowTotal;
						dt.Rows.Add(row);
					}

					dt.AcceptChanges();

					ReportDataWindow rdw = new ReportDataWindow();
					// This report also uses the "Sale Orders List" caption after the office name.
					rdw.ReportTitle = selOff.OfficeName + " - " + CLocale.GetTextByName("SALE_ORDERS_LIST", "Sale Orders List");
					rdw.ReportData = dt;
					using (rdw)
					{
						rdw.ShowDialog(this);
					}
				}
			}
		}
		#endregion
	}
}
