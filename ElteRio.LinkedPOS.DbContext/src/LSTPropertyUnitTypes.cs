namespace ElteRio.LinkedPOS.DbContext
{
    public class LSTPropertyUnitTypes : ILinkedPOSDbEntity
    {
        public int PropertyUnitTypeIdPK { get; set; }
        public string PropertyUnitTypeName { get; set; }
    }
}
