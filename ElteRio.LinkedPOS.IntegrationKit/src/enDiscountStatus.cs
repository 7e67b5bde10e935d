namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// A line's HasCustomizedDiscountRules: Customized keeps its discount rules when it is
    /// repriced.
    /// </summary>
    public enum enDiscountStatus
    {
        Customized = 1
    }
}
