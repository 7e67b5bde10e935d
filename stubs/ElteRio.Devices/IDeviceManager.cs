// Stand-in: the fingerprint reader's driver. No reader can be had here (see CDeviceManagerFactory).
using System.Collections.Generic;

namespace ElteRio.Devices
{
    public delegate void VerifySuccess(KeyValuePair<string, byte[]> _VerifiedTemplate);

    public interface IDeviceManager
    {
        Dictionary<string, byte[]> TemplateCollection { get; set; }
        bool IsTemplateVerified { get; }
        KeyValuePair<string, byte[]> VerifiedTemplate { get; }

        event VerifySuccess OnVerifySuccess;

        bool OpenDeviceManager();
        void CloseDeviceManager();
    }
}
