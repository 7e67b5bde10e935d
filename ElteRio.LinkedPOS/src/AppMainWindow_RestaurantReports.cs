/*
 * These are the main window's handlers for the restaurant report menu items, and most of them
 * follow the same sequence. Each one checks report permissions, collects parameters from a modal
 * dialog, and fetches a DataTable inside a wait dialog. It then writes a BACKOFFICE
 * "REPORT_PRINTED" audit entry and shows the table in a ReportDataWindow, whose print event passes
 * the rows to a CReportManagerEx report method. The single sale order handler differs: it loads
 * one order, fills each sold line's item from the client cache, and sends the order straight to
 * receipt printing. Each fetch delegate assigns an out variable that the handler reads after
 * ShowWaitDialog returns, so the handler depends on that call having finished the delegate by
 * then.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using ElteRio.Common;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

namespace ElteRio.LinkedPOS
{
    partial class AppMainWindow
    {
        #region Restaurant Reports

        /// <summary>
        /// Builds the customer sale orders list for one customer over a date range. Unlike the
        /// other list reports here, the fetch receives only the customer id and the dates, not
        /// GetSelectedOffices().
        /// </summary>
        private void mnuReports_RestuSaleOrderReports_CustomerSaleOrderListReport_Click(object sender, EventArgs e)
        {
            // Any result other than SUCCESS stops the handler before a dialog opens, data is
            // fetched or an audit entry is written.
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(Permission.BackOffice, Permission.ViewReports) != enReturnCode.SUCCESS)
            {
                enReturnCode _retCode = enReturnCode.ERROR_ACCESS_DENIED;
                // The message text is looked up by the enum name, for example
                // "ERROR_ACCESS_DENIED". The fallback text comes from MsgMap, keyed by the current
                // language's two-letter ISO code and the return code.
                Msg.Err(CLocale.GetTextByName(_retCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, _retCode]), this);
                return;
            }

            // These starting values are never used for a report, because the method returns unless
            // the dialog ends with OK, and OK overwrites all four.
            string custId = String.Empty, custName = String.Empty;
            DateTime fromDate = default(DateTime), toDate = default(DateTime);
            DataTable dtCustomerRestuSalesSummary = null;
            
            // The customer and dates are copied into locals inside the using block because the
            // dialog is disposed when the block ends.
            using (CustomerStatementReportDialog customerStatementReportDialog = new CustomerStatementReportDialog())
            {
                // Cancelling, or any result other than OK, leaves the handler without a fetch or
                // an audit entry.
                if (customerStatementReportDialog.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                custId = customerStatementReportDialog.CustomerId;
                custName = customerStatementReportDialog.CustomerName;
                fromDate = customerStatementReportDialog.FromDate;
                toDate = customerStatementReportDialog.ToDate;
            }

            // The delegate captures the locals. It writes the fetched table into
            // dtCustomerRestuSalesSummary through the out parameter, which is how the result
            // reaches the code below.
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                delegate
                {
                    CClientContext.Current.LinkedPOS.RestuSaleOrderCustomerSummaryListReportData(custId, fromDate, toDate, out dtCustomerRestuSalesSummary);
                });

            // The audit description starts with the clicked menu item's text. If the sender is not
            // a ToolStripMenuItem, that part is the empty string.
            String sActionDesc = ""; ToolStripMenuItem mnu = sender as ToolStripMenuItem; if (mnu != null) sActionDesc = mnu.Text;
            // The entry is written once the fetch has run and before the report window opens, so
            // it is recorded as REPORT_PRINTED even when the user only views the data. Each entry
            // gets a new GUID string as its key, plus the current user's office, sales desk and
            // login.
            CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry
            {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                AuditEntity = "BACKOFFICE",
                Actions = "REPORT_PRINTED",
                Description = string.Format("{0} - {1} ({2} TO {3})", sActionDesc, custName, fromDate.ToString(CLocale.DateFormat), toDate.ToString(CLocale.DateFormat))
            });

            // The window only displays the table. Printing happens only when the window raises
            // OnPrintReportData, and the handler below runs the printed report at that point.
            using (ReportDataWindow reportDataWindow = new ReportDataWindow())
            {
                reportDataWindow.ReportTitle = CLocale.GetTextByName("CUSTOMER_SALE_ORDERS_LIST", "Customer Sale Orders List");
                reportDataWindow.ReportData = dtCustomerRestuSalesSummary;
                reportDataWindow.OnPrintReportData +=
                    delegate (object s1, ReportDataWindow.PrintReportDataEventArgs e1)
                    {
                        // The table printed is the one carried in the event arguments, not the
                        // captured fetch result, so the window decides which rows reach the
                        // report. The name and dates still come from the captured locals.
                        DataTable _ReportData = e1.ReportData;
                        CReportManagerEx.CustomerRestuSaleOrderSummaryReport(custName, fromDate, toDate, _ReportData);
                    };

                reportDataWindow.ShowDialog(this);
            }
        }

        /// <summary>
        /// Prints one restaurant sale order, found by the order number entered in the search
        /// dialog, as a receipt.
        /// </summary>
        private void mnuReports_RestuSaleOrderReports_SingleSaleOrderReport_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(Permission.BackOffice, Permission.ViewReports) != enReturnCode.SUCCESS)
            {
                enReturnCode _retCode = enReturnCode.ERROR_ACCESS_DENIED;
                Msg.Err(CLocale.GetTextByName(_retCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, _retCode]), this);
                return;
            }

            string restuOrderNumber = "";
            using (RestuOrderSearchDialogBox restuOrderSearchDialogBox = new RestuOrderSearchDialogBox())
            {
                if (restuOrderSearchDialogBox.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                // Only the order number leaves the dialog. It serves as the lookup key and as the
                // audit description suffix.
                restuOrderNumber = restuOrderSearchDialogBox.RestuOrderNumber;
            }

            VMRestuOrder vmRestuOrder = null;

            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                delegate
                {
                    // The first argument is passed as null, so the lookup relies on the order
                    // number alone.
                    CClientContext.Current.LinkedPOS.GetRestuOrder(null, restuOrderNumber, out vmRestuOrder);
                });

            // With null-conditional access, the comparison is false when the order is null,
            // SoldItems is null, or the list is empty, and the loop is then skipped.
            if (vmRestuOrder?.SoldItems?.Count > 0)
            {
                foreach (VMRestuOrderItemSold _iSoldItem in vmRestuOrder.SoldItems)
                {
                    // Replaces each sold line's Item with the product found in the LinkedPOS cache
                    // by its ItemIdFK. This gives the receipt the item details that the order data
                    // carries only as an id.
                    _iSoldItem.Item = CAppExtensionMethods.GetAllSellableItemsAndProductsById(CClientContext.Current.LinkedPOS.Cache, _iSoldItem.ItemIdFK, false);
                }
            }

            String sActionDesc = ""; ToolStripMenuItem mnu = sender as ToolStripMenuItem; if (mnu != null) sActionDesc = mnu.Text;
            CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry
            {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                AuditEntity = "BACKOFFICE",
                Actions = "REPORT_PRINTED",
                Description = string.Format("{0} - {1}", sActionDesc, restuOrderNumber)
            });

            // isDirectPrint is false and the main window instance is passed as the owner. The call
            // happens after the audit entry, whatever the lookup returned.
            CReportManagerEx.PrintRestuOrderReceipt(vmRestuOrder, "", CClientGlobal.MainWindowInstance, isDirectPrint: false);
        }

        /// <summary>
        /// Lists restaurant delivery orders for the selected offices. The dialog can narrow the
        /// list by sales desk, the user who created the order, the user who delivered it, and a
        /// date range.
        /// </summary>
        private void mnuReports_RestuSaleOrderReports_DeliveryOrderListReport_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(Permission.BackOffice, Permission.ViewReports) != enReturnCode.SUCCESS)
            {
                enReturnCode _retCode = enReturnCode.ERROR_ACCESS_DENIED;
                Msg.Err(CLocale.GetTextByName(_retCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, _retCode]), this);
                return;
            }

            // The -1 and today's start and end of day are starting values only. On OK the dialog's
            // five values replace all of them, and any other result returns first.
            int saleDeskId = -1;
            int createdByUserId = -1;
            int deliveredByUserId = -1;
            DateTime fromDate = CDT.GetCurrentDateTime().ToStartOfDay().Value;
            DateTime toDate = CDT.GetCurrentDateTime().ToEndOfDay().Value;
            using (DeliveryOrdersReportDialog dlgDelivertyOrdersReport = new DeliveryOrdersReportDialog())
            {
                if (dlgDelivertyOrdersReport.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                saleDeskId = dlgDelivertyOrdersReport.SalesDeskId;
                createdByUserId = dlgDelivertyOrdersReport.CreatedByUserId;
                deliveredByUserId = dlgDelivertyOrdersReport.DeliveredByUserId;
                fromDate = dlgDelivertyOrdersReport.FromDate;
                toDate = dlgDelivertyOrdersReport.ToDate;
            }

            DataTable dtDeliveryOrdersList = null;

            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                delegate
                {
                    // GetSelectedOffices() is evaluated inside the delegate, so it reads the
                    // office selection at fetch time rather than at click time.
                    CClientContext.Current.LinkedPOS.RestuDeliveryOrdersListReportData(GetSelectedOffices(), saleDeskId, createdByUserId, deliveredByUserId, fromDate, toDate, out dtDeliveryOrdersList);
                });

            String sActionDesc = ""; ToolStripMenuItem mnu = sender as ToolStripMenuItem; if (mnu != null) sActionDesc = mnu.Text;
            CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry
            {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                AuditEntity = "BACKOFFICE",
                Actions = "REPORT_PRINTED",
                Description = string.Format("{0} - ({1} TO {2})", sActionDesc, fromDate.ToString(CLocale.DateFormat), toDate.ToString(CLocale.DateFormat))
            });

            using (ReportDataWindow reportDataWindow = new ReportDataWindow())
            {
                reportDataWindow.ReportTitle = CLocale.GetTextByName("DELIVERY_ORDERS_LIST", "Delivery Orders List");
                reportDataWindow.ReportData = dtDeliveryOrdersList;
                // These three columns stay in the table given to the window but are hidden from
                // view. The print handler may still receive them in e1.ReportData.
                reportDataWindow.HideColumns = new string[] { "SerNo", "OrderType", "PaymentModeIdFK" };

                reportDataWindow.OnPrintReportData +=
                    delegate (object s1, ReportDataWindow.PrintReportDataEventArgs e1)
                    {
                        DataTable _ReportData = e1.ReportData;
                        // The report receives the date range, the rows from the window, and the
                        // main window instance. The desk and user filters are not passed on.
                        CReportManagerEx.RestuDeliveryOrdersListReport(fromDate, toDate, _ReportData, CClientGlobal.MainWindowInstance);
                    };

                reportDataWindow.ShowDialog(this);
            }
        }

        /// <summary>
        /// Reports restaurant item sales for the selected offices over a date range, grouped by the
        /// report type chosen in ItemSalesReportDialog.
        /// </summary>
        private void mnuReports_RestuSaleOrderReports_ItemsSalesReport_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(Permission.BackOffice, Permission.ViewReports) != enReturnCode.SUCCESS)
            {
                enReturnCode _retCode = enReturnCode.ERROR_ACCESS_DENIED;
                Msg.Err(CLocale.GetTextByName(_retCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, _retCode]), this);
                return;
            }

            // UNKNOWN is only a starting value. The method returns unless OK replaces it with the
            // dialog's choice.
            enItemSalesReportType itemSalesReportType = enItemSalesReportType.UNKNOWN;
            DateTime fromDate = CDT.GetCurrentDateTime().ToStartOfDay().Value;
            DateTime toDate = CDT.GetCurrentDateTime().ToEndOfDay().Value;
            using (ItemSalesReportDialog itemSalesReportDialog = new ItemSalesReportDialog())
            {
                if (itemSalesReportDialog.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                itemSalesReportType = itemSalesReportDialog.ItemSalesReportType;
                fromDate = itemSalesReportDialog.FromDate;
                toDate = itemSalesReportDialog.ToDate;
            }

            DataTable dtItemsRestuSalesReportData = null;

            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                delegate
                {
                    // The report type, the offices and the dates all go to the data fetch. The
                    // type only shapes the rows returned here.
                    CClientContext.Current.LinkedPOS.RestuItemsSalesReportData(GetSelectedOffices(), itemSalesReportType, fromDate, toDate, out dtItemsRestuSalesReportData);
                });

            String sActionDesc = ""; ToolStripMenuItem mnu = sender as ToolStripMenuItem; if (mnu != null) sActionDesc = mnu.Text;
            CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry
            {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                AuditEntity = "BACKOFFICE",
                Actions = "REPORT_PRINTED",
                Description = string.Format("{0} - ({1} TO {2})", sActionDesc, fromDate.ToString(CLocale.DateFormat), toDate.ToString(CLocale.DateFormat))
            });

            using (ReportDataWindow reportDataWindow = new ReportDataWindow())
            {
                reportDataWindow.ReportTitle = CLocale.GetTextByName("RESTAURANT_ITEMS_SALES", "Restaurant Items Sales");
                reportDataWindow.ReportData = dtItemsRestuSalesReportData;
                reportDataWindow.OnPrintReportData +=
                    delegate (object s1, ReportDataWindow.PrintReportDataEventArgs e1)
                    {
                        DataTable _ReportData = e1.ReportData;
                        // Only the dates and the rows are passed to the printed report. The chosen
                        // report type is not, unlike in the sales and returns handler below.
                        CReportManagerEx.RestuItemsSalesReport(fromDate, toDate, _ReportData);
                    };

                reportDataWindow.ShowDialog(this);
            }
        }

        /// <summary>
        /// Uses the same dialog and parameters as the items sales report, but fetches sales
        /// together with sale returns.
        /// </summary>
        private void mnuReports_RestuSaleOrderReports_ItemsSalesAndReturnsReport_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(Permission.BackOffice, Permission.ViewReports) != enReturnCode.SUCCESS)
            {
                enReturnCode _retCode = enReturnCode.ERROR_ACCESS_DENIED;
                Msg.Err(CLocale.GetTextByName(_retCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, _retCode]), this);
                return;
            }

            enItemSalesReportType itemSalesReportType = enItemSalesReportType.UNKNOWN;
            DateTime fromDate = CDT.GetCurrentDateTime().ToStartOfDay().Value;
            DateTime toDate = CDT.GetCurrentDateTime().ToEndOfDay().Value;
            using (ItemSalesReportDialog itemSalesReportDialog = new ItemSalesReportDialog())
            {
                if (itemSalesReportDialog.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                itemSalesReportType = itemSalesReportDialog.ItemSalesReportType;
                fromDate = itemSalesReportDialog.FromDate;
                toDate = itemSalesReportDialog.ToDate;
            }

            DataTable dtRestuItemsSalesAndReturnsReportData = null;

            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                delegate
                {
                    // Uses the same inputs as RestuItemsSalesReportData but a different data call,
                    // so the two reports can return different columns. The HideColumns list below
                    // is specific to this table.
                    CClientContext.Current.LinkedPOS.RestuItemsSalesAndReturnsReportData(GetSelectedOffices(), itemSalesReportType, fromDate, toDate, out dtRestuItemsSalesAndReturnsReportData);
                });

            String sActionDesc = ""; ToolStripMenuItem mnu = sender as ToolStripMenuItem; if (mnu != null) sActionDesc = mnu.Text;
            CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry
            {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                AuditEntity = "BACKOFFICE",
                Actions = "REPORT_PRINTED",
                Description = string.Format("{0} - ({1} TO {2})", sActionDesc, fromDate.ToString(CLocale.DateFormat), toDate.ToString(CLocale.DateFormat))
            });

            using (ReportDataWindow reportDataWindow = new ReportDataWindow())
            {
                reportDataWindow.ReportTitle = CLocale.GetTextByName("RESTAURANT_ITEMS_SALES_AND_RETURNS", "Restaurant Items Sales And Sale Returns");
                reportDataWindow.ReportData = dtRestuItemsSalesAndReturnsReportData;
                // Hides the order type, classification foreign keys, status, item type, tax flag,
                // and the order, order item and item ids from view. The rows themselves keep these
                // columns.
                reportDataWindow.HideColumns = new string[] { "OrderType", "CategoryIdFK", "SubCategoryIdFK", "BrandIdFK", "StatusIdFK", "ManufacturerIdFK", "UnitOfMeasureIdFK",
                    "ItemType", "PriceInclusiveTaxes", "SaleOrderIdPK", "SaleOrderItemIdPK", "ItemIdFK" };

                reportDataWindow.OnPrintReportData +=
                    delegate (object s1, ReportDataWindow.PrintReportDataEventArgs e1)
                    {
                        DataTable _ReportData = e1.ReportData;
                        // This print call also receives itemSalesReportType, so the printed layout
                        // can follow the type chosen in the dialog.
                        CReportManagerEx.RestuItemsSalesAndReturnsReport(itemSalesReportType, fromDate, toDate, _ReportData);
                    };

                reportDataWindow.ShowDialog(this);
            }
        }

        /// <summary>
        /// Reports tips for the selected offices over a date range chosen in DateRangeDialog.
        /// </summary>
        private void mnuReports_RestuSaleOrderReports_Tips_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(Permission.BackOffice, Permission.ViewReports) != enReturnCode.SUCCESS)
            {
                enReturnCode _retCode = enReturnCode.ERROR_ACCESS_DENIED;
                Msg.Err(CLocale.GetTextByName(_retCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, _retCode]), this);
                return;
            }

            DateTime fromDate = CDT.GetCurrentDateTime().ToStartOfDay().Value;
            DateTime toDate = CDT.GetCurrentDateTime().ToEndOfDay().Value;
            using (DateRangeDialog dlg = new DateRangeDialog())
            {
                if (dlg.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                // DateRangeDialog exposes StartDate and EndDate rather than FromDate and ToDate.
                // Both replace the default range of today's start to end of day.
                fromDate = dlg.StartDate;
                toDate = dlg.EndDate;
            }

            DataTable dtTipsData = null;

            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                delegate
                {
                    // The fetch takes only the offices and the dates. No desk, user or report type
                    // filter applies to tips.
                    CClientContext.Current.LinkedPOS.TipsReportData(GetSelectedOffices(), fromDate, toDate, out dtTipsData);
                });

            String sActionDesc = ""; ToolStripMenuItem mnu = sender as ToolStripMenuItem; if (mnu != null) sActionDesc = mnu.Text;
            CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry
            {
                AuditIdPK = Guid.NewGuid().ToString(),
                ActionDate = CDT.GetCurrentDateTime(),
                OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                AuditEntity = "BACKOFFICE",
                Actions = "REPORT_PRINTED",
                Description = string.Format("{0} - ({1} TO {2})", sActionDesc, fromDate.ToString(CLocale.DateFormat), toDate.ToString(CLocale.DateFormat))
            });

            using (ReportDataWindow reportDataWindow = new ReportDataWindow())
            {
                reportDataWindow.ReportTitle = CLocale.GetTextByName("TIPS", "Tips");
                reportDataWindow.ReportData = dtTipsData;

                reportDataWindow.OnPrintReportData +=
                    delegate (object s1, ReportDataWindow.PrintReportDataEventArgs e1)
                    {
                        DataTable _ReportData = e1.ReportData;
                        // Like the delivery orders report, this passes the main window instance
                        // along with the dates and the rows from the window.
                        CReportManagerEx.PrintTipsReport(fromDate, toDate, _ReportData, CClientGlobal.MainWindowInstance);
                    };

                reportDataWindow.ShowDialog(this);
            }
        }
        #endregion
    }
}
