// Stand-in: the namespace ElteRio.LinkedPOS.IntegrationKit.AppContext, which AppMainWindow.AccountingAndListsMenus.cs names in a using alias and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.IntegrationKit.AppContext
{
    public static class NamespacePlaceholder
    {
    }
}
