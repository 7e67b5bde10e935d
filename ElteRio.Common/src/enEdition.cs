namespace ElteRio.Common
{
    /// <summary>
    /// The edition a licence grants. Express and eExpress, Pro and ePro are one edition each.
    /// </summary>
    public enum enEdition
    {
        Express = 1,
        eExpress = Express,
        Pro = 2,
        ePro = Pro,
        eUnlimited = 3,
        Professional = 4,
        Advanced = 5,
        Commercial = 6,
        Enterprise = 7,
        ULTIMATE_CONTROL = 8,
        OfflineMultiClient = 9,
        Open = 10,
        ABCProPlus = 11,
        INSTANT_RETAIL = 12,
        Individual = 13,
        PresenceECommerce = 14,
        Restaurant = 15
    }
}
