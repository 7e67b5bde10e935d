namespace ElteRio.LinkedPOS.DbContext
{
    public class QuotationItems : ILinkedPOSDbEntity
    {
        public string QuotationItemIdPK { get; set; }
        public string QuotationIdFK { get; set; }
        public int SerialNumber { get; set; }
        public string ItemIdFK { get; set; }
        public string ItemName { get; set; }
        public decimal QuantityQuoted { get; set; }
        public decimal PricePerUnit { get; set; }
        public decimal ItemSubTotal { get; set; }
        public decimal ItemTotalDiscount { get; set; }
        public decimal ItemTaxableSubTotal { get; set; }
        public int ItemSpecialSaleType { get; set; }
        public int HasCustomizedDiscountRules { get; set; }
    }
}
