#region

using System;
using System.Collections.Generic;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// A stay that the front desk checks in: the unit, the guest, the first night and the number
    /// of nights, the services taken and the payment; the charges, taxes and total are worked out
    /// from the unit's rate, the services' prices and the tax rules.
    /// </summary>
    public class VMPropertyReservation
    {
        public string PropertyReservationIdPK { get; set; }
        public string InvoiceNumber { get; set; }
        public int PropertyUnitIdFK { get; set; }
        public string GuestName { get; set; }
        public DateTime CheckInDate { get; set; }
        public int Nights { get; set; }
        public decimal RatePerNight { get; set; }
        public decimal RoomCharge { get; set; }
        public decimal RoomTax { get; set; }
        public decimal ServicesTotal { get; set; }
        public decimal ServicesTax { get; set; }
        public decimal GrandTotal { get; set; }
        public decimal AmountPaid { get; set; }
        public int PaymentMode { get; set; }
        public List<VMPropertyReservationService> Services { get; set; } = new List<VMPropertyReservationService>();
    }
}
