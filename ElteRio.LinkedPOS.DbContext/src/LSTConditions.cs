namespace ElteRio.LinkedPOS.DbContext
{
    public class LSTConditions : ILinkedPOSDbEntity
    {
        public int ConditionIdPK { get; set; }
        public int ConditionTypeIdFK { get; set; }
        public string ConditionName { get; set; }
    }
}
