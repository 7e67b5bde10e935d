/*
 * Builds and hands off FastReport documents for five sales listings: returned sale orders, sales
 * with returns grouped by payment mode, delivery orders, per-branch sales against returns, and
 * item sales. Each method first checks the ReportsPrintOrPreview setting and stops when it is
 * "None". It then names the caller's DataTable, or a table it builds, to match the template's data
 * source, wraps it in a new DataSet, loads a .frx template from the Reports folder, enables every
 * data source, and sets localized heading, date-range and column-header parameters through
 * CLocale. Two methods compute figures first: one sums due, paid and unpaid amounts per payment
 * mode and overall, the other folds rows into per-branch sales and returns totals in a new table.
 * Every method ends by passing the report and its heading to PrintOrPreviewReport inside a using
 * block, so the report is disposed once that call returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using ElteRio.LinkedPOS;
using ElteRio.Common;
using FastReport;
using ShopifySharp;
using System.Drawing.Printing;

namespace ElteRio.LinkedPOS
{
    public partial class CReportManagerEx
    {
        /// <summary>
        /// Lists returned sale orders between two dates by feeding dtSaleOrderList straight to the
        /// SaleOrdersReturnedList template, with no computation. Unlike the other methods here it
        /// has no null substitute, so a null table throws at the TableName assignment. The caller's
        /// table is also renamed in place.
        /// </summary>
        public static void SaleOrdersReturnedListReport(DateTime fromDate, DateTime toDate,
                                                        DataTable dtSaleOrderList,
                                                        IWin32Window _Owner = null)
        {
            // The setting is compared case-insensitively, so "none" or "NONE" also skip the
            // report. In that case the table passed in is left untouched.
            if (string.Compare(CAppConfig.ReportsPrintOrPreview, "None", true) == 0)
            {
                return;
            }

            // RegisterData registers each table under its TableName, so this fixed name is what
            // ties the rows to the data source the template binds by name.
            dtSaleOrderList.TableName = "SaleOrdersReturnedList";
            DataSet Ds = new DataSet();
            // A DataTable can belong to only one DataSet, so a table that already sits in another
            // DataSet makes Tables.Add throw ArgumentException.
            Ds.Tables.Add(dtSaleOrderList);
            // AcceptChanges commits any pending edits in the table, so every row reaches the
            // report in the Unchanged state.
            Ds.AcceptChanges();

            using (Report report = new Report())
            {
                // The relative path resolves against the process's current directory, not the
                // executable's folder, so the template is found only when the working directory
                // holds the Reports folder.
                report.Load(@".\Reports\SaleOrdersReturnedList.frx");
                report.RegisterData(Ds);

                // Each data source in the template's dictionary is switched on so that the bands
                // bound to it can read the registered rows.
                foreach (FastReport.Data.DataSourceBase item in report.Dictionary.DataSources)
                {
                    item.Enabled = true;
                }

                // Shared header setup is applied to the same report object before this method's
                // own parameters are set.
                SetReportHeaderOptions(report);

                // The heading is kept in a local because it is used twice: as the lblHeading
                // parameter and as the title passed to PrintOrPreviewReport.
                string strHeading = CLocale.GetTextByName("SALE_ORDERS_RETURNED_LIST", "Sale Orders Returned List");
                report.SetParameterValue("lblHeading", strHeading);
                report.SetParameterValue("lblFromDate", CLocale.GetTextByName("FromDate", "From Date"));
                // fromDate.Date drops the time of day before formatting with CLocale.DateFormat,
                // so a value at 14:30 on a given day prints as just that day.
                report.SetParameterValue("valFromDate", CFormatHelper.FormDateTime(fromDate.Date, CLocale.DateFormat));
                report.SetParameterValue("lblToDate", CLocale.GetTextByName("ToDate", "To Date"));
                report.SetParameterValue("valToDate", CFormatHelper.FormDateTime(toDate.Date, CLocale.DateFormat));

                // Captions come from CLocale by key, with the English text as fallback. The
                // template shows a caption only where it references the same parameter name.
                report.SetParameterValue("hdrSerNo", CLocale.GetTextByName("hdrSer#", "Ser#"));
                report.SetParameterValue("hdrDate", CLocale.GetTextByName("hdrDate", "Date"));
                report.SetParameterValue("hdrInvoiceNumber", CLocale.GetTextByName("hdrInvoiceNumber", "SO Number"));
                report.SetParameterValue("hdrCustomer", CLocale.GetTextByName("hdrCustomer", "Customer"));
                report.SetParameterValue("hdrTotal", CLocale.GetTextByName("hdrTotal", "Total"));
                report.SetParameterValue("hdrSaleDesk", CLocale.GetTextByName("hdrSaleDesk", "Sale Desk"));

                // Disposal by the using block happens right after PrintOrPreviewReport returns.
                PrintOrPreviewReport(report, strHeading, _Owner);
            }
        }

        /// <summary>
        /// Lists sales and sale returns together and adds a payment summary. Per payment mode and
        /// overall, it totals the GrandTotal, PaidSettled and UnpaidUnsettled columns of the
        /// caller's rows and sends those sums as report parameters alongside the row listing.
        /// </summary>
        public static void SaleAndSaleOrdersReturnedListReport(DateTime fromDate, DateTime toDate, DataTable dtSaleOrderList, IWin32Window _Owner = null)
        {
            // As in every method here, a "None" setting returns before the null check, so no
            // totals are computed.
            if (string.Compare(CAppConfig.ReportsPrintOrPreview, "None", true) == 0)
            {
                return;
            }

            // A null table is replaced by an empty one. The loop below is then skipped, and every
            // payment mode falls into its default branch with zero totals.
            if (dtSaleOrderList == null)
            {
                dtSaleOrderList = new System.Data.DataTable("SaleOrdersList");
            }

            // These locals only carry the current row's values from the reads to the additions
            // inside the loop, and they are reassigned for each row.
            int iOrderType = 1;
            int iPaymentModeIdFK = 0;
            string strPaymentModeName = "";
            decimal dcmGrandTotal = decimal.Zero;
            decimal dcmPaidSettled = decimal.Zero;
            decimal dcmUnpaidUnsettled = decimal.Zero;

            // dicPayemntType maps a payment-mode id to the first name seen for it, and
            // dicPaymentGroup maps the same id to its three running sums. Both gain an id at the
            // same moment, so an id present in one is always present in the other.
            Dictionary<Int32, string> dicPayemntType = new Dictionary<Int32, string>();
            Dictionary<Int32, Dictionary<String, decimal>> dicPaymentGroup = new Dictionary<Int32, Dictionary<string, decimal>>();

            decimal sumTotalDue = 0.0m;
            decimal sumTotalPaid = 0.0m;
            decimal sumTotalTotalUnpaid = 0.0m;

            // Each row adds its GrandTotal, PaidSettled and UnpaidUnsettled to its payment-mode
            // bucket and to the grand sums, whatever its OrderType; a return's amounts come
            // negative, so it is taken off. Example: a sale of 100 and a return of 40 give a due
            // total of 60.
            for (int ro = 0; ro < dtSaleOrderList.Rows.Count; ro++)
            {
                // Each read goes through CTypeHelper with a fallback: 1 for OrderType, 0 for the
                // mode id, "None" for the name, and zero for the amounts. The columns themselves
                // must exist, since the DataRow indexer throws ArgumentException for an unknown
                // column name.
                iOrderType = CTypeHelper.ToInt32(dtSaleOrderList.Rows[ro]["OrderType"], 1).Value;
                iPaymentModeIdFK = CTypeHelper.ToInt32(dtSaleOrderList.Rows[ro]["PaymentModeIdFK"], 0).Value;
                strPaymentModeName = CTypeHelper.ToStr(dtSaleOrderList.Rows[ro]["PaymentModeName"], "None");
                dcmGrandTotal = CTypeHelper.ToDecimal(dtSaleOrderList.Rows[ro]["GrandTotal"], decimal.Zero).Value;
                dcmPaidSettled = CTypeHelper.ToDecimal(dtSaleOrderList.Rows[ro]["PaidSettled"], decimal.Zero).Value;
                dcmUnpaidUnsettled = CTypeHelper.ToDecimal(dtSaleOrderList.Rows[ro]["UnpaidUnsettled"], decimal.Zero).Value;

                string strKey = string.Format("{0}|{1}", iPaymentModeIdFK, strPaymentModeName);
                // A bucket is created only the first time an id appears, so later rows with the
                // same id but a different PaymentModeName keep the first name.
                if (!dicPaymentGroup.ContainsKey(iPaymentModeIdFK))
                {
                    // The inner dictionary compares its three field keys case-insensitively. Each
                    // field starts at zero, so the += below never meets a missing key.
                    dicPaymentGroup[iPaymentModeIdFK] = new Dictionary<string, decimal>(StringComparer.InvariantCultureIgnoreCase);
                    dicPaymentGroup[iPaymentModeIdFK]["GrandTotal"] = decimal.Zero;
                    dicPaymentGroup[iPaymentModeIdFK]["PaidSettled"] = decimal.Zero;
                    dicPaymentGroup[iPaymentModeIdFK]["UnpaidUnsettled"] = decimal.Zero;
                    dicPayemntType[iPaymentModeIdFK] = strPaymentModeName;
                }

                // Worked example: rows (mode 1, 100, 100, 0), (mode 1, 50, 20, 30) and (mode 3,
                // 80, 0, 80) leave bucket 1 at 150, 120, 30 and bucket 3 at 80, 0, 80.
                dicPaymentGroup[iPaymentModeIdFK]["GrandTotal"] += dcmGrandTotal;
                dicPaymentGroup[iPaymentModeIdFK]["PaidSettled"] += dcmPaidSettled;
                dicPaymentGroup[iPaymentModeIdFK]["UnpaidUnsettled"] += dcmUnpaidUnsettled;

                // Continuing that example, the grand sums become 230 due, 120 paid and 110 unpaid.
                // They take in every row, including rows whose mode has no slot in the summary
                // below.
                sumTotalDue = sumTotalDue + dcmGrandTotal;
                sumTotalPaid = sumTotalPaid + dcmPaidSettled;
                sumTotalTotalUnpaid = sumTotalTotalUnpaid + dcmUnpaidUnsettled;
            }

            // The fixed name SaleOrdersList ties this table, which may be the empty replacement,
            // to the template's data source. A caller's table is renamed in place.
            dtSaleOrderList.TableName = "SaleOrdersList";
            DataSet Ds = new DataSet();
            Ds.Tables.Add(dtSaleOrderList);
            Ds.AcceptChanges();

            using (Report report = new Report())
            {
                // The template is looked up under .\Reports relative to the current directory, and
                // Load fails when the file is not there.
                report.Load(@".\Reports\SalesAndSaleReturnsList.frx");
                report.RegisterData(Ds);


                foreach (FastReport.Data.DataSourceBase item in report.Dictionary.DataSources)
                {
                    item.Enabled = true;
                }

                SetReportHeaderOptions(report);

                string strHeading = CLocale.GetTextByName("SALES_AND_SALE_RETURNS_LIST", "Sales And Sale Returns List");
                report.SetParameterValue("lblHeading", strHeading);
                report.SetParameterValue("lblFromDate", CLocale.GetTextByName("FromDate", "From Date"));
                report.SetParameterValue("valFromDate", CFormatHelper.FormDateTime(fromDate.Date, CLocale.DateFormat));
                report.SetParameterValue("lblToDate", CLocale.GetTextByName("ToDate", "To Date"));
                report.SetParameterValue("valToDate", CFormatHelper.FormDateTime(toDate.Date, CLocale.DateFormat));

                report.SetParameterValue("hdrSerNo", CLocale.GetTextByName("hdrSer#", "Ser#"));
                report.SetParameterValue("hdrType", CLocale.GetTextByName("hdrType", " Type"));
                report.SetParameterValue("hdrDate", CLocale.GetTextByName("hdrDate", "Date"));
                report.SetParameterValue("hdrInvoiceNumber", CLocale.GetTextByName("hdrInvoiceNumber", "SO Number"));
                report.SetParameterValue("hdrCustomer", CLocale.GetTextByName("hdrCustomer", "Customer"));
                report.SetParameterValue("hdrPaymentMode", CLocale.GetTextByName("PAYMENT", "Payment"));
                report.SetParameterValue("hdrDue", CLocale.GetTextByName("hdrDue", "Due"));
                report.SetParameterValue("hdrPaid", CLocale.GetTextByName("PAID", "Paid"));
                report.SetParameterValue("hdrUnpaid", CLocale.GetTextByName("UNPAID", "Unpaid"));
                report.SetParameterValue("hdrSaleDesk", CLocale.GetTextByName("hdrSaleDesk", "Sale Desk"));
                report.SetParameterValue("hdrOffice", CLocale.GetTextByName("hdrOffice", "Office"));
                // When CLocale.RightToLeft is set, the colon goes before the total text; otherwise
                // it goes after, giving "Total : ". The right-to-left branch has its own fallback
                // text.
                report.SetParameterValue("lblTotal", (CLocale.RightToLeft == false) ? CLocale.GetTextByName("TOTAL", "Total") + " : " : " : " + CLocale.GetTextByName("TOTAL", "کل رقم"));

                report.SetParameterValue("hdrTotalDue", CLocale.GetTextByName("hdrTotalDue", "Total Due"));
                report.SetParameterValue("hdrTotalPaid", CLocale.GetTextByName("hdrTotalPaid", "Total Paid"));
                report.SetParameterValue("hdrTotalUnpaid", CLocale.GetTextByName("hdrTotalUnpaid", "Total Unpaid"));
                report.SetParameterValue("hdrTotal", CLocale.GetTextByName("TOTAL", "Total"));

                // Each block below maps one fixed id to its own parameter group: 1 Cash, 2 Debit
                // Card, 3 Credit Card, 9 Mobile Money, 14 EFT, 4 Cheque, 8 Multiple, 7 Partial and
                // 0 None. An id outside this set, such as 5, is counted in the grand sums but has
                // no group of its own, so the listed groups then do not add up to the sums.
                int paymentIdFK = 0;

                paymentIdFK = 1;
                // A mode present in the rows shows the name from its first row and its bucket sums
                // as decimals. An absent mode shows a localized default name and the int 0 for all
                // three amounts.
                if (dicPayemntType.ContainsKey(paymentIdFK))
                {
                    report.SetParameterValue("valPaymentModeCash", dicPayemntType[paymentIdFK]);
                    report.SetParameterValue("valPaymentModeCashTotalDue", dicPaymentGroup[paymentIdFK]["GrandTotal"]);
                    report.SetParameterValue("valPaymentModeCashTotalPaid", dicPaymentGroup[paymentIdFK]["PaidSettled"]);
                    report.SetParameterValue("valPaymentModeCashTotalUnpaid", dicPaymentGroup[paymentIdFK]["UnpaidUnsettled"]);
                }
                else
                {
                    report.SetParameterValue("valPaymentModeCash", CLocale.GetTextByName("CASH", "Cash"));
                    report.SetParameterValue("valPaymentModeCashTotalDue", 0);
                    report.SetParameterValue("valPaymentModeCashTotalPaid", 0);
                    report.SetParameterValue("valPaymentModeCashTotalUnpaid", 0);
                }

                paymentIdFK = 2;
                if (dicPayemntType.ContainsKey(paymentIdFK))
                {
                    report.SetParameterValue("valPaymentModeDebitCard", dicPayemntType[paymentIdFK]);
                    report.SetParameterValue("valPaymentModeDebitCardTotalDue", dicPaymentGroup[paymentIdFK]["GrandTotal"]);
                    report.SetParameterValue("valPaymentModeDebitCardTotalPaid", dicPaymentGroup[paymentIdFK]["PaidSettled"]);
                    report.SetParameterValue("valPaymentModeDebitCardTotalUnpaid", dicPaymentGroup[paymentIdFK]["UnpaidUnsettled"]);
                }
                else
                {
                    report.SetParameterValue("valPaymentModeDebitCard", CLocale.GetTextByName("DEBITCARD", "Debit Card"));
                    report.SetParameterValue("valPaymentModeDebitCardTotalDue", 0);
                    report.SetParameterValue("valPaymentModeDebitCardTotalPaid", 0);
                    report.SetParameterValue("valPaymentModeDebitCardTotalUnpaid", 0);
                }

                paymentIdFK = 3;
                if (dicPayemntType.ContainsKey(paymentIdFK))
                {
                    report.SetParameterValue("valPaymentModeCreditCard", dicPayemntType[paymentIdFK]);
                    report.SetParameterValue("valPaymentModeCreditCardTotalDue", dicPaymentGroup[paymentIdFK]["GrandTotal"]);
                    report.SetParameterValue("valPaymentModeCreditCardTotalPaid", dicPaymentGroup[paymentIdFK]["PaidSettled"]);
                    report.SetParameterValue("valPaymentModeCreditCardTotalUnpaid", dicPaymentGroup[paymentIdFK]["UnpaidUnsettled"]);
                }
                else
                {
                    report.SetParameterValue("valPaymentModeCreditCard", CLocale.GetTextByName("CREDITCARD", "Credit Card"));
                    report.SetParameterValue("valPaymentModeCreditCardTotalDue", 0);
                    report.SetParameterValue("valPaymentModeCreditCardTotalPaid", 0);
                    report.SetParameterValue("valPaymentModeCreditCardTotalUnpaid", 0);
                }

                paymentIdFK = 9;
                if (dicPayemntType.ContainsKey(paymentIdFK))
                {
                    report.SetParameterValue("valPaymentModeMobileMoney", dicPayemntType[paymentIdFK]);
                    report.SetParameterValue("valPaymentModeMobileMoneyTotalDue", dicPaymentGroup[paymentIdFK]["GrandTotal"]);
                    report.SetParameterValue("valPaymentModeMobileMoneyTotalPaid", dicPaymentGroup[paymentIdFK]["PaidSettled"]);
                    report.SetParameterValue("valPaymentModeMobileMoneyTotalUnpaid", dicPaymentGroup[paymentIdFK]["UnpaidUnsettled"]);
                }
                else
                {
                    report.SetParameterValue("valPaymentModeMobileMoney", CLocale.GetTextByName("MOBILEMONEY", "Mobile Money"));
                    report.SetParameterValue("valPaymentModeMobileMoneyTotalDue", 0);
                    report.SetParameterValue("valPaymentModeMobileMoneyTotalPaid", 0);
                    report.SetParameterValue("valPaymentModeMobileMoneyTotalUnpaid", 0);
                }

                paymentIdFK = 14;
                if (dicPayemntType.ContainsKey(paymentIdFK))
                {
                    report.SetParameterValue("valPaymentModeEFT", dicPayemntType[paymentIdFK]);
                    report.SetParameterValue("valPaymentModeEFTTotalDue", dicPaymentGroup[paymentIdFK]["GrandTotal"]);
                    report.SetParameterValue("valPaymentModeEFTTotalPaid", dicPaymentGroup[paymentIdFK]["PaidSettled"]);
                    report.SetParameterValue("valPaymentModeEFTTotalUnpaid", dicPaymentGroup[paymentIdFK]["UnpaidUnsettled"]);
                }
                else
                {
                    report.SetParameterValue("valPaymentModeEFT", CLocale.GetTextByName("EFT", "EFT"));
                    report.SetParameterValue("valPaymentModeEFTTotalDue", 0);
                    report.SetParameterValue("valPaymentModeEFTTotalPaid", 0);
                    report.SetParameterValue("valPaymentModeEFTTotalUnpaid", 0);
                }

                paymentIdFK = 4;
                if (dicPayemntType.ContainsKey(paymentIdFK))
                {
                    report.SetParameterValue("valPaymentModeCheque", dicPayemntType[paymentIdFK]);
                    report.SetParameterValue("valPaymentModeChequeTotalDue", dicPaymentGroup[paymentIdFK]["GrandTotal"]);
                    report.SetParameterValue("valPaymentModeChequeTotalPaid", dicPaymentGroup[paymentIdFK]["PaidSettled"]);
                    report.SetParameterValue("valPaymentModeChequeTotalUnpaid", dicPaymentGroup[paymentIdFK]["UnpaidUnsettled"]);
                }
                else
                {
                    report.SetParameterValue("valPaymentModeCheque", CLocale.GetTextByName("CHEQUE", "Cheque"));
                    report.SetParameterValue("valPaymentModeChequeTotalDue", 0);
                    report.SetParameterValue("valPaymentModeChequeTotalPaid", 0);
                    report.SetParameterValue("valPaymentModeChequeTotalUnpaid", 0);
                }

                paymentIdFK = 8;
                if (dicPayemntType.ContainsKey(paymentIdFK))
                {
                    report.SetParameterValue("valPaymentModeMultiple", dicPayemntType[paymentIdFK]);
                    report.SetParameterValue("valPaymentModeMultipleTotalDue", dicPaymentGroup[paymentIdFK]["GrandTotal"]);
                    report.SetParameterValue("valPaymentModeMultipleTotalPaid", dicPaymentGroup[paymentIdFK]["PaidSettled"]);
                    report.SetParameterValue("valPaymentModeMultipleTotalUnpaid", dicPaymentGroup[paymentIdFK]["UnpaidUnsettled"]);
                }
                else
                {
                    report.SetParameterValue("valPaymentModeMultiple", CLocale.GetTextByName("MULTIPLE", "Multiple"));
                    report.SetParameterValue("valPaymentModeMultipleTotalDue", 0);
                    report.SetParameterValue("valPaymentModeMultipleTotalPaid", 0);
                    report.SetParameterValue("valPaymentModeMultipleTotalUnpaid", 0);
                }

                paymentIdFK = 7;
                if (dicPayemntType.ContainsKey(paymentIdFK))
                {
                    report.SetParameterValue("valPaymentModePartial", dicPayemntType[paymentIdFK]);
                    report.SetParameterValue("valPaymentModePartialTotalDue", dicPaymentGroup[paymentIdFK]["GrandTotal"]);
                    report.SetParameterValue("valPaymentModePartialTotalPaid", dicPaymentGroup[paymentIdFK]["PaidSettled"]);
                    report.SetParameterValue("valPaymentModePartialTotalUnpaid", dicPaymentGroup[paymentIdFK]["UnpaidUnsettled"]);
                }
                else
                {
                    report.SetParameterValue("valPaymentModePartial", CLocale.GetTextByName("PARTIAL", "Partial"));
                    report.SetParameterValue("valPaymentModePartialTotalDue", 0);
                    report.SetParameterValue("valPaymentModePartialTotalPaid", 0);
                    report.SetParameterValue("valPaymentModePartialTotalUnpaid", 0);
                }

                // Id 0 is the default given to CTypeHelper.ToInt32 for PaymentModeIdFK, so rows
                // whose mode id falls back to that default are summed in this None group.
                paymentIdFK = 0;
                if (dicPayemntType.ContainsKey(paymentIdFK))
                {
                    report.SetParameterValue("valPaymentModeNone", dicPayemntType[paymentIdFK]);
                    report.SetParameterValue("valPaymentModeNoneTotalDue", dicPaymentGroup[paymentIdFK]["GrandTotal"]);
                    report.SetParameterValue("valPaymentModeNoneTotalPaid", dicPaymentGroup[paymentIdFK]["PaidSettled"]);
                    report.SetParameterValue("valPaymentModeNoneTotalUnpaid", dicPaymentGroup[paymentIdFK]["UnpaidUnsettled"]);
                }
                else
                {
                    report.SetParameterValue("valPaymentModeNone", CLocale.GetTextByName("NONE", "None"));
                    report.SetParameterValue("valPaymentModeNoneTotalDue", 0);
                    report.SetParameterValue("valPaymentModeNoneTotalPaid", 0);
                    report.SetParameterValue("valPaymentModeNoneTotalUnpaid", 0);
                }

                // The grand sums come from the loop totals rather than from the nine groups, so
                // they cover every row of the table.
                report.SetParameterValue("valSumOfTotalDue", sumTotalDue);
                report.SetParameterValue("valSumOfTotalPaid", sumTotalPaid);
                report.SetParameterValue("valSumOfTotalUnpaid", sumTotalTotalUnpaid);

                PrintOrPreviewReport(report, strHeading, _Owner);
            }
        }

        /// <summary>
        /// Lists delivery orders for a date range after stamping each row with a running serial
        /// number in its SerNo column.
        /// </summary>
        public static void DeliveryOrdersListReport(DateTime fromDate, DateTime toDate,
                                                         DataTable dtDeliveryOrdersList,
                                                         IWin32Window _Owner = null)
        {
            if (string.Compare(CAppConfig.ReportsPrintOrPreview, "None", true) == 0)
            {
                return;
            }

            // The fallback table carries the same name that the rename below sets, so the
            // DeliveryOrdersList template reads its rows under SaleOrdersList either way.
            if (dtDeliveryOrdersList == null)
            {
                dtDeliveryOrdersList = new DataTable("SaleOrdersList");
            }

            // Serial numbers follow the table's current row order and start at 1, so three rows
            // get 1, 2 and 3. The table must have a SerNo column whenever it has rows, or the
            // indexer throws ArgumentException. These writes change the caller's rows.
            for (int ro = 0; ro < dtDeliveryOrdersList.Rows.Count; ro++)
            {
                dtDeliveryOrdersList.Rows[ro]["SerNo"] = ro + 1;
            }


            dtDeliveryOrdersList.TableName = "SaleOrdersList";
            DataSet Ds = new DataSet();
            Ds.Tables.Add(dtDeliveryOrdersList);
            // AcceptChanges here also commits the SerNo writes made above, so those rows are
            // Unchanged when registered.
            Ds.AcceptChanges();

            using (Report report = new Report())
            {
                // Like the other templates, this file is resolved against the current directory.
                report.Load(@".\Reports\DeliveryOrdersList.frx");
                report.RegisterData(Ds);

                foreach (FastReport.Data.DataSourceBase item in report.Dictionary.DataSources)
                {
                    item.Enabled = true;
                }

                SetReportHeaderOptions(report);

                string strHeading = CLocale.GetTextByName("DELIVERY_ORDERS_LIST", "Delivery Orders List");
                report.SetParameterValue("lblHeading", strHeading);
                report.SetParameterValue("lblFromDate", CLocale.GetTextByName("FromDate", "From Date"));
                report.SetParameterValue("valFromDate", CFormatHelper.FormDateTime(fromDate.Date, CLocale.DateFormat));
                report.SetParameterValue("lblToDate", CLocale.GetTextByName("ToDate", "To Date"));
                report.SetParameterValue("valToDate", CFormatHelper.FormDateTime(toDate.Date, CLocale.DateFormat));

                report.SetParameterValue("hdrSerNo", CLocale.GetTextByName("hdrSer#", "Ser#"));
                report.SetParameterValue("hdrDate", CLocale.GetTextByName("hdrDate", "Date"));
                report.SetParameterValue("hdrDeliveryOrderNumber", CLocale.GetTextByName("hdrDeliveryOrderNumber", "DO Number"));
                report.SetParameterValue("hdrInvoiceNumber", CLocale.GetTextByName("hdrInvoiceNumber", "SO Number"));
                report.SetParameterValue("hdrCustomer", CLocale.GetTextByName("hdrCustomer", "Customer"));
                report.SetParameterValue("hdrCreatedBy", CLocale.GetTextByName("CREATED_BY", "Created By"));
                report.SetParameterValue("hdrDeliveredBy", CLocale.GetTextByName("DELIVERED_BY", "Delivered By"));
                report.SetParameterValue("hdrTotal", CLocale.GetTextByName("hdrTotal", "Total"));

                PrintOrPreviewReport(report, strHeading, _Owner);
            }
        }

        /// <summary>
        /// Summarizes sales against returns per branch. It folds the caller's rows into a new table
        /// with one row per OfficeName holding sales, returns and their difference, and reports
        /// only that table, not the original rows.
        /// </summary>
        public static void BrancheSaleAndSaleReturnSummaryReport(DateTime fromDate, DateTime toDate, DataTable dtSaleOrderList, IWin32Window _Owner = null)
        {
            if (string.Compare(CAppConfig.ReportsPrintOrPreview, "None", true) == 0)
            {
                return;
            }

            if (dtSaleOrderList == null)
            {
                // A null table becomes an empty one, which yields an empty summary table with its
                // four columns.
                dtSaleOrderList = new System.Data.DataTable("BranchSalesAndReturnsSummaryList");
            }

            int iOrderType = 1;
            string strBranchName = "";
            decimal dcmGrandTotal = decimal.Zero;
            Dictionary<String, decimal> dicBranchSales = new Dictionary<string, decimal>();
            Dictionary<String, decimal> dicBranchReturns = new Dictionary<string, decimal>();

            for (int ro = 0; ro < dtSaleOrderList.Rows.Count; ro++)
            {
                iOrderType = CTypeHelper.ToInt32(dtSaleOrderList.Rows[ro]["OrderType"], 1).Value;
                // OfficeName is read with as string, so a DBNull or non-string value gives null,
                // and a null key makes the Dictionary calls below throw ArgumentNullException.
                // Every row therefore needs a string OfficeName. Keys compare case-sensitively, so
                // "Main" and "main" become separate branches.
                strBranchName = dtSaleOrderList.Rows[ro]["OfficeName"] as string;
                dcmGrandTotal = CTypeHelper.ToDecimal(dtSaleOrderList.Rows[ro]["GrandTotal"], decimal.Zero).Value;

                // Both dictionaries get the branch key together, so the lookups in
                // dicBranchReturns while building rows never miss. A branch with only returns
                // still gets a sales entry of zero.
                if (!dicBranchSales.ContainsKey(strBranchName))
                {
                    dicBranchSales[strBranchName] = decimal.Zero;
                }
                if (!dicBranchReturns.ContainsKey(strBranchName))
                {
                    dicBranchReturns[strBranchName] = decimal.Zero;
                }

                // Only OrderType 1 counts as a sale and -1 as a return. Any other value adds
                // nothing but still creates the branch's zero entries. Because 1 is the default
                // given to CTypeHelper.ToInt32, a row whose OrderType falls back to that default
                // is counted as a sale.
                if (iOrderType == 1)
                {
                    dicBranchSales[strBranchName] = dicBranchSales[strBranchName] + dcmGrandTotal;
                }
                else if (iOrderType == -1)
                {
                    dicBranchReturns[strBranchName] = dicBranchReturns[strBranchName] + dcmGrandTotal;
                }
            }

            DataTable dtBranchSalesAndReturns = new System.Data.DataTable("BranchSalesAndReturnsSummaryList");
            // OfficeName is added without a type and so holds strings, DataColumn's default. The
            // other three columns are decimal to take the sums.
            dtBranchSalesAndReturns.Columns.Add("OfficeName");
            dtBranchSalesAndReturns.Columns.Add("Sales", typeof(decimal));
            dtBranchSalesAndReturns.Columns.Add("SaleReturns", typeof(decimal));
            dtBranchSalesAndReturns.Columns.Add("Difference", typeof(decimal));
            dtBranchSalesAndReturns.AcceptChanges();

            DataRow Dr = null;
            // Rows come out in the dictionary's enumeration order, and no sort is applied here.
            foreach (string key in dicBranchSales.Keys)
            {
                Dr = dtBranchSalesAndReturns.NewRow();
                Dr["OfficeName"] = key;
                Dr["Sales"] = dicBranchSales[key];
                Dr["SaleReturns"] = dicBranchReturns[key];
                // Difference is sales minus returns as summed, so a branch with sales of 500 and
                // returns of 120 gets 380.
                Dr["Difference"] = dicBranchSales[key] - dicBranchReturns[key];
                dtBranchSalesAndReturns.Rows.Add(Dr);
            }

            // Committing the added rows marks them Unchanged before the table is registered.
            dtBranchSalesAndReturns.AcceptChanges();

            // This rename repeats the name given in the constructor. The template receives the
            // summary table, not dtSaleOrderList, whose name is left as it was.
            dtBranchSalesAndReturns.TableName = "BranchSalesAndReturnsSummaryList";
            DataSet Ds = new DataSet();
            Ds.Tables.Add(dtBranchSalesAndReturns);
            Ds.AcceptChanges();

            using (Report report = new Report())
            {
                report.Load(@".\Reports\BranchesSaleAndSaleReturnSummaryReport.frx");
                report.RegisterData(Ds);


                foreach (FastReport.Data.DataSourceBase item in report.Dictionary.DataSources)
                {
                    item.Enabled = true;
                }

                SetReportHeaderOptions(report);

                string strHeading = CLocale.GetTextByName("BRANCHES_SALES_AND_SALE_RETURNS_SUMMARY", "Branches Sales And Returns Summary");
                report.SetParameterValue("lblHeading", strHeading);
                report.SetParameterValue("lblFromDate", CLocale.GetTextByName("FromDate", "From Date"));
                report.SetParameterValue("valFromDate", CFormatHelper.FormDateTime(fromDate.Date, CLocale.DateFormat));
                report.SetParameterValue("lblToDate", CLocale.GetTextByName("ToDate", "To Date"));
                report.SetParameterValue("valToDate", CFormatHelper.FormDateTime(toDate.Date, CLocale.DateFormat));

                report.SetParameterValue("hdrBranchName", CLocale.GetTextByName("BRANCH_NAME", "Branch Name"));
                report.SetParameterValue("hdrSales", CLocale.GetTextByName("SALES", "Sales"));
                report.SetParameterValue("hdrSaleReturns", CLocale.GetTextByName("SALE_RETURN", "Sale Return"));
                report.SetParameterValue("hdrDifference", CLocale.GetTextByName("DIFFERENCE", "Difference"));
                PrintOrPreviewReport(report, strHeading, _Owner);
            }
        }

        /// <summary>
        /// Lists item sales for a date range by passing the caller's table, changed only in its
        /// name, to the ItemsSaleReport template.
        /// </summary>
        public static void ItemsSalesReport(DateTime fromDate, DateTime toDate, DataTable dtSaleOrderList, IWin32Window _Owner = null)
        {
            if (string.Compare(CAppConfig.ReportsPrintOrPreview, "None", true) == 0)
            {
                return;
            }

            if (dtSaleOrderList == null)
            {
                // A null table is replaced by an empty ItemsSalesList table, so the report still
                // runs, with no data rows.
                dtSaleOrderList = new System.Data.DataTable("ItemsSalesList");
            }

            dtSaleOrderList.TableName = "ItemsSalesList";
            DataSet Ds = new DataSet();
            Ds.Tables.Add(dtSaleOrderList);
            Ds.AcceptChanges();

            using (Report report = new Report())
            {
                report.Load(@".\Reports\ItemsSaleReport.frx");
                report.RegisterData(Ds);

                foreach (FastReport.Data.DataSourceBase item in report.Dictionary.DataSources)
                {
                    item.Enabled = true;
                }

                SetReportHeaderOptions(report);

                string strHeading = CLocale.GetTextByName("ITEMS_SALES", "Items Sales");
                report.SetParameterValue("lblHeading", strHeading);
                report.SetParameterValue("lblFromDate", CLocale.GetTextByName("FromDate", "From Date"));
                report.SetParameterValue("valFromDate", CFormatHelper.FormDateTime(fromDate.Date, CLocale.DateFormat));
                report.SetParameterValue("lblToDate", CLocale.GetTextByName("ToDate", "To Date"));
                report.SetParameterValue("valToDate", CFormatHelper.FormDateTime(toDate.Date, CLocale.DateFormat));

                report.SetParameterValue("hdrItemCode", CLocale.GetTextByName("hdrItemCode", "Item Code"));
                report.SetParameterValue("hdrItemName", CLocale.GetTextByName("hdrItemName", "Item Name"));
                report.SetParameterValue("hdrQuantity", CLocale.GetTextByName("hdrQuantity", "Quantity"));
                // Parameter names and locale keys differ here: hdrTotalDiscount reads the key
                // hdrDiscount and hdrTotalTax reads the key hdrTax.
                report.SetParameterValue("hdrTotalDiscount", CLocale.GetTextByName("hdrDiscount", "Discount"));
                report.SetParameterValue("hdrTaxableTotal", CLocale.GetTextByName("hdrTaxableTotal", "Taxable Total"));
                report.SetParameterValue("hdrTotalTax", CLocale.GetTextByName("hdrTax", "Tax"));
                report.SetParameterValue("hdrTotal", CLocale.GetTextByName("hdrTotal", "Total"));

                PrintOrPreviewReport(report, strHeading, _Owner);
            }
        }
    }
}
