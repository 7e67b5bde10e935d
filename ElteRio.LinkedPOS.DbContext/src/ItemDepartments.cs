namespace ElteRio.LinkedPOS.DbContext
{
    public class ItemDepartments : ILinkedPOSDbEntity
    {
        public int DepartmentIdPK { get; set; }
        public string DepartmentCode { get; set; }
        public string DepartmentName { get; set; }
        public int StatusIdFK { get; set; }
    }
}
