#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The receipt of a restaurant order.
    /// </summary>
    public partial class CReportManagerEx
    {
        /// <summary>
        /// Prints the receipt of the order (Reports\RestuOrderReceipt.frx) under the header given,
        /// or "Sale Receipt": its table, each item sold with its quantity, price and total, the
        /// totals and what was paid. Nothing is printed for no order. There is no preview, so
        /// isDirectPrint and autoClose change nothing.
        /// </summary>
        public static void PrintRestuOrderReceipt(VMRestuOrder _RestuOrder, string _Header, Form parentWindow, bool isDirectPrint, bool autoClose = true)
        {
            if (_RestuOrder == null)
            {
                return;
            }

            DataTable items = new DataTable("RestuOrderItems");
            items.Columns.Add("SerialNumber", typeof(int));
            items.Columns.Add("ItemCode", typeof(string));
            items.Columns.Add("ItemName", typeof(string));
            items.Columns.Add("QuantitySold", typeof(decimal));
            items.Columns.Add("PricePerUnit", typeof(decimal));
            items.Columns.Add("ItemTotal", typeof(decimal));
            foreach (VMRestuOrderItemSold line in _RestuOrder.SoldItems ?? new List<VMRestuOrderItemSold>())
            {
                items.Rows.Add(line.SerialNumber, line.ItemCode ?? line.Item?.ItemCode, line.ItemName ?? line.Item?.ItemName, line.QuantitySold, line.EditedPricePerUnit, line.ItemTotal);
            }

            PrintListReport("RestuOrderReceipt", "RestuOrderItems", string.IsNullOrWhiteSpace(_Header) ? CLocale.GetTextByName("SALE_RECEIPT", "Sale Receipt") : _Header, items, parentWindow, null, null,
                new Dictionary<string, object>
                {
                    { "valOrder", _RestuOrder.InvoiceNumber },
                    { "valDate", CFormatHelper.FormDateTime(_RestuOrder.CreatedDate, CLocale.DateFormat) },
                    { "valTable", string.Format("{0} {1}", _RestuOrder.FloorName, _RestuOrder.TableOrRoomName).Trim() },
                    { "valSubTotal", _RestuOrder.OrderSubTotal },
                    { "valDiscount", _RestuOrder.GrandDiscountAmount },
                    { "valTax", _RestuOrder.GrandTaxAmount },
                    { "valTotal", _RestuOrder.GrandTotal },
                    { "valPaid", _RestuOrder.PaidSettled },
                });
        }
    }
}
