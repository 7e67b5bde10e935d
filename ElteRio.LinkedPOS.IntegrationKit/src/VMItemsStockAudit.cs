#region

using System;
using ElteRio.Common;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// One stock audit (inventory count) of an office. Its status goes 0 (open) →
    /// WaitingForVerification → WaitingForApproval → Completed, or to Cancelled; the user and
    /// date of each step stay empty until the step is taken.
    /// </summary>
    public class VMItemsStockAudit
    {
        public string ItemStockAuditPK { get; set; }
        public int AuditSequenceNumber { get; set; }
        public string AuditReferenceNumber { get; set; }
        public string AuditDescription { get; set; }
        public int ItemStockAuditType { get; set; }
        public int ItemsStockAuditStatusIdFK { get; set; }
        public string ItemsStockAuditStatusName { get; set; }
        public int OfficeIdFK { get; set; }
        public string OfficeName { get; set; }
        public int LocationIdFK { get; set; }

        public int CreatedBy { get; set; }
        public string CreatedByName { get; set; }
        public DateTime CreatedDate { get; set; }
        public string CreatedByComments { get; set; }

        public int? CompletedBy { get; set; }
        public string CompletedByName { get; set; }
        public DateTime? CompletedDate { get; set; }
        public string CompletedByComments { get; set; }

        public int? VerifiedBy { get; set; }
        public string VerifiedByName { get; set; }
        public DateTime? VerifiedDate { get; set; }
        public string VerifiedByComments { get; set; }

        public int? ApprovedBy { get; set; }
        public string ApprovedByName { get; set; }
        public DateTime? ApprovedDate { get; set; }
        public string ApprovedByComments { get; set; }

        public enAction Action { get; set; }
    }
}
