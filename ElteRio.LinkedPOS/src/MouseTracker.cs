namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Where a drag on a floor display object started.
    /// </summary>
    public class MouseTracker
    {
    }
}
