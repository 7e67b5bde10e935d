namespace ElteRio.Common
{
    /// <summary>
    /// What a filter's values hold; the values are converted to its CLRDataType.
    /// </summary>
    public enum enContentType
    {
        Number,
        Date,
        NarrowChar,
        Constant,
        Value
    }
}
