namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// A tax rule as applied to one line of a sale.
    /// </summary>
    public class VMTaxDefinitionSold
    {
        public VMTaxDefinitions TaxDefinition { get; set; }
        public decimal UnitTaxAmountCalculated { get; set; }
        public decimal TotalTaxAmountCalculated { get; set; }

        public VMTaxDefinitionSold(VMTaxDefinitions _TaxDefinition)
        {
            TaxDefinition = _TaxDefinition;
        }
    }
}
