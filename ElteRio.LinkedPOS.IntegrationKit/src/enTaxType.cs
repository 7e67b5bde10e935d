namespace ElteRio.LinkedPOS.IntegrationKit
{
    public enum enTaxType
    {
        Addition = 1,
        Inclusive = 2
    }
}
