namespace ElteRio.Common
{
    /// <summary>
    /// Win32 pen styles, as CreatePen takes them.
    /// </summary>
    public enum enPENSTYLES
    {
        PS_DOT = 2
    }
}
