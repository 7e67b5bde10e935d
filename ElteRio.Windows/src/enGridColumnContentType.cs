namespace ElteRio.Windows
{
    /// <summary>
    /// What a grid column or filter holds; names that callers spell several ways are one value.
    /// </summary>
    public enum enGridColumnContentType
    {
        Text,
        SINGLE_LINE_TEXT = Text,
        TextString = Text,
        ComboBox,
        Integer,
        ctInteger = Integer,
        NumberNoDecimal = Integer,
        NumberType = Integer,
        Number,
        Numeric = Number,
        Decimal = Number,
        Value = Number,
        Amount,
        Decimal2 = Amount,
        Date,
        DateOnly = Date,
        DateTime,
        ctDateTime = DateTime,
        IS_BETWEEN_DATE,
        IS_EQUALTO_COMPLETE
    }
}
