// Stand-in: the namespace ElteRio.LinkedPOS.IntegrationKit.MySquarePayments, which AppMainWindow.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.IntegrationKit.MySquarePayments
{
    public static class NamespacePlaceholder
    {
    }
}
