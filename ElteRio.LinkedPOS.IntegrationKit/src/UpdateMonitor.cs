#region

using System;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// Tells of a new version of the program. New versions are announced by the vendor's update
    /// server, which no machine here reaches, so none is ever announced.
    /// </summary>
    public class UpdateMonitor
    {
        public static readonly UpdateMonitor INSTANCE = new UpdateMonitor();

        public event Action<Version> OnNotifyNewVersionAvailable;
    }
}
