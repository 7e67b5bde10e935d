/*
 * Back-office report menu handlers on the main window, each running the same sequence. First it
 * checks that the user holds the BackOffice or Reports permission. Then it collects filters from a
 * modal dialog and fetches data behind a wait dialog. Next it writes a REPORT_PRINTED audit entry
 * and finally presents the result. Five handlers show the fetched DataTable in a ReportDataWindow
 * and hand printing to CReportManagerEx through the window's OnPrintReportData event, while the
 * single sale order handler prints a receipt and department tickets directly. Filters, dates and
 * fetched tables live in locals captured by lambdas and delegates, so the handlers share only
 * CClientContext.Current and GetSelectedOffices().
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using ElteRio.Common;
using ElteRio.Windows;
using ElteRio.Barcoder;

using ElteRio.Devices;

using ElteRio.WhiteLabel;
using ElteRio.WhiteLabel.Reports;

using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;

namespace ElteRio.LinkedPOS
{
    public partial class AppMainWindow : ThemedForm
    {
        /// <summary>
        /// Lists sale orders filtered by order type, sales desk, user and date range across the
        /// selected offices, then shows them in a grid from which the user can print.
        /// </summary>
        private void mnuReports_SaleOrderReports_SaleOrderListReport_Click(object sender, EventArgs e)
        {
            // Only used to name the locale key for the permission error; the handler itself
            // returns nothing.
            enReturnCode retCode;
            // The -1 defaults never reach the fetch: they are overwritten when the dialog returns
            // OK, and the method returns otherwise.
            int orderType = -1;
            int saleDeskId = -1;
            int userId = -1;
            // Defaults span the whole current day, from its start to its end; ToStartOfDay and
            // ToEndOfDay return nullable values, hence .Value.
            DateTime fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            DateTime toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;

            // Any result other than Success blocks the report, so the dialog, fetch and audit
            // entry are all skipped.
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                PermittedRoles.BackOffice,
                PermittedRoles.Reports) != enReturnCode.Success)
            {
                retCode = enReturnCode.LPOS_SEC_INSUFFICIENT_PERMISSIONS;
                // The locale key is the return code's name, and the second argument comes from
                // MsgMap for the current language's two-letter ISO code and the same code.
                Msg.Err(CLocale.GetTextByName(retCode.ToString(),
                    MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.LPOS_SEC_INSUFFICIENT_PERMISSIONS]), this);
                return;
            }
            // Filter values are copied into locals inside the using block because the dialog is
            // disposed when it ends; Cancel or closing the dialog aborts the whole report.
            using (SaleOrdersReportDialog frm = new SaleOrdersReportDialog())
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    orderType = frm.OrderType;
                    saleDeskId = frm.SalesDeskId;
                    userId = frm.UserId;
                    fromDate = frm.FromDate;
                    toDate = frm.ToDate;
                }
                else
                    return;
            }

            DataTable dtSaleOrdersList = null;
            // The lambda assigns the captured local through its out parameter, and the table is
            // read only after ShowWaitDialog returns, so this code relies on the fetch having
            // finished by then.
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), () =>
                {
                    // The office filter comes from GetSelectedOffices() rather than from the
                    // dialog, so the same dialog choices can yield different rows depending on the
                    // current office selection.
                    CClientContext.Current.LinkedPOS.RetailSaleOrdersList(GetSelectedOffices(), orderType, saleDeskId, userId, fromDate, toDate, out dtSaleOrdersList);
                });
            // The menu item's caption becomes the audit description's prefix; if the handler is
            // invoked by anything other than a ToolStripMenuItem, the description starts with " -
            // (".
            string reportName = "";
            if (sender is ToolStripMenuItem)
                reportName = (sender as ToolStripMenuItem).Text;
            
            // The audit entry is written as soon as data is fetched, before the grid appears, so
            // it is recorded even if the user never prints. Each entry gets a fresh GUID key and
            // the current user's office, desk and login.
            CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry
            {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                AuditEntity = "BACKOFFICE",
                Actions = "REPORT_PRINTED",
                Description = string.Format("{0} - ({1} TO {2})", reportName,
                    fromDate.ToString(CLocale.DateFormat),
                    toDate.ToString(CLocale.DateFormat))
            });
            // The hidden columns stay in the DataTable and are only kept out of the grid, so the
            // print handler can still use them.
            using (ReportDataWindow reportDataWindow = new ReportDataWindow
            {
                ReportTitle = CLocale.GetTextByName("SALE_ORDERS_LIST", "Sale Orders List"),
                ReportData = dtSaleOrdersList,
                HideColumns = new string[]
                {
                    "SerNo",
                    "OrderType",
                    "PaymentModeIdFK"
                }
            })
            {
                // Subscribed before ShowDialog so the handler is live while the modal window is
                // open; it runs each time the window raises the event, which may be more than
                // once.
                reportDataWindow.OnPrintReportData += delegate (object s1, ReportDataWindow.PrintReportDataEventArgs e1)
                {
                    // Prints the table carried in the event arguments rather than
                    // dtSaleOrdersList, so whatever the window passes in is what gets printed.
                    DataTable _ReportData = e1.ReportData;
                    Types.RetailSaleOrdersListReportParams args = new Types.RetailSaleOrdersListReportParams
                    {
                        FromDate = fromDate,
                        ToDate = toDate,
                        ReportData = _ReportData
                    };
                    // The dates in args are the captured filter values, which label the printed
                    // range; the rows themselves come only from ReportData.
                    CReportManagerEx.SaleOrdersListReport(args, this);
                };
                // Blocks until the window closes, and the using block then disposes it along with
                // the attached handler.
                reportDataWindow.ShowDialog(this);
            }
        }
        /// <summary>
        /// Lists one customer's sale orders over a date range chosen in the customer statement
        /// dialog. Unlike the other list reports it does not pass the selected offices to the
        /// fetch.
        /// </summary>
        private void mnuReports_SaleOrderReports_CustomerSaleOrderListReport_Click(object sender, EventArgs e)
        {
            enReturnCode retCode;
            string customerId = string.Empty;
            string customerName = string.Empty;
            // These defaults are DateTime.MinValue rather than today, but they are never used
            // because a cancelled dialog returns before the fetch.
            DateTime fromDate = DateTime.MinValue;
            DateTime toDate = DateTime.MinValue;

            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                PermittedRoles.BackOffice,
                PermittedRoles.Reports) != enReturnCode.Success)
            {
                retCode = enReturnCode.LPOS_SEC_INSUFFICIENT_PERMISSIONS;
                Msg.Err(CLocale.GetTextByName(retCode.ToString(),
                    MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.LPOS_SEC_INSUFFICIENT_PERMISSIONS]), this);
                return;
            }
            using (CustomerStatementReportDialog frm = new CustomerStatementReportDialog())
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    customerId = frm.CustomerId;
                    // Kept only for the audit description; the fetch and the print parameters use
                    // customerId.
                    customerName = frm.CustomerName;
                    fromDate = frm.FromDate;
                    toDate = frm.ToDate;
                }
                else
                    return;
            }

            DataTable dtCustomerSalesSummary = null;
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), () =>
                {
                    // The customer filter is customerId alone; no order type, desk, user or office
                    // filter applies to this query.
                    CClientContext.Current.LinkedPOS.RetailCustomerSales(customerId, fromDate, toDate, out dtCustomerSalesSummary);
                });

            string reportName = "";
            if (sender is ToolStripMenuItem)
                reportName = (sender as ToolStripMenuItem).Text;
            // Description includes the customer name, e.g. "<menu text> - <customer>(<from> TO
            // <to>)" with dates in CLocale.DateFormat.
            CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry
            {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                AuditEntity = "BACKOFFICE",
                Actions = "REPORT_PRINTED",
                Description = string.Format("{0} - {1 }({2} TO {3})", reportName, customerName,
                    fromDate.ToString(CLocale.DateFormat),
                    toDate.ToString(CLocale.DateFormat))
            });
            using (ReportDataWindow reportDataWindow = new ReportDataWindow
            {
                ReportTitle = CLocale.GetTextByName("CUSTOMER_SALE_ORDERS_LIST", "Customer Sale Orders List"),
                ReportData = dtCustomerSalesSummary,
                HideColumns = new string[]
                {
                    "SerNo"
                }
            })
            {
                reportDataWindow.OnPrintReportData += delegate (object s1, ReportDataWindow.PrintReportDataEventArgs e1)
                {
                    DataTable _ReportData = e1.ReportData;
                    // CustomerId is passed along with the dates so the printed report can identify
                    // the customer.
                    Types.RetailCustomerSaleOrdersListReportParams args = new Types.RetailCustomerSaleOrdersListReportParams
                    {
                        CustomerId = customerId,
                        FromDate = fromDate,
                        ToDate = toDate,
                        ReportData = _ReportData
                    };
                    CReportManagerEx.CustomerSaleOrdersListReport(args, this);
                };
                reportDataWindow.ShowDialog(this);
            }
        }
        /// <summary>
        /// Looks up one sale order by number and reprints it as a receipt plus department tickets,
        /// without showing a grid.
        /// </summary>
        private void mnuReports_SaleOrderReports_SingleSaleOrderReport_Click(object sender, EventArgs e)
        {
            enReturnCode retCode;
            RetailSaleOrder saleOrder = null;
            // Overwritten by the search dialog's SaleOrderNumber on OK; Cancel returns before any
            // lookup.
            string saleOrderNo = string.Empty;

            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                PermittedRoles.BackOffice,
                PermittedRoles.Reports) != enReturnCode.Success)
            {
                retCode = enReturnCode.LPOS_SEC_INSUFFICIENT_PERMISSIONS;
                Msg.Err(CLocale.GetTextByName(retCode.ToString(),
                    MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.LPOS_SEC_INSUFFICIENT_PERMISSIONS]), this);
                return;
            }
            using (SaleOrderSearchDialogBox dlg = new SaleOrderSearchDialogBox())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    saleOrderNo = dlg.SaleOrderNumber;
                }
                else
                    return;
            }

            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), () =>
                {
                    // saleOrder stays null when the lookup fills nothing, which the check below
                    // turns into a not-found error.
                    CClientContext.Current.LinkedPOS.RetailGetSaleOrder(saleOrderNo, out saleOrder);
                });
            // The not-found case returns before the audit entry, so only orders actually found are
            // logged as printed.
            if (saleOrder == null)
            {
                Msg.Err(CLocale.GetTextByName("ERR_SALE_ORDER_NOT_FOUND", "Sale order not found."), this);
                return;
            }

            string reportName = "";
            if (sender is ToolStripMenuItem)
                reportName = (sender as ToolStripMenuItem).Text;
            // The description is the menu caption and the order number, e.g. "<menu text> - <order
            // number>".
            CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry
            {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                AuditEntity = "BACKOFFICE",
                Actions = "REPORT_PRINTED",
                Description = string.Format("{0} - {1}", reportName, saleOrderNo)
            });


            // autoClose is false and the parent is the global main window instance rather than
            // this.
            CReportManagerEx.PrintRetailSaleReceipt(saleOrder, autoClose: false, parentWindow: CClientGlobal.MainWindowInstance);
            

            // Department tickets are printed after the receipt, for the same order and with the
            // same parent window.
            CReportManagerEx.PrintRetailSaleDepartmentTickets(saleOrder, parentWindow: CClientGlobal.MainWindowInstance);
            
        }
        /// <summary>
        /// Lists sale returns across the selected offices for a date range, using the generic date
        /// range dialog instead of a report-specific one.
        /// </summary>
        private void mnuReports_SaleOrderReports_SaleReturnsReport_Click(object sender, EventArgs e)
        {
            enReturnCode retCode;
            DateTime fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            DateTime toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;

            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                PermittedRoles.BackOffice,
                PermittedRoles.Reports) != enReturnCode.Success)
            {
                retCode = enReturnCode.LPOS_SEC_INSUFFICIENT_PERMISSIONS;
                Msg.Err(CLocale.GetTextByName(retCode.ToString(),
                    MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.LPOS_SEC_INSUFFICIENT_PERMISSIONS]), this);
                return;
            }
            using (DateRangeDialog frm = new DateRangeDialog())
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    // DateRangeDialog exposes StartDate and EndDate, which map onto the fromDate
                    // and toDate used everywhere below.
                    fromDate = frm.StartDate;
                    toDate = frm.EndDate;
                }
                else
                    return;
            }

            DataTable dtSaleReturnsList = null;
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), () =>
                {
                    // The only filters are the selected offices and the dates; desk, user and
                    // order type are not available for this report.
                    CClientContext.Current.LinkedPOS.RetailCustomerSaleReturnsReportData(GetSelectedOffices(), fromDate, toDate, out dtSaleReturnsList);
                });

            string reportName = "";
            if (sender is ToolStripMenuItem)
                reportName = (sender as ToolStripMenuItem).Text;
            CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry
            {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                AuditEntity = "BACKOFFICE",
                Actions = "REPORT_PRINTED",
                Description = string.Format("{0} - ({1} TO {2})", reportName,
                    fromDate.ToString(CLocale.DateFormat),
                    toDate.ToString(CLocale.DateFormat))
            });
            using (ReportDataWindow reportDataWindow = new ReportDataWindow
            {
                ReportTitle = CLocale.GetTextByName("SALE_ORDERS_RETURNED_LIST", "Sale Orders Returned List"),
                ReportData = dtSaleReturnsList,
                HideColumns = new string[]
                {
                    "SerNo"
                }
            })
            {
                reportDataWindow.OnPrintReportData += delegate (object s1, ReportDataWindow.PrintReportDataEventArgs e1)
                {
                    DataTable _ReportData = e1.ReportData;
                    // The print parameters carry only the captured dates and the table passed in
                    // the event.
                    Types.RetailSaleReturnsListReportParams args = new Types.RetailSaleReturnsListReportParams
                    {
                        FromDate = fromDate,
                        ToDate = toDate,
                        ReportData = _ReportData
                    };
                    CReportManagerEx.SaleReturnsListReport(args, this);
                };
                reportDataWindow.ShowDialog(this);
            }
        }
        /// <summary>
        /// Shows sales and sale returns together, using the same filter dialog and the same hidden
        /// columns as the sale order list but a different data call and print layout.
        /// </summary>
        private void mnuReports_SaleOrderReports_SaleAndSaleReturnsReport_Click(object sender, EventArgs e)
        {
            enReturnCode retCode;
            int orderType = -1;
            int saleDeskId = -1;
            int userId = -1;
            DateTime fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            DateTime toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;

            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                PermittedRoles.BackOffice,
                PermittedRoles.Reports) != enReturnCode.Success)
            {
                retCode = enReturnCode.LPOS_SEC_INSUFFICIENT_PERMISSIONS;
                Msg.Err(CLocale.GetTextByName(retCode.ToString(),
                    MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.LPOS_SEC_INSUFFICIENT_PERMISSIONS]), this);
                return;
            }
            using (SaleOrdersReportDialog frm = new SaleOrdersReportDialog())
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    orderType = frm.OrderType;
                    saleDeskId = frm.SalesDeskId;
                    userId = frm.UserId;
                    fromDate = frm.FromDate;
                    toDate = frm.ToDate;
                }
                else
                    return;
            }

            DataTable dtSaleAndSaleOrdersReturnedList = null;
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), () =>
                {
                    // Takes the same arguments as the sale order list fetch, so the two reports
                    // differ only in which data is returned and how it is printed.
                    CClientContext.Current.LinkedPOS.RetailSaleAndSaleReturnsReportData(GetSelectedOffices(), orderType, saleDeskId, userId, fromDate, toDate, out dtSaleAndSaleOrdersReturnedList);
                });

            string reportName = "";
            if (sender is ToolStripMenuItem)
                reportName = (sender as ToolStripMenuItem).Text;
            CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry
            {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                AuditEntity = "BACKOFFICE",
                Actions = "REPORT_PRINTED",
                Description = string.Format("{0} - ({1} TO {2})", reportName,
                    fromDate.ToString(CLocale.DateFormat),
                    toDate.ToString(CLocale.DateFormat))
            });
            using (ReportDataWindow reportDataWindow = new ReportDataWindow
            {
                ReportTitle = CLocale.GetTextByName("SALES_AND_SALE_RETURNS_LIST", "Sales And Sale Returns List"),
                ReportData = dtSaleAndSaleOrdersReturnedList,
                HideColumns = new string[]
                {
                    "SerNo",
                    "OrderType",
                    "PaymentModeIdFK"
                }
            })
            {
                reportDataWindow.OnPrintReportData += delegate (object s1, ReportDataWindow.PrintReportDataEventArgs e1)
                {
                    DataTable _ReportData = e1.ReportData;
                    // Dates label the printed range; the rows come from the event's table.
                    Types.RetailSaleAndSaleReturnsReportParams args = new Types.RetailSaleAndSaleReturnsReportParams
                    {
                        FromDate = fromDate,
                        ToDate = toDate,
                        ReportData = _ReportData
                    };
                    CReportManagerEx.SaleAndSaleReturnsReport(args, this);
                };
                reportDataWindow.ShowDialog(this);
            }
        }
        /// <summary>
        /// Lists delivery orders filtered by sales desk, the user who created them, the user who
        /// delivered them and a date range, across the selected offices.
        /// </summary>
        private void mnuReports_SaleOrderReports_DeliveryOrderListReport_Click(object sender, EventArgs e)
        {
            enReturnCode retCode;
            // The -1 defaults are replaced by the delivery dialog's values on OK, and Cancel
            // returns, so they never reach the fetch.
            int saleDeskId = -1;
            int createdByUserId = -1;
            int deliveredByUserId = -1;
            DateTime fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            DateTime toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;

            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                PermittedRoles.BackOffice,
                PermittedRoles.Reports) != enReturnCode.Success)
            {
                retCode = enReturnCode.LPOS_SEC_INSUFFICIENT_PERMISSIONS;
                Msg.Err(CLocale.GetTextByName(retCode.ToString(),
                    MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.LPOS_SEC_INSUFFICIENT_PERMISSIONS]), this);
                return;
            }
            using (DeliveryOrdersReportDialog frm = new DeliveryOrdersReportDialog())
            {
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    saleDeskId = frm.SalesDeskId;
                    createdByUserId = frm.CreatedByUserId;
                    deliveredByUserId = frm.DeliveredByUserId;
                    fromDate = frm.FromDate;
                    toDate = frm.ToDate;
                }
                else
                    return;
            }

            DataTable dtDeliveryOrdersList = null;
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."),
                CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), () =>
                {
                    // Both user filters are passed separately, so creator and deliverer can be
                    // chosen independently.
                    CClientContext.Current.LinkedPOS.RetailDeliveryOrdersListReportData(GetSelectedOffices(), saleDeskId, createdByUserId, deliveredByUserId, fromDate, toDate, out dtDeliveryOrdersList);
                });

            string reportName = "";
            if (sender is ToolStripMenuItem)
                reportName = (sender as ToolStripMenuItem).Text;
            CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry
            {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                AuditEntity = "BACKOFFICE",
                Actions = "REPORT_PRINTED",
                Description = string.Format("{0} - ({1} TO {2})", reportName,
                    fromDate.ToString(CLocale.DateFormat),
                    toDate.ToString(CLocale.DateFormat))
            });
            using (ReportDataWindow reportDataWindow = new ReportDataWindow
            {
                ReportTitle = CLocale.GetTextByName("DELIVERY_ORDERS_LIST", "Delivery Orders List"),
                ReportData = dtDeliveryOrdersList,
                HideColumns = new string[]
                {
                    "SerNo",
                    "OrderType",
                    "PaymentModeIdFK"
                }
            })
            {
                reportDataWindow.OnPrintReportData += delegate (object s1, ReportDataWindow.PrintReportDataEventArgs e1)
                {
                    DataTable _ReportData = e1.ReportData;
                    // Unlike the other list reports, this call takes the dates and table as
                    // separate arguments instead of a params object, and its parent is the global
                    // main window instance rather than this.
                    CReportManagerEx.DeliveryOrdersListReport(fromDate, toDate, _ReportData, CClientGlobal.MainWindowInstance);
                };
                reportDataWindow.ShowDialog(this);
            }
        }
    }
}
