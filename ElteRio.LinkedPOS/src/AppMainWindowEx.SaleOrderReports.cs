/*
 * Handles the main window's sale order report menu commands, and every handler runs the same steps
 * in order. It checks that the current user holds at least one of the listed permissions, then
 * shows a parameter dialog; cancelling that dialog returns before any data is fetched or audited.
 * It then fetches the data through the LinkedPOS client behind a wait dialog and writes a
 * BACKOFFICE / REPORT_PRINTED audit entry built from the menu item text and the chosen parameters.
 * Last, it shows the result: most handlers use a ReportDataWindow whose print event sends the
 * displayed rows to PrintDataInFastReport, while the single order and branch reports print
 * straight through CReportManagerEx. Handlers share no fields; each passes its values between
 * steps in locals captured by its lambdas.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;
using ShopifySharp;

namespace ElteRio.LinkedPOS
{
    public partial class AppMainWindowEx : ThemedForm
    {
        /// <summary>
        /// Lists sale orders for a chosen date range and order type in a grid. The list can be
        /// printed through the sale order list report file.
        /// </summary>
        private void mnuReports_SaleOrderReports_SaleOrderListReport_Click(object sender, EventArgs e)
        {
            DateTime fromDate;
            DateTime toDate;
            string salesOrderReports;
            int orderType;
            // The fetch lambda assigns this. The grid then shows whatever it holds, so the
            // variable starts as null rather than left unassigned.
            DataTable dtBranchSalesList = null;

            // The user needs any one of the listed permissions. Without one, the handler shows the
            // error and stops before any dialog, fetch or audit entry.
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 100 }) != enReturnCode.OK)
            {
                enReturnCode returnCode = enReturnCode.ERR_CLIENT_ACTION_NOT_ALLOWED;
                // The error text is looked up by the return code's name in the locale. If there is
                // no entry, it falls back to the MsgMap text for the current language's two-letter
                // ISO code.
                Msg.Err(CLocale.GetTextByName(returnCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, returnCode]), null);
                return;
            }
            // These defaults span today, from the start of the day to its end. The dialog's values
            // replace them when it closes with OK, and on any other result the method returns.
            orderType = -1;
            fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;
            using (SalePurchaseOrdersReportDialog saleInvReportDialog = new SalePurchaseOrdersReportDialog())
            {
                // Any result other than OK, such as Cancel or closing the dialog, ends the command
                // with nothing fetched or logged.
                if (saleInvReportDialog.ShowDialog(this) != DialogResult.OK)
                    return;
                orderType = saleInvReportDialog.OrderType;
                fromDate = saleInvReportDialog.FromDate;
                toDate = saleInvReportDialog.ToDate;
            }

            // Reset just before the fetch, so a failed or empty fetch leaves null here rather than
            // a stale table.
            dtBranchSalesList = null;
            // The lambda writes into the captured local, and the code reads that local right after
            // this call. It therefore relies on ShowWaitDialog having run the action by the time
            // it returns.
            WaitDialog.ShowWaitDialog(
                CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), () =>
                {
                    // The order type comes from the dialog. The argument after it and the four
                    // trailing nulls pass no further filter values, and these are the same
                    // arguments the branches report passes.
                    dtBranchSalesList = CClientContext.Current.LinkedPOS.FetchSaleOrdersList(
                        fromDate,
                        toDate,
                        orderType,
                        -1,
                        null,
                        null,
                        null,
                        null);
                });

            // If the handler is not raised by a ToolStripMenuItem, the menu label stays empty. The
            // audit description then starts with " - ".
            salesOrderReports = "";
            //Audit log entries
            ToolStripMenuItem mnuCurrentMenu = sender as ToolStripMenuItem;
            if (mnuCurrentMenu != null)
            {
                salesOrderReports = mnuCurrentMenu.Text;
            }
            // The audit entry is written before the report is shown. It is logged even when the
            // user closes the report window without printing, and even if the fetch returned no
            // rows.
            CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry
            {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                AuditEntity = "BACKOFFICE",
                Actions = "REPORT_PRINTED",
                Description = string.Format("{0} - ({1} TO {2})", salesOrderReports, fromDate.ToString(CLocale.DateFormat), toDate.ToString(CLocale.DateFormat))
            });
            // The using block disposes the window after its modal ShowDialog returns. This also
            // drops the print handler attached below.
            using (ReportDataWindow reportDataWindow = new ReportDataWindow())
            {
                reportDataWindow.ReportTitle = CLocale.GetTextByName("SALE_ORDERS_LIST", "Sale Orders List");
                reportDataWindow.ReportData = dtBranchSalesList;
                // These are internal columns that the grid leaves out of view. The print header
                // below has no labels for them.
                reportDataWindow.HideColumns = new string[] { "SerNo", "OrderType", "PaymentModeIdFK" };
                // The handler ignores the parameters argument. It prints only the data view the
                // window supplies, so what the user sees in the grid is what goes to the report.
                reportDataWindow.OnPrintReportData += (dataView, parameters) =>
                {
                    // The last argument is the print header, a comma-separated list of seven
                    // column labels that ends in a comma. Keep its order in line with the columns
                    // the report file expects.
                    PrintDataInFastReport(SaleOrderListReportFileName, "Default Page", dataView, "Ser,Order NO,TAX,Amount,Qty,Wg.Gold,Payment Mode,");
                };
                reportDataWindow.ShowDialog(this);
            }
        }

        /// <summary>
        /// Lists one customer's sale orders and balances for a chosen date range, using the
        /// customer picked in the statement dialog.
        /// </summary>
        private void mnuReports_SaleOrderReports_CustomerSaleOrderListReport_Click(object sender, EventArgs e)
        {
            DateTime fromDate;
            DateTime toDate;
            string customerId;
            string customerName;
            string salesOrderReports;
            // The fetch returns a DataSet rather than a DataTable, and it is passed to the report
            // window as is.
            DataSet dtCustomerSalesSummary = null;

            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 100 }) != enReturnCode.OK)
            {
                enReturnCode returnCode = enReturnCode.ERR_CLIENT_ACTION_NOT_ALLOWED;
                Msg.Err(CLocale.GetTextByName(returnCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, returnCode]), null);
                return;
            }
            customerId = string.Empty;
            customerName = string.Empty;
            // Unlike the other handlers, these start at default(DateTime) rather than today. Only
            // the dialog's OK path gives them values, and every other result returns.
            fromDate = new DateTime();
            toDate = new DateTime();
            using (CustomerStatementReportDialog customerSaleReportDialog = new CustomerStatementReportDialog())
            {
                if (customerSaleReportDialog.ShowDialog(this) != DialogResult.OK)
                    return;
                customerId = customerSaleReportDialog.CustomerId;
                customerName = customerSaleReportDialog.CustomerName;
                fromDate = customerSaleReportDialog.FromDate;
                toDate = customerSaleReportDialog.ToDate;
            }

            dtCustomerSalesSummary = null;
            WaitDialog.ShowWaitDialog(
                CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), () =>
                {
                    // The "ALL" argument is a constant. Only the dates and the selected customer
                    // id vary from one run to the next.
                    dtCustomerSalesSummary = CClientContext.Current.LinkedPOS.FetchCustomerBalancesWithORder(
                         fromDate,
                         toDate,
                         "ALL",
                         customerId);
                });

            salesOrderReports = "";
            //Audit log entries
            ToolStripMenuItem mnuCurrentMenu = sender as ToolStripMenuItem;
            if (mnuCurrentMenu != null)
            {
                salesOrderReports = mnuCurrentMenu.Text;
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
                Description = string.Format("{0} - {1 }({2} TO {3})", salesOrderReports, customerName, fromDate.ToString(CLocale.DateFormat), toDate.ToString(CLocale.DateFormat))
            });
            using (ReportDataWindow reportDataWindow = new ReportDataWindow())
            {
                reportDataWindow.ReportTitle = CLocale.GetTextByName("CUSTOMER_SALE_ORDERS_LIST", "Customer Sale Orders List");
                reportDataWindow.ReportData = dtCustomerSalesSummary;
                // Only the serial number column is hidden here. The header below labels six
                // columns.
                reportDataWindow.HideColumns = new string[] { "SerNo" };
                reportDataWindow.OnPrintReportData += (dataView, parameters) =>
                {
                    // It prints through the customer sale order list report file, with six labels
                    // and a trailing comma.
                    PrintDataInFastReport(CustomerSaleOrderListReportFileName, "Default Page", dataView, "Ser,Order No,Tax,Amount,Qty,WG.Gold,");
                };
                reportDataWindow.ShowDialog(this);
            }
        }

        /// <summary>
        /// Prints the receipt and department tickets for one sale order number entered in the
        /// search dialog. There is no on-screen grid step.
        /// </summary>
        private void mnuReports_SaleOrderReports_SingleSaleOrderReport_Click(object sender, EventArgs e)
        {
            string saleOrderReports;
            string saleOrderNo;
            VMSaleOrder saleOrder = null;
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 100 }) != enReturnCode.OK)
            {
                enReturnCode returnCode = enReturnCode.ERR_CLIENT_ACTION_NOT_ALLOWED;
                Msg.Err(CLocale.GetTextByName(returnCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, returnCode]), null);
                return;
            }
            saleOrderReports = string.Empty;
            saleOrderNo = string.Empty;

            // This dialog supplies only the order number. There is no date range, so the audit
            // description carries the number instead of dates.
            using (SaleOrderSearchDialogBox saleOrderReportDialog = new SaleOrderSearchDialogBox())
            {
                if (saleOrderReportDialog.ShowDialog(this) != DialogResult.OK)
                    return;
                saleOrderNo = saleOrderReportDialog.SaleOrderNumber;
            }

            saleOrder = null;
            WaitDialog.ShowWaitDialog(
                CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), () =>
                {
                    // The order is looked up by the number typed in the dialog, and the result is
                    // passed unchanged to both print calls below.
                    saleOrder = CClientContext.Current.LinkedPOS.FetchSaleOrderByOrderIDPK(
                        saleOrderNo);
                });

            saleOrderReports = "";
            //Audit log entries
            ToolStripMenuItem mnuFirstMenu = sender as ToolStripMenuItem;
            if (mnuFirstMenu != null)
            {
                saleOrderReports = mnuFirstMenu.Text;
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
                Description = string.Format("{0} - {1}",
                    saleOrderReports,
                    saleOrderNo)
            });
            // The receipt prints first, followed by the department tickets for the same order.
            // Both are parented to the global main window instance rather than to this form
            // directly.
            CReportManagerEx.PrintRetailSaleReceipt(saleOrder, null, false, CClientGlobal.MainWindowInstance);
            CReportManagerEx.PrintRetailSaleDepartmentTickets(saleOrder, CClientGlobal.MainWindowInstance);
        }

        /// <summary>
        /// Lists returned sale orders for a date range picked in a plain date range dialog. It has
        /// no order type choice.
        /// </summary>
        private void mnuReports_SaleOrderReports_SaleReturnsReport_Click(object sender, EventArgs e)
        {
            DateTime fromDate;
            DateTime toDate;
            string salesOrderReports;
            DataTable dtPurchaseOrderList = null;

            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 100 }) != enReturnCode.OK)
            {
                enReturnCode returnCode = enReturnCode.ERR_CLIENT_ACTION_NOT_ALLOWED;
                Msg.Err(CLocale.GetTextByName(returnCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, returnCode]), null);
                return;
            }
            // These default to today, but DateRangeDialog's StartDate and EndDate replace them on
            // OK, and on any other result the method returns.
            fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;
            using (DateRangeDialog refundDialog = new DateRangeDialog())
            {
                if (refundDialog.ShowDialog(this) != DialogResult.OK)
                    return;
                fromDate = refundDialog.StartDate;
                toDate = refundDialog.EndDate;
            }

            dtPurchaseOrderList = null;
            WaitDialog.ShowWaitDialog(
                CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), () =>
                {
                    // This uses the same fetch as the sale order list, but with the fixed values 0
                    // and 1 in place of the dialog's order type and -1. Those two constants are
                    // the only difference in the query.
                    dtPurchaseOrderList = CClientContext.Current.LinkedPOS.FetchSaleOrdersList(
                        fromDate,
                        toDate,
                        0,
                        1,
                        null,
                        null,
                        null,
                        null);
                });

            salesOrderReports = "";
            //Audit log entries
            ToolStripMenuItem mnuCurrentMenu = sender as ToolStripMenuItem;
            if (mnuCurrentMenu != null)
            {
                salesOrderReports = mnuCurrentMenu.Text;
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
                Description = string.Format("{0} - ({1} TO {2})", salesOrderReports, fromDate.ToString(CLocale.DateFormat), toDate.ToString(CLocale.DateFormat))
            });
            using (ReportDataWindow reportDataWindow = new ReportDataWindow())
            {
                reportDataWindow.ReportTitle = CLocale.GetTextByName("SALE_ORDERS_RETURNED_LIST", "Sale Orders Returned List");
                reportDataWindow.ReportData = dtPurchaseOrderList;
                // Only the serial number column is hidden, so any order type and payment mode
                // columns in the result stay visible.
                reportDataWindow.HideColumns = new string[] { "SerNo" };
                reportDataWindow.OnPrintReportData += (dataView, parameters) =>
                {
                    // It prints through the sale return list report file, with the same six-label
                    // header as the customer report.
                    PrintDataInFastReport(SaleReturnOrderListReportFileName, "Default Page", dataView, "Ser,Order No,Tax,Amount,Qty,WG.Gold,");
                };
                reportDataWindow.ShowDialog(this);
            }
        }

        /// <summary>
        /// Same flow as the sale order list report, but it fetches the sales and returns as
        /// AppMainWindow's report does (a return's amounts negative), uses its own title and
        /// report file, and its print header has no Payment Mode column.
        /// </summary>
        private void mnuReports_SaleOrderReports_SaleAndSaleReturnsReport_Click(object sender, EventArgs e)
        {
            DateTime fromDate;
            DateTime toDate;
            int orderType;
            string salesOrderReports;
            DataTable dtSaleOrdersList = null;

            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 100 }) != enReturnCode.OK)
            {
                enReturnCode returnCode = enReturnCode.ERR_CLIENT_ACTION_NOT_ALLOWED;
                Msg.Err(CLocale.GetTextByName(returnCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, returnCode]), null);
                return;
            }
            // The dialog sets orderType, but the fetch below passes fixed -1 values in its place,
            // so the chosen type does not reach the query.
            orderType = -1;
            fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;
            using (SalePurchaseOrdersReportDialog saleInvReportDialog = new SalePurchaseOrdersReportDialog())
            {
                if (saleInvReportDialog.ShowDialog(this) != DialogResult.OK)
                    return;
                orderType = saleInvReportDialog.OrderType;
                fromDate = saleInvReportDialog.FromDate;
                toDate = saleInvReportDialog.ToDate;
            }

            dtSaleOrdersList = null;
            WaitDialog.ShowWaitDialog(
                CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), () =>
                {
                    // The result comes back through the out parameter rather than a return value.
                    // It covers the offices listed on the current user, not only the current
                    // office.
                    CClientContext.Current.LinkedPOS.RetailSaleAndSaleReturnsReportData(
                        CClientContext.Current.LinkedPOS.CurrentUser.Offices,
                        -1,
                        -1,
                        -1,
                        fromDate,
                        toDate,
                        out dtSaleOrdersList);
                });

            salesOrderReports = "";
            //Audit log entries
            ToolStripMenuItem mnuCurrentMenu = sender as ToolStripMenuItem;
            if (mnuCurrentMenu != null)
            {
                salesOrderReports = mnuCurrentMenu.Text;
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
                Description = string.Format("{0} - ({1} TO {2})", salesOrderReports, fromDate.ToString(CLocale.DateFormat), toDate.ToString(CLocale.DateFormat))
            });
            using (ReportDataWindow reportDataWindow = new ReportDataWindow())
            {
                reportDataWindow.ReportTitle = CLocale.GetTextByName("SALES_AND_SALE_RETURNS_LIST", "Sales And Sale Returns List");
                reportDataWindow.ReportData = dtSaleOrdersList;
                // The same three columns are hidden as in the sale order list. Its header has six
                // labels because the payment mode label is absent.
                reportDataWindow.HideColumns = new string[] { "SerNo", "OrderType", "PaymentModeIdFK" };
                reportDataWindow.OnPrintReportData += (dataView, parameters) =>
                {
                    PrintDataInFastReport(SaleAndSaleReturnOrderListReportFileName, "Default Page", dataView, "Ser,Order No,Tax,Amount,Qty,WG.Gold,");
                };
                reportDataWindow.ShowDialog(this);
            }
        }

        /// <summary>
        /// Fetches the same sale order list as the sale order list report. Instead of showing a
        /// grid, it hands the table and date range to the branch sale and sale return summary
        /// report.
        /// </summary>
        private void mnuReports_SaleOrderReports_BranchesSaleAndSaleReturnsReport_Click(object sender, EventArgs e)
        {
            DateTime fromDate;
            DateTime toDate;
            int orderType;
            string salesOrderReports;
            DataTable dtSaleOrdersList = null;

            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 100 }) != enReturnCode.OK)
            {
                enReturnCode returnCode = enReturnCode.ERR_CLIENT_ACTION_NOT_ALLOWED;
                Msg.Err(CLocale.GetTextByName(returnCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, returnCode]), null);
                return;
            }
            orderType = -1;
            fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;
            using (SalePurchaseOrdersReportDialog saleInvReportDialog = new SalePurchaseOrdersReportDialog())
            {
                if (saleInvReportDialog.ShowDialog(this) != DialogResult.OK)
                    return;
                orderType = saleInvReportDialog.OrderType;
                fromDate = saleInvReportDialog.FromDate;
                toDate = saleInvReportDialog.ToDate;
            }

            dtSaleOrdersList = null;
            WaitDialog.ShowWaitDialog(
                CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), () =>
                {
                    // These are the same arguments as the sale order list fetch, so the dialog's
                    // order type is applied here too.
                    dtSaleOrdersList = CClientContext.Current.LinkedPOS.FetchSaleOrdersList(
                        fromDate,
                        toDate,
                        orderType,
                        -1,
                        null,
                        null,
                        null,
                        null);
                });

            salesOrderReports = "";
            //Audit log entries
            ToolStripMenuItem mnuCurrentMenu = sender as ToolStripMenuItem;
            if (mnuCurrentMenu != null)
            {
                salesOrderReports = mnuCurrentMenu.Text;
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
                Description = string.Format("{0} - ({1} TO {2})", salesOrderReports, fromDate.ToString(CLocale.DateFormat), toDate.ToString(CLocale.DateFormat))
            });
            // The from and to dates are passed alongside the table, so the summary report can show
            // the period. This call runs after the audit entry has been written.
            CReportManagerEx.BrancheSaleAndSaleReturnSummaryReport(fromDate, toDate, dtSaleOrdersList, CClientGlobal.MainWindowInstance);
        }

        /// <summary>
        /// Shows item sales for a date range. The dialog's detail or summary choice only selects
        /// which report file prints the rows.
        /// </summary>
        private void mnuReports_SaleOrderReports_ItemsSalesReport_Click(object sender, EventArgs e)
        {
            DateTime fromDate;
            DateTime toDate;
            string salesOrderReports;
            enItemSalesReportType itemSalesReportType;
            DataSet dtItemsSalesReportData = null;

            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 100 }) != enReturnCode.OK)
            {
                enReturnCode returnCode = enReturnCode.ERR_CLIENT_ACTION_NOT_ALLOWED;
                Msg.Err(CLocale.GetTextByName(returnCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, returnCode]), null);
                return;
            }

            // Detail is the starting value, but the dialog's choice replaces it on OK. The print
            // lambda reads this captured local each time Print is used.
            itemSalesReportType = enItemSalesReportType.Detail;
            fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;
            using (ItemSalesReportDialog itemSalesReportDialog = new ItemSalesReportDialog())
            {
                if (itemSalesReportDialog.ShowDialog(this) != DialogResult.OK)
                    return;
                itemSalesReportType = itemSalesReportDialog.ItemSalesReportType;
                fromDate = itemSalesReportDialog.FromDate;
                toDate = itemSalesReportDialog.ToDate;
            }

            dtItemsSalesReportData = null;
            WaitDialog.ShowWaitDialog(
                CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), () =>
                {
                    // The fetch does not receive the report type, so detail and summary both print
                    // the same DataSet. The "ALL" argument and the -1 and null values are fixed.
                    dtItemsSalesReportData = CClientContext.Current.LinkedPOS.FetchReportsSaleItems(
                         fromDate,
                         toDate,
                         -1,
                         null,
                         null,
                         "ALL");
                });

            salesOrderReports = "";
            //Audit log entries
            ToolStripMenuItem mnuCurrentMenu = sender as ToolStripMenuItem;
            if (mnuCurrentMenu != null)
            {
                salesOrderReports = mnuCurrentMenu.Text;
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
                Description = string.Format("{0} - ({1} TO {2})", salesOrderReports, fromDate.ToString(CLocale.DateFormat), toDate.ToString(CLocale.DateFormat))
            });
            using (ReportDataWindow reportDataWindow = new ReportDataWindow())
            {
                reportDataWindow.ReportTitle = CLocale.GetTextByName("ITEMS_SALES", "Items Sales");
                reportDataWindow.ReportData = dtItemsSalesReportData;
                // No columns are hidden for this report, so every column in the fetched data
                // appears in the grid.
                reportDataWindow.OnPrintReportData += (dataView, parameters) =>
                {
                    string reportFile;
                    // Detail selects the detailed report file. Any other report type value falls
                    // through to the summary file.
                    if (itemSalesReportType == enItemSalesReportType.Detail)
                        reportFile = ItemsSalesDetailedReport;
                    else
                        reportFile = ItemsSalesSummaryReport;
                    // The empty header string passes no column labels, unlike the list reports,
                    // which pass a comma-separated label list.
                    PrintDataInFastReport(reportFile, "Default Page", dataView, "");
                };
                reportDataWindow.ShowDialog(this);
            }
        }
    }
}
