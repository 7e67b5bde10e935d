#region

using System.Collections.Generic;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// A modifier of a restaurant order line, priced like a sale line.
    /// </summary>
    public class VMRestuOrderItemModifierSold : VMRestuOrderItemModifier
    {
        /// <summary>
        /// A new line has no tax or discount rules applied yet; the order screen clears and fills
        /// these lists.
        /// </summary>
        public VMRestuOrderItemModifierSold()
        {
            AppliedTaxRuleList = new List<VMTaxDefinitionSold>();
            AppliedDiscountRuleList = new List<VMDiscountDefinitionSold>();
        }

        public int ModifierType { get; set; }
        public decimal ConfiguredPricePerUnit { get; set; }
        public int? HasCustomizedOrderTaxRules { get; set; }
        public string ItemCode { get; set; }
        public string ItemName { get; set; }
        public int? ItemSpecialSaleType { get; set; }
        public string RestuOrderItemModifierIdPK { get; set; }
        public int SequenceNumber { get; set; }
    }
}
