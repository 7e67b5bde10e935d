namespace ElteRio.Windows
{
    public enum enDateTimeDisplayMode
    {
        CustomFormat
    }
}
