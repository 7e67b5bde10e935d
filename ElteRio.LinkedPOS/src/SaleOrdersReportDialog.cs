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
    /// Asks for the orders of a sales report: the sales and returns (-1), the sales (1) or the
    /// returns (0), of a sales desk and a user or of all (-1), and the days they were made from
    /// and to. An end before the start is refused.
    /// </summary>
    public partial class SaleOrdersReportDialog : ThemedForm
    {
        private readonly string m_Heading;
        private readonly CListBoxInt32Item[] m_OrderTypes;

        public SaleOrdersReportDialog()
            : this(CLocale.GetTextByName("SALE_ORDERS_REPORT", "Sale Orders Report"), "ORDER_TYPE",
                new CListBoxInt32Item { Text = CLocale.GetTextByName("ALL", "All"), Value = -1 },
                new CListBoxInt32Item { Text = CLocale.GetTextByName("SALES", "Sales"), Value = 1 },
                new CListBoxInt32Item { Text = CLocale.GetTextByName("SALE_RETURNS", "Sale Returns"), Value = 0 })
        {
        }

        /// <summary>
        /// The dialog with its heading, and the label and the choices of its first field, the
        /// first chosen.
        /// </summary>
        protected SaleOrdersReportDialog(string _Heading, string _OrderTypeLabel, params CListBoxInt32Item[] _OrderTypes)
        {
            InitializeComponent();
            WL.Apply(this);
            m_Heading = _Heading;
            cboOrderType._LabelText = _OrderTypeLabel;
            m_OrderTypes = _OrderTypes;
        }

        public System.DateTime FromDate { get; private set; }
        public short OrderType { get; private set; } = -1;
        public int SalesDeskId { get; private set; } = -1;
        public System.DateTime ToDate { get; private set; }
        public int UserId { get; private set; } = -1;

        private void SaleOrdersReportDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = lblHeading.Text = m_Heading;
            foreach (CListBoxInt32Item orderType in m_OrderTypes)
            {
                cboOrderType.AddItem(orderType);
            }
            cboOrderType._SelectedIndex = 0;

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
            OrderType = (short)cboOrderType._SelectedValue;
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
