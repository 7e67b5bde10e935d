#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Asks for the range of dates, the user and the sales desk whose ledger transactions the
    /// report lists; "All" gives -1. An end before the start is refused.
    /// </summary>
    public partial class AccountingTransactionsReportDialog : ThemedForm
    {
        public AccountingTransactionsReportDialog()
        {
            InitializeComponent();
        }

        public System.DateTime FromDate { get; set; }
        public int SalesDeskId { get; set; }
        public System.DateTime ToDate { get; set; }
        public int UserId { get; set; }

        private void AccountingTransactionsReportDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = lblHeading.Text = CLocale.GetTextByName("TRANSACTIONS", "Transactions");
            lblUser.Text = CLocale.GetTextByName("USER", "User");
            lblSalesDesk.Text = CLocale.GetTextByName("SALES_DESK", "Sales Desk");
            fldFromDate._Value = (FromDate == default(DateTime)) ? DateTime.Today : FromDate;
            fldToDate._Value = (ToDate == default(DateTime)) ? DateTime.Today : ToDate;

            string all = CLocale.GetTextByName("ALL", "All");
            List<UserProfile> users = null;
            List<OrgOfficeSalesDesks> desks = null;
            CClientContext.Current.LinkedPOS.DBC.GetList(ref users);
            CClientContext.Current.LinkedPOS.DBC.GetList(ref desks);
            cboUser.Items.Add(new CListBoxInt32Item { Text = all, Value = -1 });
            foreach (UserProfile user in (users ?? new List<UserProfile>()).OrderBy(u => u.UserName))
            {
                cboUser.Items.Add(new CListBoxInt32Item { Text = user.UserName, Value = user.ProfileIdPK });
            }
            cboSalesDesk.Items.Add(new CListBoxInt32Item { Text = all, Value = -1 });
            foreach (OrgOfficeSalesDesks desk in (desks ?? new List<OrgOfficeSalesDesks>()).OrderBy(d => d.SalesDeskName))
            {
                cboSalesDesk.Items.Add(new CListBoxInt32Item { Text = desk.SalesDeskName, Value = desk.SalesDeskIdPK });
            }
            cboUser.SelectedIndex = 0;
            cboSalesDesk.SelectedIndex = 0;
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
            FromDate = fromDate;
            ToDate = toDate;
            UserId = ((CListBoxInt32Item)cboUser.SelectedItem).Value;
            SalesDeskId = ((CListBoxInt32Item)cboSalesDesk.SelectedItem).Value;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
