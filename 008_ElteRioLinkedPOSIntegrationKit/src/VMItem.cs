namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// An item or product as the sales screens and rules see it.
    /// </summary>
    public class VMItem
    {
        public string ItemIdPK { get; set; }
        public int ItemType { get; set; }
        public int? SkipTaxRules { get; set; }
        public int? SkipDiscountRules { get; set; }
        public int DepartmentIdFK { get; set; }
        public int RestuDepartmentIdFK { get; set; }
        public int SectionIdFK { get; set; }
        public int CategoryIdFK { get; set; }
        public int SubCategoryIdFK { get; set; }
        public int BrandIdFK { get; set; }
        public int ManufacturerIdFK { get; set; }
        public ElteRio.Common.enAction Action { get; set; }
        public string BrandName { get; set; }
        public string CategoryCode { get; set; }
        public string CategoryName { get; set; }
        public string CommonSKU { get; set; }
        public object DefaultImage { get; set; }
        public decimal DefaultPurchaseQuantity { get; set; }
        public decimal DefaultSellingQuantity { get; set; }
        public string DefaultSupplierAccountNumber { get; set; }
        public string DepartmentCode { get; set; }
        public string DepartmentName { get; set; }
        public int ExpiryCheckDays { get; set; }
        public object ForAgeGroup { get; set; }
        public object ForGenderGroup { get; set; }
        public object ForSeason { get; set; }


        public string InternalItemCode { get; set; }
        public string InternationalItemCode { get; set; }
        public bool IsPriceInclusiveSaleTaxes { get; set; }
        public int? IsVariant { get; set; }
        public string ItemCode { get; set; }
        public string ItemColor { get; set; }
        public string ItemDescription { get; set; }
        public object ItemDesign { get; set; }
        public object ItemFlavor { get; set; }
        public object ItemFormula { get; set; }
        /// <summary>
        /// The item's id, as the callers that take the item from a list read it.
        /// </summary>
        public string ItemIdFK { get => ItemIdPK; set => ItemIdPK = value; }
        public object ItemIngredients { get; set; }
        public string ItemName { get; set; }
        public object ItemPackaging { get; set; }
        public object ItemRack { get; set; }
        public string ItemShortName { get; set; }
        public string ItemSize { get; set; }
        public object ItemSmell { get; set; }
        public object ItemTags { get; set; }
        public object ItemTaste { get; set; }
        public object ItemTexture { get; set; }
        public decimal ItemWeight { get; set; }
        public string ManufacturerName { get; set; }
        public decimal Margin { get; set; }
        public decimal MaximumSellingQuantity { get; set; }
        public decimal MinimumSellingQuantity { get; set; }
        public int PriceInclusiveTaxes { get; set; }
        public object Property1 { get; set; }
        public object Property2 { get; set; }
        public object Property3 { get; set; }
        public object Property4 { get; set; }
        public object Property5 { get; set; }
        public object Property6 { get; set; }
        public decimal PurchasePriceAfterTax { get; set; }
        public decimal PurchasePriceDiscountAmount { get; set; }
        public decimal PurchasePriceDiscountPercent { get; set; }
        public decimal PurchasePricePerUnit { get; set; }
        public decimal PurchasePricePerUnitAfterDiscount { get; set; }
        public decimal PurchasePriceTaxAmount { get; set; }
        public decimal PurchasePriceTaxPercent { get; set; }
        public object QualityGroup { get; set; }
        public decimal Quantity { get; set; }
        public double ReOrderLevel { get; set; }
        public string SectionCode { get; set; }
        public string SectionName { get; set; }
        public decimal SellingPricePerUnit { get; set; }
        public object SerialNumber1 { get; set; }
        public object SerialNumber2 { get; set; }
        public object SerialNumber3 { get; set; }
        public int StatusIdFK { get; set; }
        public string SubCategoryCode { get; set; }
        public string SubCategoryName { get; set; }
        public string UnitOfMeasureName { get; set; }
    }
}
