namespace ElteRio.LinkedPOS.DbContext
{
    public class LSTDiscountCouponTypes : ILinkedPOSDbEntity
    {
        public int DiscountCouponTypeIdPK { get; set; }
        public string DiscountCouponTypeName { get; set; }
    }
}
