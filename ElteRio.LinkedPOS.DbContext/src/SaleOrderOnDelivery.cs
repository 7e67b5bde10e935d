namespace ElteRio.LinkedPOS.DbContext
{
    public class SaleOrderOnDelivery : ILinkedPOSDbEntity
    {
        public string SaleOrderForDeliveryIdPK { get; set; }
        public int DeliveredBy { get; set; }
    }
}
