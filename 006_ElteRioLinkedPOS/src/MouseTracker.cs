namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Where a drag on a floor display object started. Not working yet: it stands with just what
    /// its callers use until the floor designer that moves objects is built.
    /// </summary>
    public class MouseTracker
    {
    }
}
