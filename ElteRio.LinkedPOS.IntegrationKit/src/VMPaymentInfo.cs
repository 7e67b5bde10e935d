#region

using System;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// One payment: its mode, amount and instrument.
    /// </summary>
    public class VMPaymentInfo
    {
        public string StartEndOfDayId { get; set; }
        public int PaymentMode { get; set; }
        public decimal SettledAmount { get; set; }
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
        public string PaidToOrReceiptFromId { get; set; }
        public string PaidToOrReceiptFromName { get; set; }
        public string PaidToOrReceiptFromAccountNumber { get; set; }
        public decimal DueAmount { get; set; }
        public decimal BalAmount { get; set; }
    }
}
