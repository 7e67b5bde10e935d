namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// The kitchen stage of a restaurant order (RestuOrderStageIdFK).
    /// </summary>
    public enum enRestuOrderStage
    {
        Pending = 0
    }
}
