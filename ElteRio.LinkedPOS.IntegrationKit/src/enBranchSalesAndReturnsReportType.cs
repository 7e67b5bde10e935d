namespace ElteRio.LinkedPOS.IntegrationKit
{
    public enum enBranchSalesAndReturnsReportType
    {
        SalesAndReturnsSeparately
    }
}
