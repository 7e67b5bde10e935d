namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// The second set of item properties, kept in a table of its own; its rows are those of VMLSTProperties.
    /// </summary>
    public class VMLSTProperties2 : VMLSTProperties
    {
    }
}
