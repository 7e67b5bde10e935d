namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// Permission ids for CheckAnyPermissions.
    /// </summary>
    public enum enPermissions : ushort
    {
        REPORTS = 2100,
        REPORTS_SHOW = 2101,
        REPORTS_SUPPLIERS = 2102
    }
}
