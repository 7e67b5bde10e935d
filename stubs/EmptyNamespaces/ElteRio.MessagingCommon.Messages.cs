// Stand-in: the namespace ElteRio.MessagingCommon.Messages, which AppMainWindow.cs names in a using line and takes nothing from.
// A namespace exists only through a type in it.
namespace ElteRio.MessagingCommon.Messages
{
    public static class NamespacePlaceholder
    {
    }
}
