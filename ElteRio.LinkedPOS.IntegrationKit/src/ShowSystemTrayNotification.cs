using System.Windows.Forms;

namespace ElteRio.LinkedPOS.IntegrationKit
{
    public delegate void ShowSystemTrayNotification(string _NotificationTitle, string _NotificationText, MessageBoxIcon _NotificationIcon);
}
