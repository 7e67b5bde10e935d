namespace ElteRio.LinkedPOS.IntegrationKit
{
    public enum enReportFileName
    {
        ItemSalesSummary,
        ItemsSalesAndReturnsReport,
        ItemsSalesReport,
        SaleOrderList,
        SaleOrderOnLaybyList
    }
}
