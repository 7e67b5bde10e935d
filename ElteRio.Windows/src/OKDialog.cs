namespace ElteRio.Windows
{
    /// <summary>
    /// A dialog shown without waiting for it was closed with OK.
    /// </summary>
    public delegate void OKDialog();
}
