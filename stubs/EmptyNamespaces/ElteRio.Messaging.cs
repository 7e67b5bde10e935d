// Stand-in: the namespace ElteRio.Messaging, which AppMainWindow.ImportAndRulesMenus.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.Messaging
{
    public static class NamespacePlaceholder
    {
    }
}
