namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// Permission ids for CheckAnyPermissions.
    /// </summary>
    public enum enPMPermission : ushort
    {
        CustomerReports = 2300,
        SaleOrdersReport = 2301,
        SupplierReports = 2302
    }
}
