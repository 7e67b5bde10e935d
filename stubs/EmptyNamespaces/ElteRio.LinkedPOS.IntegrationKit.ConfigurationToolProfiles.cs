// Stand-in: the namespace ElteRio.LinkedPOS.IntegrationKit.ConfigurationToolProfiles, which CAppContext.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.LinkedPOS.IntegrationKit.ConfigurationToolProfiles
{
    public static class NamespacePlaceholder
    {
    }
}
