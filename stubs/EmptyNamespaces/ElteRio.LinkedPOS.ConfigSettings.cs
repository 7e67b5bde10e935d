// Stand-in: the namespace ElteRio.LinkedPOS.ConfigSettings, which CAccountingManager.EndOfDayAndBranchEntries.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.ConfigSettings
{
    public static class NamespacePlaceholder
    {
    }
}
