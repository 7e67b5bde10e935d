namespace ElteRio.LinkedPOS.IntegrationKit
{
    public enum enItemType
    {
        Regular = 1,
        Inventory = Regular,
        NonStockItem = 2,
        SERVICE = 3,
        Deposit = 4,
        All = 0
    }
}
