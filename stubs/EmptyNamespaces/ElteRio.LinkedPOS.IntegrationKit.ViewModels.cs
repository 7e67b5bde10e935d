// Stand-in: the namespace ElteRio.LinkedPOS.IntegrationKit.ViewModels, which WaiterLookupDialog.Designer.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.IntegrationKit.ViewModels
{
    public static class NamespacePlaceholder
    {
    }
}
