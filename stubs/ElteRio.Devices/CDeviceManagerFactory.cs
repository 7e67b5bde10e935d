// Stand-in: the fingerprint reader's driver. There is no reader on this machine: the manager it
// makes cannot open one, so nothing is ever verified.
using System.Collections.Generic;

namespace ElteRio.Devices
{
    public enum enDeviceType
    {
        USBDigitalPersona5100
    }

    public enum enOpType
    {
        Verification,
        Identify
    }

    public static class CDeviceManagerFactory
    {
        public static IDeviceManager CreateDeviceManager(enDeviceType _DeviceType, enOpType _OpType)
        {
            return new NoDeviceManager();
        }

        private class NoDeviceManager : IDeviceManager
        {
            public Dictionary<string, byte[]> TemplateCollection { get; set; }
            public bool IsTemplateVerified => false;
            public KeyValuePair<string, byte[]> VerifiedTemplate => default(KeyValuePair<string, byte[]>);

            public event VerifySuccess OnVerifySuccess
            {
                add { }
                remove { }
            }

            public bool OpenDeviceManager()
            {
                return false;
            }

            public void CloseDeviceManager()
            {
            }
        }
    }
}
