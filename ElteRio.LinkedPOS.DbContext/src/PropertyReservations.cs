#region

using System;

#endregion

namespace ElteRio.LinkedPOS.DbContext
{
    public class PropertyReservations : ILinkedPOSDbEntity
    {
        public string PropertyReservationIdPK { get; set; }
        public string InvoiceNumber { get; set; }
        public int PropertyUnitIdFK { get; set; }
        public string GuestName { get; set; }
        public DateTime? CheckInDate { get; set; }
        public DateTime? CheckOutDate { get; set; }
        public int Nights { get; set; }
        public decimal RatePerNight { get; set; }
        public decimal RoomCharge { get; set; }
        public decimal RoomTax { get; set; }
        public decimal ServicesTotal { get; set; }
        public decimal ServicesTax { get; set; }
        public decimal GrandTotal { get; set; }
        public decimal AmountPaid { get; set; }
        public int PropertyReservationStatusIdFK { get; set; }
        public int OfficeIdFK { get; set; }
        public int SalesDeskIdFK { get; set; }
        public int CreatedBy { get; set; }
        public DateTime? CreatedDate { get; set; }
    }
}
