namespace ElteRio.LinkedPOS.DbContext
{
    public class LSTGiftVoucherTypes : ILinkedPOSDbEntity
    {
        public int GiftVoucherTypeIdPK { get; set; }
        public string GiftVoucherTypeName { get; set; }
    }
}
