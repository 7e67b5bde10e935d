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
    /// Ends an open register day: it shows the float and the cash the register should hold, the
    /// user counts the cash in it, and the day is closed with the difference posted as over or
    /// short. A day that is not open is refused and the dialog closes.
    /// </summary>
    public partial class AccountingEndOfDayDialog : ThemedForm
    {
        private VMAccountingEndOfDay m_EndOfDay;
        private enReturnCode m_LoadResult = enReturnCode.Success;
        private DateTime? m_IncompleteStartedOn;

        public AccountingEndOfDayDialog()
        {
            InitializeComponent();
            WL.Apply(this);
            InstanceCount++;
        }

        /// <summary>
        /// How many of these dialogs exist now; the main window's timer offers the end of day only
        /// while there is none.
        /// </summary>
        public static int InstanceCount { get; set; }

        /// <summary>
        /// The day to end: the register's day in force when the dialog is made, unless the caller
        /// names another.
        /// </summary>
        public string StartEndOfDayId { get; set; } = CRuntimeSettings.StartEndOfDayId;

        /// <summary>
        /// Ends an earlier day that was left open, in place of the register's day.
        /// </summary>
        public void SetIcompleteEndOfDay(string _StartEndOfDayId, DateTime _StartedOn)
        {
            StartEndOfDayId = _StartEndOfDayId;
            m_IncompleteStartedOn = _StartedOn;
        }

        private void AccountingEndOfDayDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            Text = CLocale.GetTextByName("END_OF_DAY", "End of Day");
            lblHeading.Text = m_IncompleteStartedOn.HasValue
                ? string.Format(CLocale.GetTextByName("INCOMPLETE_END_OF_DAY", "Incomplete End of Day of the day started on {0}"), CLocale.FormatDate(m_IncompleteStartedOn.Value))
                : Text;
            fldStartingCash._LabelText = CLocale.GetTextByName("STARTING_CASH", "Starting Cash (Float)");
            fldExpectedCash._LabelText = CLocale.GetTextByName("EXPECTED_CASH", "Cash Expected");
            fldCountedCash._LabelText = CLocale.GetTextByName("COUNTED_CASH", "Cash Counted");
            fldCashDifference._LabelText = CLocale.GetTextByName("CASH_OVER_SHORT", "Cash Over (+) / Short (-)");
            fldComments._LabelText = CLocale.GetTextByName("COMMENTS", "Comments");
            btnOK.Text = CLocale.GetTextByName("OK", "OK");
            btnCancel.Text = CLocale.GetTextByName("CANCEL", "Cancel");

            m_LoadResult = CClientContext.Current.LinkedPOS.GetEndOfDayEntry(StartEndOfDayId, out m_EndOfDay);
            if (m_EndOfDay != null)
            {
                fldStartingCash._Value = m_EndOfDay.StartingCash;
                fldExpectedCash._Value = m_EndOfDay.ExpectedCash;
                fldCashDifference._Value = fldCountedCash._Value - fldExpectedCash._Value;
            }
        }

        private void AccountingEndOfDayDialog_Shown(object sender, EventArgs e)
        {
            if (m_EndOfDay != null)
            {
                return;
            }

            Msg.Err((m_LoadResult != enReturnCode.Success)
                        ? CLocale.GetErrMsg(m_LoadResult)
                        : CLocale.GetTextByName("ERR_NO_OPEN_START_OF_DAY", "No Start of Day is open for this register."), this);
            DialogResult = DialogResult.Cancel;
        }

        private void fldCountedCash__OnValueChanged(object sender, decimal value)
        {
            fldCashDifference._Value = value - fldExpectedCash._Value;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            m_EndOfDay.CountedCash = fldCountedCash._Value;
            m_EndOfDay.ApprovalComments = fldComments._Value;
            enReturnCode rc = CClientContext.Current.LinkedPOS.SaveEndOfDay(m_EndOfDay);
            if (rc != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetErrMsg(rc), this);
                return;
            }

            if (StartEndOfDayId == CRuntimeSettings.StartEndOfDayId)
            {
                CRuntimeSettings.SetEndOfDayCompleted();
            }
            DialogResult = DialogResult.OK;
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
