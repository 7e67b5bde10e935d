namespace ElteRio.Windows
{
    /// <summary>
    /// Whether a grid column keeps its width or takes what the grid has left.
    /// </summary>
    public enum enColumnWidthStyle
    {
        Fixed,
        FIXED = Fixed,
        Fit
    }
}
