namespace ElteRio.Common
{
    /// <summary>
    /// What is to be done with a record. The code spells each action more than one way; the
    /// spellings of one action are one value.
    /// </summary>
    public enum enAction
    {
        Add = 1,
        ADD = Add,
        Update = 2,
        Edit = Update,
        EDIT = Update,
        DELETE = 3,
        None = 0
    }
}
