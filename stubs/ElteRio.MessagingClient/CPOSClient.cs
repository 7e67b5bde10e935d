// Stand-in: the client of the vendor's licence and messaging server. No such server can be reached
// from here, so every request is answered with a refusal (enServerReturnCode.Refused).
namespace ElteRio.MessagingCommon
{
    public class CPOSClient
    {
        public enum enDataMessageType
        {
            RequestForLicense = 1,
            CheckLicense = 2,
            RequestForItemsCatalogue = 3
        }

        public static readonly CPOSClient INSTANCE = new CPOSClient();

        private CPOSClient()
        {
        }

        public IObjAction Post(IObjAction request)
        {
            return new CObjAction { Version = request.Version, Command = request.Command, Code = (int)enServerReturnCode.Refused };
        }
    }
}
