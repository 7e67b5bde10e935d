// Stand-in: the namespace of the vendor's messaging client, which UserAuthenticationDialog.cs names in
// a using line; its CPOSClient is in ElteRio.MessagingCommon.
namespace ElteRio.MessagingClient
{
    public static class NamespacePlaceholder
    {
    }
}
