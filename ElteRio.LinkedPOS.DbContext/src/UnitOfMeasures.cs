namespace ElteRio.LinkedPOS.DbContext
{
    public class UnitOfMeasures : ILinkedPOSDbEntity
    {
        public int UnitOfMeasureIdPK { get; set; }
        public string UnitOfMeasureName { get; set; }
    }
}
