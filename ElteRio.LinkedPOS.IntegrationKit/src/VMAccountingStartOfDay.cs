namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// The start-of-day entry under the name the start-of-day callers give it.
    /// </summary>
    public class VMAccountingStartOfDay : VMAccountingStartEndOfDay
    {
    }
}
