namespace ElteRio.Barcoder
{
    /// <summary>
    /// Named by a using alias in AppMainWindowEx.2.cs, which uses nothing of it.
    /// </summary>
    public static class BarcodeUtility
    {
    }
}
