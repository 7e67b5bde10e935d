// Stand-in: the namespace ElteRio.Devices.Printer, which AppMainWindowEx.Fields.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.Devices.Printer
{
    public static class NamespacePlaceholder
    {
    }
}
