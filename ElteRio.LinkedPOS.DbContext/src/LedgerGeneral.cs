#region

using System;

#endregion

namespace ElteRio.LinkedPOS.DbContext
{
    public class LedgerGeneral : ILinkedPOSDbEntity
    {
        public string LedgerIdPK { get; set; }
        public string AccountIdFK { get; set; }
        public int AccountTypeIdFK { get; set; }
        public string StartEndOfDayId { get; set; }
        public long EntrySequenceNumber { get; set; }
        public long TransactionNumber { get; set; }
        public string EntryDescription { get; set; }
        public int PaymentMode { get; set; }
        public decimal Debit { get; set; }
        public decimal Credit { get; set; }
        public int LedgerGeneralSourceTypeIdFK { get; set; }
        public string LedgerGeneralSourceSourceIdFK { get; set; }
        public int OfficeIdFK { get; set; }
        public int SalesDeskIdFK { get; set; }
        public int CreatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public string Comments { get; set; }
        public string CardOrBankOrVoucherName { get; set; }
        public string NameOnCardOrAccountTitle { get; set; }
        public string CardOrAccountNumber { get; set; }
        public string InstrumentNumber { get; set; }
        public DateTime? InstrumentIssueDate { get; set; }
        public DateTime? InstrumentExpiryDate { get; set; }
        public decimal InstrumentAmount { get; set; }
        public string ApprovalNumber { get; set; }
        public DateTime? ApprovalDateTime { get; set; }
        public string ApprovalAuthority { get; set; }
    }
}
