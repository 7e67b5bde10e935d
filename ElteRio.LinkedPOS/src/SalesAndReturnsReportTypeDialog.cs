#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.WhiteLabel;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Asks how a branch's sales and returns report shows them: one of the types of
    /// enBranchSalesAndReturnsReportType.
    /// </summary>
    public partial class SalesAndReturnsReportTypeDialog : ThemedForm
    {
        public SalesAndReturnsReportTypeDialog()
        {
            InitializeComponent();
            WL.Apply(this);
        }

        public int ReportType { get; private set; } = (int)enBranchSalesAndReturnsReportType.SalesAndReturnsSeparately;

        private void SalesAndReturnsReportTypeDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = lblHeading.Text = CLocale.GetTextByName("SALES_AND_RETURNS_REPORT", "Sales And Returns Report");
            foreach (enBranchSalesAndReturnsReportType reportType in Enum.GetValues(typeof(enBranchSalesAndReturnsReportType)))
            {
                cboReportType.AddItem(new CListBoxInt32Item { Text = CLocale.GetTextByName(reportType.ToString(), reportType.ToString()), Value = (int)reportType });
            }
            cboReportType._SelectedValue = ReportType;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ReportType = cboReportType._SelectedValue;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
