// Stand-in: the namespace ElteRio.LinkedPOS.Exceptions.Accounting, which CAccountingManager.EndOfDayAndBranchEntries.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.Exceptions.Accounting
{
    public static class NamespacePlaceholder
    {
    }
}
