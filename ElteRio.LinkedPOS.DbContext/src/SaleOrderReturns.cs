#region

using System;

#endregion

namespace ElteRio.LinkedPOS.DbContext
{
    public class SaleOrderReturns : ILinkedPOSDbEntity
    {
        public string SaleOrderReturnIdPK { get; set; }
        public string ReturnNumber { get; set; }
        public string SaleOrderIdFK { get; set; }
        public string AccountIdFK { get; set; }
        public DateTime? ReturnDate { get; set; }
        public decimal ReturnTotal { get; set; }
        public int OfficeIdFK { get; set; }
        public int SalesDeskIdFK { get; set; }
        public int CreatedBy { get; set; }
    }
}
