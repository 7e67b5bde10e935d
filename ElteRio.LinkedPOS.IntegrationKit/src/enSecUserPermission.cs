namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// Permission ids for CheckAnyPermissions; APPLICATION (0) grants every permission.
    /// </summary>
    public enum enSecUserPermission : ushort
    {
        APPLICATION = 0,
        ACCOUNTING = 1800,
        ACCOUNTING_OVERRIDE = 1801,
        ACCOUNTING_PAYMENTS = 1802,
        ACCOUNTING_START_END_OF_DAY = 1803,
        ITEMS = 1804,
        ITEMS_ADD_EDIT = 1805,
        SALARIES = 1806,
        SETTINGS = 1807,
        USERS = 1808
    }
}
