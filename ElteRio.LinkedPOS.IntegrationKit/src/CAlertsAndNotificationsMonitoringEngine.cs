#region

using System;
using System.Data;
using System.Threading;
using ElteRio.Common;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// The alerts and notifications of this office: what the expiry, inventory and property
    /// monitoring engines find, gathered in one list (type, subject, details, date). Started, it
    /// gathers them again every few minutes; RefreshAlerts gathers them at once.
    /// </summary>
    public class CAlertsAndNotificationsMonitoringEngine
    {
        public static readonly CAlertsAndNotificationsMonitoringEngine INSTANCE = new CAlertsAndNotificationsMonitoringEngine();

        private static readonly TimeSpan INTERVAL = TimeSpan.FromMinutes(10);

        private readonly object m_Lock = new object();
        private Timer m_Timer;
        private DataTable m_Alerts = NewAlertsTable();

        /// <summary>
        /// The alerts last gathered, a copy.
        /// </summary>
        public DataTable Alerts
        {
            get
            {
                lock (m_Lock)
                {
                    return m_Alerts.Copy();
                }
            }
        }

        public void Start()
        {
            lock (m_Lock)
            {
                if (m_Timer == null)
                {
                    m_Timer = new Timer(state => RefreshAlerts(), null, INTERVAL, INTERVAL);
                }
            }
        }

        /// <summary>
        /// Asks each monitoring engine for what it finds now.
        /// </summary>
        public DataTable RefreshAlerts()
        {
            DataTable alerts = NewAlertsTable();
            try
            {
                CExpiryMonitoringEngine.INSTANCE.AddAlerts(alerts);
                CInventoryMonitoringEngine.INSTANCE.AddAlerts(alerts);
                CPropertyMonitoringEngine.INSTANCE.AddAlerts(alerts);
            }
            catch (Exception ex)
            {
                CLoggingHelper.INSTANCE.Write(ex);
            }
            lock (m_Lock)
            {
                m_Alerts = alerts;
                return m_Alerts.Copy();
            }
        }

        private static DataTable NewAlertsTable()
        {
            DataTable alerts = new DataTable("Alerts");
            alerts.Columns.Add("AlertType", typeof(string));
            alerts.Columns.Add("Subject", typeof(string));
            alerts.Columns.Add("Details", typeof(string));
            alerts.Columns.Add("AlertDate", typeof(DateTime));
            return alerts;
        }
    }
}
