#region

using System;

#endregion

namespace ElteRio.LinkedPOS.DbContext
{
    public class ItemStockReturns : ILinkedPOSDbEntity
    {
        public string ItemStockReturnIdPK { get; set; }
        public string ReturnNumber { get; set; }
        public int ReturnFromOfficeIdFK { get; set; }
        public int ReturnToOfficeIdFK { get; set; }
        public DateTime? ReturnDate { get; set; }
        public decimal ReturnTotal { get; set; }
        public int CreatedBy { get; set; }
    }
}
