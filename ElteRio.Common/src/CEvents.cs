#region

using System.Windows.Forms;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.WhiteLabel;

#endregion

namespace ElteRio.Common
{
    /// <summary>
    /// Events that parts of the program raise for the windows that show them.
    /// </summary>
    public static class CEvents
    {
        /// <summary>
        /// A step of the start, for the splash screen to show.
        /// </summary>
        public static event StartupMessage OnStartupMessage;

        /// <summary>
        /// Orders that came in online.
        /// </summary>
        public static event OnlineOrderRcvd OnOnlineOrderRcvd;

        /// <summary>
        /// A notice for the main window to show by the system tray icon.
        /// </summary>
        public static event ShowSystemTrayNotification OnShowSystemTrayNotification;

        public static void FireShowSystemTrayNotification(string _NotificationTitle, string _NotificationText, MessageBoxIcon _NotificationIcon)
        {
            OnShowSystemTrayNotification?.Invoke(_NotificationTitle, _NotificationText, _NotificationIcon);
        }
    }
}
