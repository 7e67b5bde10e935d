namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// One item sold on a sale: quantity, prices, discounts and taxes per unit and in total, and
    /// the net cost of the stock it took.
    /// </summary>
    public class SaleOrderItems : ILinkedPOSDbEntity
    {
        public string SaleOrderItemIdPK { get; set; }
        public string SaleOrderIdFK { get; set; }
        public int SerialNumber { get; set; }
        public string ItemIdFK { get; set; }
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public decimal QuantitySold { get; set; }
        public decimal PricePerUnit { get; set; }
        public decimal EditedPricePerUnit { get; set; }
        public decimal PriceDiscountAmount { get; set; }
        public decimal PriceTaxableAmount { get; set; }
        public decimal PriceTaxAmount { get; set; }
        public decimal PriceNetPerUnit { get; set; }
        public decimal ItemSubTotal { get; set; }
        public decimal ItemTotalDiscount { get; set; }
        public decimal ItemTaxableSubTotal { get; set; }
        public decimal ItemTotalTax { get; set; }
        public decimal ItemTotal { get; set; }
        public decimal AverageItemTotalNetCost { get; set; }
        public bool IsWeighingScaleItem { get; set; }
        public string WeighingScaleBarCode { get; set; }
        public int? ItemSpecialSaleType { get; set; }
    }
}
