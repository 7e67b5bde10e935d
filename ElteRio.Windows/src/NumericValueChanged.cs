namespace ElteRio.Windows
{
    /// <summary>
    /// The value of a numeric field changed.
    /// </summary>
    public delegate void NumericValueChanged(object _NumericBox, decimal _NewValue);
}
