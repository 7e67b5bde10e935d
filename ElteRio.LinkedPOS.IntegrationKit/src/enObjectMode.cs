namespace ElteRio.LinkedPOS.IntegrationKit
{
    public enum enObjectMode
    {
        ADD,
        Add = ADD,
        Insert = ADD,
        EDIT,
        Update = EDIT
    }
}
