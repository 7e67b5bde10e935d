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
    /// Asks for a supplier (one of the accounts payable) and the days of its report. A report
    /// without a supplier, or ending before it starts, is refused.
    /// </summary>
    public partial class SupplierStatementReportDialog : ThemedForm
    {
        public SupplierStatementReportDialog()
        {
            InitializeComponent();
            WL.Apply(this);
        }

        public System.DateTime FromDate { get; private set; }
        public string SupplierId { get; private set; }
        public string SupplierName { get; private set; }
        public System.DateTime ToDate { get; private set; }

        private void SupplierStatementReportDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = lblHeading.Text = CLocale.GetTextByName("SUPPLIER_REPORT", "Supplier Report");
            DataTable suppliers = null;
            if (CClientContext.Current.LinkedPOS.GetSupplierAccountsList(ref suppliers, null) == enReturnCode.Success)
            {
                foreach (DataRow supplier in suppliers.Rows)
                {
                    cboSupplier.AddItem(new CListBoxStringItem { Text = Convert.ToString(supplier["AccountName"]), Value = Convert.ToString(supplier["AccountIdPK"]) });
                }
            }
            fldFromDate._Value = CTypeHelper.ToStartOfDay(DateTime.Today);
            fldToDate._Value = CTypeHelper.ToEndOfDay(DateTime.Today);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cboSupplier._SelectedValue))
            {
                Msg.Err(CLocale.GetTextByName("ERR_SELECT_SUPPLIER", "Select a supplier."), this);
                return;
            }
            DateTime fromDate = CTypeHelper.ToStartOfDay(fldFromDate._Value ?? DateTime.Today).Value;
            DateTime toDate = CTypeHelper.ToEndOfDay(fldToDate._Value ?? DateTime.Today).Value;
            if (toDate < fromDate)
            {
                Msg.Err(CLocale.GetTextByName("ERR_END_DATE_BEFORE_START_DATE", "The end date is before the start date."), this);
                return;
            }
            SupplierId = cboSupplier._SelectedValue;
            SupplierName = cboSupplier._SelectedText;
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
