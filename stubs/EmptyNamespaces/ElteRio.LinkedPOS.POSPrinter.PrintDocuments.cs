// Stand-in: the namespace ElteRio.LinkedPOS.POSPrinter.PrintDocuments, which AppMainWindow.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.POSPrinter.PrintDocuments
{
    public static class NamespacePlaceholder
    {
    }
}
