namespace ElteRio.LinkedPOS.DbContext
{
    public class LSTDiscountTypes : ILinkedPOSDbEntity
    {
        public int DiscountTypeIdPK { get; set; }
        public string DiscountTypeName { get; set; }
    }
}
