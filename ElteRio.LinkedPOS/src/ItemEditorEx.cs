namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The item editor of the ULTIMATE_CONTROL edition: the item editor as it is.
    /// </summary>
    public class ItemEditorEx : ItemEditor
    {
    }
}
