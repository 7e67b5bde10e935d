namespace ElteRio.LinkedPOS.IntegrationKit
{
    public enum enObjectMode
    {
        ADD,
        Add,
        EDIT,
        Insert,
        Update
    }
}
