// Stand-in: the maker's ElteRio.Windows.Devices.Model namespace, which ComboBoxInt32ValueFieldEx.cs
// names in a using line and takes nothing from. A namespace exists only through a type in it.
namespace ElteRio.Windows.Devices.Model
{
    public static class NamespacePlaceholder
    {
    }
}
