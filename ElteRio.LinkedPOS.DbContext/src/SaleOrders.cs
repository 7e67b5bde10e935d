#region

using System;

#endregion

namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// A sale: its invoice number, totals and payment, and who made it at which office and desk.
    /// </summary>
    public class SaleOrders : ILinkedPOSDbEntity
    {
        public string SaleOrderIdPK { get; set; }
        public string InvoiceNumber { get; set; }
        public string StartEndOfDayId { get; set; }
        public decimal OrderSubTotal { get; set; }
        public decimal GrandDiscountAmount { get; set; }
        public decimal GrandTaxAmount { get; set; }
        public decimal GrandTotal { get; set; }
        public decimal PaidSettled { get; set; }
        public int PaymentModeIdFK { get; set; }
        public decimal CostOfGoodsSold { get; set; }
        public int OfficeIdFK { get; set; }
        public int SalesDeskIdFK { get; set; }
        public int CreatedBy { get; set; }
        public string CreatedByName { get; set; }
        public DateTime CreatedDate { get; set; }
    }
}
