#region

using System;

#endregion

namespace ElteRio.LinkedPOS.DbContext
{
    public class DiscountCouponsIssued : ILinkedPOSDbEntity
    {
        public string DiscountCouponIssuedIdPK { get; set; }
        public string CouponNumber { get; set; }
        public int DiscountCouponStatusIdFK { get; set; }
        public DateTime? ModifiedDate { get; set; }
        public int ModifiedBy { get; set; }
        public DateTime? AppliedDate { get; set; }
        public int AppliedBy { get; set; }
    }
}
