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
    /// Asks for one of the offices and the days of its report. An end before the start is
    /// refused.
    /// </summary>
    public partial class OfficeLookupDialogEx : ThemedForm
    {
        private List<VMOrgOffices> m_Offices = new List<VMOrgOffices>();

        public OfficeLookupDialogEx()
        {
            InitializeComponent();
            WL.Apply(this);
        }

        public System.DateTime _FromDate { get; private set; }
        public VMOrgOffices _SelectedOffice { get; private set; }
        public System.DateTime _ToDate { get; private set; }

        private void OfficeLookupDialogEx_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = lblHeading.Text = CLocale.GetTextByName("SELECT_OFFICE", "Select Office");
            if (CClientContext.Current.LinkedPOS.GetOfficesList(ref m_Offices, null) == enReturnCode.Success)
            {
                foreach (VMOrgOffices office in m_Offices)
                {
                    cboOffice.AddItem(new CListBoxInt32Item { Text = office.OfficeName, Value = office.OfficeIdPK, Tag = office });
                }
                cboOffice._SelectedIndex = 0;
            }
            fldFromDate._Value = CTypeHelper.ToStartOfDay(DateTime.Today);
            fldToDate._Value = CTypeHelper.ToEndOfDay(DateTime.Today);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            VMOrgOffices selectedOffice = (cboOffice._SelectedIndex < 0) ? null : m_Offices.FirstOrDefault(o => o.OfficeIdPK == cboOffice._SelectedValue);
            if (selectedOffice == null)
            {
                Msg.Err(CLocale.GetTextByName("ERR_SELECT_OFFICE", "Select an office."), this);
                return;
            }
            DateTime fromDate = CTypeHelper.ToStartOfDay(fldFromDate._Value ?? DateTime.Today).Value;
            DateTime toDate = CTypeHelper.ToEndOfDay(fldToDate._Value ?? DateTime.Today).Value;
            if (toDate < fromDate)
            {
                Msg.Err(CLocale.GetTextByName("ERR_END_DATE_BEFORE_START_DATE", "The end date is before the start date."), this);
                return;
            }
            _SelectedOffice = selectedOffice;
            _FromDate = fromDate;
            _ToDate = toDate;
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
