namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// The modifier mode of a restaurant order screen: a menu item tapped in a mode other than
    /// None becomes a modifier of the selected line. The value is kept in the modifier's
    /// ModifierType, beside enItemModifierType's LineItem (1) and Option (2).
    /// </summary>
    public enum enRestuMenuModifiers
    {
        None = 0,
        CancelItem = 3,
        Discount = 4
    }
}
