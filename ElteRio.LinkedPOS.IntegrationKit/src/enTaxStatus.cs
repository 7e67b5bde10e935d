namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// A line's HasCustomizedOrderTaxRules: Customized keeps its tax rules when it is repriced.
    /// </summary>
    public enum enTaxStatus
    {
        Customized = 1
    }
}
