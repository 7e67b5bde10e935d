#region

using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Shows a report's rows (a table, or the first table of a set) in a grid under the report's
    /// title; its Print button, shown only when an OnPrintReportData handler is attached, raises
    /// it with the rows shown.
    /// </summary>
    public partial class ReportDataWindow : ThemedForm
    {
        /// <summary>
        /// What the Print button hands on: the rows, and the report file to print them with
        /// (blank for the report's own).
        /// </summary>
        public class PrintReportDataEventArgs : EventArgs
        {
            public DataTable ReportData { get; set; }
            public string RptFile { get; set; } = "";
            public string DSName { get; set; }
            public string PrinterName { get; set; }
            public string EmailAddress { get; set; }
            public bool IsPdf { get; set; }
            public RPTColumnSettings[] ColumnSettings { get; set; } = new RPTColumnSettings[0];
            public CFilter DataFilter { get; set; }
        }

        public ReportDataWindow()
        {
            InitializeComponent();
        }

        public event PrintReportData OnPrintReportData;

        public string ReportTitle { get => lblTitle.Text; set => lblTitle.Text = Text = value; }

        /// <summary>
        /// A DataTable, or a DataSet whose first table is shown.
        /// </summary>
        public object ReportData { get; set; }

        /// <summary>
        /// Columns of the data that the grid does not show.
        /// </summary>
        public string[] HideColumns { get; set; }

        private DataTable ShownTable => (ReportData as DataSet)?.Tables.Cast<DataTable>().FirstOrDefault() ?? ReportData as DataTable;

        private void ReportDataWindow_Load(object sender, EventArgs e)
        {
            this.TranslateControls();
            dgvReportData.DataSource = ShownTable;
            btnPrint.Visible = OnPrintReportData != null;
            foreach (string column in HideColumns ?? new string[0])
            {
                if (dgvReportData.Columns.Contains(column))
                {
                    dgvReportData.Columns[column].Visible = false;
                }
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            OnPrintReportData?.Invoke(this, new PrintReportDataEventArgs { ReportData = ShownTable, DSName = ShownTable?.TableName });
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
