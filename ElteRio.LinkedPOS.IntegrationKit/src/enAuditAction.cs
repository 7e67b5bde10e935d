namespace ElteRio.LinkedPOS.IntegrationKit
{
    public enum enAuditAction
    {
        REPORT_PRINTED
    }
}
