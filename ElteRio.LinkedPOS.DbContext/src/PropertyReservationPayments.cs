#region

using System;

#endregion

namespace ElteRio.LinkedPOS.DbContext
{
    public class PropertyReservationPayments : ILinkedPOSDbEntity
    {
        public string PropertyReservationPaymentIdPK { get; set; }
        public string PropertyReservationIdFK { get; set; }
        public int PaymentMode { get; set; }
        public decimal Amount { get; set; }
        public int CreatedBy { get; set; }
        public DateTime? CreatedDate { get; set; }
    }
}
