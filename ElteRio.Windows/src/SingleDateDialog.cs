#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// Asks for a date; SelectedDate is preselected from what the caller set (today when none)
    /// and holds the date chosen once the dialog returns OK.
    /// </summary>
    public partial class SingleDateDialog : ThemedForm
    {
        public SingleDateDialog()
        {
            InitializeComponent();
        }

        public System.DateTime SelectedDate { get; set; }

        private void SingleDateDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = lblHeading.Text = CLocale.GetTextByName("SELECT_DATE", "Select Date");
            fldSelectedDate._Value = (SelectedDate == default(DateTime)) ? DateTime.Today : SelectedDate;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SelectedDate = (fldSelectedDate._Value ?? DateTime.Today).Date;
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
