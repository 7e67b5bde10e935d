namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// How long a licence runs; a licence with no period is a trial.
    /// </summary>
    public enum enLicensePeriodType
    {
        YEARLY = 1
    }
}
