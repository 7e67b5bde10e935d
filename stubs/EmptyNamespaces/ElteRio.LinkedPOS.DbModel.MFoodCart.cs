// Stand-in: the namespace ElteRio.LinkedPOS.DbModel.MFoodCart, which AppMainWindowEx.ImportAndRulesMenus.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.DbModel.MFoodCart
{
    public static class NamespacePlaceholder
    {
    }
}
