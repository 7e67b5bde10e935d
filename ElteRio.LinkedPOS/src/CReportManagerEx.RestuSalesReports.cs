/*
 * Builds four restaurant sales reports with FastReport and hands each one to PrintOrPreviewReport.
 * Every public method first returns at once when CAppConfig.ReportsPrintOrPreview equals "None".
 * Otherwise it renames the caller's DataTable to the name its .frx layout binds to and wraps it in
 * a new DataSet. It then loads the layout, registers the data, enables every data source, applies
 * the shared header options and sets localized label parameters through CLocale. The sale orders
 * list also totals its rows per payment mode and overall. Because each Report sits in a using
 * block, printing or preview must finish inside PrintOrPreviewReport.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using FastReport;

using FastReport.Data;
using ElteRio.Windows;
using ElteRio.Windows.Forms;
using ElteRio.Barcoder;
using ElteRio.Common;

using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.WhiteLabel;

namespace ElteRio.LinkedPOS
{
    public partial class CReportManagerEx
    {
        #region RestuSaleOrdersListReport
        /// <summary>
        /// Prints or previews the sale orders list for a date range, with nine fixed payment-mode
        /// summary rows and an overall sum of the due, paid and unpaid amounts. The dates only
        /// appear as header text; the rows must already be filtered by the caller.
        /// </summary>
        public static void RestuSaleOrdersListReport(DateTime fromDate, DateTime toDate, DataTable dtSaleOrderList, IWin32Window _Owner = null)
        {
            // The comparison ignores case, so "none" or "NONE" also skips the report, before any
            // data is touched.
            if (String.Compare(CAppConfig.ReportsPrintOrPreview, "None", true) == 0)
                return;
            // A null table becomes an empty one, so the totals loop does nothing and every payment
            // mode gets its default label with zero amounts.
            if (dtSaleOrderList == null)
                dtSaleOrderList = new DataTable("SaleOrdersList");
            // Maps a payment mode id to the PaymentModeName of the first row seen with that id.
            // Later rows with the same id but a different name do not change it.
            Dictionary<int, string> dicPaymentModeLabel = new Dictionary<int, string>();
            // Holds, per payment mode id, running sums under the keys GrandTotal, PaidSettled and
            // UnpaidUnsettled. Each inner dictionary is created with all three keys at zero, so
            // the += below never meets a missing key.
            Dictionary<int, Dictionary<string, decimal>> dicPaymentModeData = new Dictionary<int, Dictionary<string, decimal>>();
            // Overall sums across every row, whatever its payment mode. They feed the valSumOf
            // parameters.
            decimal grandTotal = 0.0M, paidSettled = 0.0M, unpaidUnsettled = 0.0M;
            // Per-row working values, overwritten on each pass of the loop.
            int paymentModeIdFK = 0;
            string paymentModeName = "";
            decimal gTotal = 0.0M;
            decimal pSettled = 0.0M;
            decimal uUnsettled = 0.0M;
            for (int iRow = 0; iRow < dtSaleOrderList.Rows.Count; iRow++)
            {
                // Reads the row's values through CTypeHelper, passing 0, "None" and a decimal zero
                // as the fallbacks. The table must contain all five named columns.
                paymentModeIdFK = CTypeHelper.ToInt32(dtSaleOrderList.Rows[iRow]["PaymentModeIdFK"], 0).Value;
                paymentModeName = CTypeHelper.ToStr(dtSaleOrderList.Rows[iRow]["PaymentModeName"], "None");
                gTotal = CTypeHelper.ToDecimal(dtSaleOrderList.Rows[iRow]["GrandTotal"], default(decimal)).Value;
                pSettled = CTypeHelper.ToDecimal(dtSaleOrderList.Rows[iRow]["PaidSettled"], default(decimal)).Value;
                uUnsettled = CTypeHelper.ToDecimal(dtSaleOrderList.Rows[iRow]["UnpaidUnsettled"], default(decimal)).Value;
                string paymentModeKey = String.Format("{0}|{1}", paymentModeIdFK, paymentModeName);
                // The first row for a payment mode id creates its bucket and fixes its label.
                // Example: rows (id 7, due 100, paid 60, unpaid 40) and (id 7, due 50, paid 50,
                // unpaid 0) leave bucket 7 at GrandTotal 150, PaidSettled 110 and UnpaidUnsettled
                // 40.
                if (!dicPaymentModeData.ContainsKey(paymentModeIdFK))
                {
                    // The key comparer ignores case. All keys written and read here are the three
                    // fixed literals.
                    dicPaymentModeData[paymentModeIdFK] = new Dictionary<string, decimal>(StringComparer.InvariantCultureIgnoreCase);
                    dicPaymentModeData[paymentModeIdFK]["GrandTotal"] = 0.0M;
                    dicPaymentModeData[paymentModeIdFK]["PaidSettled"] = 0.0M;
                    dicPaymentModeData[paymentModeIdFK]["UnpaidUnsettled"] = 0.0M;
                    dicPaymentModeLabel[paymentModeIdFK] = paymentModeName;
                }
                dicPaymentModeData[paymentModeIdFK]["GrandTotal"] += gTotal;
                dicPaymentModeData[paymentModeIdFK]["PaidSettled"] += pSettled;
                dicPaymentModeData[paymentModeIdFK]["UnpaidUnsettled"] += uUnsettled;
                // Every row adds to the overall sums, including rows whose id matches none of the
                // nine modes printed below. So the valSumOf totals can be larger than the sum of
                // the printed mode rows.
                grandTotal += gTotal;
                paidSettled += pSettled;
                unpaidUnsettled += uUnsettled;
            }
            // The layout binds to "SaleOrdersList". The rename applies to the caller's own table
            // object, not a copy.
            dtSaleOrderList.TableName = "SaleOrdersList";
            DataSet dsReports = new DataSet();
            // The table must not already belong to another DataSet, or Tables.Add throws.
            dsReports.Tables.Add(dtSaleOrderList);
            // Marks all rows as Unchanged before the data is handed to the report.
            dsReports.AcceptChanges();
            using (Report report = new Report())
            {
                // The relative path resolves against the process's current working directory, so
                // that directory must contain the Reports folder.
                report.Load(@".\Reports\RestuSaleOrdersList.frx");
                report.RegisterData(dsReports);
                // Enables every data source in the report dictionary, so the layout can bind to
                // the registered table whatever enabled state was saved in the .frx.
                foreach(DataSourceBase datasource in report.Dictionary.DataSources)
                    datasource.Enabled = true;
                // Applies the common header settings before the report-specific parameters are
                // set.
                SetReportHeaderOptions(report);
                // The heading is kept in a variable because it is also passed to
                // PrintOrPreviewReport.
                string saleOrdersHeading = CLocale.GetTextByName("SALE_ORDERS_LIST", "Sale Orders List");// "Sale Orders List"
                report.SetParameterValue("lblHeading", saleOrdersHeading);
                report.SetParameterValue("lblFromDate", CLocale.GetTextByName("FromDate", "From Date"));
                // Only the date part is shown, in the locale's date format, so any time of day on
                // fromDate or toDate is dropped from the header.
                report.SetParameterValue("valFromDate", CFormatHelper.FormDateTime(fromDate.Date, CLocale.DateFormat));
                report.SetParameterValue("lblToDate", CLocale.GetTextByName("ToDate", "To Date"));
                report.SetParameterValue("valToDate", CFormatHelper.FormDateTime(toDate.Date, CLocale.DateFormat));
                report.SetParameterValue("hdrSerNo", CLocale.GetTextByName("hdrSer#", "Ser#"));// "Ser#"
                report.SetParameterValue("hdrDate", CLocale.GetTextByName("hdrDate", "Date"));// "Date"
                report.SetParameterValue("hdrInvoiceNumber", CLocale.GetTextByName("hdrInvoiceNumber", "SO Number"));// "SO Number"
                report.SetParameterValue("hdrCustomer", CLocale.GetTextByName("hdrCustomer", "Customer"));// "Customer"
                report.SetParameterValue("hdrPaymentMode", CLocale.GetTextByName("PAYMENT", "Payment"));// "Payment"
                report.SetParameterValue("hdrDue", CLocale.GetTextByName("hdrDue", "Due"));// "Due"
                report.SetParameterValue("hdrPaid", CLocale.GetTextByName("PAID", "Paid"));// "Paid"
                report.SetParameterValue("hdrUnpaid", CLocale.GetTextByName("UNPAID", "Unpaid"));// "Unpaid"
                report.SetParameterValue("hdrSaleDesk", CLocale.GetTextByName("hdrSaleDesk", "Sale Desk"));// "Sale Desk"
                report.SetParameterValue("hdrOffice", CLocale.GetTextByName("hdrOffice", "Office"));// "Office"
                // In right-to-left locales the colon goes before the label, and the fallback
                // literal differs from the left-to-right one.
                report.SetParameterValue("lblTotal", !CLocale.RightToLeft ? CLocale.GetTextByName("TOTAL", "Total") + " : " : " : " + CLocale.GetTextByName("TOTAL", "کل رقم"));// "Total"
                report.SetParameterValue("hdrTotalDue", CLocale.GetTextByName("hdrTotalDue", "Total Due"));// "Total Due"
                report.SetParameterValue("hdrTotalPaid", CLocale.GetTextByName("hdrTotalPaid", "Total Paid"));// "Total Paid"
                report.SetParameterValue("hdrTotalUnpaid", CLocale.GetTextByName("hdrTotalUnpaid", "Total Unpaid"));// "Total Unpaid"
                report.SetParameterValue("hdrTotal", CLocale.GetTextByName("TOTAL", "Total"));// "Total"
                // Each condition below assigns key, so the same id then indexes both dictionaries
                // inside that branch.
                int key = 0;
                // Each of the nine blocks follows one pattern. If the mode occurred in the data,
                // it passes the collected label and its three sums. Otherwise it passes a
                // localized default name and zeros. Adding a mode needs a new block plus matching
                // valPaymentMode<Mode>… parameters in the layout.
                if (dicPaymentModeLabel.ContainsKey(key = (int)EPaymentMode.Cash))
                {
                    // The label comes from the data's PaymentModeName, not from CLocale, so it
                    // appears exactly as stored.
                    report.SetParameterValue("valPaymentModeCash", dicPaymentModeLabel[key]);
                    report.SetParameterValue("valPaymentModeCashTotalDue", dicPaymentModeData[key]["GrandTotal"]);
                    report.SetParameterValue("valPaymentModeCashTotalPaid", dicPaymentModeData[key]["PaidSettled"]);
                    report.SetParameterValue("valPaymentModeCashTotalUnpaid", dicPaymentModeData[key]["UnpaidUnsettled"]);
                }
                else
                {
                    // If no row used this mode, a localized default name is shown with zero
                    // amounts, so the summary always lists the mode.
                    report.SetParameterValue("valPaymentModeCash", CLocale.GetTextByName("CASH", "Cash"));// "Cash"
                    report.SetParameterValue("valPaymentModeCashTotalDue", 0);
                    report.SetParameterValue("valPaymentModeCashTotalPaid", 0);
                    report.SetParameterValue("valPaymentModeCashTotalUnpaid", 0);
                }
                // Same pattern as the cash block, for the DebitCard mode and its parameters.
                if (dicPaymentModeLabel.ContainsKey(key = (int)EPaymentMode.DebitCard))
                {
                    report.SetParameterValue("valPaymentModeDebitCard", dicPaymentModeLabel[key]);
                    report.SetParameterValue("valPaymentModeDebitCardTotalDue", dicPaymentModeData[key]["GrandTotal"]);
                    report.SetParameterValue("valPaymentModeDebitCardTotalPaid", dicPaymentModeData[key]["PaidSettled"]);
                    report.SetParameterValue("valPaymentModeDebitCardTotalUnpaid", dicPaymentModeData[key]["UnpaidUnsettled"]);
                }
                else
                {
                    report.SetParameterValue("valPaymentModeDebitCard", CLocale.GetTextByName("DEBITCARD", "Debit Card"));// "Debit Card"
                    report.SetParameterValue("valPaymentModeDebitCardTotalDue", 0);
                    report.SetParameterValue("valPaymentModeDebitCardTotalPaid", 0);
                    report.SetParameterValue("valPaymentModeDebitCardTotalUnpaid", 0);
                }
                // Same pattern, for the CreditCard mode.
                if (dicPaymentModeLabel.ContainsKey(key = (int)EPaymentMode.CreditCard))
                {
                    report.SetParameterValue("valPaymentModeCreditCard", dicPaymentModeLabel[key]);
                    report.SetParameterValue("valPaymentModeCreditCardTotalDue", dicPaymentModeData[key]["GrandTotal"]);
                    report.SetParameterValue("valPaymentModeCreditCardTotalPaid", dicPaymentModeData[key]["PaidSettled"]);
                    report.SetParameterValue("valPaymentModeCreditCardTotalUnpaid", dicPaymentModeData[key]["UnpaidUnsettled"]);
                }
                else
                {
                    report.SetParameterValue("valPaymentModeCreditCard", CLocale.GetTextByName("CREDITCARD", "Credit Card"));// "Credit Card"
                    report.SetParameterValue("valPaymentModeCreditCardTotalDue", 0);
                    report.SetParameterValue("valPaymentModeCreditCardTotalPaid", 0);
                    report.SetParameterValue("valPaymentModeCreditCardTotalUnpaid", 0);
                }
                // Same pattern, for the MobileMoney mode.
                if (dicPaymentModeLabel.ContainsKey(key = (int)EPaymentMode.MobileMoney))
                {
                    report.SetParameterValue("valPaymentModeMobileMoney", dicPaymentModeLabel[key]);
                    report.SetParameterValue("valPaymentModeMobileMoneyTotalDue", dicPaymentModeData[key]["GrandTotal"]);
                    report.SetParameterValue("valPaymentModeMobileMoneyTotalPaid", dicPaymentModeData[key]["PaidSettled"]);
                    report.SetParameterValue("valPaymentModeMobileMoneyTotalUnpaid", dicPaymentModeData[key]["UnpaidUnsettled"]);
                }
                else
                {
                    report.SetParameterValue("valPaymentModeMobileMoney", CLocale.GetTextByName("MOBILEMONEY", "Mobile Money"));// "Mobile Money"
                    report.SetParameterValue("valPaymentModeMobileMoneyTotalDue", 0);
                    report.SetParameterValue("valPaymentModeMobileMoneyTotalPaid", 0);
                    report.SetParameterValue("valPaymentModeMobileMoneyTotalUnpaid", 0);
                }
                // Same pattern, for the EFT mode.
                if (dicPaymentModeLabel.ContainsKey(key = (int)EPaymentMode.EFT))
                {
                    report.SetParameterValue("valPaymentModeEFT", dicPaymentModeLabel[key]);
                    report.SetParameterValue("valPaymentModeEFTTotalDue", dicPaymentModeData[key]["GrandTotal"]);
                    report.SetParameterValue("valPaymentModeEFTTotalPaid", dicPaymentModeData[key]["PaidSettled"]);
                    report.SetParameterValue("valPaymentModeEFTTotalUnpaid", dicPaymentModeData[key]["UnpaidUnsettled"]);
                }
                else
                {
                    report.SetParameterValue("valPaymentModeEFT", CLocale.GetTextByName("EFT", "EFT"));// "EFT"
                    report.SetParameterValue("valPaymentModeEFTTotalDue", 0);
                    report.SetParameterValue("valPaymentModeEFTTotalPaid", 0);
                    report.SetParameterValue("valPaymentModeEFTTotalUnpaid", 0);
                }
                // Same pattern, for the Cheque mode.
                if (dicPaymentModeLabel.ContainsKey(key = (int)EPaymentMode.Cheque))
                {
                    report.SetParameterValue("valPaymentModeCheque", dicPaymentModeLabel[key]);
                    report.SetParameterValue("valPaymentModeChequeTotalDue", dicPaymentModeData[key]["GrandTotal"]);
                    report.SetParameterValue("valPaymentModeChequeTotalPaid", dicPaymentModeData[key]["PaidSettled"]);
                    report.SetParameterValue("valPaymentModeChequeTotalUnpaid", dicPaymentModeData[key]["UnpaidUnsettled"]);
                }
                else
                {
                    report.SetParameterValue("valPaymentModeCheque", CLocale.GetTextByName("CHEQUE", "Cheque"));// "Cheque"
                    report.SetParameterValue("valPaymentModeChequeTotalDue", 0);
                    report.SetParameterValue("valPaymentModeChequeTotalPaid", 0);
                    report.SetParameterValue("valPaymentModeChequeTotalUnpaid", 0);
                }
                // Same pattern, for the Multiple mode.
                if (dicPaymentModeLabel.ContainsKey(key = (int)EPaymentMode.Multiple))
                {
                    report.SetParameterValue("valPaymentModeMultiple", dicPaymentModeLabel[key]);
                    report.SetParameterValue("valPaymentModeMultipleTotalDue", dicPaymentModeData[key]["GrandTotal"]);
                    report.SetParameterValue("valPaymentModeMultipleTotalPaid", dicPaymentModeData[key]["PaidSettled"]);
                    report.SetParameterValue("valPaymentModeMultipleTotalUnpaid", dicPaymentModeData[key]["UnpaidUnsettled"]);
                }
                else
                {
                    report.SetParameterValue("valPaymentModeMultiple", CLocale.GetTextByName("MULTIPLE", "Multiple"));// "Multiple"
                    report.SetParameterValue("valPaymentModeMultipleTotalDue", 0);
                    report.SetParameterValue("valPaymentModeMultipleTotalPaid", 0);
                    report.SetParameterValue("valPaymentModeMultipleTotalUnpaid", 0);
                }
                // Same pattern, for the Partial mode.
                if (dicPaymentModeLabel.ContainsKey(key = (int)EPaymentMode.Partial))
                {
                    report.SetParameterValue("valPaymentModePartial", dicPaymentModeLabel[key]);
                    report.SetParameterValue("valPaymentModePartialTotalDue", dicPaymentModeData[key]["GrandTotal"]);
                    report.SetParameterValue("valPaymentModePartialTotalPaid", dicPaymentModeData[key]["PaidSettled"]);
                    report.SetParameterValue("valPaymentModePartialTotalUnpaid", dicPaymentModeData[key]["UnpaidUnsettled"]);
                }
                else
                {
                    report.SetParameterValue("valPaymentModePartial", CLocale.GetTextByName("PARTIAL", "Partial"));// "Partial"
                    report.SetParameterValue("valPaymentModePartialTotalDue", 0);
                    report.SetParameterValue("valPaymentModePartialTotalPaid", 0);
                    report.SetParameterValue("valPaymentModePartialTotalUnpaid", 0);
                }
                // Same pattern, for the EPaymentMode.None value.
                if (dicPaymentModeLabel.ContainsKey(key = (int)EPaymentMode.None))
                {
                    report.SetParameterValue("valPaymentModeNone", dicPaymentModeLabel[key]);
                    report.SetParameterValue("valPaymentModeNoneTotalDue", dicPaymentModeData[key]["GrandTotal"]);
                    report.SetParameterValue("valPaymentModeNoneTotalPaid", dicPaymentModeData[key]["PaidSettled"]);
                    report.SetParameterValue("valPaymentModeNoneTotalUnpaid", dicPaymentModeData[key]["UnpaidUnsettled"]);
                }
                else
                {
                    report.SetParameterValue("valPaymentModeNone", CLocale.GetTextByName("NONE", "None"));// "None"
                    report.SetParameterValue("valPaymentModeNoneTotalDue", 0);
                    report.SetParameterValue("valPaymentModeNoneTotalPaid", 0);
                    report.SetParameterValue("valPaymentModeNoneTotalUnpaid", 0);
                }
                // The overall sums come from every row, not from the nine mode rows above.
                report.SetParameterValue("valSumOfTotalDue", grandTotal);
                report.SetParameterValue("valSumOfTotalPaid", paidSettled);
                report.SetParameterValue("valSumOfTotalUnpaid", unpaidUnsettled);
                // Runs inside the using block, because the report is disposed as soon as this call
                // returns.
                PrintOrPreviewReport(report, saleOrdersHeading, _Owner);
            }
        }
        #endregion RestuSaleOrdersListReport

        #region RestuCustomerSaleOrdersReport
        /// <summary>
        /// Prints or previews one customer's sale orders for a date range. The table is used as
        /// passed, with no per-row processing and no payment-mode totals, and the layout does any
        /// totalling. Unlike the other methods, it does not replace a null table, so the caller
        /// must supply one.
        /// </summary>
        public static void RestuCustomerSaleOrdersReport(DateTime fromDate, DateTime toDate, string customerId, DataTable dtCustomerSalesOrders, IWin32Window _Owner = null)
        {
            if (String.Compare(CAppConfig.ReportsPrintOrPreview, "None", true) == 0)
                return;
            // The layout binds to "CustomerSaleOrdersList". The caller's table is renamed in
            // place.
            dtCustomerSalesOrders.TableName = "CustomerSaleOrdersList";
            DataSet dsReports = new DataSet();
            dsReports.Tables.Add(dtCustomerSalesOrders);
            // Rows are marked Unchanged before the report reads them.
            dsReports.AcceptChanges();
            using (Report report = new Report())
            {
                // Resolved against the current working directory, like the other layouts.
                report.Load(@".\Reports\CustomerSaleOrdersList.frx");
                report.RegisterData(dsReports);
                // Enables every data source so the layout can bind to the registered table.
                foreach (DataSourceBase datasource in report.Dictionary.DataSources)
                    datasource.Enabled = true;
                SetReportHeaderOptions(report);
                // The localized heading is used both as the report title and as the name passed to
                // PrintOrPreviewReport.
                string saleOrdersHeading = CLocale.GetTextByName("CUSTOMER_SALE_ORDERS_LIST", "Customer Sale Orders List");
                report.SetParameterValue("lblHeading", saleOrdersHeading);
                report.SetParameterValue("lblFromDate", CLocale.GetTextByName("FromDate", "From Date"));
                // Only the date parts appear, in the locale's date format.
                report.SetParameterValue("valFromDate", CFormatHelper.FormDateTime(fromDate.Date, CLocale.DateFormat));
                report.SetParameterValue("lblToDate", CLocale.GetTextByName("ToDate", "To Date"));
                report.SetParameterValue("valToDate", CFormatHelper.FormDateTime(toDate.Date, CLocale.DateFormat));
                report.SetParameterValue("hdrSerNo", CLocale.GetTextByName("hdrSer#", "Ser#"));// "Ser#"
                report.SetParameterValue("hdrDate", CLocale.GetTextByName("hdrDate", "Date"));// "Date"
                report.SetParameterValue("hdrInvoiceNumber", CLocale.GetTextByName("hdrInvoiceNumber", "SO Number"));// "SO Number"
                report.SetParameterValue("hdrCustomer", CLocale.GetTextByName("hdrCustomer", "Customer"));// "Customer"
                report.SetParameterValue("hdrTotal", CLocale.GetTextByName("hdrTotal", "Total"));// "Total"
                report.SetParameterValue("hdrSaleDesk", CLocale.GetTextByName("hdrSaleDesk", "Sale Desk"));// "Sale Desk"
                // Right-to-left locales get the colon before the label, with a different fallback
                // literal.
                report.SetParameterValue("lblTotal", !CLocale.RightToLeft ? CLocale.GetTextByName("TOTAL", "Total") + " : " : " : " + CLocale.GetTextByName("TOTAL", "کل رقم"));// "Total"
                // Prints or previews before the using block disposes the report.
                PrintOrPreviewReport(report, saleOrdersHeading, _Owner);
            }
        }
        #endregion RestuCustomerSaleOrdersReport

        #region RestuDeliveryOrdersListReport
        /// <summary>
        /// Prints or previews the delivery orders list for a date range. It numbers the rows itself
        /// before binding them.
        /// </summary>
        public static void RestuDeliveryOrdersListReport(DateTime fromDate, DateTime toDate, DataTable dtDeliveryOrdersList, IWin32Window _Owner = null)
        {
            if (String.Compare(CAppConfig.ReportsPrintOrPreview, "None", true) == 0)
                return;
            // A null table becomes an empty one, so the numbering loop does nothing and the report
            // renders with no rows.
            if (dtDeliveryOrdersList == null)
                dtDeliveryOrdersList = new DataTable("SaleOrdersList");
            // Writes a 1-based serial number into each row, so the third row gets 3. A non-empty
            // table must have a SerNo column that accepts an integer, or the assignment throws.
            for (int iRow = 0; iRow < dtDeliveryOrdersList.Rows.Count; iRow++)
                dtDeliveryOrdersList.Rows[iRow]["SerNo"] = (iRow + 1);
            // This layout binds to the same table name as the sale orders list, "SaleOrdersList",
            // not to a name of its own.
            dtDeliveryOrdersList.TableName = "SaleOrdersList";
            DataSet dsReports = new DataSet();
            dsReports.Tables.Add(dtDeliveryOrdersList);
            // Commits the SerNo writes made above, so every row is marked Unchanged when the
            // report reads it.
            dsReports.AcceptChanges();
            using (Report report = new Report())
            {
                // The layout file name differs from the data source name it expects.
                report.Load(@".\Reports\RestuDeliveryOrdersList.frx");
                report.RegisterData(dsReports);
                // Enables every data source so the layout can bind to the registered table.
                foreach (DataSourceBase datasource in report.Dictionary.DataSources)
                    datasource.Enabled = true;
                SetReportHeaderOptions(report);
                // The heading serves as both the title and the name passed to
                // PrintOrPreviewReport.
                string deliveryOrdersHeading = CLocale.GetTextByName("DELIVERY_ORDERS_LIST", "Delivery Orders List");
                report.SetParameterValue("lblHeading", deliveryOrdersHeading);
                report.SetParameterValue("lblFromDate", CLocale.GetTextByName("FromDate", "From Date"));
                // Dates are shown without their time part.
                report.SetParameterValue("valFromDate", CFormatHelper.FormDateTime(fromDate.Date, CLocale.DateFormat));
                report.SetParameterValue("lblToDate", CLocale.GetTextByName("ToDate", "To Date"));
                report.SetParameterValue("valToDate", CFormatHelper.FormDateTime(toDate.Date, CLocale.DateFormat));
                report.SetParameterValue("hdrSerNo", CLocale.GetTextByName("hdrSer#", "Ser#"));// "Ser#"
                report.SetParameterValue("hdrDate", CLocale.GetTextByName("hdrDate", "Date"));// "Date"
                // This header is specific to this report. The SO Number header below reuses the
                // same key as the other lists.
                report.SetParameterValue("hdrDeliveryOrderNumber", CLocale.GetTextByName("hdrDeliveryOrderNumber", "DO Number"));// "DO Number"
                report.SetParameterValue("hdrInvoiceNumber", CLocale.GetTextByName("hdrInvoiceNumber", "SO Number"));// "SO Number"
                report.SetParameterValue("hdrCustomer", CLocale.GetTextByName("hdrCustomer", "Customer"));// "Customer"
                report.SetParameterValue("hdrCreatedBy", CLocale.GetTextByName("CREATED_BY", "Created By"));// "Created By"
                report.SetParameterValue("hdrDeliveredBy", CLocale.GetTextByName("DELIVERED_BY", "Delivered By"));// "Delivered By"
                report.SetParameterValue("hdrTotal", CLocale.GetTextByName("hdrTotal", "Total"));// "Total"
                // Must finish before the report is disposed at the end of the using block.
                PrintOrPreviewReport(report, deliveryOrdersHeading, _Owner);
            }
        }
        #endregion RestuDeliveryOrdersListReport

        #region RestuItemsSalesReport
        /// <summary>
        /// Prints or previews item-level sales for a date range. The table is bound as passed, with
        /// no totals computed here.
        /// </summary>
        public static void RestuItemsSalesReport(DateTime fromDate, DateTime toDate, DataTable dtSaleOrderList, IWin32Window _Owner = null)
        {
            if (String.Compare(CAppConfig.ReportsPrintOrPreview, "None", true) == 0)
                return;
            // A null table becomes an empty one with the name the layout expects, so the report
            // still renders, with no rows.
            if (dtSaleOrderList == null)
                dtSaleOrderList = new DataTable("ItemsSalesList");
            // The layout binds to "ItemsSalesList". The caller's table is renamed in place.
            dtSaleOrderList.TableName = "ItemsSalesList";
            DataSet dsReports = new DataSet();
            dsReports.Tables.Add(dtSaleOrderList);
            // Rows are marked Unchanged before binding.
            dsReports.AcceptChanges();
            using (Report report = new Report())
            {
                // Loaded from the Reports folder under the current working directory.
                report.Load(@".\Reports\RestuItemsSaleReport.frx");
                report.RegisterData(dsReports);
                // Enables every data source so the layout can bind to the registered table.
                foreach (DataSourceBase datasource in report.Dictionary.DataSources)
                    datasource.Enabled = true;
                SetReportHeaderOptions(report);
                // The heading is used for both the title parameter and the name passed to
                // PrintOrPreviewReport.
                string itemsSalesHeading = CLocale.GetTextByName("RESTAURANT_ITEMS_SALES", "Restaurant Items Sales");
                report.SetParameterValue("lblHeading", itemsSalesHeading);
                report.SetParameterValue("lblFromDate", CLocale.GetTextByName("FromDate", "From Date"));
                // Only the date parts are shown, in the locale's date format.
                report.SetParameterValue("valFromDate", CFormatHelper.FormDateTime(fromDate.Date, CLocale.DateFormat));
                report.SetParameterValue("lblToDate", CLocale.GetTextByName("ToDate", "To Date"));
                report.SetParameterValue("valToDate", CFormatHelper.FormDateTime(toDate.Date, CLocale.DateFormat));
                report.SetParameterValue("hdrItemCode", CLocale.GetTextByName("hdrItemCode", "Item Code"));// "Item Code"
                report.SetParameterValue("hdrItemName", CLocale.GetTextByName("hdrItemName", "Item Name"));// "Item Name"
                report.SetParameterValue("hdrQuantity", CLocale.GetTextByName("hdrQuantity", "Quantity"));// "Quantity"
                // The parameter names differ from the locale keys here: hdrTotalDiscount reads
                // hdrDiscount and hdrTotalTax reads hdrTax. Renaming either side has to keep the
                // .frx parameter names unchanged.
                report.SetParameterValue("hdrTotalDiscount", CLocale.GetTextByName("hdrDiscount", "Discount"));// Discount
                report.SetParameterValue("hdrTaxableTotal", CLocale.GetTextByName("hdrTaxableTotal", "Taxable Total"));// "Taxable Total"
                report.SetParameterValue("hdrTotalTax", CLocale.GetTextByName("hdrTax", "Tax"));// "Tax"
                report.SetParameterValue("hdrTotal", CLocale.GetTextByName("hdrTotal", "Total"));// "Total"
                // Hands off the report, which is disposed as soon as this call returns.
                PrintOrPreviewReport(report, itemsSalesHeading, _Owner);
            }
        }
        #endregion RestuItemsSalesReport
    }
}
