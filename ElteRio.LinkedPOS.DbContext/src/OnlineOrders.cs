#region

using System;

#endregion

namespace ElteRio.LinkedPOS.DbContext
{
    public class OnlineOrders : ILinkedPOSDbEntity
    {
        public string OnlineOrderIdPK { get; set; }
        public string OrderNumber { get; set; }
        public bool IsMyOrder { get; set; }
        public string AccountIdFK { get; set; }
        public DateTime? OrderDate { get; set; }
        public decimal OrderTotal { get; set; }
        public int OfficeIdFK { get; set; }
        public int CreatedBy { get; set; }
    }
}
