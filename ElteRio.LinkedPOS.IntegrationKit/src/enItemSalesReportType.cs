namespace ElteRio.LinkedPOS.IntegrationKit
{
    public enum enItemSalesReportType
    {
        AllNonDeletedSaleOrders,
        Basic,
        Date,
        Detail,
        Details,
        GroupedByItems,
        GroupedBySupplier,
        Hour,
        ItemAndSupplier,
        Month,
        NONE,
        Restaurant,
        SUMMARY_GROUPWISE,
        TOP_ITEMS_ALL,
        UNKNOWN
    }
}
