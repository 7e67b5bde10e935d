// Stand-in: the namespace ElteRio.LinkedPOS.AppContext.Properties, which CAccountingManager.EndOfDayAndBranchEntries.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.AppContext.Properties
{
    public static class NamespacePlaceholder
    {
    }
}
