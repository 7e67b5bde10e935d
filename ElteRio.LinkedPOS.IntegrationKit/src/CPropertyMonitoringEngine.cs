#region

using System;
using System.Data;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// Watches the office's stays at the property for guests still checked in on or after their
    /// check-out day.
    /// </summary>
    public class CPropertyMonitoringEngine
    {
        public static readonly CPropertyMonitoringEngine INSTANCE = new CPropertyMonitoringEngine();

        /// <summary>
        /// The alerts engine gathers what this engine finds.
        /// </summary>
        public void Start()
        {
            CAlertsAndNotificationsMonitoringEngine.INSTANCE.Start();
        }

        public void AddAlerts(DataTable _Alerts)
        {
            if (CClientContext.Current.LinkedPOS.GetStaysDueToCheckOut(CAppConfig.OfficeId, CDT.GetCurrentDateTime(), out DataTable stays) != enReturnCode.Success)
            {
                return;
            }
            foreach (DataRow stay in stays.Rows)
            {
                DateTime checkOutDate = Convert.ToDateTime(stay["CheckOutDate"]);
                _Alerts.Rows.Add(CLocale.GetTextByName("CHECK_OUT", "Check-out"), string.Format("{0} {1}", stay["InvoiceNumber"], stay["GuestName"]),
                                 string.Format(CLocale.GetTextByName("ALERT_STAY_CHECK_OUT_DUE", "Due to check out on {0}."), CLocale.FormatDate(checkOutDate)), checkOutDate);
            }
        }
    }
}
