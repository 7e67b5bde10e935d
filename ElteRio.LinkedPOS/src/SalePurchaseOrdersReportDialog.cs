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
    /// Asks for the orders of a report: their type (all, -1; those the users placed, 0; the
    /// auto-orders, 1) and the days they were made from and to. An end before the start is
    /// refused.
    /// </summary>
    public partial class SalePurchaseOrdersReportDialog : ThemedForm
    {
        public SalePurchaseOrdersReportDialog()
        {
            InitializeComponent();
            WL.Apply(this);
        }

        public System.DateTime FromDate { get; private set; }
        public int OrderType { get; private set; } = -1;
        public System.DateTime ToDate { get; private set; }

        private void SalePurchaseOrdersReportDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = lblHeading.Text = CLocale.GetTextByName("ORDERS_REPORT", "Orders Report");
            cboOrderType.AddItem(new CListBoxInt32Item { Text = CLocale.GetTextByName("ALL", "All"), Value = -1 });
            cboOrderType.AddItem(new CListBoxInt32Item { Text = CLocale.GetTextByName("ORDERS", "Orders"), Value = 0 });
            cboOrderType.AddItem(new CListBoxInt32Item { Text = CLocale.GetTextByName("AUTO_ORDERS", "Auto-orders"), Value = 1 });
            cboOrderType._SelectedIndex = 0;
            fldFromDate._Value = CTypeHelper.ToStartOfDay(DateTime.Today);
            fldToDate._Value = CTypeHelper.ToEndOfDay(DateTime.Today);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DateTime fromDate = CTypeHelper.ToStartOfDay(fldFromDate._Value ?? DateTime.Today).Value;
            DateTime toDate = CTypeHelper.ToEndOfDay(fldToDate._Value ?? DateTime.Today).Value;
            if (toDate < fromDate)
            {
                Msg.Err(CLocale.GetTextByName("ERR_END_DATE_BEFORE_START_DATE", "The end date is before the start date."), this);
                return;
            }
            OrderType = cboOrderType._SelectedValue;
            FromDate = fromDate;
            ToDate = toDate;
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
