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
    /// Asks whether a report is printed in summary or in detail; IsSummary holds the choice once
    /// the dialog returns OK.
    /// </summary>
    public partial class SummaryOrDetailOptionDialog : ThemedForm
    {
        public SummaryOrDetailOptionDialog()
        {
            InitializeComponent();
            WL.Apply(this);
        }

        public bool IsSummary { get; private set; } = true;

        private void SummaryOrDetailOptionDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = lblHeading.Text = CLocale.GetTextByName("SUMMARY_OR_DETAIL", "Summary or Detail");
            rbSummary.Text = CLocale.GetTextByName("SUMMARY", "Summary");
            rbDetail.Text = CLocale.GetTextByName("DETAIL", "Detail");
            rbSummary.Checked = IsSummary;
            rbDetail.Checked = !IsSummary;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            IsSummary = rbSummary.Checked;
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
