#region

using System;

#endregion

namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// What was given back of a restaurant order.
    /// </summary>
    public class RestuOrderReturns : ILinkedPOSDbEntity
    {
        public string RestuOrderReturnIdPK { get; set; }
        public string ReturnNumber { get; set; }
        public string RestuOrderIdFK { get; set; }
        public DateTime? ReturnDate { get; set; }
        public decimal ReturnTotal { get; set; }
        public int OfficeIdFK { get; set; }
        public int SalesDeskIdFK { get; set; }
        public int CreatedBy { get; set; }
    }
}
