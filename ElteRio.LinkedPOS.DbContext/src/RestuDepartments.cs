namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// A restaurant department (kitchen, bar, ...) that menu items are sent to.
    /// </summary>
    public class RestuDepartments : ILinkedPOSDbEntity
    {
        public int RestuDepartmentIdPK { get; set; }
        public string RestuDepartmentName { get; set; }
    }
}
