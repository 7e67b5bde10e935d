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
    /// Asks for a range of dates, from the start of the first day to the end of the last (today
    /// when the caller sets none). An end before the start is refused.
    /// </summary>
    public partial class DateRangeDialog : ThemedForm
    {
        public DateRangeDialog()
        {
            InitializeComponent();
        }

        public System.DateTime EndDate { get; set; }
        public System.DateTime StartDate { get; set; }

        private void DateRangeDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = lblHeading.Text = CLocale.GetTextByName("DATE_RANGE", "Date Range");
            fldStartDate._Value = (StartDate == default(DateTime)) ? DateTime.Today : StartDate;
            fldEndDate._Value = (EndDate == default(DateTime)) ? DateTime.Today : EndDate;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DateTime startDate = CTypeHelper.ToStartOfDay(fldStartDate._Value ?? DateTime.Today).Value;
            DateTime endDate = CTypeHelper.ToEndOfDay(fldEndDate._Value ?? DateTime.Today).Value;
            if (endDate < startDate)
            {
                Msg.Err(CLocale.GetTextByName("ERR_END_DATE_BEFORE_START_DATE", "The end date is before the start date."), this);
                return;
            }
            StartDate = startDate;
            EndDate = endDate;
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
