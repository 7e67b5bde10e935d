#region

using System.Collections.Generic;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// A sale order: the customer's badge and the discount coupons applied.
    /// </summary>
    public class VMSaleOrder
    {
        public int BadgeIdFK { get; set; }
        public List<VMDiscountCouponsIssued> AppliedDiscountCouponsList { get; set; }
    }
}
