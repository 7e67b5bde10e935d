namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// A rule set (enRuleSet) and whether its rules are in force.
    /// </summary>
    public class RuleSets : ILinkedPOSDbEntity
    {
        public int RuleSetIdPK { get; set; }
        public string RuleSetName { get; set; }
        public bool IsActive { get; set; }
    }
}
