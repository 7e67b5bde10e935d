// Stand-in: the namespace LinkedPOSWS, which AppMainWindowEx.12.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace LinkedPOSWS
{
    public static class NamespacePlaceholder
    {
    }
}
