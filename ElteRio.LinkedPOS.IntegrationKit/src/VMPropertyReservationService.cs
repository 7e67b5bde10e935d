namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// A room service taken during a stay: how many, at the service's price, and its taxes.
    /// </summary>
    public class VMPropertyReservationService
    {
        public int PropertyServiceIdFK { get; set; }
        public string PropertyServiceName { get; set; }
        public decimal Quantity { get; set; }
        public decimal Price { get; set; }
        public decimal ServiceTotal { get; set; }
        public decimal ServiceTax { get; set; }
    }
}
