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
    /// Asks for one or more of the offices; SelectedOffices holds their ids once the dialog
    /// returns OK. None chosen is refused.
    /// </summary>
    public partial class SelectOfficesDialog : ThemedForm
    {
        public SelectOfficesDialog()
        {
            InitializeComponent();
            WL.Apply(this);
        }

        public List<int> SelectedOffices { get; private set; } = new List<int>();

        private void SelectOfficesDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = lblHeading.Text = CLocale.GetTextByName("SELECT_OFFICES", "Select Offices");
            List<VMOrgOffices> offices = null;
            if (CClientContext.Current.LinkedPOS.GetOfficesList(ref offices, null) == enReturnCode.Success)
            {
                foreach (VMOrgOffices office in offices)
                {
                    lstOffices.Items.Add(new CListBoxInt32Item { Text = office.OfficeName, Value = office.OfficeIdPK, Tag = office });
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            List<int> selectedOffices = lstOffices.CheckedItems.Cast<CListBoxInt32Item>().Select(i => i.Value).ToList();
            if (selectedOffices.Count == 0)
            {
                Msg.Err(CLocale.GetTextByName("ERR_SELECT_OFFICE", "Select an office."), this);
                return;
            }
            SelectedOffices = selectedOffices;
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
