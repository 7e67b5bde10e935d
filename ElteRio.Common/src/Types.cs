#region

using System;
using System.Data;

#endregion

namespace ElteRio.WhiteLabel.Reports
{
    /// <summary>
    /// What the retail sales reports print: the rows shown and the dates they cover.
    /// </summary>
    public static class Types
    {
        public class RetailSaleOrdersListReportParams
        {
            public DateTime FromDate { get; set; }
            public DateTime ToDate { get; set; }
            public DataTable ReportData { get; set; }
        }

        public class RetailCustomerSaleOrdersListReportParams : RetailSaleOrdersListReportParams
        {
            public string CustomerId { get; set; }
        }

        public class RetailSaleReturnsListReportParams : RetailSaleOrdersListReportParams
        {
        }

        public class RetailSaleAndSaleReturnsReportParams : RetailSaleOrdersListReportParams
        {
        }
    }
}
