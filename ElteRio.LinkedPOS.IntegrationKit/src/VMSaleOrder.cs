#region

using System;
using System.Collections.Generic;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// A sale order: the customer's badge and the discount coupons applied, the items sold, the
    /// totals and payments, and who made it at which office and desk.
    /// </summary>
    public class VMSaleOrder
    {
        public int BadgeIdFK { get; set; }
        public List<VMDiscountCouponsIssued> AppliedDiscountCouponsList { get; set; }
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
        public List<VMSaleOrderItemSold> SoldItems { get; set; } = new List<VMSaleOrderItemSold>();
        public List<VMPaymentInfo> PaymentInfoList { get; set; } = new List<VMPaymentInfo>();
    }
}
