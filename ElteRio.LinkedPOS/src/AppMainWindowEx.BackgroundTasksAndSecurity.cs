/*
 * Implements the main window's background register-day workflow, an automatic database backup,
 * status bar refresh and the menu handlers for the security, organization and ledger screens. On
 * each tick of the background timer, unless the licence edition is instant retail, the register
 * day moves through its states. A first-run owner investment comes first, then the start-of-day
 * dialog, then a forced end of day once the day's date changes. After that, sales can be blocked
 * once end of day is done. The workflow keeps its state in CRuntimeSettings flags and uses the
 * OpLocked flag and each dialog's InstanceCount to stop a later tick from opening the same dialogs
 * twice. SetStatusMessage queues text that StatusBarClock shows one message per call. Each menu
 * handler checks permissions before it puts one control into pnlClientArea, docked to fill.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq.Expressions;

using TenTec.Windows.iGridLib;

using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.SplashScreens;
using ElteRio.Windows;
using ElteRio.Barcoder;
using ElteRio.Devices;
using WL = ElteRio.WhiteLabel;

using ElteRio.LinkedPOS.BackOffice;
using BC = ElteRio.Barcoder.BarcodeUtility;
using System.Threading.Tasks;
using PR = ElteRio.LinkedPOS.IntegrationKit.POSConstants.PartnershipRatio;
using PC = ElteRio.LinkedPOS.IntegrationKit.POSConstants;

namespace ElteRio.LinkedPOS
{
    public partial class AppMainWindowEx
        : ThemedForm
    {
        #region Form Events
        /// <summary>
        /// Runs the start-of-day and end-of-day state machine. Start of day is pending, then end of
        /// day is pending, then the day is finished, and a branch runs only for the first state
        /// that applies. Every exception is caught and dropped at the bottom, so a failing query or
        /// dialog ends this tick quietly and the next tick tries again.
        /// </summary>
        void timerBackgroundTaskExecutor_Tick(object sender, EventArgs e)
        {
            try
            {
                // Instant retail editions skip the whole register-day workflow.
                if (CLicenseInfo.INSTANCE.Edition != ElteRio.Common.enEdition.INSTANT_RETAIL)
                {
                    #region Start of Day / End of Day
                    // Either the optional setting or the forced setting turns the workflow on. The
                    // forced one also overrides the user's earlier cancel further down.
                    if (CRuntimeSettings.EnableRegisterStartEndOfDay || CRuntimeSettings.ForceRegisterStartEndOfDay)
                    {
                        // rc is reused by each backend call below and is only checked right after
                        // the call that set it.
                        enReturnCode rc = enReturnCode.Success;

                        // The start-of-day branch is taken while no start of day has been recorded
                        // in the runtime settings.
                        if (!CRuntimeSettings.IsStartOfDayCompleted)
                        {
                            // Needs the accounting opening permission. The InstanceCount check
                            // keeps a tick that arrives while a start-of-day dialog is already
                            // open from opening a second one.
                            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(0, (ushort)enApplicationModule.ACCOUNTING_OPENING) == enReturnCode.Success
                                && AccountingStartOfDayDialog.InstanceCount == 0)
                            {
                                // On the very first run, the owner investment step must run before
                                // any start-of-day dialog is offered.
                                if (!CRuntimeSettings.IsFirstRunStepCompleted)
                                {
                                    // Not allowed to click Start of Day unless it has been executed!
                                    if (OpLocked)
                                    {
                                        // A dialog from an earlier tick still holds the lock, so
                                        // this tick does nothing.
                                        return;
                                    }

                                    // The finally block clears OpLocked on every way out,
                                    // including the early returns and any exception thrown by the
                                    // dialogs.
                                    try
                                    {
                                        // Set before the first modal dialog, so ticks that fire
                                        // while it is open stop at the check above.
                                        OpLocked = true;

                                        using (FirstRunWelcomeScreen welcomeSplash = new FirstRunWelcomeScreen())
                                        {
                                            // The welcome screen is shown modally and its result
                                            // is ignored, so the investment dialog always follows
                                            // it.
                                            welcomeSplash.ShowDialog(this);

                                            // The dialog is set up to post cash only, with a
                                            // required non-zero amount, received from the owner's
                                            // capital account and tied to the current register day
                                            // id. All amounts start at zero.
                                            using (PaymentReceiptDialogSmall _OwnerInvestmentDialog = new PaymentReceiptDialogSmall())
                                            {
                                                _OwnerInvestmentDialog.PaymentReceiptMode = enPaymentReceiptMode.OWNER_INVESTMENT;
                                                _OwnerInvestmentDialog.AllowedPaymentTypes = enAllowedPaymentMode.CASH_ONLY;
                                                _OwnerInvestmentDialog.SelectedPaymentMode = enPaymentMode.Cash;
                                                _OwnerInvestmentDialog.AllowZeroPaidAmount = false;
                                                _OwnerInvestmentDialog.PaymentInfo.PaidToOrReceiptFromId = POSConstants.ACCOUNT_Owners_Capital.AccountIdPK;
                                                _OwnerInvestmentDialog.PaymentInfo.PaidToOrReceiptFromName = CLocale.GetTextByName("OWNER", "Owner");
                                                _OwnerInvestmentDialog.PaymentInfo.DueAmount = 0.0M;
                                                _OwnerInvestmentDialog.PaymentInfo.SettledAmount = 0.0M;
                                                _OwnerInvestmentDialog.PaymentInfo.BalAmount = 0.0M;
                                                _OwnerInvestmentDialog.PaymentInfo.StartEndOfDayId = CRuntimeSettings.StartEndOfDayId;

                                                // When the owner investment is cancelled, the
                                                // first-run step is still saved as completed and
                                                // this tick ends. The next tick goes straight to the
                                                // start-of-day path. The in-memory flag is set only
                                                // if the setting is saved, so a failed save brings
                                                // the welcome screen back on the next tick.
                                                if (_OwnerInvestmentDialog.ShowDialog(this) != DialogResult.OK)
                                                {
                                                    var sett = new VMSettings()
                                                    {
                                                        SettingName = "IsFirstRunStepCompleted",
                                                        SettingValue = "True"
                                                    };

                                                    if (sett.SaveChanges())
                                                    {
                                                        CRuntimeSettings.IsFirstRunStepCompleted = true;
                                                    }

                                                    return;
                                                }

                                                // Posts the investment for the current user's
                                                // offices. The returned code decides between the
                                                // audit entry and shutting the app down.
                                                rc = CClientContext.Current.LinkedPOS.SaveOwnerInvestment(
                                                        CClientContext.Current.LinkedPOS.CurrentUser.Offices
                                                        , _OwnerInvestmentDialog.PaymentInfo
                                                    );

                                                // An audit entry is written only for a saved,
                                                // non-zero investment. Its description reads payment
                                                // mode = settled amount (party). The party is the
                                                // name, or the account number if the name is null,
                                                // or the id if both are null.
                                                if (rc == enReturnCode.Success && _OwnerInvestmentDialog.PaymentInfo.SettledAmount > 0.0M)
                                                {
                                                    CClientContext.Current.LinkedPOS.AddAuditEntry(
                                                        new VMAuditEntry
                                                        {
                                                            AuditIdPK = Guid.NewGuid().ToString(),
                                                            ActionDate = CDT.GetCurrentDateTime(),
                                                            OfficeIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentOffice,
                                                            SalesDeskIdFK = CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk,
                                                            AuditEntity = "BACKOFFICE",
                                                            ActionByUser = CClientContext.Current.LinkedPOS.CurrentUser.LoginId,
                                                            Actions = "OWNER_INVESTMENT",
                                                            Description = string.Format(
                                                                "{0} = {1} ({2})"
                                                                , ((enPaymentMode)_OwnerInvestmentDialog.PaymentInfo.PaymentMode).ToString()
                                                                , _OwnerInvestmentDialog.PaymentInfo.SettledAmount
                                                                , _OwnerInvestmentDialog.PaymentInfo.PaidToOrReceiptFromName
                                                                ?? _OwnerInvestmentDialog.PaymentInfo.PaidToOrReceiptFromAccountNumber
                                                                ?? _OwnerInvestmentDialog.PaymentInfo.PaidToOrReceiptFromId
                                                            )
                                                        }
                                                    );
                                                }

                                                // A failed save is reported to the user and then the
                                                // app closes without asking. m_PromptExit is cleared
                                                // so that Close does not ask to confirm the exit,
                                                // and it is set again in finally.
                                                if (rc != enReturnCode.Success)
                                                {
                                                    ReturnCodeHandler.Handle(rc);

                                                    try
                                                    {
                                                        ExitAppSilently = true;
                                                        this.m_PromptExit = false;
                                                        this.Close();
                                                        Application.Exit();
                                                    }
                                                    catch
                                                    {
                                                    }
                                                    finally
                                                    {
                                                        this.m_PromptExit = true;
                                                    }
                                                }
                                            }

                                            // Reached after a successful save and after the
                                            // failure path above, because Application.Exit returns
                                            // to this code. Either way the first-run step is saved
                                            // as completed.
                                            var sett1 = new VMSettings()
                                            {
                                                SettingName = "IsFirstRunStepCompleted",
                                                SettingValue = "True"
                                            };

                                            if (sett1.SaveChanges())
                                            {
                                                CRuntimeSettings.IsFirstRunStepCompleted = true;
                                            }
                                        }
                                    }
                                    finally
                                    {
                                        OpLocked = false;
                                    }
                                }

                                // Offers start of day when it is forced, or when the user has not
                                // cancelled it before. With only the optional setting on and an
                                // earlier cancel, the dialog stays hidden on later ticks.
                                if (   
                                        CRuntimeSettings.IsStartOfDayCompleted 
                                    ||  CRuntimeSettings.ForceRegisterStartEndOfDay
                                    || !CRuntimeSettings.IsStartOfDayCancelledByUser
                                )
                                {
                                    // The dialog is created before it is shown because its
                                    // StartEndOfDayId is the key for the pending end-of-day lookup
                                    // and the start-of-day lookup below.
                                    using (AccountingStartOfDayDialog _StartOfDayDialog = new AccountingStartOfDayDialog())
                                    {
                                        List<VMAccountingEndOfDay> pendingList = new List<VMAccountingEndOfDay>();

                                        // Looks up end-of-day entries this user left open on the
                                        // current sale desk. The return code is not checked, so
                                        // only the list decides what happens next.
                                        rc = CClientContext.Current.LinkedPOS.GetCurrentUserPendingEndOfDayEntry(
                                                _StartOfDayDialog.StartEndOfDayId
                                                , CClientContext.Current.LinkedPOS.CurrentUser.UserId
                                                , CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk
                                                , out pendingList
                                            );

                                        // The null-conditional makes a null list compare false, so
                                        // a null list is treated like an empty one.
                                        if (pendingList?.Count > 0)
                                        {
                                            // Each open end of day gets a warning and must be
                                            // finished in its own dialog. Cancelling any of them
                                            // shuts the app down, but the loop and the rest of
                                            // this tick keep running after Application.Exit
                                            // returns.
                                            foreach (VMAccountingEndOfDay eod in pendingList)
                                            {
                                                Msg.Warn(CLocale.GetTextByName("WARN_INCOMPLETE_END_OF_DAY", "An incomplete End Of Day found for this desk that must be completed before starting next Start Of Day."));

                                                using (AccountingEndOfDayDialog _EndOfDayDialog = new AccountingEndOfDayDialog())
                                                {
                                                    _EndOfDayDialog.SetIcompleteEndOfDay(eod.StartEndOfDayId, eod.StartedOn);

                                                    if (_EndOfDayDialog.ShowDialog(this) != DialogResult.OK)
                                                    {
                                                        // m_PromptExit is cleared before Close so that no
                                                        // exit confirmation appears, and it is set back to
                                                        // true in finally.
                                                        this.m_PromptExit = false;
                                                        try
                                                        {
                                                            this.Close();
                                                            this.m_PromptExit = false;
                                                            Application.Exit();
                                                        }
                                                        catch
                                                        {
                                                        }
                                                        finally
                                                        {
                                                            this.m_PromptExit = true;
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        VMAccountingStartOfDay accStartOfDayEntry = null;

                                        // Checks whether a start of day already exists for this
                                        // id, for example one recorded on another session, before
                                        // the dialog is shown.
                                        rc = CClientContext.Current.LinkedPOS.GetRegisterStartOfDayEntry(_StartOfDayDialog.StartEndOfDayId, out accStartOfDayEntry);

                                        if (rc == enReturnCode.Success)
                                        {
                                            if (accStartOfDayEntry != null)
                                            {
                                                // A stored entry with a non-blank id is taken as the
                                                // current register day and marks start of day as
                                                // done, so the dialog below is skipped.
                                                if (!string.IsNullOrWhiteSpace(accStartOfDayEntry.StartEndOfDayId))
                                                {
                                                    CRuntimeSettings.StartEndOfDayId = accStartOfDayEntry.StartEndOfDayId;
                                                    CRuntimeSettings.SetStartOfDayCompleted();
                                                }

                                                // If the stored entry already has an end time, that
                                                // day is closed. End of day is marked done and the
                                                // id is cleared. With both flags set, later ticks go
                                                // to the finished-day branch.
                                                if (accStartOfDayEntry.EndedOn != null)
                                                {
                                                    CRuntimeSettings.SetEndOfDayCompleted();
                                                    CRuntimeSettings.StartEndOfDayId = string.Empty;
                                                }
                                            }

                                            // Because of the && short-circuit, the dialog opens
                                            // only when the stored entry did not already complete
                                            // start of day. Cancelling it just ends this tick, and
                                            // the next tick offers it again unless the user's
                                            // cancel is recorded.
                                            if (
                                                     !CRuntimeSettings.IsStartOfDayCompleted
                                                 && _StartOfDayDialog.ShowDialog(this) != DialogResult.OK
                                            )
                                            {
                                                return;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else if (!CRuntimeSettings.IsEndOfDayCompleted)
                        {
                            // End of day is forced only after the register day's date has changed,
                            // for a user with either closing permission, and only if no end-of-day
                            // dialog is already open.
                            if (
                                     CRuntimeSettings.IsStartEndOfDayDateChanged
                                  && CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                                            0
                                            , (ushort)enApplicationModule.ACCOUNTING_CLOSING
                                            , (ushort)enApplicationModule.ACCOUNTING_CLOSING_REMIX
                                        ) == enReturnCode.Success
                                  && AccountingEndOfDayDialog.InstanceCount == 0
                            )
                            {
                                using (AccountingEndOfDayDialog _EndOfDayDialog = new AccountingEndOfDayDialog())
                                {
                                    VMAccountingStartOfDay accStartOfDayEntry = null;

                                    // Uses the runtime day id, not the dialog's own id, to find
                                    // the start-of-day record that has to be closed.
                                    rc = CClientContext.Current.LinkedPOS.GetRegisterStartOfDayEntry(CRuntimeSettings.StartEndOfDayId, out accStartOfDayEntry);

                                    if (rc == enReturnCode.Success)
                                    {
                                        if (accStartOfDayEntry != null && !string.IsNullOrWhiteSpace(accStartOfDayEntry.StartEndOfDayId))
                                        {
                                            // Only a day with no end time is forced closed. If the
                                            // lookup fails, or the day was already closed, nothing
                                            // changes this tick.
                                            if (!accStartOfDayEntry.EndedOn.HasValue) // force day close
                                            {
                                                _EndOfDayDialog.StartEndOfDayId = accStartOfDayEntry.StartEndOfDayId;

                                                if (_EndOfDayDialog.ShowDialog(this) == DialogResult.OK)
                                                {
                                                    // Clearing both flags after a confirmed close sends
                                                    // the next tick back to the start-of-day branch for
                                                    // the new date. A cancelled dialog leaves the flags
                                                    // as they were, so it is shown again on a later
                                                    // tick.
                                                    CRuntimeSettings.ReSetStartOfDayCompleted();
                                                    CRuntimeSettings.ReSetEndOfDayCompleted();
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else if (CRuntimeSettings.DoNotAllowSalesAfterUserCompletedEndOfDay)
                        {
                            // Both start and end of day are done. When sales after end of day are
                            // not allowed, the user is told once and the app exits.
                            if (OpLocked)
                            {
                                return;
                            }
                            // The lock is not released here because the app is shutting down. Any
                            // tick still firing returns at the check above, so the error is not
                            // shown again.
                            OpLocked = true;

                            Msg.Err(
                                string.Format(
                                    CLocale.GetTextByName(
                                        "ERR_USER_ALREADY_COMPLETED_EOD"
                                        , "User [{0}] has already completed End of Day and Sales after completing End of Day is not allowed."
                                    ),
                                    CClientContext.Current.LinkedPOS.CurrentUser.FullName
                                )
                                , this
                            );
                            // The exit prompt is suppressed and the app is marked to exit silently
                            // before Application.Exit closes the forms.
                            this.m_PromptExit = false;
                            ExitAppSilently = true;
                            Application.Exit();
                        }
                    }
                    #endregion
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Starts a backup in the background when auto-backup is on and the schedule matches the
        /// phase. isStarting true matches the startup schedule and false matches the shutdown
        /// schedule. The day and the time of day must also match.
        /// </summary>
        private void BackupDatabase(bool isStarting)
        {
            if (CAppConfig.AutoBackup)
            {
                if ((isStarting && CAppConfig.BackupSchedule == enBackupSchedule.STARTUP) 
                    || (!isStarting && CAppConfig.BackupSchedule == enBackupSchedule.SHUTDOWN))
                {
                    bool isBackupRequired = false;

                    // The day check compares the enum's number with DayOfWeek, which counts Sunday
                    // as 0, so the backup day values must line up with that numbering. Everyday
                    // matches any date.
                    if (CAppConfig.BackupDay == enBackupDay.Everyday || (int)CAppConfig.BackupDay == (int)DateTime.Today.DayOfWeek)
                    {
                        if (CAppConfig.BackupTime == enBackupTime.Anytime)
                        {
                            isBackupRequired = true;
                        }
                        else if (CAppConfig.BackupTime == enBackupTime.InTheMorning)
                        {
                            // Morning means the current whole hour is before the configured time.
                            // If CDT.ParseTime gives 9, a run at 8:59 backs up, but a run at 9:00
                            // does not, because 9 is not less than 9.
                            if (DateTime.Now.Hour < CDT.ParseTime(CAppConfig.BackupSelectedTime))
                            {
                                isBackupRequired = true;
                            }
                        }
                        else if (CAppConfig.BackupTime == enBackupTime.InTheEvening)
                        {
                            // Evening needs the current hour to be strictly after the configured
                            // time. With 18, a run at 18:30 is skipped and one at 19:05 backs up,
                            // so the configured hour itself never matches.
                            if (DateTime.Now.Hour > CDT.ParseTime(CAppConfig.BackupSelectedTime))
                            {
                                isBackupRequired = true;
                            }
                        }
                    }

                    if (isBackupRequired)
                    {
                        // The backup settings are copied into a Hashtable, which is the form
                        // CreateDatabaseBackup takes.
                        System.Collections.Hashtable _Properties = new System.Collections.Hashtable();

                        _Properties["AutoBackup"] = CAppConfig.AutoBackup;
                        _Properties["BackupDirectory"] = CAppConfig.BackupDirectory;
                        _Properties["BackupSchedule"] = CAppConfig.BackupSchedule;
                        _Properties["BackupDay"] = CAppConfig.BackupDay;

                        // The progress events update the wait dialog's text. Each TEXT_CODE is
                        // looked up in the locale and used as its own fallback text when no
                        // translation exists.
                        CClientContext.Current.LinkedPOS.OnDatabaseBackupProgress += delegate (string TEXT_CODE, int Percent)
                        {
                            ElteRio.Windows.WaitDialog.UpdateWaitDialogMessage(CLocale.GetTextByName(TEXT_CODE, TEXT_CODE));
                        };

                        // For table progress the localized text is used as a format string: {0}
                        // gets the table name and {1} the row count. The overall percent is not
                        // shown.
                        CClientContext.Current.LinkedPOS.OnTableBackupProgress += delegate (string TEXT_CODE, string TableName, int RowCount, int OverallPercent) 
                        {
                            ElteRio.Windows.WaitDialog.UpdateWaitDialogMessage(string.Format(CLocale.GetTextByName(TEXT_CODE, TEXT_CODE), TableName, RowCount));
                        };

                        // Completion hides the wait dialog whatever return code the backup
                        // reports.
                        CClientContext.Current.LinkedPOS.OnDatabaseBackupCompleted += delegate (enReturnCode _ReturnCode)
                        {
                            ElteRio.Windows.WaitDialog.HideWaitDialog();
                        };

                        // The backup runs on a thread pool task so that the UI thread can show the
                        // wait dialog, which the progress and completion handlers above then
                        // update and close.
                        Task.Run(() =>
                        {
                            CClientContext.Current.LinkedPOS.CreateDatabaseBackup(_Properties);
                        });
                       
                        WaitDialog.ShowWaitDialog("Creating Database Backup", "Preparing for backup. Please wait....");
                    }
                }
            }
        }
        #endregion

        #region General Methods
        #region Helper Methods
        /// <summary>
        /// Only queues the text. StatusBarClock shows it later, so messages appear in the order
        /// they were queued, one per clock update.
        /// </summary>
        public static void SetStatusMessage(string _StatusMessageText)
        {
            StatusMessages.Enqueue(_StatusMessageText);
        }

        /// <summary>
        /// Refreshes the user name and clock labels and shows at most one queued status message.
        /// The work is passed to CUtility.InvokeUIMethod, and it is skipped if the window has no
        /// handle yet or is already disposed.
        /// </summary>
        private void StatusBarClock(DateTime _CurrentDateTime)
        {
            try
            {
                CUtility.InvokeUIMethod(this, () =>
                {
                    if (this.IsHandleCreated && !this.IsDisposed)
                    {
                        // Each label update has its own try block, so a failure in one, such as no
                        // current user, does not stop the others from updating.
                        try
                        {
                            if (lblUser != null && !lblUser.IsDisposed)
                            {
                                lblUser.Text = CClientContext.Current.LinkedPOS.CurrentUser.FullName;
                            }
                        }
                        catch
                        {
                        }

                        try
                        {
                            if (lblCurrentDateTime != null && !lblCurrentDateTime.IsDisposed)
                            {
                                lblCurrentDateTime.Text = _CurrentDateTime
                                                            .ToString(CLocale.DateTimeFormat);
                            }
                        }
                        catch
                        {
                        }

                        try
                        {
                            // Takes one message off the queue per call, so a backlog of queued
                            // messages is shown one clock update at a time.
                            if (StatusMessages.Count > 0)
                            {
                                statusMessage.Text = StatusMessages.Dequeue();
                            }
                        }
                        catch
                        {
                        }
                    }
                });
            }
            catch (Exception)
            {
            }
        }
        #endregion
        #endregion

        #region Security
        /// <summary>
        /// Each screen handler below follows the same steps. Check the module permission and show
        /// the localized permission error if it fails. Then stop unless IsSecurityEnabledForExpress
        /// allows it. Then create the control the first time and reuse that one instance
        /// afterwards.
        /// </summary>
        private void mainMenu_SECURITY_USERS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(0, (ushort)enApplicationModule.SECURITY_USERS) != enReturnCode.Success)
            {
                // The permission message is looked up by the return code's name, and the MsgMap
                // text for the current language is the fallback.
                Msg.Err(CLocale.GetTextByName(enReturnCode.E_Permission.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.E_Permission]));
                return;
            }

            if (!IsSecurityEnabledForExpress())
            {
                return;
            }

            if (m_UserProfilesControl == null)
            {
                m_UserProfilesControl = new UserProfilesControl();
            }

            // Clearing the panel removes the previous screen but does not dispose it, which is why
            // the cached control can be added back later.
            this.pnlClientArea.Controls.Clear();
            this.pnlClientArea.Controls.Add(m_UserProfilesControl);
            m_UserProfilesControl.Dock = DockStyle.Fill;
        }

        private void mainMenu_SECURITY_USERROLES_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(0, (ushort)enApplicationModule.SECURITY_ROLEPERMISSIONS) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.E_Permission.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.E_Permission]));
                return;
            }

            if (!IsSecurityEnabledForExpress())
            {
                return;
            }

            if (m_UserRolesControl == null)
            {
                m_UserRolesControl = new UserRolesControl();
            }

            this.pnlClientArea.Controls.Clear();
            this.pnlClientArea.Controls.Add(m_UserRolesControl);
            m_UserRolesControl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Opening the designations list uses the same users permission as the user profiles
        /// screen.
        /// </summary>
        private void mainMenu_SECURITY_USERDESIGNATIONS_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(0, (ushort)enApplicationModule.SECURITY_USERS) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.E_Permission.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.E_Permission]));
                return;
            }

            if (!IsSecurityEnabledForExpress())
            {
                return;
            }

            if (m_UserDesignationsControl == null)
            {
                m_UserDesignationsControl = new UserDesignationsListControl();
            }

            this.pnlClientArea.Controls.Clear();
            this.pnlClientArea.Controls.Add(m_UserDesignationsControl);
            m_UserDesignationsControl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// This screen opens with no permission check and no IsSecurityEnabledForExpress check; it
        /// only creates its control once and reuses it.
        /// </summary>
        private void mainMenu_SECURITY_TIME_AND_ATTENDANCE_Click(object sender, EventArgs e)
        {
            if (m_UserTimeAndAttendanceListControl == null)
            {
                m_UserTimeAndAttendanceListControl = new UserTimeAndAttendanceListControl();
            }

            this.pnlClientArea.Controls.Clear();
            this.pnlClientArea.Controls.Add(m_UserTimeAndAttendanceListControl);
            m_UserTimeAndAttendanceListControl.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Before switching users while a register day is open, the user is offered the chance to
        /// run end of day for it. Saying No, or closing the dialog without finishing, still goes on
        /// to the user switch.
        /// </summary>
        private void mainMenu_SECURITY_SWITCH_USER_Click(object sender, EventArgs e)
        {
            if (CRuntimeSettings.EnableRegisterStartEndOfDay || CRuntimeSettings.ForceRegisterStartEndOfDay)
            {
                if (CRuntimeSettings.IsStartOfDayCompleted && !CRuntimeSettings.IsEndOfDayCompleted)
                {
                    using (AccountingEndOfDayDialog _EndOfDayDialog = new AccountingEndOfDayDialog())
                    {
                        VMAccountingStartOfDay accStartOfDayEntry = null;

                        // The dialog's own StartEndOfDayId is used to find the open day. The
                        // prompt appears only if that day has a record and no end time yet.
                        enReturnCode rc = CClientContext.Current.LinkedPOS.GetRegisterStartOfDayEntry(_EndOfDayDialog.StartEndOfDayId, out accStartOfDayEntry);

                        if (rc == enReturnCode.Success)
                        {
                            if (accStartOfDayEntry != null && !string.IsNullOrWhiteSpace(accStartOfDayEntry.StartEndOfDayId))
                            {
                                if (!accStartOfDayEntry.EndedOn.HasValue) // force day close
                                {
                                    if (Msg.Question(
                                        CLocale.GetTextByName(
                                            "QSTN_DO_YOU_WANT_TO_RUN_END_OF_DAY"
                                            , "Do you want to run End of Day accounts before exit?"
                                        )) == DialogResult.Yes)
                                    {
                                        _EndOfDayDialog.ShowDialog(this);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The user name label is updated only after a successful switch. A failed or cancelled
            // switch leaves the old name showing.
            if (CUserAuth.SwitchUser(this) == enReturnCode.Success)
            {
                lblUser.Text = CClientContext.Current.LinkedPOS.CurrentUser.FullName;
            }
        }
        #endregion

        #region Organizations
        private void mainMenu_ORGANIZATIONS_REGIONS_Click(object sender, EventArgs e)
        {
            // The regions screen is checked against the general organizations module together with
            // the add-region and edit-region modules.
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                0
                , (ushort)enApplicationModule.ORGANIZATIONS
                , (ushort)enApplicationModule.ORGANIZATIONS_ADD_REGIONS
                , (ushort)enApplicationModule.ORGANIZATIONS_EDIT_REGIONS
            ) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.E_Permission.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.E_Permission]));
                return;
            }

            if (m_OrgRegionsControl == null)
            {
                m_OrgRegionsControl = new OrgRegionsListControl();
            }

            this.pnlClientArea.Controls.Clear();
            this.pnlClientArea.Controls.Add(m_OrgRegionsControl);
            m_OrgRegionsControl.Dock = DockStyle.Fill;
        }

        private void mainMenu_ORGANIZATIONS_OFFICES_Click(object sender, EventArgs e)
        {
            // The offices screen is checked against the offices security module, not the
            // organizations module used for regions.
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                0
                , (ushort)enApplicationModule.SECURITY_OFFICES
            ) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.E_Permission.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.E_Permission]));
                return;
            }

            if (m_OrgOfficesControl == null)
            {
                m_OrgOfficesControl = new OrgOfficesListControl();
            }

            this.pnlClientArea.Controls.Clear();
            this.pnlClientArea.Controls.Add(m_OrgOfficesControl);
            m_OrgOfficesControl.Dock = DockStyle.Fill;
        }
        #endregion

        #region Accounting
        /// <summary>
        /// A supplier must be picked in the lookup dialog before the ledger opens. Unlike the
        /// security screens, a new ledger control is created every time and is not cached.
        /// </summary>
        private void mainMenu_ACCOUNTING_SUPPLIERLEDGER_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                0
                , (ushort)enApplicationModule.SUPPLIERS_LEDGER
                ) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.E_Permission.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.E_Permission]));
                return;
            }

            // The lookup starts with the filters from the last confirmed lookup. They are saved
            // back only on OK, so a cancelled lookup leaves the earlier filters in place.
            using (AllSupplierLookupDialog _SupplierLookupDialog = new AllSupplierLookupDialog()
            {
                _Filters = m_SuppliersFilters
                , _SelectedFilter = m_SuppliersSelectedFilter
            })
            {
                if (_SupplierLookupDialog.ShowDialog(this) == DialogResult.OK)
                {
                    m_SuppliersFilters = _SupplierLookupDialog._Filters;
                    m_SuppliersSelectedFilter = _SupplierLookupDialog._SelectedFilter;

                    SupplierLedgerControl _SupplierLedgerControl = new SupplierLedgerControl();

                    this.pnlClientArea.Controls.Clear();
                    this.pnlClientArea.Controls.Add(_SupplierLedgerControl);
                    _SupplierLedgerControl.Dock = DockStyle.Fill;

                    // The supplier account is assigned after the control has been docked in the
                    // panel. Its id, number and name come from the account chosen in the dialog.
                    _SupplierLedgerControl.SupplierAccountPK = _SupplierLookupDialog.Account.AccountIdPK;
                    _SupplierLedgerControl.SupplierAccountNumber = _SupplierLookupDialog.Account.AccountNumber;
                    _SupplierLedgerControl.SupplierName = _SupplierLookupDialog.Account.AccountName;
                }
            }
        }
        /// <summary>
        /// Works like the supplier ledger, but uses the customer ledger permission, the customer
        /// lookup and the customer filters.
        /// </summary>
        private void mainMenu_ACCOUNTING_CUSTOMERLEDGER_Click(object sender, EventArgs e)
        {
            if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(
                0
                , (ushort)enApplicationModule.CUSTOMERS_LEDGER
                ) != enReturnCode.Success)
            {
                Msg.Err(CLocale.GetTextByName(enReturnCode.E_Permission.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.E_Permission]));
                return;
            }

            using (CustomerLookupDialog _CustomerLookupDialog = new CustomerLookupDialog()
            {
                _Filters = m_CustomersFilters
                , _SelectedFilter = m_CustomersSelectedFilter
            })
            {
                // Cancelling the lookup leaves the current screen in the panel and keeps the
                // earlier customer filters.
                if (_CustomerLookupDialog.ShowDialog(this) == DialogResult.OK)
                {
                    m_CustomersFilters = _CustomerLookupDialog._Filters;
                    m_CustomersSelectedFilter = _CustomerLookupDialog._SelectedFilter;

                    CustomerLedgerControl _CustomerLedgerControl = new CustomerLedgerControl();

                    this.pnlClientArea.Controls.Clear();
                    this.pnlClientArea.Controls.Add(_CustomerLedgerControl);
                    _CustomerLedgerControl.Dock = DockStyle.Fill;

                    // The customer account's id, number and name are set after the control is
                    // docked, taken from the account chosen in the lookup.
                    _CustomerLedgerControl.CustomerAccountPK = _CustomerLookupDialog.Account.AccountIdPK;
                    _CustomerLedgerControl.CustomerAccountNumber = _CustomerLookupDialog.Account.AccountNumber;
                    _CustomerLedgerControl.CustomerName = _CustomerLookupDialog.Account.AccountName;
                }
            }
        }
        #endregion
    }
}
