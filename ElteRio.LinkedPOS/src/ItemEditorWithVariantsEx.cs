namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The product editor of the ULTIMATE_CONTROL edition and of the Open edition on a POS: the
    /// product editor as it is.
    /// </summary>
    public class ItemEditorWithVariantsEx : ItemEditorWithVariants
    {
    }
}
