namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// The second set of item properties, kept in a table of its own; its rows are those of LSTPropertyValues.
    /// </summary>
    public class LSTPropertyValues2 : LSTPropertyValues
    {
    }
}
