#region

using System.Data;
using System.Windows.Forms;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Shows a summary table in the report window.
    /// </summary>
    public class frmQueryBuilder : ReportDataWindow
    {
        public static void ShowThisForm(IWin32Window _Owner, DataTable _Data)
        {
            using (frmQueryBuilder frm = new frmQueryBuilder { ReportTitle = _Data?.TableName, ReportData = _Data })
            {
                frm.ShowDialog(_Owner);
            }
        }
    }
}
