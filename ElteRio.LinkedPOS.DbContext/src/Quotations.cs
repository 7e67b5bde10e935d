#region

using System;

#endregion

namespace ElteRio.LinkedPOS.DbContext
{
    public class Quotations : ILinkedPOSDbEntity
    {
        public string QuotationIdPK { get; set; }
        public string QuotationNumber { get; set; }
        public string AccountIdFK { get; set; }
        public DateTime? QuotationDate { get; set; }
        public decimal GrandTotal { get; set; }
        public int OfficeIdFK { get; set; }
        public int SalesDeskIdFK { get; set; }
        public int CreatedBy { get; set; }
    }
}
