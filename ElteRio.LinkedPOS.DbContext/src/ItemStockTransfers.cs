#region

using System;

#endregion

namespace ElteRio.LinkedPOS.DbContext
{
    public class ItemStockTransfers : ILinkedPOSDbEntity
    {
        public string ItemStockTransferIdPK { get; set; }
        public string TransferNumber { get; set; }
        public int TransferFromOfficeIdFK { get; set; }
        public int TransferToOfficeIdFK { get; set; }
        public DateTime? TransferDate { get; set; }
        public decimal OrderTotal { get; set; }
        public bool IsPosted { get; set; }
        public int PostedBy { get; set; }
        public DateTime? PostedDate { get; set; }
    }
}
