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
    /// Asks for an account of a sub head (a customer or a supplier) and the days of its report.
    /// A report without an account, or ending before it starts, is refused.
    /// </summary>
    public abstract partial class AccountStatementReportDialog : ThemedForm
    {
        private readonly string m_Heading;
        private readonly string m_NoAccountMessage;

        protected AccountStatementReportDialog(string _Heading, string _AccountLabel, string _NoAccountMessage)
        {
            InitializeComponent();
            WL.Apply(this);
            m_Heading = _Heading;
            cboAccount._LabelText = _AccountLabel;
            m_NoAccountMessage = _NoAccountMessage;
        }

        public System.DateTime FromDate { get; private set; }
        public System.DateTime ToDate { get; private set; }

        /// <summary>
        /// The accounts of the sub head.
        /// </summary>
        protected abstract enReturnCode GetAccountsList(ref DataTable _Accounts);

        /// <summary>
        /// Keeps the account chosen.
        /// </summary>
        protected abstract void SetAccount(string _AccountId, string _AccountName);

        private void AccountStatementReportDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = lblHeading.Text = m_Heading;
            DataTable accounts = null;
            if (GetAccountsList(ref accounts) == enReturnCode.Success)
            {
                foreach (DataRow account in accounts.Rows)
                {
                    cboAccount.AddItem(new CListBoxStringItem { Text = Convert.ToString(account["AccountName"]), Value = Convert.ToString(account["AccountIdPK"]) });
                }
            }
            fldFromDate._Value = CTypeHelper.ToStartOfDay(DateTime.Today);
            fldToDate._Value = CTypeHelper.ToEndOfDay(DateTime.Today);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cboAccount._SelectedValue))
            {
                Msg.Err(m_NoAccountMessage, this);
                return;
            }
            DateTime fromDate = CTypeHelper.ToStartOfDay(fldFromDate._Value ?? DateTime.Today).Value;
            DateTime toDate = CTypeHelper.ToEndOfDay(fldToDate._Value ?? DateTime.Today).Value;
            if (toDate < fromDate)
            {
                Msg.Err(CLocale.GetTextByName("ERR_END_DATE_BEFORE_START_DATE", "The end date is before the start date."), this);
                return;
            }
            SetAccount(cboAccount._SelectedValue, cboAccount._SelectedText);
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
