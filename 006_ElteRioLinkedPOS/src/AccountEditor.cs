#region

using System;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.WhiteLabel;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Adds (no Account) or edits (Account) a customer's or a supplier's account under its sub
    /// head: its number and its name. OK refuses an empty name, saves the account and closes with
    /// OK.
    /// </summary>
    public partial class AccountEditor : ThemedForm
    {
        private readonly int m_SubHeadIdPK;

        public AccountEditor(int _SubHeadIdPK)
        {
            m_SubHeadIdPK = _SubHeadIdPK;
            InitializeComponent();
            WL.Apply(this);
        }

        /// <summary>
        /// The account edited; null for a new one.
        /// </summary>
        public Accounts Account { get; set; }

        private void AccountEditor_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            if (m_SubHeadIdPK == POSConstants.SUBHEAD_ACCOUNTS_PAYABLE)
            {
                Text = (Account == null) ? CLocale.GetTextByName("NEW_SUPPLIER", "New Supplier") : CLocale.GetTextByName("EDIT_SUPPLIER", "Edit Supplier");
            }
            else
            {
                Text = (Account == null) ? CLocale.GetTextByName("NEW_CUSTOMER", "New Customer") : CLocale.GetTextByName("EDIT_CUSTOMER", "Edit Customer");
            }
            lblHeading.Text = Text;
            fldAccountCode._LabelText = CLocale.GetTextByName("ACCOUNT_CODE", "Account Code");
            fldAccountNumber._LabelText = CLocale.GetTextByName("ACCOUNT_NUMBER", "Account Number");
            fldAccountName._LabelText = CLocale.GetTextByName("NAME", "Name");
            btnOK.Text = CLocale.GetTextByName("OK", "OK");
            btnCancel.Text = CLocale.GetTextByName("CANCEL", "Cancel");

            fldAccountCode._Value = Account?.AccountCode;
            fldAccountNumber._Value = Account?.AccountNumber;
            fldAccountName._Value = Account?.AccountName;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(fldAccountName._Value))
            {
                Msg.Err(CLocale.GetTextByName("ACCOUNT_NAME_REQUIRED", "Please enter the name."), this);
                fldAccountName.Focus();
                return;
            }

            enReturnCode rc = CClientContext.Current.LinkedPOS.SaveUpdateAccount(m_SubHeadIdPK, Account?.AccountIdPK, fldAccountNumber._Value, fldAccountName._Value);
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), this);
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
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
