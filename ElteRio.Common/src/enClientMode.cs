namespace ElteRio.Common
{
    /// <summary>
    /// How this installation runs.
    /// </summary>
    public enum enClientMode
    {
        None = 0,
        Editor = 1,
        SalesTerminal = 2,
        Database = 3,
        POS = 4,
        Principal = 5,
        Point = 6,
        eStandAlone = 7,
        eWeb = 8,
        eCardCount = 9,
        eSalesDesk = 10
    }
}
