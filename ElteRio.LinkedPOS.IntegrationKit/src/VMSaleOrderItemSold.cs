#region

using System.Collections.Generic;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// One line of a sale: the item, its quantity, and its prices, discounts and taxes per unit and in total.
    /// </summary>
    public class VMSaleOrderItemSold
    {
        public string SaleOrderItemIdPK { get; set; }
        public int SerialNumber { get; set; }
        public VMItem Item { get; set; }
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
        public int? HasCustomizedDiscountRules { get; set; }
        public bool IsWeighingScaleItem { get; set; }
        public string WeighingScaleBarCode { get; set; }
        public decimal WeighingScaleBarCodePrice { get; set; }
        public List<VMTaxDefinitionSold> AppliedTaxRuleList { get; set; }
        public List<VMDiscountDefinitionSold> AppliedDiscountRuleList { get; set; }
        public int? ItemSpecialSaleType { get; set; }
    }
}
