#region

using System;

#endregion

namespace ElteRio.LinkedPOS.DbContext
{
    public class HeadOfficeTransactions : ILinkedPOSDbEntity
    {
        public string HeadOfficeTransactionIdPK { get; set; }
        public int PaymentModeIdFK { get; set; }
        public string BankAccountIdFK { get; set; }
        public decimal TransactionAmount { get; set; }
        public int ApprovedByOfficeIdFK { get; set; }
        public int ApprovedBy { get; set; }
        public DateTime? ApprovedDateTime { get; set; }
    }
}
