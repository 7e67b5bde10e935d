#region

using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;
using FastReport;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The receipt of a sale made at the sales terminal.
    /// </summary>
    public partial class CReportManagerEx
    {
        /// <summary>
        /// Prints the sale's receipt (Reports\RetailSaleReceipt.frx) on the printer named, or the
        /// default one: the office, desk and cashier, the invoice number and time, each item sold,
        /// the totals and what was paid and given back. There is no preview, so autoClose and
        /// parentWindow change nothing. No sale (an order number that was not found) prints
        /// nothing.
        /// </summary>
        public static void PrintRetailSaleReceipt(VMSaleOrder saleOrder, string printerName = null, bool autoClose = true, Form parentWindow = null)
        {
            if (saleOrder == null)
            {
                return;
            }

            int digits = CLocale.DigitsAfterDecimalInAmount;
            DataTable items = new DataTable("SaleOrderItems");
            items.Columns.Add("SerialNumber", typeof(int));
            items.Columns.Add("ItemCode", typeof(string));
            items.Columns.Add("ItemName", typeof(string));
            items.Columns.Add("QuantitySold", typeof(string));
            items.Columns.Add("PricePerUnit", typeof(string));
            items.Columns.Add("ItemTotal", typeof(string));
            foreach (VMSaleOrderItemSold line in saleOrder.SoldItems)
            {
                items.Rows.Add(line.SerialNumber, line.Item.ItemCode, line.Item.ItemName,
                    line.QuantitySold.FormatNumber(CLocale.DigitsAfterDecimalInQuantity), line.EditedPricePerUnit.FormatNumber(digits), line.ItemTotal.FormatNumber(digits));
            }

            using (Report report = new Report())
            {
                report.Load(@".\Reports\RetailSaleReceipt.frx");
                report.RegisterData(items, items.TableName);
                foreach (FastReport.Data.DataSourceBase item in report.Dictionary.DataSources)
                {
                    item.Enabled = true;
                }
                SetReportHeaderOptions(report);

                report.SetParameterValue("lblHeading", CLocale.GetTextByName("SALE_RECEIPT", "Sale Receipt"));
                CClientContext.Current.LinkedPOS.GetOffice(saleOrder.OfficeIdFK, out VMOrgOffices office);
                report.SetParameterValue("valOffice", office?.OfficeName);
                report.SetParameterValue("valSalesDesk", CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDeskName);
                report.SetParameterValue("lblInvoiceNumber", CLocale.GetTextByName("hdrInvoiceNumber", "SO Number"));
                report.SetParameterValue("valInvoiceNumber", saleOrder.InvoiceNumber);
                report.SetParameterValue("lblDate", CLocale.GetTextByName("hdrDate", "Date"));
                report.SetParameterValue("valDate", CFormatHelper.FormDateTime(saleOrder.CreatedDate, CLocale.DateTimeFormat));
                report.SetParameterValue("lblCashier", CLocale.GetTextByName("CASHIER", "Cashier"));
                report.SetParameterValue("valCashier", saleOrder.CreatedByName);
                report.SetParameterValue("lblSubTotal", CLocale.GetTextByName("SUB_TOTAL", "Sub Total"));
                report.SetParameterValue("valSubTotal", saleOrder.OrderSubTotal.FormatNumber(digits));
                report.SetParameterValue("lblDiscount", CLocale.GetTextByName("DISCOUNT", "Discount"));
                report.SetParameterValue("valDiscount", saleOrder.GrandDiscountAmount.FormatNumber(digits));
                report.SetParameterValue("lblTax", CLocale.GetTextByName("TAX", "Tax"));
                report.SetParameterValue("valTax", saleOrder.GrandTaxAmount.FormatNumber(digits));
                report.SetParameterValue("lblTotal", CLocale.GetTextByName("TOTAL", "Total"));
                report.SetParameterValue("valTotal", saleOrder.GrandTotal.FormatNumber(digits));
                report.SetParameterValue("lblPaid", CLocale.GetTextByName("PAID", "Paid"));
                report.SetParameterValue("valPaid", saleOrder.PaymentInfoList.Sum(p => p.SettledAmount + p.BalAmount).FormatNumber(digits));
                report.SetParameterValue("lblChange", CLocale.GetTextByName("CHANGE", "Change"));
                report.SetParameterValue("valChange", saleOrder.PaymentInfoList.Sum(p => p.BalAmount).FormatNumber(digits));

                report.PrintSettings.ShowDialog = false;
                if (!string.IsNullOrWhiteSpace(printerName))
                {
                    report.PrintSettings.Printer = printerName;
                }
                report.Print();
            }
        }
    }
}
