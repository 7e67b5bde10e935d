namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// A row of the database: a class whose name is its table's and whose properties are its
    /// columns, the key being the property that ends in IdPK.
    /// </summary>
    public interface ILinkedPOSDbEntity
    {
    }
}
