#region

using ElteRio.Common;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Asks for the sales on lay-by of a report: all of them (-1) or the outstanding ones (0), of
    /// a sales desk and a user or of all (-1), and the days of the report. An end before the
    /// start is refused.
    /// </summary>
    public class SaleOrdersOnLaybyReportDialog : SaleOrdersReportDialog
    {
        public SaleOrdersOnLaybyReportDialog()
            : base(CLocale.GetTextByName("LAYBY_REPORT", "Lay-by Report"), "LAYBY_STATUS",
                new CListBoxInt32Item { Text = CLocale.GetTextByName("ALL", "All"), Value = -1 },
                new CListBoxInt32Item { Text = CLocale.GetTextByName("OUTSTANDING", "Outstanding"), Value = 0 })
        {
        }

        public int LaybyStatus
        {
            get { return OrderType; }
        }
    }
}
