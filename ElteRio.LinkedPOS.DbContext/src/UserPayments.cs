using System;

namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// A payment made to a member of staff: a salary, a wage or an advance.
    /// </summary>
    public class UserPayments : ILinkedPOSDbEntity
    {
        public string UserPaymentIdPK { get; set; }
        public int ProfileIdFK { get; set; }
        public DateTime PaymentDate { get; set; }
        public decimal Amount { get; set; }
        public string Description { get; set; }
    }
}
