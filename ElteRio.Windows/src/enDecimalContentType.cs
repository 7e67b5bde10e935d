namespace ElteRio.Windows
{
    public enum enDecimalContentType
    {
        Percent,
        Percentage = Percent
    }
}
