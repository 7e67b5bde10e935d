#region

using System;

#endregion

namespace ElteRio.LinkedPOS.DbContext
{
    public class SaleOrderOnLaybyItems : ILinkedPOSDbEntity
    {
        public string SaleOrderOnLaybyItemIdPK { get; set; }
        public string SaleOrderOnLaybyIdFK { get; set; }
        public string ItemIdFK { get; set; }
        public decimal QuantitySold { get; set; }
    }
}
