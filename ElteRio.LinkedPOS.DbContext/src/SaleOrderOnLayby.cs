#region

using System;

#endregion

namespace ElteRio.LinkedPOS.DbContext
{
    public class SaleOrderOnLayby : ILinkedPOSDbEntity
    {
        public string SaleOrderOnLaybyIdPK { get; set; }
        public string InvoiceNumber { get; set; }
        public string AccountIdFK { get; set; }
        public decimal GrandTotal { get; set; }
        public decimal AmountPaid { get; set; }
        public DateTime? CreatedDate { get; set; }
        public int CreatedBy { get; set; }
        public DateTime? LaybyExpiryDate { get; set; }
        public int LaybyStatusIdPK { get; set; }
        public int OfficeIdFK { get; set; }
        public int SalesDeskIdFK { get; set; }
    }
}
