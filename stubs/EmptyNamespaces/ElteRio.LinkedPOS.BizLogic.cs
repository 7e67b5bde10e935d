// Stand-in: the namespace ElteRio.LinkedPOS.BizLogic, which AppMainWindowEx.CustomerAndExpenseReports.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.BizLogic
{
    public static class NamespacePlaceholder
    {
    }
}
