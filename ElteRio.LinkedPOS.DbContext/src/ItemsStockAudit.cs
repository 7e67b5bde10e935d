using System;

namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// An inventory audit of an office, with the user, date and comments of each of its steps.
    /// </summary>
    public class ItemsStockAudit : ILinkedPOSDbEntity
    {
        public string ItemStockAuditIdPK { get; set; }
        public int AuditSequenceNumber { get; set; }
        public string AuditReferenceNumber { get; set; }
        public string AuditDescription { get; set; }
        public int ItemStockAuditType { get; set; }
        public int ItemsStockAuditStatusIdFK { get; set; }
        public int OfficeIdFK { get; set; }
        public int LocationIdFK { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public string CreatedByComments { get; set; }
        public int? CompletedBy { get; set; }
        public DateTime? CompletedDate { get; set; }
        public string CompletedByComments { get; set; }
        public int? VerifiedBy { get; set; }
        public DateTime? VerifiedDate { get; set; }
        public string VerifiedByComments { get; set; }
        public int? ApprovedBy { get; set; }
        public DateTime? ApprovedDate { get; set; }
        public string ApprovedByComments { get; set; }
    }
}
