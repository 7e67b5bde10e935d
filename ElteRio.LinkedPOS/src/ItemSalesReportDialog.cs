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
    /// Asks how the items sold are listed (per item, or per sale and item) and the days of the
    /// sales. An end before the start is refused.
    /// </summary>
    public partial class ItemSalesReportDialog : ThemedForm
    {
        private readonly string m_Heading;
        private readonly CListBoxInt32Item[] m_ReportTypes;

        public ItemSalesReportDialog()
            : this(CLocale.GetTextByName("ITEMS_SALES", "Items Sales"),
                new CListBoxInt32Item { Text = CLocale.GetTextByName("PER_ITEM", "Per item"), Value = (int)enItemSalesReportType.Basic },
                new CListBoxInt32Item { Text = CLocale.GetTextByName("PER_SALE", "Per sale"), Value = (int)enItemSalesReportType.Detail })
        {
        }

        /// <summary>
        /// The dialog with its heading and the report types it offers, the first chosen.
        /// </summary>
        protected ItemSalesReportDialog(string _Heading, params CListBoxInt32Item[] _ReportTypes)
        {
            InitializeComponent();
            WL.Apply(this);
            m_Heading = _Heading;
            m_ReportTypes = _ReportTypes;
            ItemSalesReportType = (enItemSalesReportType)_ReportTypes[0].Value;
        }

        public System.DateTime FromDate { get; private set; }
        public enItemSalesReportType ItemSalesReportType { get; private set; }
        public System.DateTime ToDate { get; private set; }

        private void ItemSalesReportDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = lblHeading.Text = m_Heading;
            foreach (CListBoxInt32Item reportType in m_ReportTypes)
            {
                cboReportType.AddItem(reportType);
            }
            cboReportType._SelectedIndex = 0;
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
            ItemSalesReportType = (enItemSalesReportType)cboReportType._SelectedValue;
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
