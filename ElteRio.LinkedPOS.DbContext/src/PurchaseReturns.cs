#region

using System;

#endregion

namespace ElteRio.LinkedPOS.DbContext
{
    public class PurchaseReturns : ILinkedPOSDbEntity
    {
        public string PurchaseReturnIdPK { get; set; }
        public string ReturnNumber { get; set; }
        public string PurchaseOrderIdFK { get; set; }
        public string SupplierAccountIdFK { get; set; }
        public DateTime? ReturnDate { get; set; }
        public decimal ReturnTotal { get; set; }
        public int OfficeIdFK { get; set; }
        public int CreatedBy { get; set; }
    }
}
