namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// Permission ids for CheckAnyPermissions.
    /// </summary>
    public enum enApplicationModule : ushort
    {
        ACCOUNTING_CLOSING = 2200,
        ACCOUNTING_CLOSING_REMIX = 2201,
        ACCOUNTING_OPENING = 2202,
        CUSTOMERS_LEDGER = 2203,
        ORGANIZATIONS = 2204,
        ORGANIZATIONS_ADD_REGIONS = 2205,
        ORGANIZATIONS_EDIT_REGIONS = 2206,
        SECURITY_OFFICES = 2207,
        SECURITY_ROLEPERMISSIONS = 2208,
        SECURITY_USERS = 2209,
        SUPPLIERS_LEDGER = 2210
    }
}
