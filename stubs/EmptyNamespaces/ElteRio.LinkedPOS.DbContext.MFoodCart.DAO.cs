// Stand-in: the namespace ElteRio.LinkedPOS.DbContext.MFoodCart.DAO, which AppMainWindowEx.ImportAndRulesMenus.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.DbContext.MFoodCart.DAO
{
    public static class NamespacePlaceholder
    {
    }
}
