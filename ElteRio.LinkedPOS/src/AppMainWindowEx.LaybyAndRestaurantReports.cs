/*
 * Runs the back-office sale, layby and restaurant reports from the main window's menu. Every
 * handler with a body first checks permissions through the LinkedPOS context and stops with a
 * localized access-denied message if the check fails. It then takes a date range or an order
 * number from a modal dialog, fetches the data inside WaitDialog.ShowWaitDialog, and writes a
 * REPORT_PRINTED audit entry. The table reports show their rows in a ReportDataWindow. That
 * window's print event asks for print options, then hands the rows, the user's column settings and
 * a report-info object to a background-thread printer. The print handlers use the dialog values
 * and the fetched table through variables captured from the enclosing method, so those must be set
 * before the window opens.
 */
using ElteRio.Common;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Security.Permissions;
using System.Windows.Forms;

namespace ElteRio.LinkedPOS
{
    public partial class AppMainWindowEx : ThemedForm
    {
        #region Menu Functions

        #region SALE ORDERS REPORTS
        /// <summary>
        /// Retail items sales and returns report. It takes a report type and a date range, fetches
        /// rows with RetailGetItemSalesReportData, writes the audit entry, and shows the rows in a
        /// ReportDataWindow that can print them with retail options.
        /// </summary>
        private void mnuReports_SaleOrderReports_ItemsSalesAndReturnsReport_Click(object sender, EventArgs e)
        {
            // Any result other than Success ends the handler before any dialog opens or any data
            // is fetched.
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(0, 100) != enReturnCode.Success)
            {
                // The message is looked up by the enum name, paired with the MsgMap text for the
                // current language's two-letter code.
                Msg.Err(CLocale.GetTextByName(enReturnCode.AccessDenied.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.AccessDenied]));
                return;
            }

            // Today's start and end of day only give the variables a value. An OK result
            // overwrites all three, and any other result returns, so these defaults never reach
            // the fetch.
            enItemSalesReportType itemSalesReportType = enItemSalesReportType.Basic;
            DateTime fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            DateTime toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;

            // PROMPT USER FOR INPUT VALUE
            using (ItemSalesReportDialog inputDialog = new ItemSalesReportDialog())
            {
                DialogResult dlgResult = inputDialog.ShowDialog(this);

                // Cancelling or closing the input dialog returns here, before any fetch or audit
                // entry.
                if (dlgResult != DialogResult.OK) return;

                itemSalesReportType = inputDialog.ItemSalesReportType;
                fromDate = inputDialog.FromDate;
                toDate = inputDialog.ToDate;
            }

            // Stays null until the delegate assigns it through the out parameter. The lines after
            // ShowWaitDialog read this captured variable, and so does the print handler.
            DataTable dtItemsSalesReportData = null;
            // The fetch uses the report type and the two dates chosen in the dialog.
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                delegate() { CClientContext.Current.LinkedPOS.RetailGetItemSalesReportData(itemSalesReportType, null, null, null, fromDate, toDate, out dtItemsSalesReportData); });

            // The audit description uses the clicked menu item's text as its title. If the sender
            // is not a ToolStripMenuItem, the title stays empty and the description begins with "
            // - ".
            string strReportTitle;
            strReportTitle = "";
            var tmpMenuItem = sender as ToolStripMenuItem;
            if (tmpMenuItem != null)
                strReportTitle = tmpMenuItem.Text;

            // The entry is written after the fetch and before the window opens, so it is recorded
            // even if the user closes the window without printing. Each entry gets a new GUID key
            // plus the current user's office, sales desk and login.
            CClientContext.Current.LinkedPOS.AddAuditEntry(
                new VMAuditEntry()
                {
                    AuditIdPK = Guid.NewGuid().ToString(),
                    ActionDate = CDT.GetCurrentDateTime(),
                    OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                    SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                    ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                    AuditEntity = "BACKOFFICE",
                    Actions = "REPORT_PRINTED",
                    Description = string.Format("{0} - ({1} TO {2})", strReportTitle, fromDate.ToString(CLocale.DateFormat), toDate.ToString(CLocale.DateFormat))
                });

            using (ReportDataWindow rdWnd = new ReportDataWindow())
            {
                rdWnd.ReportTitle = CLocale.GetTextByName("ITEMS_SALES_AND_RETURNS", "Items Sales And Sale Returns");
                rdWnd.ReportData = dtItemsSalesReportData;
                // These names are matched against the fetched table's columns. They cover the
                // order type, the key and id columns, and the price-inclusive flag.
                rdWnd.HideColumns = new[] { "OrderType", "CategoryIdFK", "SubCategoryIdFK", "BrandIdFK", "StatusIdFK", "ManufacturerIdFK", "UnitOfMeasureIdFK", "ItemType", "PriceInclusiveTaxes", "SaleOrderIdPK", "SaleOrderItemIdPK" };

                // Runs each time the window raises its print event. e1.ColumnSettings carries the
                // column layout the user has in the window.
                rdWnd.OnPrintReportData += delegate (object s1, ReportDataWindow.PrintReportDataEventArgs e1)
                {
                    RPTColumnSettings[] columnSettings = e1.ColumnSettings;
                    PrintReceiptRetailWindArchOptions retailOption;

                    using (EditRWAOptionsDialog editRWAForm = new EditRWAOptionsDialog())
                    {
                        // Cancelling the options dialog leaves this handler without printing. The
                        // report window stays open, so the user can try again.
                        if (editRWAForm.ShowDialog(this) != DialogResult.OK) return;

                        retailOption = editRWAForm.RetailOption;
                    }

                    // The report info repeats the type and range the data was fetched with, so the
                    // printed heading describes the same rows.
                    VMRetailItemSalesReportInfo reportInfo = new VMRetailItemSalesReportInfo();
                    reportInfo.ItemSalesReportType = itemSalesReportType;
                    reportInfo.FromDate = fromDate;
                    reportInfo.ToDate = toDate;

                    // This handler passes the DataTable and the settings array unchanged. The
                    // other print handlers convert both with ToList first.
                    CLabelPrinter.PrintOnBackgroundThread(CReportManagerEx.PrintRetailItemSalesReport, dtItemsSalesReportData, columnSettings, retailOption, reportInfo, true);
                };

                // Blocks until the user closes the window. The using block then disposes it
                // together with the attached print handler.
                rdWnd.ShowDialog(this);
            }
        }
        #endregion


        #region LAYBY REPORTS
        /// <summary>
        /// Layby order list. SalePurchaseOrdersReportDialog supplies an order type and a date
        /// range. The fetch calls GetBranchSalesList with -1 as its first argument, so the chosen
        /// order type reaches only the printed report info.
        /// </summary>
        private void mnuReports_LaybyReports_SaleOrderOnLaybyListReport_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(0, 100) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.AccessDenied.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.AccessDenied]));
                return;
            }

            // Replaced by the dialog's value on OK. The method returns before using it otherwise.
            int orderType = -1;
            DateTime fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            DateTime toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;

            // PROMPT USER FOR INPUT VALUE
            using (SalePurchaseOrdersReportDialog inputDialog = new SalePurchaseOrdersReportDialog())
            {
                DialogResult dlgResult = inputDialog.ShowDialog(this);

                if (dlgResult != DialogResult.OK) return;

                orderType = inputDialog.OrderType;
                fromDate = inputDialog.FromDate;
                toDate = inputDialog.ToDate;
            }

            DataTable dtBranchSalesList = null;
            // The delegate fills dtBranchSalesList for the range taken from the dialog.
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                delegate() { CClientContext.Current.LinkedPOS.GetBranchSalesList(-1, fromDate, toDate, out dtBranchSalesList); });

            string strReportTitle;
            strReportTitle = "";
            var tmpMenuItem = sender as ToolStripMenuItem;
            if (tmpMenuItem != null)
                strReportTitle = tmpMenuItem.Text;

            CClientContext.Current.LinkedPOS.AddAuditEntry(
                new VMAuditEntry()
                {
                    AuditIdPK = Guid.NewGuid().ToString(),
                    ActionDate = CDT.GetCurrentDateTime(),
                    OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                    SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                    ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                    AuditEntity = "BACKOFFICE",
                    Actions = "REPORT_PRINTED",
                    Description = string.Format("{0} - ({1} TO {2})", strReportTitle, fromDate.ToString(CLocale.DateFormat), toDate.ToString(CLocale.DateFormat))
                });

            using (ReportDataWindow rdWnd = new ReportDataWindow())
            {
                rdWnd.ReportTitle = CLocale.GetTextByName("SALE_ORDERS_LIST", "Sale Orders List");
                rdWnd.ReportData = dtBranchSalesList;
                // Hides the serial number, order type and payment mode id columns of the branch
                // sales table.
                rdWnd.HideColumns = new[] { "SerNo", "OrderType", "PaymentModeIdFK" };

                rdWnd.OnPrintReportData += delegate (object s1, ReportDataWindow.PrintReportDataEventArgs e1)
                {
                    RPTColumnSettings[] columnSettings = e1.ColumnSettings;
                    PrintReceiptRetailWindArchOptions retailOption;

                    // The same options dialog serves every report here. The layby list reads its
                    // RetailOption.
                    using (EditRWAOptionsDialog editRWAForm = new EditRWAOptionsDialog())
                    {
                        if (editRWAForm.ShowDialog(this) != DialogResult.OK)
                            return;

                        retailOption = editRWAForm.RetailOption;
                    }

                    // ReportType carries the order type chosen in the input dialog, even though
                    // the fetch above did not filter by it.
                    VMCustomerOrderReportInfo reportInfo = new VMCustomerOrderReportInfo();
                    reportInfo.ReportType = orderType;
                    reportInfo.FromDate = fromDate;
                    reportInfo.ToDate = toDate;

                    // The rows and column settings are passed as lists to
                    // PrintLaybyOrdersListReceipt, together with the retail options.
                    CLabelPrinter.PrintOnBackgroundThread(CReportManagerEx.PrintLaybyOrdersListReceipt, dtBranchSalesList.ToList(), columnSettings.ToList(), retailOption, reportInfo, true);
                };

                rdWnd.ShowDialog(this);
            }
        }

        private void mnuReports_LaybyReports_SaleOrderOnLaybyOverdueListReport_Click(object sender, EventArgs e)
        {

        }
        #endregion


        #region SALE ORDERS REPORTS
        /// <summary>
        /// Restaurant sale order list. It takes an order type and a date range, then fetches with
        /// GetSaleOrdersByDate using that order type, -1 for two further arguments, and
        /// enSaleOrderStatus.Any as the status.
        /// </summary>
        private void mnuReports_RestuSaleOrderReports_SaleOrderListReport_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(0, 100) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.AccessDenied.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.AccessDenied]));
                return;
            }

            // Replaced by the dialog's value on OK. The method returns before using it otherwise.
            int orderType = -1;
            DateTime fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            DateTime toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;

            // PROMPT USER FOR INPUT VALUE
            using (SalePurchaseOrdersReportDialog inputDialog = new SalePurchaseOrdersReportDialog())
            {
                DialogResult dlgResult = inputDialog.ShowDialog(this);

                if (dlgResult != DialogResult.OK) return;

                orderType = inputDialog.OrderType;
                fromDate = inputDialog.FromDate;
                toDate = inputDialog.ToDate;
            }

            DataTable dtPurchaseOrderList = null;
            // The chosen order type is passed to the fetch here, so the rows are already filtered
            // by it.
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                delegate() { CClientContext.Current.LinkedPOS.GetSaleOrdersByDate(fromDate, toDate, out dtPurchaseOrderList, orderType, -1, -1, enSaleOrderStatus.Any); });

            string strReportTitle;
            strReportTitle = "";
            var tmpMenuItem = sender as ToolStripMenuItem;
            if (tmpMenuItem != null)
                strReportTitle = tmpMenuItem.Text;

            CClientContext.Current.LinkedPOS.AddAuditEntry(
                new VMAuditEntry()
                {
                    AuditIdPK = Guid.NewGuid().ToString(),
                    ActionDate = CDT.GetCurrentDateTime(),
                    OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                    SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                    ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                    AuditEntity = "BACKOFFICE",
                    Actions = "REPORT_PRINTED",
                    Description = string.Format("{0} - ({1} TO {2})", strReportTitle, fromDate.ToString(CLocale.DateFormat), toDate.ToString(CLocale.DateFormat))
                });

            using (ReportDataWindow rdWnd = new ReportDataWindow())
            {
                rdWnd.ReportTitle = CLocale.GetTextByName("SALE_ORDERS_LIST", "Sale Orders List");
                rdWnd.ReportData = dtPurchaseOrderList;
                // Only the serial number column is hidden; every other column of the fetched table
                // is shown.
                rdWnd.HideColumns = new[] { "SerNo" };

                rdWnd.OnPrintReportData += delegate (object s1, ReportDataWindow.PrintReportDataEventArgs e1)
                {
                    RPTColumnSettings[] columnSettings = e1.ColumnSettings;
                    // This report reads the RestuOption from the options dialog, while the retail
                    // and layby reports read RetailOption.
                    PrintReceiptRestuWindArchOptions restuOption;

                    using (EditRWAOptionsDialog editRWAForm = new EditRWAOptionsDialog())
                    {
                        if (editRWAForm.ShowDialog(this) != DialogResult.OK)
                            return;

                        restuOption = editRWAForm.RestuOption;
                    }

                    VMCustomerOrderReportInfo reportInfo = new VMCustomerOrderReportInfo();
                    reportInfo.ReportType = orderType;
                    reportInfo.FromDate = fromDate;
                    reportInfo.ToDate = toDate;

                    // Prints with PrintRestuOrdersListReceipt. The customer order list below uses
                    // the same print method but a different report-info type.
                    CLabelPrinter.PrintOnBackgroundThread(CReportManagerEx.PrintRestuOrdersListReceipt, dtPurchaseOrderList.ToList(), columnSettings.ToList(), restuOption, reportInfo, true);
                };

                rdWnd.ShowDialog(this);
            }
        }

        /// <summary>
        /// Customer sale order list. It takes a customer id, a customer name and a date range, then
        /// fetches the customer's orders with RestuGetCustomerStatementReportData.
        /// </summary>
        private void mnuReports_RestuSaleOrderReports_CustomerSaleOrderListReport_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(0, 100) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.AccessDenied.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.AccessDenied]));
                return;
            }

            string customerId = string.Empty;
            string customerName = string.Empty;
            // Unlike the other reports, the dates start at default(DateTime) rather than today.
            // They are still always replaced before use, because a non-OK result returns.
            DateTime fromDate = new DateTime();
            DateTime toDate = new DateTime();

            // PROMPT USER FOR INPUT VALUE
            using (CustomerStatementReportDialog inputDialog = new CustomerStatementReportDialog())
            {
                DialogResult dlgResult = inputDialog.ShowDialog(this);

                if (dlgResult != DialogResult.OK) return;

                // The id drives the fetch and the printed report info. The name is used only for
                // display, in the audit text and the printed header.
                customerId = inputDialog.CustomerId;
                customerName = inputDialog.CustomerName;
                fromDate = inputDialog.FromDate;
                toDate = inputDialog.ToDate;
            }

            DataTable dtCustomerSalesSummary = null;
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                delegate() { CClientContext.Current.LinkedPOS.RestuGetCustomerStatementReportData(customerId, fromDate, toDate, out dtCustomerSalesSummary); });

            string strReportTitle;
            strReportTitle = "";
            var tmpMenuItem = sender as ToolStripMenuItem;
            if (tmpMenuItem != null)
                strReportTitle = tmpMenuItem.Text;

            // The description adds the customer name between the menu title and the range, in the
            // form "title - name (from TO to)".
            CClientContext.Current.LinkedPOS.AddAuditEntry(
                new VMAuditEntry()
                {
                    AuditIdPK = Guid.NewGuid().ToString(),
                    ActionDate = CDT.GetCurrentDateTime(),
                    OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                    SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                    ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                    AuditEntity = "BACKOFFICE",
                    Actions = "REPORT_PRINTED",
                    Description = string.Format("{0} - {1} ({2} TO {3})", strReportTitle, customerName, fromDate.ToString(CLocale.DateFormat), toDate.ToString(CLocale.DateFormat))
                });

            using (ReportDataWindow rdWnd = new ReportDataWindow())
            {
                rdWnd.ReportTitle = CLocale.GetTextByName("CUSTOMER_SALE_ORDERS_LIST", "Customer Sale Orders List");
                // No HideColumns list is set for this report.
                rdWnd.ReportData = dtCustomerSalesSummary;

                rdWnd.OnPrintReportData += delegate (object s1, ReportDataWindow.PrintReportDataEventArgs e1)
                {
                    RPTColumnSettings[] columnSettings = e1.ColumnSettings;
                    PrintReceiptRestuWindArchOptions restuOption;

                    using (EditRWAOptionsDialog editRWAForm = new EditRWAOptionsDialog())
                    {
                        if (editRWAForm.ShowDialog(this) != DialogResult.OK)
                            return;

                        restuOption = editRWAForm.RestuOption;
                    }

                    // CustomerOrderListReportInfo carries the customer id and name in place of an
                    // order type.
                    CustomerOrderListReportInfo reportInfo = new CustomerOrderListReportInfo();
                    reportInfo.CustomerID = customerId;
                    reportInfo.CustomerName = customerName;
                    reportInfo.FromDate = fromDate;
                    reportInfo.ToDate = toDate;

                    // The fetched table and the column settings are converted to lists before the
                    // print call.
                    CLabelPrinter.PrintOnBackgroundThread(CReportManagerEx.PrintRestuOrdersListReceipt, dtCustomerSalesSummary.ToList(), columnSettings.ToList(), restuOption, reportInfo, true);
                };

                rdWnd.ShowDialog(this);
            }
        }

        /// <summary>
        /// Single restaurant order report. It looks up one order by the number entered in a search
        /// dialog, fills in item details from the local cache, writes the audit entry, and prints
        /// the order receipt directly without a ReportDataWindow.
        /// </summary>
        private void mnuReports_RestuSaleOrderReports_SingleSaleOrderReport_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(0, 100) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.AccessDenied.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.AccessDenied]));
                return;
            }

            using (RestuOrderSearchDialogBox dlg = new RestuOrderSearchDialogBox())
            {
                // Any result other than OK ends here, before the order is fetched.
                if (dlg.ShowDialog(this) != DialogResult.OK) return;


                VMRestuOrder vmRestuOrder = null;
                WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                delegate()
                {
                    // The dialog is still alive inside its using block, so the delegate can read
                    // RestuOrderNumber. The order is looked up by number, with null passed as the
                    // first argument.
                    CClientContext.Current.LinkedPOS.GetRestuOrder(null, dlg.RestuOrderNumber, out vmRestuOrder);
                });

                // If the order or its SoldItems is null, the null-conditional chain yields a null
                // int?, and null > 0 is false. The loop is skipped in both cases, as it is for an
                // empty list.
                if (vmRestuOrder?.SoldItems?.Count > 0)
                {
                    foreach (VMRestuOrderItemSold item in vmRestuOrder.SoldItems)
                    {
                        // Replaces each sold line's Item with the cached sellable item or product
                        // that matches its ItemIdFK.
                        item.Item = CClientContext.Current.LinkedPOS.Cache.GetAllSellableItemsAndProductsById(item.ItemIdFK);
                    }
                }

                string strReportTitle;

                strReportTitle = "";
                var tmpMenuItem = sender as ToolStripMenuItem;
                if (tmpMenuItem != null)
                    strReportTitle = tmpMenuItem.Text;

                // The description is "title - order number", taken from the search dialog's
                // RestuOrderNumber.
                CClientContext.Current.LinkedPOS.AddAuditEntry(
                    new VMAuditEntry()
                    {
                        AuditIdPK = Guid.NewGuid().ToString(),
                        ActionDate = CDT.GetCurrentDateTime(),
                        OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                        SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                        ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                        AuditEntity = "BACKOFFICE",
                        Actions = "REPORT_PRINTED",
                        Description = string.Format("{0} - {1}", strReportTitle, dlg.RestuOrderNumber)
                    });

                // Printing is called directly here rather than through
                // CLabelPrinter.PrintOnBackgroundThread, with the main window instance passed in.
                CReportManagerEx.PrintRestuOrderReceipt(vmRestuOrder, "", CClientGlobal.MainWindowInstance, false, false);
            }
        }

        /// <summary>
        /// Restaurant items sales report. It follows the same steps as the retail items report, but
        /// fetches with RestuGetItemSalesReportData, shows every column, and prints with the
        /// restaurant options.
        /// </summary>
        private void mnuReports_RestuSaleOrderReports_ItemsSalesReport_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(0, 100) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.AccessDenied.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.AccessDenied]));
                return;
            }

            // Replaced by the dialog's values on OK. A non-OK result returns, so these defaults
            // never reach the fetch.
            enItemSalesReportType itemSalesReportType = enItemSalesReportType.Basic;
            DateTime fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            DateTime toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;

            // PROMPT USER FOR INPUT VALUE
            using (ItemSalesReportDialog inputDialog = new ItemSalesReportDialog())
            {
                DialogResult dlgResult = inputDialog.ShowDialog(this);

                if (dlgResult != DialogResult.OK) return;

                itemSalesReportType = inputDialog.ItemSalesReportType;
                fromDate = inputDialog.FromDate;
                toDate = inputDialog.ToDate;
            }

            DataTable dtItemsSalesReportData = null;
            // The delegate fills dtItemsSalesReportData, which the window and the print handler
            // below both use.
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."),
                delegate() { CClientContext.Current.LinkedPOS.RestuGetItemSalesReportData(itemSalesReportType, null, null, null, fromDate, toDate, out dtItemsSalesReportData); });

            string strReportTitle;
            strReportTitle = "";
            var tmpMenuItem = sender as ToolStripMenuItem;
            if (tmpMenuItem != null)
                strReportTitle = tmpMenuItem.Text;

            CClientContext.Current.LinkedPOS.AddAuditEntry(
                new VMAuditEntry()
                {
                    AuditIdPK = Guid.NewGuid().ToString(),
                    ActionDate = CDT.GetCurrentDateTime(),
                    OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                    SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                    ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                    AuditEntity = "BACKOFFICE",
                    Actions = "REPORT_PRINTED",
                    Description = string.Format("{0} - ({1} TO {2})", strReportTitle, fromDate.ToString(CLocale.DateFormat), toDate.ToString(CLocale.DateFormat))
                });

            using (ReportDataWindow rdWnd = new ReportDataWindow())
            {
                // No HideColumns list is set, unlike the retail items report.
                rdWnd.ReportTitle = CLocale.GetTextByName("RESTAURANT_ITEMS_SALES", "Restaurant Items Sales");
                rdWnd.ReportData = dtItemsSalesReportData;

                rdWnd.OnPrintReportData += delegate (object s1, ReportDataWindow.PrintReportDataEventArgs e1)
                {
                    RPTColumnSettings[] columnSettings = e1.ColumnSettings;
                    // Reads RestuOption from the shared options dialog.
                    PrintReceiptRestuWindArchOptions restuOption;

                    using (EditRWAOptionsDialog editRWAForm = new EditRWAOptionsDialog())
                    {
                        if (editRWAForm.ShowDialog(this) != DialogResult.OK) return;

                        restuOption = editRWAForm.RestuOption;
                    }

                    // Carries the same report type and range used for the fetch, so the printout's
                    // header matches its rows.
                    VMRestuItemSalesReportInfo salesReportInfo = new VMRestuItemSalesReportInfo();
                    salesReportInfo.ItemSalesReportType = itemSalesReportType;
                    salesReportInfo.FromDate = fromDate;
                    salesReportInfo.ToDate = toDate;

                    // The rows and column settings are converted to lists before being passed to
                    // PrintRestuItemSalesReport.
                    CLabelPrinter.PrintOnBackgroundThread(CReportManagerEx.PrintRestuItemSalesReport, dtItemsSalesReportData.ToList(), columnSettings.ToList(), restuOption, salesReportInfo, true);
                };

                // Blocks until the window closes. Disposal then releases the window and its print
                // handler.
                rdWnd.ShowDialog(this);
            }
        }
        #endregion
        #endregion
    }
}
