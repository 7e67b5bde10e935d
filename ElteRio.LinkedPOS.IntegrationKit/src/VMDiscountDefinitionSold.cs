namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// A discount rule as applied to one line of a sale.
    /// </summary>
    public class VMDiscountDefinitionSold
    {
        public VMDiscountDefinitions DiscountDefinition { get; set; }
        public decimal UnitDiscountAmountCalculated { get; set; }

        public VMDiscountDefinitionSold(VMDiscountDefinitions _DiscountDefinition)
        {
            DiscountDefinition = _DiscountDefinition;
        }
    }
}
