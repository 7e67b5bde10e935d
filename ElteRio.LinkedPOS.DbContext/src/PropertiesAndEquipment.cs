using System;

namespace ElteRio.LinkedPOS.DbContext
{
    public class PropertiesAndEquipment : ILinkedPOSDbEntity
    {
        public string PropertyAndEquipmentIdPK { get; set; }
        public string PropertyAndEquipmentName { get; set; }
        public int OfficeIdFK { get; set; }
        public DateTime PurchaseDate { get; set; }
        public decimal PurchasePrice { get; set; }
        public bool IsSold { get; set; }
        public DateTime? SaleDate { get; set; }
        public decimal SalePrice { get; set; }
    }
}
