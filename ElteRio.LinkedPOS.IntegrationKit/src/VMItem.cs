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
        public byte[] DefaultImage { get; set; }
        public decimal DefaultPurchaseQuantity { get; set; }
        public decimal DefaultSellingQuantity { get; set; }
        public string DefaultSupplierAccountNumber { get; set; }
        public string DepartmentCode { get; set; }
        public string DepartmentName { get; set; }
        public int ExpiryCheckDays { get; set; }
        public string ForAgeGroup { get; set; }
        public string ForGenderGroup { get; set; }
        public string ForSeason { get; set; }
        public string InternalItemCode { get; set; }
        public string InternationalItemCode { get; set; }
        public string ExternalItemCode { get; set; }
        public string SKU { get; set; }
        public string ItemGroup { get; set; }
        public int UnitOfMeasureIdFK { get; set; }
        public bool IsPriceInclusivePurchaseTaxes { get; set; }
        public bool IsPriceInclusiveSaleTaxes { get; set; }
        public int? IsVariant { get; set; }
        public string ItemCode { get; set; }
        public string ItemColor { get; set; }
        public string ItemDescription { get; set; }
        public string ItemDesign { get; set; }
        public string ItemFlavor { get; set; }
        public string ItemFormula { get; set; }
        /// <summary>
        /// The item's id, as the callers that take the item from a list read it.
        /// </summary>
        public string ItemIdFK { get => ItemIdPK; set => ItemIdPK = value; }
        public string ItemIngredients { get; set; }
        public string ItemName { get; set; }
        public string ItemPackaging { get; set; }
        public string ItemRack { get; set; }
        public string ItemShortName { get; set; }
        public string ItemSize { get; set; }
        public string ItemSmell { get; set; }
        public string ItemTags { get; set; }
        public string ItemTaste { get; set; }
        public string ItemTexture { get; set; }
        public decimal ItemWeight { get; set; }
        public string ManufacturerName { get; set; }
        public decimal Margin { get; set; }
        public decimal MaximumSellingQuantity { get; set; }
        public decimal MinimumSellingQuantity { get; set; }
        public int PriceInclusiveTaxes { get; set; }
        public string Property1 { get; set; }
        public string Property2 { get; set; }
        public string Property3 { get; set; }
        public string Property4 { get; set; }
        public string Property5 { get; set; }
        public string Property6 { get; set; }
        public decimal PurchasePriceAfterTax { get; set; }
        public decimal PurchasePriceDiscountAmount { get; set; }
        public decimal PurchasePriceDiscountPercent { get; set; }
        public decimal PurchasePricePerUnit { get; set; }
        public decimal PurchasePricePerUnitAfterDiscount { get; set; }
        public decimal PurchasePriceTaxAmount { get; set; }
        public decimal PurchasePriceTaxPercent { get; set; }
        public string QualityGroup { get; set; }
        public decimal Quantity { get; set; }
        public double ReOrderLevel { get; set; }
        public string SectionCode { get; set; }
        public string SectionName { get; set; }
        public decimal SellingPricePerUnit { get; set; }
        public string SerialNumber1 { get; set; }
        public string SerialNumber2 { get; set; }
        public string SerialNumber3 { get; set; }
        public int StatusIdFK { get; set; }
        public string SubCategoryCode { get; set; }
        public string SubCategoryName { get; set; }
        public string UnitOfMeasureName { get; set; }
    }
}
