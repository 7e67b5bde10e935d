namespace ElteRio.LinkedPOS.IntegrationKit
{
    public enum enItemModifierType
    {
        LineItem = 1,
        Option = 2
    }
}
