#region

using System.Data;
using System.Windows.Forms;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The office's alerts and notifications (items near expiry or at their re-order level, stays
    /// due to check out), in a grid; each refresh gathers them anew.
    /// </summary>
    public partial class AlertsAndNotificationsControl : UserControl
    {
        public AlertsAndNotificationsControl()
        {
            InitializeComponent();
        }

        public void RefreshListControl()
        {
            gvList.RefreshCurrentPage();
        }

        private void gvList__OnGridViewLoad(bool includeImages, ref DataTable dataSource)
        {
            dataSource = CAlertsAndNotificationsMonitoringEngine.INSTANCE.RefreshAlerts();
        }
    }
}
