#region

using System;
using System.Collections.Generic;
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
    /// Sets this computer up as one of the sales desks: OK saves the computer's name, processor
    /// and network address with the desk chosen, and makes it the desk of this program.
    /// </summary>
    public partial class SalesDeskSettingsEditor : ThemedForm
    {
        public SalesDeskSettingsEditor()
        {
            InitializeComponent();
            WL.Apply(this);
        }

        private void SalesDeskSettingsEditor_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = CLocale.GetTextByName("SALES_DESK_SETTINGS", "Sales Desk Settings");
            lblHeading.Text = Text;
            lblComputer.Text = string.Format(CLocale.GetTextByName("THIS_COMPUTER", "This computer: {0}"), CUtility.GetComputerName());
            lblSalesDesk.Text = CLocale.GetTextByName("SALES_DESK", "Sales Desk");
            btnOK.Text = CLocale.GetTextByName("OK", "OK");
            btnCancel.Text = CLocale.GetTextByName("CANCEL", "Cancel");

            List<VMOrgOfficeSalesDesks> desks = new List<VMOrgOfficeSalesDesks>();
            CClientContext.Current.LinkedPOS.GetClientStationsList(ref desks, null);
            cmbSalesDesk.DisplayMember = "SalesDeskName";
            cmbSalesDesk.DataSource = desks ?? new List<VMOrgOfficeSalesDesks>();
            cmbSalesDesk.SelectedItem = desks?.FirstOrDefault(d => d.SalesDeskIdPK == CAppConfig.SalesDeskId);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!(cmbSalesDesk.SelectedItem is VMOrgOfficeSalesDesks desk))
            {
                Msg.Err(string.Format(CLocale.GetTextByName("ERR_FIELD_REQUIRED", "{0} is required."), lblSalesDesk.Text), this);
                return;
            }

            desk.SystemName = CUtility.GetComputerName();
            desk.ProcessorID = CUtility.GetProcessorId();
            desk.MacAddress = CUtility.GetMACAddress();
            enReturnCode rc = CClientContext.Current.LinkedPOS.SaveClientStation(desk);
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), this);
                return;
            }

            CAppConfig.SalesDeskId = desk.SalesDeskIdPK;
            CAppConfig.SaveUpdate();
            DialogResult = DialogResult.OK;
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
