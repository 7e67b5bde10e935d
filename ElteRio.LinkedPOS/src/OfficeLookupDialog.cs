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
    /// Asks for one of the offices; _SelectedOffice holds it once the dialog returns OK.
    /// </summary>
    public partial class OfficeLookupDialog : ThemedForm
    {
        private List<VMOrgOffices> m_Offices = new List<VMOrgOffices>();

        public OfficeLookupDialog()
        {
            InitializeComponent();
            WL.Apply(this);
        }

        public VMOrgOffices _SelectedOffice { get; private set; }

        private void OfficeLookupDialog_Load(object sender, EventArgs e)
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
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            VMOrgOffices selectedOffice = (cboOffice._SelectedIndex < 0) ? null : m_Offices.FirstOrDefault(o => o.OfficeIdPK == cboOffice._SelectedValue);
            if (selectedOffice == null)
            {
                Msg.Err(CLocale.GetTextByName("ERR_SELECT_OFFICE", "Select an office."), this);
                return;
            }
            _SelectedOffice = selectedOffice;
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
