/*
 * Menu handlers on the main window that produce sales-tax and financial-statement reports. Every
 * handler runs the same sequence: check a permission, collect dates (and for sales tax, a tax
 * definition) through a modal dialog, fetch data inside WaitDialog, write a BACKOFFICE /
 * REPORT_PRINTED audit entry, then show the report. Cancelling the dialog returns before anything
 * is fetched or logged. The two sales-tax handlers load a DataTable into ReportDataWindow and
 * build a FastReport list report only when that window raises its print event. The four
 * financial-statement handlers pass a VMFinancialStatement from the database context straight to
 * CReportManagerEx.
 */
using ElteRio.Common;
using ElteRio.Devices;
using ElteRio.Devices.UpdateService;
using ElteRio.Integration.Shopify;
using ElteRio.Integration.Shopify.EventArgs;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.IntegrationKit.Printing;
using ElteRio.LinkedPOS.IntegrationKit.Utils;
using ElteRio.LinkedPOS.WhiteLabel;
using ElteRio.MessagingClient;
using ElteRio.MessagingCommon;
using ElteRio.MessagingCommon.Events;
using ElteRio.ML;
using ElteRio.ML.Interfaces;
using ElteRio.ML.Models;
using ElteRio.Windows;
using FastReport;
using LinkedPOSDataSyncAPI;
using LinkedPOSWS;
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json;
using ShopifySharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Linq.Expressions;
using System.Net.Http;
using System.ServiceProcess;
using System.Web;
using System.Windows.Forms;
using TenTec.Windows.iGridLib;

namespace ElteRio.LinkedPOS
{
	public partial class AppMainWindowEx : ThemedForm
	{
		/// <summary>
		/// Shows purchase-side sales tax for a chosen date range, behind the same permission check
		/// (0, 100) as the sales-side report. DateRangeDialog opens without preset dates, and the
		/// fetched table goes into a ReportDataWindow for viewing and printing.
		/// </summary>
		private void mnuReports_SalesTaxOnPurchasesReport_Click(object sender, EventArgs e)
		{
			// A failed check shows the localized UserPermissionRequired message and exits before
			// any dialog opens; MsgMap supplies the fallback text for the current language.
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(0, 100) != enReturnCode.Success)
			{
				Msg.Err(CLocale.GetTextByName(enReturnCode.UserPermissionRequired.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.UserPermissionRequired]), null);
				return;
			}
			DateTime startDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
			DateTime endDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;
			// Cancel returns here, so no fetch, audit entry or window happens. On OK the dialog's
			// StartDate and EndDate replace the start-of-day and end-of-day defaults set above.
			using (DateRangeDialog _ = new DateRangeDialog())
			{
				if (_.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}
				startDate = _.StartDate;
				endDate = _.EndDate;
			}
			DataTable dtTaxData = null;
			// The delegate stores its result in the captured local dtTaxData, which the audit and
			// window code below reads.
			WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), delegate
			{
				enReturnCode rc;
				// The return code comes back in rc but is not checked; this handler goes on to the
				// audit entry and window whatever the fetch produced.
				dtTaxData = POSExt.GetSalesTaxOnPurchasesReport(CClientContext.Current.LinkedPOS, startDate, endDate, out rc);
			});
			string reportName = "";
			// The audit text uses the clicked menu item's caption; when the handler is called with
			// another kind of sender, the name stays empty.
			if (sender is ToolStripMenuItem toolStripMenuItem)
			{
				reportName = toolStripMenuItem.Text;
			}
			// Each audit row gets a fresh GUID key and the current user's office, sales desk and
			// login. The description reads "<menu text> - (<start> TO <end>)", with both dates
			// formatted by CLocale.DateFormat.
			CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry
			{
				AuditIdPK = Guid.NewGuid().ToString(),
				ActionDate = CDT.GetCurrentDateTime(),
				OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
				SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
				ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
				AuditEntity = "BACKOFFICE",
				Actions = "REPORT_PRINTED",
				Description = $"{reportName} - ({startDate.ToString(CLocale.DateFormat)} TO {endDate.ToString(CLocale.DateFormat)})"
			});
			using (ReportDataWindow reportDataWindow = new ReportDataWindow
			{
				ReportTitle = CLocale.GetTextByName("PURCHASE_ORDERS", "Purchase Orders"),
				ReportData = dtTaxData
			})
			{
				// Each print request builds a new FastReport.Report from the table carried in the
				// event args. This handler passes a null filter and uses the localized company
				// summary lines as the two header lines.
				reportDataWindow.OnPrintReportData += delegate (object s1, ReportDataWindow.PrintReportDataEventArgs e1)
				{
					FastReport.Report r = new FastReport.Report();
					DataTable data = e1.ReportData;
					CFilter dataFilter = e1.DataFilter;
					CReportManagerEx.ListReport(r, CLocale.GetTextByName("SALE_TAX_ON_PURCHASES", "Sale Tax On Purchases"), CLocale.GetTextByName("SALE_TAX_ON_PURCHASES", "Sale Tax On Purchases"), data, CClientGlobal.MainWindowInstance, null, AddedFieldFlags.None, "", CLocale.GetTextByName("COMPANY_SUMMARY_LINE_1_HEADER", "COMPANY ADDRESS TAX INFO LINE1"), CLocale.GetTextByName("COMPANY_SUMMARY_LINE_2_HEADER", "COMPANY ADDRESS TAX INFO LINE2"));
				};
				reportDataWindow.ShowDialog(this);
			}
		}

		/// <summary>
		/// Shows sales-side tax lines for one tax definition over a date range, behind permission
		/// check (0, 100). SaleTaxPayableReportDialog supplies the tax definition and the from/to
		/// dates.
		/// </summary>
		private void mnuReports_SalesTaxOnSalesReport_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(0, 100) != enReturnCode.Success)
			{
				Msg.Err(CLocale.GetTextByName(enReturnCode.UserPermissionRequired.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.UserPermissionRequired]), null);
				return;
			}
			POSTax taxDefinition = null;
			List<string> accountsList = new List<string>();
			DateTime fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
			DateTime toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;
			using (SaleTaxPayableReportDialog _ = new SaleTaxPayableReportDialog())
			{
				if (_.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}
				taxDefinition = _.TaxDefinition;
				fromDate = _.FromDate;
				toDate = _.ToDate;
				// The account list always ends up with exactly one entry. When the tax definition
				// has no AccountIdFK, the string form of Guid.Empty is used in its place.
				if (!string.IsNullOrWhiteSpace(taxDefinition.AccountIdFK))
				{
					accountsList.Add(taxDefinition.AccountIdFK);
				}
				else
				{
					accountsList.Add(Guid.Empty.ToString());
				}
			}
			// One filter limits rows to a CreatedDate between fromDate and toDate, compared as
			// date only. The two bounds are added in that order to Values, which is how the
			// Between operator receives them.
			List<CFilter> filtersList = new List<CFilter>
			{
				new CFilter
				{
					CLRDataType = typeof(DateTime).ToString(),
					ColumnName = "CreatedDate",
					ContentType = enGridColumnContentType.DateOnly,
					Operator = "Between",
					Values = {
						fromDate,
						toDate
					}
				}
			};
			enReturnCode retCode = enReturnCode.Success;
			DataTable dtTaxData = null;
			WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), delegate
			{
				// GenericLookup is asked for the "CPOS_SaleTaxLineInfo" lookup with the account
				// list and date filter. Its status comes back through retCode, which the check
				// below reads.
				dtTaxData = CClientContext.Current.LinkedPOS.DBC.GenericLookup(accountsList, filtersList, "CPOS_SaleTaxLineInfo", out retCode);
			});
			// On any non-success code the handler ends silently: no message, no audit entry, no
			// window.
			if (retCode == enReturnCode.Success)
			{
				string reportName = "";
				if (sender is ToolStripMenuItem toolStripMenuItem)
				{
					reportName = toolStripMenuItem.Text;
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
					Description = $"{reportName} - ({fromDate.ToString(CLocale.DateFormat)} TO {toDate.ToString(CLocale.DateFormat)})"
				});
				using (ReportDataWindow reportDataWindow = new ReportDataWindow
				{
					ReportTitle = CLocale.GetTextByName("PURCHASE_ORDERS", "Purchase Orders"),
					ReportData = dtTaxData
				})
				{
					// Unlike the purchases report, this handler forwards the DataFilter from the
					// print event to ListReport.
					reportDataWindow.OnPrintReportData += delegate (object s1, ReportDataWindow.PrintReportDataEventArgs e1)
					{
						FastReport.Report r = new FastReport.Report();
						DataTable data = e1.ReportData;
						CFilter dataFilter = e1.DataFilter;
						// Both header lines read "<CompanyName>, <localized Sales Tax>:
						// #<RegistrationNo>", taken from the tax definition chosen in the dialog.
						CReportManagerEx.ListReport(r, CLocale.GetTextByName("SALE_TAX", "Sales Tax"), CLocale.GetTextByName("SALE_TAX", "Sales Tax"), data, CClientGlobal.MainWindowInstance, dataFilter, AddedFieldFlags.None, "", taxDefinition.CompanyName + ", " + CLocale.GetTextByName("SALE_TAX", "Sales Tax") + ": #" + taxDefinition.RegistrationNo, taxDefinition.CompanyName + ", " + CLocale.GetTextByName("SALE_TAX", "Sales Tax") + ": #" + taxDefinition.RegistrationNo);
					};
					reportDataWindow.ShowDialog(this);
				}
			}
		}

		/// <summary>
		/// Builds an income statement comparing a current period with a previous one, behind
		/// permission check (0, 101), which also guards the other financial statements here.
		/// DateRangeDialog opens preset from CClientGlobal.FinancialStatementsStartingDate to the
		/// end of today.
		/// </summary>
		private void mnuReports_FinancialStatements_IncomeStatementReport_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(0, 101) != enReturnCode.Success)
			{
				Msg.Err(CLocale.GetTextByName(enReturnCode.UserPermissionRequired.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.UserPermissionRequired]), null);
				return;
			}
			DateTime startDate = DateTime.Now;
			DateTime endDate = DateTime.Now;
			DateTime previousPeriodStartingFrom = CClientGlobal.FinancialStatementsStartingDate;
			// This default is the last millisecond of December 31 of the previous calendar year.
			// It is replaced after OK, so the fetch never sees it.
			DateTime previousPeriodEndingAt = new DateTime(DateTime.Today.Year - 1, 12, 31, 23, 59, 59, 999);
			DateTime currentPeriodStartingFrom = CClientGlobal.FinancialStatementsStartingDate;
			DateTime currentPeriodEndingAt = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;
			using (DateRangeDialog _ = new DateRangeDialog
			{
				StartDate = currentPeriodStartingFrom,
				EndDate = currentPeriodEndingAt
			})
			{
				if (_.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}
				startDate = _.StartDate;
				// The previous period ends at end of day on the day before the chosen start. For
				// example, a start on the 1st of a month gives a previous end on the last day of
				// the prior month. Both periods keep FinancialStatementsStartingDate as their
				// start; the chosen start date only moves this boundary and is passed to the
				// report.
				previousPeriodEndingAt = CTypeHelper.ToEndOfDay(startDate.AddDays(-1.0)).Value;
				endDate = _.EndDate;
				// The current period runs to end of day on the chosen end date, so transactions
				// later that day are still included.
				currentPeriodEndingAt = CTypeHelper.ToEndOfDay(endDate).Value;
			}
			enReturnCode retCode = enReturnCode.Success;
			VMFinancialStatement financialStatement = null;
			WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), delegate
			{
				// AccountBalance is called for the current office with both period ranges. It
				// returns the statement and reports its status through retCode.
				financialStatement = CClientContext.Current.LinkedPOS.DBC.AccountBalance(CClientContext.Current.CurrentOffice, new DateTime?(currentPeriodStartingFrom), new DateTime?(currentPeriodEndingAt), new DateTime?(previousPeriodStartingFrom), new DateTime?(previousPeriodEndingAt), out retCode);
			});
			// The report and audit entry need both a Success code and a non-null statement;
			// otherwise the handler ends without a message.
			if (retCode == enReturnCode.Success && financialStatement != null)
			{
				string reportName = "";
				if (sender is ToolStripMenuItem toolStripMenuItem)
				{
					reportName = toolStripMenuItem.Text;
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
					Description = $"{reportName} - ({startDate.ToString(CLocale.DateFormat)} TO {endDate.ToString(CLocale.DateFormat)})"
				});
				// The report receives the user's start/end dates along with all four period bounds
				// and the fetched statement.
				CReportManagerEx.IncomeStatementReport(startDate, endDate, currentPeriodStartingFrom, currentPeriodEndingAt, previousPeriodStartingFrom, previousPeriodEndingAt, financialStatement, CClientGlobal.MainWindowInstance);
			}
		}

		/// <summary>
		/// Builds a balance sheet as of one chosen date, behind permission check (0, 101).
		/// SingleDateDialog opens preset to the end of today.
		/// </summary>
		private void mnuReports_FinancialStatements_BalanceSheetReport_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(0, 101) != enReturnCode.Success)
			{
				Msg.Err(CLocale.GetTextByName(enReturnCode.UserPermissionRequired.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.UserPermissionRequired]), null);
				return;
			}
			DateTime selectedBalanceDate = DateTime.Now;
			DateTime previousPeriodStartingFrom = CClientGlobal.FinancialStatementsStartingDate;
			DateTime previousPeriodEndingAt = new DateTime(DateTime.Today.Year - 1, 12, 31, 23, 59, 59, 999);
			DateTime currentPeriodStartingFrom = CClientGlobal.FinancialStatementsStartingDate;
			DateTime currentPeriodEndingAt = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;
			using (SingleDateDialog selectDateDialog = new SingleDateDialog
			{
				SelectedDate = currentPeriodEndingAt
			})
			{
				if (selectDateDialog.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}
				selectedBalanceDate = selectDateDialog.SelectedDate;
				// The previous period ends at the last millisecond of December 31 of the year
				// before the selected date. For example, any date in year Y gives Y-1's year end.
				// Both periods start at FinancialStatementsStartingDate.
				previousPeriodEndingAt = new DateTime(selectDateDialog.SelectedDate.Year - 1, 12, 31, 23, 59, 59, 999);
				// The current period ends at end of day on the selected date, so everything posted
				// that day counts toward the balance.
				currentPeriodEndingAt = CTypeHelper.ToEndOfDay(selectedBalanceDate).Value;
			}
			enReturnCode retCode = enReturnCode.Success;
			VMFinancialStatement financialStatement = null;
			WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), delegate
			{
				financialStatement = CClientContext.Current.LinkedPOS.DBC.AccountBalance(CClientContext.Current.CurrentOffice, new DateTime?(currentPeriodStartingFrom), new DateTime?(currentPeriodEndingAt), new DateTime?(previousPeriodStartingFrom), new DateTime?(previousPeriodEndingAt), out retCode);
			});
			if (retCode == enReturnCode.Success && financialStatement != null)
			{
				string reportName = "";
				if (sender is ToolStripMenuItem toolStripMenuItem)
				{
					reportName = toolStripMenuItem.Text;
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
					Description = $"{reportName} - {selectedBalanceDate.ToString(CLocale.DateFormat)}"
				});
				CReportManagerEx.BalanceSheetReport(currentPeriodStartingFrom, currentPeriodEndingAt, previousPeriodStartingFrom, previousPeriodEndingAt, financialStatement, CClientGlobal.MainWindowInstance);
			}
		}

		/// <summary>
		/// Builds a cash-flow statement for a chosen date range, behind permission check (0, 101).
		/// The dialog opens with the same presets as the income statement.
		/// </summary>
		private void mnuReports_FinancialStatements_CashFlowStatementReport_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(0, 101) != enReturnCode.Success)
			{
				Msg.Err(CLocale.GetTextByName(enReturnCode.UserPermissionRequired.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.UserPermissionRequired]), null);
				return;
			}
			DateTime startDate = DateTime.Now;
			DateTime endDate = DateTime.Now;
			DateTime previousPeriodStartingFrom = CClientGlobal.FinancialStatementsStartingDate;
			DateTime previousPeriodEndingAt = new DateTime(DateTime.Today.Year - 1, 12, 31, 23, 59, 59, 999);
			DateTime currentPeriodStartingFrom = CClientGlobal.FinancialStatementsStartingDate;
			DateTime currentPeriodEndingAt = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;
			using (DateRangeDialog _ = new DateRangeDialog
			{
				StartDate = currentPeriodStartingFrom,
				EndDate = currentPeriodEndingAt
			})
			{
				if (_.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}
				startDate = _.StartDate;
				endDate = _.EndDate;
				// Unlike the income statement, the current period here starts at the start of the
				// chosen start day instead of FinancialStatementsStartingDate. The previous period
				// still runs from that configured date up to the day before the chosen start.
				currentPeriodStartingFrom = CTypeHelper.ToStartOfDay(startDate).Value;
				currentPeriodEndingAt = CTypeHelper.ToEndOfDay(endDate).Value;
				// This reads the dialog's StartDate again, which holds the same value as startDate
				// above.
				previousPeriodEndingAt = CTypeHelper.ToEndOfDay(_.StartDate.AddDays(-1.0)).Value;
			}
			enReturnCode retCode = enReturnCode.Success;
			VMFinancialStatement financialStatement = null;
			WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), delegate
			{
				// DetailCashflowStatement is called with the same four-bound shape as
				// AccountBalance and reports its status through retCode.
				financialStatement = CClientContext.Current.LinkedPOS.DBC.DetailCashflowStatement(CClientContext.Current.CurrentOffice, new DateTime?(currentPeriodStartingFrom), new DateTime?(currentPeriodEndingAt), new DateTime?(previousPeriodStartingFrom), new DateTime?(previousPeriodEndingAt), out retCode);
			});
			if (retCode == enReturnCode.Success && financialStatement != null)
			{
				string reportName = "";
				if (sender is ToolStripMenuItem toolStripMenuItem)
				{
					reportName = toolStripMenuItem.Text;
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
					Description = $"{reportName} - ({startDate.ToString(CLocale.DateFormat)} TO {endDate.ToString(CLocale.DateFormat)})"
				});
				// The localized title CASH_FLOW_STATEMENT tells this report apart from the day
				// version, which uses the same report routine.
				CReportManagerEx.CashflowStatementReport(CLocale.GetTextByName("CASH_FLOW_STATEMENT", "Cashflow Statement"), currentPeriodStartingFrom, currentPeriodEndingAt, previousPeriodStartingFrom, previousPeriodEndingAt, financialStatement, CClientGlobal.MainWindowInstance);
			}
		}

		/// <summary>
		/// Builds a cash-flow statement for a single day, behind permission check (0, 101). Both
		/// periods start at FinancialStatementsStartingDate: the current one ends at end of the
		/// selected day, the previous one at end of the day before. The two cumulative ranges
		/// therefore differ only by the selected day.
		/// </summary>
		private void mnuReports_FinancialStatements_DayCashFlowStatementReport_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(0, 101) != enReturnCode.Success)
			{
				Msg.Err(CLocale.GetTextByName(enReturnCode.UserPermissionRequired.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.UserPermissionRequired]), null);
				return;
			}
			DateTime selectedDate = DateTime.Now;
			DateTime previousPeriodStartingFrom = CClientGlobal.FinancialStatementsStartingDate;
			// The defaults use the day before today and the end of today; after OK they are
			// recomputed from the selected date.
			DateTime previousPeriodEndingAt = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime().AddDays(-1.0)).Value;
			DateTime currentPeriodStartingFrom = CClientGlobal.FinancialStatementsStartingDate;
			DateTime currentPeriodEndingAt = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;
			using (SingleDateDialog selectDateDialog = new SingleDateDialog
			{
				SelectedDate = currentPeriodEndingAt
			})
			{
				if (selectDateDialog.ShowDialog(this) != DialogResult.OK)
				{
					return;
				}
				selectedDate = selectDateDialog.SelectedDate;
				previousPeriodStartingFrom = CClientGlobal.FinancialStatementsStartingDate;
				// For example, a selected date D gives a previous end of D-1 at end of day and a
				// current end of D at end of day.
				previousPeriodEndingAt = CTypeHelper.ToEndOfDay(selectedDate.AddDays(-1.0)).Value;
				currentPeriodStartingFrom = CClientGlobal.FinancialStatementsStartingDate;
				currentPeriodEndingAt = CTypeHelper.ToEndOfDay(selectedDate).Value;
			}
			enReturnCode retCode = enReturnCode.Success;
			VMFinancialStatement financialStatement = null;
			WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), delegate
			{
				// This fetch is the same as in the range cash-flow report; only the bounds differ.
				financialStatement = CClientContext.Current.LinkedPOS.DBC.DetailCashflowStatement(CClientContext.Current.CurrentOffice, new DateTime?(currentPeriodStartingFrom), new DateTime?(currentPeriodEndingAt), new DateTime?(previousPeriodStartingFrom), new DateTime?(previousPeriodEndingAt), out retCode);
			});
			if (retCode == enReturnCode.Success && financialStatement != null)
			{
				string reportName = "";
				if (sender is ToolStripMenuItem toolStripMenuItem)
				{
					reportName = toolStripMenuItem.Text;
				}
				// The description carries only the selected day, in CLocale.DateFormat.
				CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry
				{
					AuditIdPK = Guid.NewGuid().ToString(),
					ActionDate = CDT.GetCurrentDateTime(),
					OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
					SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
					ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
					AuditEntity = "BACKOFFICE",
					Actions = "REPORT_PRINTED",
					Description = $"{reportName} - {selectedDate.ToString(CLocale.DateFormat)}"
				});
				// Same report routine as the range cash-flow statement; only the localized title
				// DAY_CASH_FLOW_STATEMENT and the period bounds differ.
				CReportManagerEx.CashflowStatementReport(CLocale.GetTextByName("DAY_CASH_FLOW_STATEMENT", "Day Cashflow Statement"), currentPeriodStartingFrom, currentPeriodEndingAt, previousPeriodStartingFrom, previousPeriodEndingAt, financialStatement, CClientGlobal.MainWindowInstance);
			}
		}
	}
}
