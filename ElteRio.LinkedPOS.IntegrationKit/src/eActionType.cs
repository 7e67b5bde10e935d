namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// Permission ids for CheckAnyPermissions; Lists (0) grants every permission.
    /// </summary>
    public enum eActionType : ushort
    {
        Lists = 0
    }
}
