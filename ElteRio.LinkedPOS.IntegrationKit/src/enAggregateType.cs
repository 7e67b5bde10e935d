namespace ElteRio.LinkedPOS.IntegrationKit
{
    public enum enAggregateType
    {
        None,
        Sum
    }
}
