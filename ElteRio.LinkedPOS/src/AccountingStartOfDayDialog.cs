#region

using System;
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
    /// Starts the register's day with the cash float the user counts into it. A register whose
    /// day is still open is refused. Closing it without starting the day records that the user
    /// cancelled the start of day.
    /// </summary>
    public partial class AccountingStartOfDayDialog : ThemedForm
    {
        public AccountingStartOfDayDialog()
        {
            InitializeComponent();
            WL.Apply(this);
            InstanceCount++;
        }

        /// <summary>
        /// How many of these dialogs exist now; the main window's timer offers the start of day
        /// only while there is none.
        /// </summary>
        public static int InstanceCount { get; set; }

        /// <summary>
        /// The register's day: the one in force when the dialog is made, the new one once it
        /// returns OK.
        /// </summary>
        public string StartEndOfDayId { get; set; } = CRuntimeSettings.StartEndOfDayId;

        private void AccountingStartOfDayDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = CLocale.GetTextByName("START_OF_DAY", "Start of Day");
            lblHeading.Text = Text;
            fldStartingCash._LabelText = CLocale.GetTextByName("STARTING_CASH", "Starting Cash (Float)");
            btnOK.Text = CLocale.GetTextByName("OK", "OK");
            btnCancel.Text = CLocale.GetTextByName("CANCEL", "Cancel");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            VMAccountingStartOfDay openDay = null;
            enReturnCode rc = CClientContext.Current.LinkedPOS.GetRegisterStartOfDayEntry(StartEndOfDayId, out openDay);
            if ((rc == enReturnCode.Success) && (openDay != null) && !openDay.EndedOn.HasValue)
            {
                Msg.Err(CLocale.GetTextByName("ERR_START_OF_DAY_ALREADY_DONE", "Start of Day has already been done for this register. Run End of Day first."), this);
                return;
            }

            string startEndOfDayId = null;
            if (rc == enReturnCode.Success)
            {
                rc = CClientContext.Current.LinkedPOS.StartRegisterDay(fldStartingCash._Value, out startEndOfDayId);
            }
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), this);
                return;
            }

            StartEndOfDayId = startEndOfDayId;
            CRuntimeSettings.StartEndOfDayId = startEndOfDayId;
            CRuntimeSettings.SetStartOfDayCompleted();
            CRuntimeSettings.IsStartOfDayCancelledByUser = false;
            DialogResult = DialogResult.OK;
        }

        private void AccountingStartOfDayDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
            {
                CRuntimeSettings.IsStartOfDayCancelledByUser = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                InstanceCount--;
                components?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
