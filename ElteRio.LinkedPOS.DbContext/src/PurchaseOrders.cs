#region

using System;

#endregion

namespace ElteRio.LinkedPOS.DbContext
{
    public class PurchaseOrders : ILinkedPOSDbEntity
    {
        public string PurchaseOrderIdPK { get; set; }
        public string PurchaseOrderNumber { get; set; }
        public string SupplierAccountIdFK { get; set; }
        public DateTime? OrderDate { get; set; }
        public decimal OrderTotal { get; set; }
        public bool IsAutoOrder { get; set; }
        public int OfficeIdFK { get; set; }
        public int CreatedBy { get; set; }
    }
}
