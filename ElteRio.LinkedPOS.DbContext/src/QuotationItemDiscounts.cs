namespace ElteRio.LinkedPOS.DbContext
{
    public class QuotationItemDiscounts : ILinkedPOSDbEntity
    {
        public string QuotationItemDiscountIdPK { get; set; }
        public string QuotationItemIdFK { get; set; }
        public string DiscountDefinitionIdFK { get; set; }
        public int DiscountTypeIdFK { get; set; }
        public decimal DiscountAmountOrPercent { get; set; }
        public decimal UnitDiscountAmountCalculated { get; set; }
    }
}
