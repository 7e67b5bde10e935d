namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// Permission ids for CheckAnyPermissions.
    /// </summary>
    public enum ePermissionType : ushort
    {
        AddressSearch = 1900,
        Configuration = 1901,
        DailyExpenses = 1902,
        DailySales = 1903,
        EmployeePayments = 1904,
        EndOfDay = 1905,
        Expenses = 1906,
        Options = 1907,
        StartOfDay = 1908
    }
}
