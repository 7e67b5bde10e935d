#region

using System;

#endregion

namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// A restaurant order: its table, its state, its totals and what was paid; the waiter is the user it is created by.
    /// </summary>
    public class RestuOrders : ILinkedPOSDbEntity
    {
        public string RestuOrderIdPK { get; set; }
        public string InvoiceNumber { get; set; }
        public string AccountIdFK { get; set; }
        public string StartEndOfDayId { get; set; }
        public int PaymentModeIdFK { get; set; }
        public int OrderSourceTypeIdFK { get; set; }
        public int OrderTypeIdFK { get; set; }
        public int RestuOrderStageIdFK { get; set; }
        public int RestuOrderStatusIdFK { get; set; }
        public int FloorId { get; set; }
        public string FloorName { get; set; }
        public int TableOrRoomId { get; set; }
        public string TableOrRoomName { get; set; }
        public decimal OrderSubTotal { get; set; }
        public decimal GrandDiscountAmount { get; set; }
        public decimal GrandTaxAmount { get; set; }
        public decimal DeliveryCharges { get; set; }
        public decimal Tip { get; set; }
        public decimal ServiceChargesTotal { get; set; }
        public decimal GrandTotal { get; set; }
        public decimal PaidSettled { get; set; }
        public decimal CostOfGoodsSold { get; set; }
        public DateTime CreatedDate { get; set; }
        public int CreatedBy { get; set; }
        public string CreatedByName { get; set; }
        public DateTime ModifiedDate { get; set; }
        public int ModifiedBy { get; set; }
        public int OfficeIdFK { get; set; }
        public int SalesDeskIdFK { get; set; }
    }
}
