#region

using System;

#endregion

namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// The audit trail: who did what, when and where.
    /// </summary>
    public class AuditTrail : ILinkedPOSDbEntity
    {
        public string AuditIdPK { get; set; }
        public DateTime ActionDate { get; set; }
        public int OfficeIdFK { get; set; }
        public int SalesDeskIdFK { get; set; }
        public string ActionByUser { get; set; }
        public string AuditEntity { get; set; }
        public string Actions { get; set; }
        public string Description { get; set; }
    }
}
