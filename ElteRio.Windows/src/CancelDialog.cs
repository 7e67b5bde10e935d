namespace ElteRio.Windows
{
    /// <summary>
    /// A dialog was given up.
    /// </summary>
    public delegate void CancelDialog();
}
