#region

using System;
using System.Data;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// Watches the office's stock for batches that expire within their item's expiry check days,
    /// or have expired.
    /// </summary>
    public class CExpiryMonitoringEngine
    {
        public static readonly CExpiryMonitoringEngine INSTANCE = new CExpiryMonitoringEngine();

        /// <summary>
        /// The alerts engine gathers what this engine finds.
        /// </summary>
        public void Start()
        {
            CAlertsAndNotificationsMonitoringEngine.INSTANCE.Start();
        }

        public void AddAlerts(DataTable _Alerts)
        {
            if (CClientContext.Current.LinkedPOS.GetItemsNearExpiry(CAppConfig.OfficeId, CDT.GetCurrentDateTime(), out DataTable items) != enReturnCode.Success)
            {
                return;
            }
            foreach (DataRow item in items.Rows)
            {
                DateTime expiryDate = Convert.ToDateTime(item["ExpiryDate"]);
                string details = (expiryDate.Date < CDT.GetCurrentDateTime().Date)
                    ? CLocale.GetTextByName("ALERT_ITEM_EXPIRED", "Expired on {0}; {1} in stock.")
                    : CLocale.GetTextByName("ALERT_ITEM_EXPIRES", "Expires on {0}; {1} in stock.");
                _Alerts.Rows.Add(CLocale.GetTextByName("EXPIRY", "Expiry"), string.Format("{0} {1}", item["ItemCode"], item["ItemName"]),
                                 string.Format(details, CLocale.FormatDate(expiryDate), Convert.ToDecimal(item["StockAvailable"]).ToString("0.##")), expiryDate);
            }
        }
    }
}
