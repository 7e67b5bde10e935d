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
        public List<VMRestuOrderItemModifierSold> ItemModifiers { get; set; }
    }
}
