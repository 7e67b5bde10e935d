/*
 * Menu handlers on the main window that build accounting and financial reports. Each handler first
 * calls CheckAnyPermissions, then asks for a period through a modal dialog and fetches data inside
 * WaitDialog.ShowWaitDialog. It then writes a REPORT_PRINTED audit entry and shows the result. The
 * expense, discount and tax handlers pass a DataTable to a modal ReportDataWindow, whose print
 * event builds a FastReport report and sends it straight to the chosen printer. The two
 * financial-statement handlers instead capture a delegate during the fetch and call
 * CReportManagerEx once the wait dialog is done. All state is shared through
 * CClientContext.Current.LinkedPOS and the variables the delegates capture.
 */
using ElteRio.Common;
using ElteRio.IntegrationKit;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.DbContext.Entities.DataStore;
using ElteRio.LinkedPOS.DbContext.Types;
using ElteRio.LinkedPOS.DbContext.Utils;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.IntegrationKit.Common;
using ElteRio.LinkedPOS.IntegrationKit.Events;
using ElteRio.LinkedPOS.WhiteLabel;
using ElteRio.MessagingClient;
using ElteRio.MessagingCommon;
using ElteRio.Windows;
using ElteRio.Windows.Theme;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace ElteRio.LinkedPOS
{
	public partial class AppMainWindow : ThemedForm
	{
		/// <summary>
		/// Rows with a positive Credit get a negated Debit before display, so the expense table
		/// carries signed amounts.
		/// </summary>
		private void mnuReports_ExpenseReport_Click(object sender, EventArgs e)
		{
			// Any nonzero code from the check is replaced by AccessDenied, so the user sees one
			// message whatever the real failure code was. Nothing after this is run, including the
			// dialog, fetch and audit.
			enReturnCode returnCode = CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 100 });
			if (returnCode != 0)
			{
				returnCode = enReturnCode.AccessDenied;
				// Text is looked up by the enum name, and the MsgMap entry for the current
				// language's two-letter ISO code is the fallback.
				Msg.Err(CLocale.GetTextByName(returnCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, returnCode]), this);
				return;
			}
			int multiplier = -1;
			DataTable dtExpensesData = null;
			// These defaults cover today from start to end of day. They are overwritten only when
			// the dialog returns OK, and Cancel leaves the handler before any fetch or audit
			// entry.
			DateTime fromDate = CTypeHelper.ToStartOfDay(new DateTime?(CDT.GetCurrentDateTime())).Value;
			DateTime toDate = CTypeHelper.ToEndOfDay(new DateTime?(CDT.GetCurrentDateTime())).Value;
			using (DateRangeDialog dateRangeDialog = new DateRangeDialog())
			{
				if (dateRangeDialog.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}
				fromDate = dateRangeDialog.StartDate;
				toDate = dateRangeDialog.EndDate;
			}
			dtExpensesData = null;
			// The fetch result comes back through a captured variable that is read right after
			// this call, so it is only seen if the delegate has finished by the time
			// ShowWaitDialog returns.
			WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), delegate
			{
				CClientContext.Current.LinkedPOS.GetExpensesData(fromDate, toDate, out dtExpensesData);
			});
			// A null table skips the sign conversion, but it is still audited and handed to the
			// report window as is.
			if (dtExpensesData != null)
			{
				// The filter string needs a Credit column; DataTable.Select throws when it names a
				// column the table lacks. Worked example: Credit 250 gives Debit 250 × -1 = -250,
				// and rows with Credit 0 are left unchanged.
				DataRow[] array = dtExpensesData.Select("Credit>0");
				if (array != null && array.Length != 0)
				{
					DataRow[] array2 = array;
					foreach (DataRow dataRow in array2)
					{
						dataRow["Debit"] = CTypeHelper.ToDecimal(dataRow["Credit"], new decimal?(0m)) * (decimal)multiplier;
					}
					// Commits the Debit edits so every row is Unchanged before the table reaches
					// the report window.
					dtExpensesData.AcceptChanges();
				}
			}
			// The menu item's caption becomes the first part of the audit description. It stays
			// empty if the handler was raised by something other than a ToolStripMenuItem.
			string param = "";
			ToolStripMenuItem toolStripMenuItem = sender as ToolStripMenuItem;
			if (toolStripMenuItem != null)
			{
				param = toolStripMenuItem.Text;
			}
			// The audit key is a fresh GUID. The description reads "caption - (from TO to)" with
			// both dates in CLocale.DateFormat, and the entry is written before the report is
			// shown, whether or not anything gets printed.
			CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry
			{
				AuditIdPK = Guid.NewGuid().ToString(),
				ActionDate = CDT.GetCurrentDateTime(),
				OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
				SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
				ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
				AuditEntity = "BACKOFFICE",
				Actions = "REPORT_PRINTED",
				Description = $"{param} - ({fromDate.ToString(CLocale.DateFormat)} TO {toDate.ToString(CLocale.DateFormat)})"
			});

			// The window runs modally and the using block disposes it after it closes, together
			// with the print handler attached below.
			using (ReportDataWindow reportDataWindow = new ReportDataWindow
			{
				ReportTitle = CLocale.GetTextByName("EXPENSES", "Expenses"),
				ReportData = dtExpensesData
			})
			{
				// Printing only happens when the original sender was a menu item. A blank RptFile
				// falls back to the default template path, and PrintSettings.ShowDialog false
				// sends the job straight to the printer named in the event args.
				reportDataWindow.OnPrintReportData += delegate (object s1, ReportDataWindow.PrintReportDataEventArgs e1)
				{
					if (s1 is ReportDataWindow && sender is ToolStripMenuItem)
					{
						FastReport.Report report = new FastReport.Report();
						report.FileName = ((e1.RptFile.Trim() == "") ? "Reports/DefaultRptTemplate.frx" : e1.RptFile);
						report.RegisterData(e1.ReportData, e1.DSName);
						this.PrepareReport(report);
						report.PrintSettings.ShowDialog = false;
						report.PrintSettings.Printer = e1.PrinterName;
						report.Print();
					}
				};
				reportDataWindow.ShowDialog(this);
			}
		}

		/// <summary>
		/// The data is post-processed with DiscountReportUtil inside the wait dialog, and the SerNo
		/// column is hidden in the viewer.
		/// </summary>
		private void mnuReports_DiscountReport_Click(object sender, EventArgs e)
		{
			DateTime fromDate;
			DateTime toDate;
			enReturnCode returnCode = CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 100 });
			// Same rule as the expense report: any nonzero code is shown as AccessDenied and the
			// handler ends.
			if (returnCode != 0)
			{
				returnCode = enReturnCode.AccessDenied;
				string textByName2 = CLocale.GetTextByName(returnCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, returnCode]);
				Msg.Err(textByName2, this);
			}
			else
			{
				fromDate = CTypeHelper.ToStartOfDay(new DateTime?(CDT.GetCurrentDateTime())).Value;
				toDate = CTypeHelper.ToEndOfDay(new DateTime?(CDT.GetCurrentDateTime())).Value;
				using (DateRangeDialog dateRangeDialog = new DateRangeDialog())
				{
					if (dateRangeDialog.ShowDialog(this) != DialogResult.OK)
					{
						return;
					}
					fromDate = dateRangeDialog.StartDate;
					toDate = dateRangeDialog.EndDate;
				}
				DataTable dtDiscountDataList = null;
				WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), delegate
				{
					CClientContext.Current.LinkedPOS.GetDiscountData(fromDate, toDate, out var dtData2);
					DiscountReportUtil discountReportUtil = new DiscountReportUtil();
					// The child-barcode lookup is built from the same fetched table and assigned
					// before PrepareDataTableToDisplay runs on it.
					discountReportUtil.GetChildItembarcode = CClientContext.Current.LinkedPOS.GetChildItemBarcode(dtData2);
					discountReportUtil.PrepareDataTableToDisplay(dtData2);
					// A null result is swapped for an empty DataTable, so the report window always
					// receives a table here.
					dtDiscountDataList = dtData2 ?? new DataTable();
				});
				string param = "";
				ToolStripMenuItem toolStripMenuItem = sender as ToolStripMenuItem;
				if (toolStripMenuItem != null)
				{
					param = toolStripMenuItem.Text;
				}
				CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry
				{
					AuditIdPK = Guid.NewGuid().ToString(),
					ActionDate = CDT.GetCurrentDateTime(),
					OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
					SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
					ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
					AuditEntity = "BACKOFFICE",
					Actions = "REPORT_PRINTED",
					Description = $"{param} - ({fromDate.ToString(CLocale.DateFormat)} TO {toDate.ToString(CLocale.DateFormat)})"
				});
				// HideColumns keeps SerNo in the data but out of the visible grid.
				using (ReportDataWindow reportDataWindow = new ReportDataWindow
				{
					ReportTitle = CLocale.GetTextByName("DISCOUNTS", "Discounts"),
					ReportData = dtDiscountDataList,
					HideColumns = new string[1]
					{
						"SerNo"
					}
				})
				{
					reportDataWindow.OnPrintReportData += delegate (object s1, ReportDataWindow.PrintReportDataEventArgs e1)
					{
						if (s1 is ReportDataWindow && sender is ToolStripMenuItem)
						{
							FastReport.Report report = new FastReport.Report();
							// Unlike the other handlers, a blank template name here is resolved
							// through CUtil.GetRptTemplatePath with the ".frx" extension.
							report.FileName = ((e1.RptFile.Trim() == "") ? CUtil.GetRptTemplatePath(".frx") : e1.RptFile);
							report.RegisterData(e1.ReportData, e1.DSName);
							PrepareReport(report);
							report.PrintSettings.ShowDialog = false;
							report.PrintSettings.Printer = e1.PrinterName;
							report.Print();
						}
					};
					reportDataWindow.ShowDialog(this);
				}
			}
		}

		/// <summary>
		/// The tax data comes from a fixed GetTaxData overload that takes a category argument, the
		/// date range and a null fourth argument.
		/// </summary>
		private void mnuReports_SalesTaxOnPurchasesReport_Click(object sender, EventArgs e)
		{
			enReturnCode retCode = CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 100 });
			if (retCode != 0)
			{
				retCode = enReturnCode.AccessDenied;
				string textByName = CLocale.GetTextByName(retCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, retCode]);
				Msg.Err(textByName, this);
			}
			else
			{
				DateTime fromDate = CTypeHelper.ToStartOfDay(new DateTime?(CDT.GetCurrentDateTime())).Value;
				DateTime toDate = CTypeHelper.ToEndOfDay(new DateTime?(CDT.GetCurrentDateTime())).Value;
				using (DateRangeDialog dateRangeDialog = new DateRangeDialog())
				{
					if (dateRangeDialog.ShowDialog(this) != DialogResult.OK)
					{
						return;
					}
					fromDate = dateRangeDialog.StartDate;
					toDate = dateRangeDialog.EndDate;
				}
				DataTable dtTaxData = null;
				WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), delegate
				{
					// The return code is not kept. A failed fetch leaves dtTaxData null, and the
					// null table is still audited and shown.
					CClientContext.Current.LinkedPOS.GetTaxData(3, fromDate, toDate, null, out dtTaxData);
				});
				string param = "";
				ToolStripMenuItem toolStripMenuItem = sender as ToolStripMenuItem;
				if (toolStripMenuItem != null)
				{
					param = toolStripMenuItem.Text;
				}
				CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry
				{
					AuditIdPK = Guid.NewGuid().ToString(),
					ActionDate = CDT.GetCurrentDateTime(),
					OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
					SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
					ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
					AuditEntity = "BACKOFFICE",
					Actions = "REPORT_PRINTED",
					Description = $"{param} - ({fromDate.ToString(CLocale.DateFormat)} TO {toDate.ToString(CLocale.DateFormat)})"
				});
				// The fetched tax table is displayed under the "Purchase Orders" title.
				using (ReportDataWindow reportDataWindow = new ReportDataWindow
				{
					ReportTitle = CLocale.GetTextByName("PURCHASE_ORDERS", "Purchase Orders"),
					ReportData = dtTaxData
				})
				{
					reportDataWindow.OnPrintReportData += delegate (object s1, ReportDataWindow.PrintReportDataEventArgs e1)
					{
						if (s1 is ReportDataWindow && sender is ToolStripMenuItem)
						{
							FastReport.Report report = new FastReport.Report();
							report.FileName = ((e1.RptFile.Trim() == "") ? "Reports/DefaultRptTemplate.frx" : e1.RptFile);
							report.RegisterData(e1.ReportData, e1.DSName);
							PrepareReport(report);
							report.PrintSettings.ShowDialog = false;
							report.PrintSettings.Printer = e1.PrinterName;
							report.Print();
						}
					};
					reportDataWindow.ShowDialog(this);
				}
			}
		}

		/// <summary>
		/// Takes its period and tax definition from SaleTaxPayableReportDialog. It queries tax data
		/// by a CreatedDate filter, the definition's location and an account list, and stops
		/// silently if the fetch reports an error.
		/// </summary>
		private void mnuReports_SalesTaxOnSalesReport_Click(object sender, EventArgs e)
		{
			enReturnCode retCode = CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 100 });
			if (retCode != 0)
			{
				retCode = enReturnCode.AccessDenied;
				string textByName = CLocale.GetTextByName(retCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, retCode]);
				Msg.Err(textByName, this);
			}
			else
			{
				VMDataTaxDefinition taxDefinition = null;
				// The list always ends up with exactly one entry: the definition's account, or
				// Guid.Empty as text when that account is blank or whitespace.
				List<string> accountsList = new List<string>();
				DateTime fromDate = CTypeHelper.ToStartOfDay(new DateTime?(CDT.GetCurrentDateTime())).Value;
				DateTime toDate = CTypeHelper.ToEndOfDay(new DateTime?(CDT.GetCurrentDateTime())).Value;
				using (SaleTaxPayableReportDialog saleTaxPayableReportDialog = new SaleTaxPayableReportDialog())
				{
					if (saleTaxPayableReportDialog.ShowDialog(this) != DialogResult.OK)
					{
						return;
					}
					taxDefinition = saleTaxPayableReportDialog.TaxDefinition;
					fromDate = saleTaxPayableReportDialog.FromDate;
					toDate = saleTaxPayableReportDialog.ToDate;
					if (!string.IsNullOrWhiteSpace(taxDefinition.AccountIdFK))
					{
						accountsList.Add(taxDefinition.AccountIdFK);
					}
					else
					{
						accountsList.Add(Guid.Empty.ToString());
					}
				}
				// The nested Values initializer calls Add on the Values collection that CFilter
				// already holds, giving the Between operator its lower bound first and its upper
				// bound second.
				List<CFilter> filtersList = new List<CFilter>
				{
					new CFilter
					{
						CLRDataType = typeof(DateTime).ToString(),
						ColumnName = "CreatedDate",
						ContentType = enGridColumnContentType.DateTime,
						Operator = "Between",
						Values = 
						{
							fromDate,
							toDate
						}
					}
				};
				DataTable dtTaxData = null;
				enReturnCode retCode3 = enReturnCode.OK;
				WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), delegate
				{
					// The result code is captured so the check below can run after the wait dialog
					// returns.
					retCode3 = CClientContext.Current.LinkedPOS.GetTaxData(filtersList.ToArray(), 2, taxDefinition.LocationIdFK, accountsList.ToArray(), out dtTaxData);
				});
				// On any error there is no audit entry and no window, and no message is shown here
				// either.
				if (retCode3 != enReturnCode.OK)
				{
					return;
				}
				string param = "";
				ToolStripMenuItem toolStripMenuItem = sender as ToolStripMenuItem;
				if (toolStripMenuItem != null)
				{
					param = toolStripMenuItem.Text;
				}
				// Builds the same audit record as the other handlers, assigning one field at a
				// time.
				ILinkedPOS linkedPOS = CClientContext.Current.LinkedPOS;
				VMAuditEntry vMAuditEntry = new VMAuditEntry();
				Guid guid = Guid.NewGuid();
				vMAuditEntry.AuditIdPK = guid.ToString();
				vMAuditEntry.ActionDate = CDT.GetCurrentDateTime();
				vMAuditEntry.OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice;
				vMAuditEntry.SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk;
				vMAuditEntry.ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId;
				vMAuditEntry.AuditEntity = "BACKOFFICE";
				vMAuditEntry.Actions = "REPORT_PRINTED";
				vMAuditEntry.Description = $"{param} - ({fromDate.ToString(CLocale.DateFormat)} TO {toDate.ToString(CLocale.DateFormat)})";
				linkedPOS.AddAuditEntry(vMAuditEntry);
				// The report window is titled "Purchase Orders" here as well, using the same
				// localisation key.
				using (ReportDataWindow reportDataWindow = new ReportDataWindow
				{
					ReportTitle = CLocale.GetTextByName("PURCHASE_ORDERS", "Purchase Orders"),
					ReportData = dtTaxData
				})
				{
					reportDataWindow.OnPrintReportData += delegate (object s1, ReportDataWindow.PrintReportDataEventArgs e1)
					{
						if (s1 is ReportDataWindow && sender is ToolStripMenuItem)
						{
							FastReport.Report report = new FastReport.Report();
							report.FileName = ((e1.RptFile.Trim() == "") ? "Reports/DefaultRptTemplate.frx" : e1.RptFile);
							report.RegisterData(e1.ReportData, e1.DSName);
							PrepareReport(report);
							report.PrintSettings.ShowDialog = false;
							report.PrintSettings.Printer = e1.PrinterName;
							report.Print();
						}
					};
					reportDataWindow.ShowDialog(this);
				}
			}
		}

		/// <summary>
		/// Builds current and prior comparison periods that both start at
		/// CClientGlobal.FinancialStatementsStartingDate. The report is produced only if the fetch
		/// succeeds and returns a statement.
		/// </summary>
		private void mnuReports_FinancialStatements_IncomeStatementReport_Click(object sender, EventArgs e)
		{
			DateTime startDate;
			DateTime endDate;

			// Financial statements check permission 101 rather than 100.
			enReturnCode returnCode = CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 101 });
			if (returnCode != 0)
			{
				returnCode = enReturnCode.AccessDenied;
				string textByName = CLocale.GetTextByName(returnCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, returnCode]);
				Msg.Err(textByName, this);
			}
			else
			{
				// These placeholders are replaced on OK; on Cancel the handler returns before they
				// are used.
				startDate = DateTime.Now;
				endDate = DateTime.Now;
				DateTime previousPeriodStartingFrom = CClientGlobal.FinancialStatementsStartingDate;
				// Default prior-period end is 23:59:59.999 on 31 December of last year. It is
				// replaced from the dialog's start date below, so this value only matters as the
				// dialog's starting state.
				DateTime previousPeriodEndingAt = new DateTime(DateTime.Today.Year - 1, 12, 31, 23, 59, 59, 999);
				DateTime currentPeriodStartingFrom = CClientGlobal.FinancialStatementsStartingDate;
				DateTime currentPeriodEndingAt = CTypeHelper.ToEndOfDay(new DateTime?(CDT.GetCurrentDateTime())).Value;
				using (DateRangeDialog dateRangeDialog = new DateRangeDialog
				{
					StartDate = currentPeriodStartingFrom,
					EndDate = currentPeriodEndingAt
				})
				{
					if (dateRangeDialog.ShowDialog(this) != DialogResult.OK)
					{
						return;
					}
					// The chosen start only moves where the prior period ends. The current period
					// still starts at the fixed starting date. Example: a start on the 10th makes
					// the prior period end at the end of the 9th, and the current period run from
					// the starting date to the end of the chosen end day.
					startDate = dateRangeDialog.StartDate;
					previousPeriodEndingAt = CTypeHelper.ToEndOfDay(new DateTime?(startDate.AddDays(-1.0))).Value;
					endDate = dateRangeDialog.EndDate;
					currentPeriodEndingAt = CTypeHelper.ToEndOfDay(new DateTime?(endDate)).Value;
				}
				enReturnCode retCode = enReturnCode.OK;
				// The report call is built as a delegate inside the fetch and invoked afterwards.
				// It stays null when no statement is returned, which blocks the audit entry and
				// the report.
				Action showReport = null;
				WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), delegate
				{
					retCode = CClientContext.Current.LinkedPOS.GetFinancialStatements(2, currentPeriodStartingFrom, currentPeriodEndingAt, previousPeriodStartingFrom, previousPeriodEndingAt, out var financialStatement);
					if (financialStatement != null)
					{
						showReport = delegate
						{
							CReportManagerEx.IncomeStatementReport(startDate, endDate, currentPeriodStartingFrom, currentPeriodEndingAt, previousPeriodStartingFrom, previousPeriodEndingAt, financialStatement, CClientGlobal.MainWindowInstance);
						};
					}
				});
				// Both a success code and a statement are needed. Otherwise the handler ends with
				// no message, audit entry or report.
				if (retCode == enReturnCode.OK && showReport != null)
				{
					string param = "";
					ToolStripMenuItem toolStripMenuItem = sender as ToolStripMenuItem;
					if (toolStripMenuItem != null)
					{
						param = toolStripMenuItem.Text;
					}
					CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry
					{
						AuditIdPK = Guid.NewGuid().ToString(),
						ActionDate = CDT.GetCurrentDateTime(),
						OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
						SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
						ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
						AuditEntity = "BACKOFFICE",
						Actions = "REPORT_PRINTED",
						Description = $"{param} - ({startDate.ToString(CLocale.DateFormat)} TO {endDate.ToString(CLocale.DateFormat)})"
					});
					// Runs after the audit entry is written and after the wait dialog has
					// returned.
					showReport();
				}
			}
		}

		/// <summary>
		/// Takes a single as-of date. Both periods start at the fixed starting date, the current
		/// one ends at the end of the chosen day, and the prior one ends at the close of the
		/// previous calendar year.
		/// </summary>
		private void mnuReports_FinancialStatements_BalanceSheetReport_Click(object sender, EventArgs e)
		{
			DateTime singleDate;
			enReturnCode returnCode = CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 101 });
			if (returnCode != 0)
			{
				returnCode = enReturnCode.AccessDenied;
				string textByName = CLocale.GetTextByName(returnCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, returnCode]);
				Msg.Err(textByName, this);
			}
			else
			{
				// Replaced by the dialog value on OK; Cancel returns before it is used.
				singleDate = DateTime.Now;
				DateTime previousPeriodStartingFrom = CClientGlobal.FinancialStatementsStartingDate;
				DateTime previousPeriodEndingAt = new DateTime(DateTime.Today.Year - 1, 12, 31, 23, 59, 59, 999);
				DateTime currentPeriodStartingFrom = CClientGlobal.FinancialStatementsStartingDate;
				DateTime currentPeriodEndingAt = CTypeHelper.ToEndOfDay(new DateTime?(CDT.GetCurrentDateTime())).Value;
				using (SingleDateDialog singleDateDialog = new SingleDateDialog
				{
					SelectedDate = currentPeriodEndingAt
				})
				{
					if (singleDateDialog.ShowDialog(this) != DialogResult.OK)
					{
						return;
					}
					singleDate = singleDateDialog.SelectedDate;
					// The prior period follows the chosen date's year, not today's. Example: any
					// date in year Y makes the prior period end at 23:59:59.999 on 31 December of
					// Y-1.
					previousPeriodEndingAt = new DateTime(singleDateDialog.SelectedDate.Year - 1, 12, 31, 23, 59, 59, 999);
					currentPeriodEndingAt = CTypeHelper.ToEndOfDay(new DateTime?(singleDate)).Value;
				}
				enReturnCode retCode = enReturnCode.OK;
				Action showReport = null;
				WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), delegate
				{
					// The result code and statement are captured here and read only after
					// ShowWaitDialog returns.
					retCode = CClientContext.Current.LinkedPOS.GetFinancialStatements(2, currentPeriodStartingFrom, currentPeriodEndingAt, previousPeriodStartingFrom, previousPeriodEndingAt, out var financialStatement);
					if (financialStatement != null)
					{
						showReport = delegate
						{
							CReportManagerEx.BalanceSheetReport(currentPeriodStartingFrom, currentPeriodEndingAt, previousPeriodStartingFrom, previousPeriodEndingAt, financialStatement, CClientGlobal.MainWindowInstance);
						};
					}
				});
				// Skipped silently when the fetch fails or yields no statement.
				if (retCode == enReturnCode.OK && showReport != null)
				{
					string param = "";
					ToolStripMenuItem toolStripMenuItem = sender as ToolStripMenuItem;
					if (toolStripMenuItem != null)
					{
						param = toolStripMenuItem.Text;
					}
					// The description has the single date after the caption, with no parentheses.
					CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry
					{
						AuditIdPK = Guid.NewGuid().ToString(),
						ActionDate = CDT.GetCurrentDateTime(),
						OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
						SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
						ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
						AuditEntity = "BACKOFFICE",
						Actions = "REPORT_PRINTED",
						Description = $"{param} - {singleDate.ToString(CLocale.DateFormat)}"
					});
					// The report opens with the main window instance as the owner passed to
					// CReportManagerEx.
					showReport();
				}
			}
		}
	}
}
