namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// A rule set and whether its rules are in force.
    /// </summary>
    public class VMRuleSets
    {
        public int RuleSetIdPK { get; set; }
        public string RuleSetName { get; set; }
        public bool IsActive { get; set; }
    }
}
