/*
 * Menu handlers on the main window that open restaurant item sales, customer statement, customer
 * credit, property-or-equipment, expense and discount reports. Most handlers follow one order:
 * check permissions, copy filters from a dialog into shared form fields (fromDate, toDate,
 * CustomerId and the like), clear a result field, run a fetch callback under WaitDialog, write a
 * REPORT_PRINTED audit entry, then show the result DataTable in a ReportDataWindow with a print
 * callback attached. The fetch callbacks are passed without arguments, so any filter they use must
 * come from those fields, which is why the fields are set before ShowWaitDialog. The detailed
 * customer statement hands its two fetched tables to CReportManagerEx instead of a report window.
 */
namespace ElteRio.LinkedPOS
{
    #region Using Directives

    using ElteRio.Barcoder;
    using ElteRio.Windows;
    using ElteRio.Common;
    using ElteRio.LinkedPOS.BizLogic;
    using ElteRio.LinkedPOS.Common;
    using ElteRio.LinkedPOS.Exceptions;
    using ElteRio.LinkedPOS.IntegrationKit;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using ElteRio.LinkedPOS.DbContext;
    using Newtonsoft.Json;
    using ElteRio.MessagingClient;
    using System.Runtime.InteropServices;
    using ElteRio.LinkedPOS.WhiteLabel;
    using System.Linq;
    #endregion

    public partial class AppMainWindowEx : ThemedForm
    {
        #region Menu Events

        //==========================================================================================================
        private void mnuReports_RestuSaleOrderReports_ItemsSalesAndReturnsReport_Click(object sender, EventArgs e)
        {
            // Any result other than Success from the permission check stops the handler before any
            // dialog opens, so nothing is fetched or audited; the ushort array lists the codes
            // passed to CheckAnyPermissions.
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 100 }) != enReturnCode.Success)
            {
                enReturnCode errorCode = enReturnCode.AccessDenied;
                // The message text is looked up by the error code's name, with MsgMap's entry for
                // the current language's two-letter code given as the second argument.
                Msg.Err(CLocale.GetTextByName(errorCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, errorCode]), null);
                return;
            }

            // Defaults for the shared filter fields are the detail view over today, from the start
            // to the end of the current day. They stay in the fields if the dialog is cancelled,
            // because the handler then returns without changing them again.
            itemSalesReportType = enItemSalesReportType.Details;
            fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;


            using (ItemSalesReportDialog dlg = new ItemSalesReportDialog())
            {
                // Cancel ends the handler here, so no fetch, audit entry or report window follows.
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                itemSalesReportType = dlg.ItemSalesReportType;
                fromDate = dlg.FromDate;
                toDate = dlg.ToDate;
            }

            // Cleared before the fetch so that a fetch which leaves it unset hands null to the
            // report window instead of rows from an earlier run.
            dtRestuItemsSalesAndReturnsReportData = null;
            // The callback is given no arguments here; the report type and date range chosen above
            // reach it only through the form fields.
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), fetchRestuItemsSalesAndReturnsData);

            string reportName = "";
            // When the handler is raised by something other than a ToolStripMenuItem, reportName
            // stays empty and the audit description starts with " - ".
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            if (menuItem != null)
            {
                reportName = menuItem.Text;
            }

            // The audit text is the menu caption followed by the range in CLocale.DateFormat, in
            // the form "caption - (from TO to)".
            string description = string.Format("{0} - ({1} TO {2})", reportName, this.fromDate.ToString(CLocale.DateFormat), this.toDate.ToString(CLocale.DateFormat));
            // The entry records the current office, sale desk and login id under entity BACKOFFICE
            // and action REPORT_PRINTED. It is written before the report window opens, so it is
            // logged even if the user closes the window without printing.
            CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry { AuditIdPK = Guid.NewGuid().ToString(), ActionDate = CDT.GetCurrentDateTime(), OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice, SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk, ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId, AuditEntity = "BACKOFFICE", Actions = "REPORT_PRINTED", Description = description });

            using (ReportDataWindow dlg = new ReportDataWindow())
            {
                dlg.ReportTitle = CLocale.GetTextByName("RESTAURANT_ITEMS_SALES_AND_RETURNS", "Restaurant Items Sales And Sale Returns");
                dlg.ReportData = dtRestuItemsSalesAndReturnsReportData;
                // Names of id and key columns the window is told to keep out of view; each must
                // match a column name in the fetched table to have any effect.
                dlg.HideColumns = new string[] { "OrderType", "CategoryIdFK", "SubCategoryIdFK", "BrandIdFK", "StatusIdFK", "ManufacturerIdFK", "UnitOfMeasureIdFK", "ItemType", "PriceInclusiveTaxes", "SaleOrderIdPK", "SaleOrderItemIdPK", "ItemIdFK" };
                // The print handler is attached to a window created inside this using block, so
                // the subscription lasts only as long as that window and does not build up across
                // repeated menu clicks.
                dlg.OnPrintReportData += new PrintReportData(fetchAndPrintRestuItemsSalesAndReturnsReport);
                dlg.ShowDialog(this);
            }
        }
        //==========================================================================================================

        //===========================================================================================================
        private void mnuReports_CustomerReprots_CustomerStatement_Report_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 102 }) != enReturnCode.Success)
            {
                enReturnCode errorCode = enReturnCode.AccessDenied;
                Msg.Err(CLocale.GetTextByName(errorCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, errorCode]), null);
                return;
            }

            // Unlike the item sales report, the range is reset to DateTime's default value rather
            // than today; these values remain in the fields if the dialog is cancelled.
            CustomerId = string.Empty;
            CustomerName = string.Empty;
            fromDate = new DateTime();
            toDate = new DateTime();


            using (CustomerStatementReportDialog dlg = new CustomerStatementReportDialog())
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                CustomerId = dlg.CustomerId;
                CustomerName = dlg.CustomerName;
                fromDate = dlg.FromDate;
                toDate = dlg.ToDate;
            }

            // Cleared first so a fetch that sets nothing leaves the window with null rather than a
            // previous customer's statement.
            dtCustomerStatement = null;
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), fetchCustomerStatement);

            string reportName = "";
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            if (menuItem != null)
            {
                reportName = menuItem.Text;
            }

            // The customer's display name from the dialog is included, giving "caption - customer
            // (from TO to)".
            string description = string.Format("{0} - {1} ({2} TO {3})", reportName, this.CustomerName, this.fromDate.ToString(CLocale.DateFormat), this.toDate.ToString(CLocale.DateFormat));
            CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry { AuditIdPK = Guid.NewGuid().ToString(), ActionDate = CDT.GetCurrentDateTime(), OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice, SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk, ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId, AuditEntity = "BACKOFFICE", Actions = "REPORT_PRINTED", Description = description });

            using (ReportDataWindow dlg = new ReportDataWindow())
            {
                dlg.ReportTitle = CLocale.GetTextByName("CUSTOMER_STATEMENT", "Customer Statement");
                dlg.ReportData = dtCustomerStatement;
                // AccountIdPK and PaymentMode are the columns listed as hidden for this statement.
                dlg.HideColumns = new string[] { "AccountIdPK", "PaymentMode" };
                dlg.OnPrintReportData += new PrintReportData(fetchAndPrintCustomerStatement);
                dlg.ShowDialog(this);
            }
        }
        //===========================================================================================================

        //===========================================================================================================
        private void mnuReports_CustomerReprots_CustomerDetailedStatement_Report_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 102 }) != enReturnCode.Success)
            {
                enReturnCode errorCode = enReturnCode.AccessDenied;
                Msg.Err(CLocale.GetTextByName(errorCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, errorCode]), null);
                return;
            }

            CustomerId = string.Empty;
            // customerName is a local here, not the CustomerName field, so the shared field keeps
            // whatever an earlier statement run left in it; only the audit text and the report
            // call below use this value.
            string customerName = string.Empty;
            fromDate = new DateTime();
            toDate = new DateTime();


            using (CustomerStatementReportDialog dlg = new CustomerStatementReportDialog())
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                CustomerId = dlg.CustomerId;
                customerName = dlg.CustomerName;
                fromDate = dlg.FromDate;
                toDate = dlg.ToDate;
            }

            // Both tables are nulled so the detailed report cannot pair a fresh master table with
            // detail rows left from an earlier run.
            dtCustomerMasterStatement = null;
            dtCustomerDetailStatement = null;
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), fetchCustomerDetailStatement);

            string reportName = "";
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            if (menuItem != null)
            {
                reportName = menuItem.Text;
            }

            string description = string.Format("{0} - {1} ({2} TO {3})", reportName, customerName, this.fromDate.ToString(CLocale.DateFormat), this.toDate.ToString(CLocale.DateFormat));
            CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry { AuditIdPK = Guid.NewGuid().ToString(), ActionDate = CDT.GetCurrentDateTime(), OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice, SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk, ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId, AuditEntity = "BACKOFFICE", Actions = "REPORT_PRINTED", Description = description });

            // No ReportDataWindow is shown: the date range, the dialog's customer name and both
            // fetched tables go straight to CReportManagerEx.CustomerDetailedStatement, with the
            // main window instance as the last argument.
            CReportManagerEx.CustomerDetailedStatement(fromDate, toDate, customerName, dtCustomerMasterStatement, dtCustomerDetailStatement, CClientGlobal.MainWindowInstance);
        }
        //===========================================================================================================      

        //===========================================================================================================
        private void mnuReports_CustomerReprots_CustomerCreditReport_Click(object sender, EventArgs e)
        {
            // Only permission code 0 is checked here, and no filter dialog or audit entry follows;
            // the credit data is fetched at once.
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0 }) != enReturnCode.Success)
            {
                enReturnCode errorCode = enReturnCode.AccessDenied;
                Msg.Err(CLocale.GetTextByName(errorCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, errorCode]), null);
                return;
            }

            dtCustomerCreditReportData = null;
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), fetchCustomerCredirReportData);

            using (ReportDataWindow dlg = new ReportDataWindow())
            {
                dlg.ReportTitle = CLocale.GetTextByName("CUSTOMERS_CREDIT_REPORT", "Customers Credit Report");
                dlg.ReportData = dtCustomerCreditReportData;
                dlg.HideColumns = new string[] { "AccountIdPK" };
                // This print handler is shared with the PPE, expense and discount reports, whereas
                // the item sales and customer statement reports attach their own fetch-and-print
                // handlers.
                dlg.OnPrintReportData += new PrintReportData(ClientContext_OnPrintReportData);
                dlg.ShowDialog(this);
            }
        }
        //===========================================================================================================

        //===========================================================================================================
        private void mnuReports_PPEReports_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0 }) != enReturnCode.Success)
            {
                enReturnCode errorCode = enReturnCode.AccessDenied;
                Msg.Err(CLocale.GetTextByName(errorCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, errorCode]), null);
                return;
            }

            // Defaults before the filter dialog show only items in hand, without purchase or sale
            // prices.
            showPPEAll = false;
            showPPEInHand = true;
            showPPESold = false;
            showPPEPurchasePrice = false;
            showPPESalePrice = false;
            using (PropertyOrEquipmentReportFilterDialog dlg = new PropertyOrEquipmentReportFilterDialog())
            {
                if (dlg.ShowDialog(this) != DialogResult.OK)
                    return;
                showPPEAll = dlg.ShowPPEAll;
                showPPEInHand = dlg.ShowPPEInHand;
                showPPESold = dlg.ShowPPESold;
                showPPEPurchasePrice = dlg.ShowPPEPurchasePrice;
                // The dialog's ShowPPESoldPrice value feeds the showPPESalePrice field.
                showPPESalePrice = dlg.ShowPPESoldPrice;
            }

            // retCode is zeroed along with the table before the fetch; this handler does not read
            // it afterwards.
            retCode = 0;
            dtPPEReportData = null;
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), fetchPPEReportData);

            string reportName = "";
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            if (menuItem != null)
            {
                reportName = menuItem.Text;
            }

            // No date range applies to this report, so the audit description is just the menu
            // caption.
            string description = reportName;
            CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry { AuditIdPK = Guid.NewGuid().ToString(), ActionDate = CDT.GetCurrentDateTime(), OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice, SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk, ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId, AuditEntity = "BACKOFFICE", Actions = "REPORT_PRINTED", Description = description });
            using (ReportDataWindow dlg = new ReportDataWindow())
            {
                dlg.ReportTitle = CLocale.GetTextByName("PROPERTY_OR_EQUIPMENT_REPORT", "Property, Plant Or Equipment Report");
                dlg.ReportData = dtPPEReportData;
                dlg.HideColumns = new string[] { "PropertiesAndEquipmentIdPK" };
                dlg.OnPrintReportData += new PrintReportData(ClientContext_OnPrintReportData);
                dlg.ShowDialog(this);
            }
        }
        //==========================================================================================================

        //===========================================================================================================
        private void mnuReports_ExpenseReport_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 100 }) != enReturnCode.Success)
            {
                enReturnCode errorCode = enReturnCode.AccessDenied;
                Msg.Err(CLocale.GetTextByName(errorCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, errorCode]), null);
                return;
            }

            // Multiplier used below to turn each positive Credit into a negative Debit.
            int retailVersion = -1;
            fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;
            using (DateRangeDialog dlg = new DateRangeDialog())
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                fromDate = dlg.StartDate;
                toDate = dlg.EndDate;
            }

            dtExpensesData = null;
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), fetchExpenseReportData);

            // If the fetch leaves the table null, the sign change is skipped and the window
            // receives null.
            if (this.dtExpensesData != null)
            {
                // DataTable.Select with the filter "Credit>0" returns only rows whose Credit is
                // positive; rows with zero or negative Credit keep their Debit as fetched.
                DataRow[]  drsExpenses = this.dtExpensesData.Select("Credit>0");
                if (drsExpenses != null && drsExpenses.Length > 0)
                {
                    foreach (DataRow drExpenses in drsExpenses)
                    {
                        // Worked example: a row with Credit 150 gets Debit 150 * -1 = -150, while
                        // its Credit column is left unchanged.
                        drExpenses["Debit"] = CTypeHelper.ToDecimal(drExpenses["Credit"], 0) * retailVersion;
                    }
                    // AcceptChanges commits the Debit edits, so the rows count as Unchanged rather
                    // than Modified when the window receives the table.
                    this.dtExpensesData.AcceptChanges();
                }
            }


            string reportName = "";
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            if (menuItem != null)
            {
                reportName = menuItem.Text;
            }

            string description = string.Format("{0} - ({1} TO {2})", reportName, this.fromDate.ToString(CLocale.DateFormat), this.toDate.ToString(CLocale.DateFormat));
            CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry { AuditIdPK = Guid.NewGuid().ToString(), ActionDate = CDT.GetCurrentDateTime(), OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice, SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk, ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId, AuditEntity = "BACKOFFICE", Actions = "REPORT_PRINTED", Description = description });

            using (ReportDataWindow dlg = new ReportDataWindow())
            {
                dlg.ReportTitle = CLocale.GetTextByName("EXPENSES", "Expenses");
                dlg.ReportData = dtExpensesData;
                // No HideColumns list is set, so every fetched column is left visible.
                dlg.OnPrintReportData += new PrintReportData(ClientContext_OnPrintReportData);
                dlg.ShowDialog(this);
            }
        }
        //===========================================================================================================
        //===========================================================================================================
        private void mnuReports_DiscountReport_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[] { 0, 100 }) != enReturnCode.Success)
            {
                enReturnCode errorCode = enReturnCode.AccessDenied;
                Msg.Err(CLocale.GetTextByName(errorCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, errorCode]), null);
                return;
            }

            fromDate = CTypeHelper.ToStartOfDay(CDT.GetCurrentDateTime()).Value;
            toDate = CTypeHelper.ToEndOfDay(CDT.GetCurrentDateTime()).Value;
            using (DateRangeDialog dlg = new DateRangeDialog())
            {
                if (dlg.ShowDialog(this) != DialogResult.OK) return;
                fromDate = dlg.StartDate;
                toDate = dlg.EndDate;
            }

            // The window below reads dtPurchaseOrderList after fetchDiscountReportData runs, so
            // the field is cleared here first to keep rows from an earlier use of it out of this
            // report.
            dtPurchaseOrderList = null;
            WaitDialog.ShowWaitDialog(CLocale.GetTextByName("INFO_FETCHING_DATA", "Fetching data..."), CLocale.GetTextByName("INFO_FETCHING_DATA_PLEASE_WAIT", "Fetching data. Please wait..."), fetchDiscountReportData);

            string reportName = "";
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            if (menuItem != null)
            {
                reportName = menuItem.Text;
            }

            string description = string.Format("{0} - ({1} TO {2})", reportName, this.fromDate.ToString(CLocale.DateFormat), this.toDate.ToString(CLocale.DateFormat));
            CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry { AuditIdPK = Guid.NewGuid().ToString(), ActionDate = CDT.GetCurrentDateTime(), OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice, SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk, ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId, AuditEntity = "BACKOFFICE", Actions = "REPORT_PRINTED", Description = description });
            using (ReportDataWindow dlg = new ReportDataWindow())
            {
                dlg.ReportTitle = CLocale.GetTextByName("PURCHASE_ORDERS", "Purchase Orders");
                dlg.ReportData = dtPurchaseOrderList;
                // SerNo is the only column listed as hidden for this report.
                dlg.HideColumns = new string[] { "SerNo" };
                dlg.OnPrintReportData += new PrintReportData(ClientContext_OnPrintReportData);
                dlg.ShowDialog(this);
            }
        }
        //===========================================================================================================
        #endregion
    }
}
