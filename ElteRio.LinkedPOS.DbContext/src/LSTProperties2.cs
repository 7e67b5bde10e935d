namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// The second set of item properties, kept in a table of its own; its rows are those of LSTProperties.
    /// </summary>
    public class LSTProperties2 : LSTProperties
    {
    }
}
