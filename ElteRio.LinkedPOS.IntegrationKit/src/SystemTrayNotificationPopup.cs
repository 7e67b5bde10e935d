#region

using System.Windows.Forms;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// Notices shown by the program's system tray icon.
    /// </summary>
    public static class SystemTrayNotificationPopup
    {
        public class CNotification
        {
            public NotifyIcon SystemTrayIcon { get; set; }
            public MessageBoxIcon NotificationIcon { get; set; }
            public string NotificationTitle { get; set; }
            public string NotificationText { get; set; }
        }

        public static void ShowAsSystemTrayNotification(CNotification _Notification)
        {
            ToolTipIcon icon = (_Notification.NotificationIcon == MessageBoxIcon.Error) ? ToolTipIcon.Error : (_Notification.NotificationIcon == MessageBoxIcon.Warning) ? ToolTipIcon.Warning : ToolTipIcon.Info;
            _Notification.SystemTrayIcon.ShowBalloonTip(5000, _Notification.NotificationTitle, _Notification.NotificationText, icon);
        }
    }
}
