// Stand-in: a message of the vendor's messaging protocol (see CPOSClient).
using System;

namespace ElteRio.MessagingCommon
{
    public interface IObjAction : IDisposable
    {
        int Version { get; set; }
        int Command { get; set; }
        int Code { get; set; }
        string LanguageCode { get; set; }
        string CommandData { get; set; }
    }
}
