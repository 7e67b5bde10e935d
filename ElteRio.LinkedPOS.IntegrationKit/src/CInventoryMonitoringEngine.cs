#region

using System;
using System.Data;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// Watches the office's stock for items that have come down to their re-order level.
    /// </summary>
    public class CInventoryMonitoringEngine
    {
        public static readonly CInventoryMonitoringEngine INSTANCE = new CInventoryMonitoringEngine();

        /// <summary>
        /// The alerts engine gathers what this engine finds.
        /// </summary>
        public void Start()
        {
            CAlertsAndNotificationsMonitoringEngine.INSTANCE.Start();
        }

        public void AddAlerts(DataTable _Alerts)
        {
            if (CClientContext.Current.LinkedPOS.GetItemsAtReorderLevel(CAppConfig.OfficeId, out DataTable items) != enReturnCode.Success)
            {
                return;
            }
            foreach (DataRow item in items.Rows)
            {
                _Alerts.Rows.Add(CLocale.GetTextByName("REORDER", "Re-order"), string.Format("{0} {1}", item["ItemCode"], item["ItemName"]),
                                 string.Format(CLocale.GetTextByName("ALERT_ITEM_AT_REORDER_LEVEL", "{0} in stock; the re-order level is {1}."),
                                               Convert.ToDecimal(item["StockAvailable"]).ToString("0.##"), Convert.ToDecimal(item["ReOrderLevel"]).ToString("0.##")),
                                 CDT.GetCurrentDateTime().Date);
            }
        }
    }
}
