#region

using System;
using System.Collections.Generic;
using System.Data;
using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The stock of one office, as the branch inventory report lists it.
    /// </summary>
    public class CrossOfficeInventoryReportData
    {
        public VMOrgOffices selectedOffice { get; set; }
        public string _Description { get; set; }
        public DataTable dtBranchInventoryData { get; set; }

        /// <summary>
        /// Fetches the rows; the report window runs it under the wait dialog.
        /// </summary>
        public void UIMethod_FETCH_DATA()
        {
            dtBranchInventoryData = CClientContext.Current.LinkedPOS.GetBranchInventorySummaryData(new List<int> { selectedOffice.OfficeIdPK }, selectedOffice.OfficeIdPK, null, out DataTable data);
        }

        public void btnPrintReport_Click(object sender, ReportDataWindow.PrintReportDataEventArgs e)
        {
            CReportManagerEx.BranchInventoryReport(e.ReportData, selectedOffice.OfficeName, CClientGlobal.MainWindowInstance);
        }
    }
}
