namespace ElteRio.LinkedPOS.IntegrationKit
{
    public enum enAuditEntity
    {
        BACKOFFICE
    }
}
