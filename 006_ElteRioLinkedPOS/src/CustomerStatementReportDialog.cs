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
    /// Asks for a customer (one of the accounts receivable) and the days of its report. A report
    /// without a customer, or ending before it starts, is refused.
    /// </summary>
    public partial class CustomerStatementReportDialog : ThemedForm
    {
        public CustomerStatementReportDialog()
        {
            InitializeComponent();
            WL.Apply(this);
        }

        public System.DateTime FromDate { get; private set; }
        public string CustomerId { get; private set; }
        public string CustomerName { get; private set; }
        public System.DateTime ToDate { get; private set; }

        private void CustomerStatementReportDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = lblHeading.Text = CLocale.GetTextByName("CUSTOMER_REPORT", "Customer Report");
            DataTable customers = null;
            if (CClientContext.Current.LinkedPOS.GetCustomerAccountsList(ref customers, null) == enReturnCode.Success)
            {
                foreach (DataRow customer in customers.Rows)
                {
                    cboCustomer.AddItem(new CListBoxStringItem { Text = Convert.ToString(customer["AccountName"]), Value = Convert.ToString(customer["AccountIdPK"]) });
                }
            }
            fldFromDate._Value = CTypeHelper.ToStartOfDay(DateTime.Today);
            fldToDate._Value = CTypeHelper.ToEndOfDay(DateTime.Today);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cboCustomer._SelectedValue))
            {
                Msg.Err(CLocale.GetTextByName("ERR_SELECT_CUSTOMER", "Select a customer."), this);
                return;
            }
            DateTime fromDate = CTypeHelper.ToStartOfDay(fldFromDate._Value ?? DateTime.Today).Value;
            DateTime toDate = CTypeHelper.ToEndOfDay(fldToDate._Value ?? DateTime.Today).Value;
            if (toDate < fromDate)
            {
                Msg.Err(CLocale.GetTextByName("ERR_END_DATE_BEFORE_START_DATE", "The end date is before the start date."), this);
                return;
            }
            CustomerId = cboCustomer._SelectedValue;
            CustomerName = cboCustomer._SelectedText;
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
