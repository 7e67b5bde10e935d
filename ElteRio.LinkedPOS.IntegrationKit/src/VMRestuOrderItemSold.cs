#region

using System.Collections.Generic;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// One line of a restaurant order: a sale line with its modifiers.
    /// </summary>
    public class VMRestuOrderItemSold : VMSaleOrderItemSold
    {
        /// <summary>
        /// A new line has no tax or discount rules applied yet; the order screen clears and fills
        /// these lists.
        /// </summary>
        public VMRestuOrderItemSold()
        {
            AppliedTaxRuleList = new List<VMTaxDefinitionSold>();
            AppliedDiscountRuleList = new List<VMDiscountDefinitionSold>();
        }

        public List<VMRestuOrderItemModifierSold> ItemModifiers { get; set; }
        public decimal ConfiguredPricePerUnit { get; set; }
        public int? HasCustomizedOrderTaxRules { get; set; }
        public string ItemCode { get; set; }
        public string ItemIdFK { get; set; }
        public string ItemName { get; set; }
        public int? ItemSpecialSaleType { get; set; }
        public string RestuOrderItemIdPK { get; set; }
        public int SerialNumber { get; set; }
        public string WeighingScaleBarCode { get; set; }
        public int WeighingScaleBarCodeContains { get; set; }
        public decimal WeighingScaleBarCodePrice { get; set; }
        public decimal WeighingScaleBarCodeQuantity { get; set; }
    }
}
