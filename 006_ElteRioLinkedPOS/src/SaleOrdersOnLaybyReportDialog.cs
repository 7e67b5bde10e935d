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
    /// Asks for the sales on lay-by of a report: all of them (-1) or the outstanding ones (0), of
    /// a sales desk and a user or of all (-1), and the days of the report. An end before the
    /// start is refused.
    /// </summary>
    public partial class SaleOrdersOnLaybyReportDialog : ThemedForm
    {
        public SaleOrdersOnLaybyReportDialog()
        {
            InitializeComponent();
            WL.Apply(this);
        }

        public System.DateTime FromDate { get; private set; }
        public int LaybyStatus { get; private set; } = -1;
        public int SalesDeskId { get; private set; } = -1;
        public System.DateTime ToDate { get; private set; }
        public int UserId { get; private set; } = -1;

        private void SaleOrdersOnLaybyReportDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = lblHeading.Text = CLocale.GetTextByName("LAYBY_REPORT", "Lay-by Report");
            cboLaybyStatus.AddItem(new CListBoxInt32Item { Text = CLocale.GetTextByName("ALL", "All"), Value = -1 });
            cboLaybyStatus.AddItem(new CListBoxInt32Item { Text = CLocale.GetTextByName("OUTSTANDING", "Outstanding"), Value = 0 });
            cboLaybyStatus._SelectedIndex = 0;

            List<VMOrgOfficeSalesDesks> salesDesks = new List<VMOrgOfficeSalesDesks>();
            CClientContext.Current.LinkedPOS.GetClientStationsList(ref salesDesks, null);
            cboSalesDesk.AddItem(new CListBoxInt32Item { Text = CLocale.GetTextByName("ALL", "All"), Value = -1 });
            foreach (VMOrgOfficeSalesDesks salesDesk in salesDesks ?? new List<VMOrgOfficeSalesDesks>())
            {
                cboSalesDesk.AddItem(new CListBoxInt32Item { Text = salesDesk.SalesDeskName, Value = salesDesk.SalesDeskIdPK });
            }
            cboSalesDesk._SelectedIndex = 0;

            List<VMUserProfile> users = null;
            CClientContext.Current.LinkedPOS.GetUsersList(ref users, null);
            cboUser.AddItem(new CListBoxInt32Item { Text = CLocale.GetTextByName("ALL", "All"), Value = -1 });
            foreach (VMUserProfile user in users ?? new List<VMUserProfile>())
            {
                cboUser.AddItem(new CListBoxInt32Item { Text = user.FullName, Value = user.ProfileIdPK });
            }
            cboUser._SelectedIndex = 0;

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
            LaybyStatus = cboLaybyStatus._SelectedValue;
            SalesDeskId = cboSalesDesk._SelectedValue;
            UserId = cboUser._SelectedValue;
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
