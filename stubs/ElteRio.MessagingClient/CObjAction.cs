// Stand-in: a message of the vendor's messaging protocol (see CPOSClient).
namespace ElteRio.MessagingCommon
{
    public class CObjAction : IObjAction
    {
        public int Version { get; set; }
        public int Command { get; set; }
        public int Code { get; set; }
        public string LanguageCode { get; set; }
        public string CommandData { get; set; }

        public void Dispose()
        {
        }
    }
}
