/*
 * Handles the main window's security, organization and accounting menu items, plus the automatic
 * database backup and the status-bar clock. Most menu handlers first pass a list of permission
 * codes to the LinkedPOS client's CheckAnyPermissions and show a localized access-denied error
 * when it returns non-zero. Otherwise they swap a control into pnlClientArea, docked to fill. Most
 * of these controls are created lazily and cached in fields, so reopening a menu reuses the same
 * instance. The two ledger handlers instead go through a lookup dialog, keep its filters in fields
 * for the next lookup, and build a fresh ledger control for the chosen account. Status text queued
 * by SetStatusMessage is shown one message per clock tick by StatusBarClock on the UI thread.
 */
using ElteRio.Barcoder;
using ElteRio.Common;
using ElteRio.Devices;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.MessagingClient;
using ElteRio.MessagingCommon;
using ElteRio.WhiteLabel;
using ElteRio.Windows;
using LinkedPOSDataSyncAPI.DataSync_MsgParams;
using LinkedPOSDataSyncAPI.ReplLog_MsgParams;
using LinkedPOSDataSyncAPI.SyncNotify_MsgParams;
using System;
using System.Collections;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting.Messaging;
using System.Threading.Tasks;
using System.Web;
using System.Web.UI;
using System.Windows.Forms;
namespace ElteRio.LinkedPOS
{
	public partial class AppMainWindow : ThemedForm
	{
		/// <summary>
		/// Backs up only when the configured schedule matches the moment given by isStarting. True
		/// matches only OnApplicationStart and false only OnApplicationExit, so any other schedule
		/// value never triggers a backup from here. AutoBackup must also be on.
		/// </summary>
		private void BackupDatabase(bool isStarting)
		{
			if (!CAppConfig.AutoBackup)
			{
				return;
			}
			if (!isStarting && CAppConfig.BackupSchedule != enBackupSchedule.OnApplicationExit)
			{
				return;
			}
			if (isStarting && CAppConfig.BackupSchedule != enBackupSchedule.OnApplicationStart)
			{
				return;
			}
			bool flag = false;
			// The day passes when it is EveryDay or when the enum's integer value equals DayOfWeek
			// for today, where Sunday is 0. The BackupDay values must line up with that numbering
			// for this comparison to hold.
			if (CAppConfig.BackupDay == enBackupDay.EveryDay || (int)CAppConfig.BackupDay == (int)DateTime.Today.DayOfWeek)
			{
				// AnyTime always passes. Before and After use strict comparisons with the current
				// hour, so the hour equal to the parsed value matches neither. If the parsed value
				// is 14, then at 14:30 the hour is 14, which is neither below nor above 14, and no
				// backup runs.
				if (CAppConfig.BackupTime == enBackupTime.AnyTime)
				{
					flag = true;
				}
				else if (CAppConfig.BackupTime == enBackupTime.BeforeSelectedTime)
				{
					if (DateTime.Now.Hour < CDT.ParseTime(CAppConfig.BackupSelectedTime))
					{
						flag = true;
					}
				}
				else if (CAppConfig.BackupTime == enBackupTime.AfterSelectedTime && DateTime.Now.Hour > CDT.ParseTime(CAppConfig.BackupSelectedTime))
				{
					flag = true;
				}
			}
			if (flag)
			{
				// Only these four settings are handed to CreateDatabaseBackup, keyed by name. The
				// day and time checks above have already been applied here and are not repeated
				// from this table.
				Hashtable _Properties = new Hashtable
				{
					{
						"AutoBackup",
						CAppConfig.AutoBackup
					},
					{
						"BackupDirectory",
						CAppConfig.BackupDirectory
					},
					{
						"BackupSchedule",
						CAppConfig.BackupSchedule
					},
					{
						"BackupDay",
						CAppConfig.BackupDay
					}
				};
				// Progress text is looked up by TEXT_CODE, with the code itself as the fallback
				// text. The wait dialog therefore always shows something, even when no localized
				// text exists.
				CClientContext.Current.LinkedPOS.OnDatabaseBackupProgress += delegate (string TEXT_CODE, int Percent)
				{
					WaitDialog.UpdateWaitDialogMessage(CLocale.GetTextByName(TEXT_CODE, TEXT_CODE));
				};
				// The localized text is used as a format string: {0} receives the table name and
				// {1} the row count.
				CClientContext.Current.LinkedPOS.OnTableBackupProgress += delegate (string TEXT_CODE, string TableName, int RowCount, int OverallPercent)
				{
					WaitDialog.UpdateWaitDialogMessage(string.Format(CLocale.GetTextByName(TEXT_CODE, TEXT_CODE), TableName, RowCount));
				};
				// The wait dialog is hidden whatever return code the backup reports. A failed
				// backup closes it the same way a successful one does.
				CClientContext.Current.LinkedPOS.OnDatabaseBackupCompleted += delegate (enReturnCode _ReturnCode)
				{
					WaitDialog.HideWaitDialog();
				};
				// CreateDatabaseBackup runs on a thread-pool task. ShowWaitDialog is then called
				// on the calling thread, and the completion handler above is what closes that
				// dialog again.
				Task.Run(delegate
				{
					CClientContext.Current.LinkedPOS.CreateDatabaseBackup(_Properties);
				});
				WaitDialog.ShowWaitDialog("Creating Database Backup", "Creating Database Backup. Please wait....");
			}
		}
		/// <summary>
		/// Static entry point for posting status text from anywhere. Messages wait in the shared
		/// StatusMessages queue and appear in first-in order, one per StatusBarClock call. Three
		/// quick calls are therefore shown over three ticks.
		/// </summary>
		public static void SetStatusMessage(string _StatusMessageText)
		{
			StatusMessages.Enqueue(_StatusMessageText);
		}
		/// <summary>
		/// Receives the time to display and marshals all label updates onto the UI thread through
		/// CUtility.InvokeUIMethod. It skips the work once the form's handle is gone or the form is
		/// disposed. Each of the three updates has its own try block, so a failure in one does not
		/// stop the others, and the outer catch also swallows failures from the invoke itself.
		/// </summary>
		private void StatusBarClock(DateTime _CurrentDateTime)
		{
			try
			{
				CUtility.InvokeUIMethod(this, delegate
				{
					if (IsHandleCreated && !IsDisposed)
					{
						try
						{
							if (lblUser != null && !lblUser.IsDisposed)
							{
								// The user label is refreshed on every tick, so it follows user
								// switches even when the switch handler does not update it.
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
								lblCurrentDateTime.Text = _CurrentDateTime.ToString(CLocale.DateTimeFormat);
							}
						}
						catch
						{
						}
						try
						{
							// Only one queued message is taken per tick, and it stays in the label
							// until a later tick dequeues the next one.
							if (StatusMessages.Count > 0)
							{
								this.statusMessage.Text = StatusMessages.Dequeue();
							}
						}
						catch
						{
						}
					}
				});
			}
			catch
			{
			}
		}
		/// <summary>
		/// A non-zero result from CheckAnyPermissions is treated as denial. The error text is
		/// looked up by the enum name, with the MsgMap entry for the current language's ISO2 code
		/// as the fallback. Even after the permission check passes, the view opens only when
		/// IsSecurityEnabledForExpress returns true; otherwise the panel is left unchanged here.
		/// </summary>
		private void mainMenu_SECURITY_USERS_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[]
			{
				0,
				4
			}) != 0)
			{
				string textByName = CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]);
				Msg.Err(textByName, this);
				return;
			}
			if (this.IsSecurityEnabledForExpress())
			{
				// The control is created on first use and then cached. Controls.Clear only
				// detaches the previous view from the panel without disposing it, so cached
				// controls keep their state between visits.
				if (this.m_UserProfilesControl == null)
				{
					this.m_UserProfilesControl = new UserProfilesControl();
				}
				this.pnlClientArea.Controls.Clear();
				this.pnlClientArea.Controls.Add(this.m_UserProfilesControl);
				this.m_UserProfilesControl.Dock = DockStyle.Fill;
			}
		}
		/// <summary>
		/// Same flow as the users menu, but gated on permission codes 0 and 1.
		/// </summary>
		private void mainMenu_SECURITY_USERROLES_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[]
			{
				0,
				1
			}) != 0)
			{
				string textByName = CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]);
				Msg.Err(textByName, this);
				return;
			}
			if (this.IsSecurityEnabledForExpress())
			{
				if (this.m_UserRolesControl == null)
				{
					this.m_UserRolesControl = new UserRolesControl();
				}
				this.pnlClientArea.Controls.Clear();
				this.pnlClientArea.Controls.Add(this.m_UserRolesControl);
				this.m_UserRolesControl.Dock = DockStyle.Fill;
			}
		}
		/// <summary>
		/// Uses the same permission codes and security check as the users menu.
		/// </summary>
		private void mainMenu_SECURITY_USERDESIGNATIONS_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[]
			{
				0,
				4
			}) != 0)
			{
				string textByName = CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]);
				Msg.Err(textByName, this);
				return;
			}
			if (this.IsSecurityEnabledForExpress())
			{
				if (this.m_UserDesignationsControl == null)
				{
					this.m_UserDesignationsControl = new UserDesignationsListControl();
				}
				this.pnlClientArea.Controls.Clear();
				this.pnlClientArea.Controls.Add(this.m_UserDesignationsControl);
				this.m_UserDesignationsControl.Dock = DockStyle.Fill;
			}
		}
		/// <summary>
		/// No permission check is made here, so the time and attendance list opens for whoever can
		/// reach this menu item.
		/// </summary>
		private void mainMenu_SECURITY_TIME_AND_ATTENDANCE_Click(object sender, EventArgs e)
		{
			if (this.m_UserTimeAndAttendanceListControl == null)
			{
				this.m_UserTimeAndAttendanceListControl = new UserTimeAndAttendanceListControl();
			}
			this.pnlClientArea.Controls.Clear();
			this.pnlClientArea.Controls.Add(this.m_UserTimeAndAttendanceListControl);
			this.m_UserTimeAndAttendanceListControl.Dock = DockStyle.Fill;
		}
		/// <summary>
		/// When start/end of day is enabled or forced, and start of day is done but end of day is
		/// not, the user is offered end of day first. Declining it, or a failed lookup, still goes
		/// on to the user switch. When both are done and sales after end of day are disallowed, the
		/// handler shows an error and exits the application without switching.
		/// </summary>
		private void mainMenu_SECURITY_SWITCH_USER_Click(object sender, EventArgs e)
		{
			if ((CRuntimeSettings.EnableRegisterStartEndOfDay || CRuntimeSettings.ForceRegisterStartEndOfDay) && CRuntimeSettings.IsStartOfDayCompleted && !CRuntimeSettings.IsEndOfDayCompleted)
			{
				using (AccountingEndOfDayDialog accountingEndOfDayDialog = new AccountingEndOfDayDialog())
				{
					VMAccountingStartOfDay obj = null;
					// The dialog is built first so its StartEndOfDayId can drive the lookup. The
					// question is asked only if the lookup returns 0 and yields an entry with a
					// non-blank id and no EndedOn value. The using block disposes the dialog
					// whether or not it was shown.
					if (CClientContext.Current.LinkedPOS.GetRegisterStartOfDayEntry(accountingEndOfDayDialog.StartEndOfDayId, out obj) == 0 && obj != null && !string.IsNullOrWhiteSpace(((VMAccountingStartEndOfDay)obj).StartEndOfDayId) && !((VMAccountingStartEndOfDay)obj).EndedOn.HasValue && Msg.Question(CLocale.GetTextByName("QSTN_DO_YOU_WANT_TO_RUN_END_OF_DAY", "Do you want to run End of Day accounts before exit?"), null, this) == DialogResult.Yes)
					{
						accountingEndOfDayDialog.ShowDialog(this);
					}
				}
			}
			else if ((CRuntimeSettings.EnableRegisterStartEndOfDay || CRuntimeSettings.ForceRegisterStartEndOfDay) && CRuntimeSettings.IsStartOfDayCompleted && CRuntimeSettings.IsEndOfDayCompleted && CRuntimeSettings.DoNotAllowSalesAfterUserCompletedEndOfDay)
			{
				Msg.Err(string.Format(CLocale.GetTextByName("ERR_USER_ALREADY_COMPLETED_EOD", "User [{0}] has already completed End of Day and Sales after completing End of Day is not allowed."), CClientContext.Current.LinkedPOS.CurrentUser.FullName), this);
				Application.Exit();
				return;
			}
			// lblUser is updated here only when SwitchUser returns 0; on any other result the
			// label keeps its old name until the next clock tick.
			if (CUserAuth.SwitchUser(this) == 0)
			{
				this.lblUser.Text = CClientContext.Current.LinkedPOS.CurrentUser.FullName;
			}
		}
		/// <summary>
		/// Gated on a four-code permission list.
		/// </summary>
		private void mainMenu_ORGANIZATIONS_REGIONS_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[]
			{
				0,
				60,
				61,
				62
			}) != 0)
			{
				string textByName = CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]);
				Msg.Err(textByName, this);
				return;
			}
			if (this.m_OrgRegionsControl == null)
			{
				this.m_OrgRegionsControl = new OrgRegionsListControl();
			}
			this.pnlClientArea.Controls.Clear();
			this.pnlClientArea.Controls.Add(this.m_OrgRegionsControl);
			this.m_OrgRegionsControl.Dock = DockStyle.Fill;
		}
		private void mainMenu_ORGANIZATIONS_OFFICES_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[]
			{
				0,
				7
			}) != 0)
			{
				string textByName = CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]);
				Msg.Err(textByName, this);
				return;
			}
			if (this.m_OrgOfficesControl == null)
			{
				this.m_OrgOfficesControl = new OrgOfficesListControl();
			}
			this.pnlClientArea.Controls.Clear();
			this.pnlClientArea.Controls.Add(this.m_OrgOfficesControl);
			this.m_OrgOfficesControl.Dock = DockStyle.Fill;
		}
		/// <summary>
		/// Gated on code 0 alone. The sales desks list is cached in m_ClientStationsControl.
		/// </summary>
		private void mainMenu_ORGANIZATIONS_SALES_DESKS_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[]
			{
				0
			}) != 0)
			{
				string textByName = CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]);
				Msg.Err(textByName, this);
				return;
			}
			if (this.m_ClientStationsControl == null)
			{
				this.m_ClientStationsControl = new SalesDesksListControl();
			}
			this.pnlClientArea.Controls.Clear();
			this.pnlClientArea.Controls.Add(this.m_ClientStationsControl);
			this.m_ClientStationsControl.Dock = DockStyle.Fill;
		}
		/// <summary>
		/// RefreshListControl runs after the control is docked, so every visit reloads the cached
		/// chart of accounts list rather than showing what was loaded before.
		/// </summary>
		private void mainMenu_ACCOUNTING_CHART_OF_ACCOUNTS_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[]
			{
				0,
				123
			}) != 0)
			{
				string textByName = CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]);
				Msg.Err(textByName, this);
				return;
			}
			if (this.m_ChartOfAccountsControl == null)
			{
				this.m_ChartOfAccountsControl = new ChartOfAccountsControl();
			}
			this.pnlClientArea.Controls.Clear();
			this.pnlClientArea.Controls.Add(this.m_ChartOfAccountsControl);
			this.m_ChartOfAccountsControl.Dock = DockStyle.Fill;
			this.m_ChartOfAccountsControl.RefreshListControl();
		}
		/// <summary>
		/// The lookup dialog starts from the filters saved on the previous lookup. Only on OK are
		/// the filters written back, so cancelling keeps the earlier ones. A new, uncached ledger
		/// control is built each time, and the chosen account's key, number and name are assigned
		/// after it is docked.
		/// </summary>
		private void mainMenu_ACCOUNTING_SUPPLIERLEDGER_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[]
			{
				0,
				46
			}) != 0)
			{
				string textByName = CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]);
				Msg.Err(textByName, this);
				return;
			}
			using (AllSupplierLookupDialog allSupplierLookupDialog = new AllSupplierLookupDialog
			{
				_Filters = this.m_SuppliersFilters,
				_SelectedFilter = this.m_SuppliersSelectedFilter
			})
			{
				if (allSupplierLookupDialog.ShowDialog(this) == DialogResult.OK)
				{
					this.m_SuppliersFilters = allSupplierLookupDialog._Filters;
					this.m_SuppliersSelectedFilter = allSupplierLookupDialog._SelectedFilter;
					SupplierLedgerControl supplierLedgerControl = new SupplierLedgerControl();
					this.pnlClientArea.Controls.Clear();
					this.pnlClientArea.Controls.Add(supplierLedgerControl);
					supplierLedgerControl.Dock = DockStyle.Fill;
					supplierLedgerControl.SupplierAccountPK = allSupplierLookupDialog.Account.AccountIdPK;
					supplierLedgerControl.SupplierAccountNumber = allSupplierLookupDialog.Account.AccountNumber;
					supplierLedgerControl.SupplierName = allSupplierLookupDialog.Account.AccountName;
				}
			}
		}
		/// <summary>
		/// Mirrors the supplier ledger flow for customers, gated on codes 0 and 43, with its own
		/// saved filter fields.
		/// </summary>
		private void mainMenu_ACCOUNTING_CUSTOMERLEDGER_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[]
			{
				0,
				43
			}) != 0)
			{
				string textByName = CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]);
				Msg.Err(textByName, this);
				return;
			}
			using (CustomerLookupDialog customerLookupDialog = new CustomerLookupDialog
			{
				_Filters = this.m_CustomersFilters,
				_SelectedFilter = this.m_CustomersSelectedFilter
			})
			{
				if (customerLookupDialog.ShowDialog(this) == DialogResult.OK)
				{
					this.m_CustomersFilters = customerLookupDialog._Filters;
					this.m_CustomersSelectedFilter = customerLookupDialog._SelectedFilter;
					CustomerLedgerControl customerLedgerControl = new CustomerLedgerControl();
					this.pnlClientArea.Controls.Clear();
					this.pnlClientArea.Controls.Add(customerLedgerControl);
					customerLedgerControl.Dock = DockStyle.Fill;
					customerLedgerControl.CustomerAccountPK = customerLookupDialog.Account.AccountIdPK;
					customerLedgerControl.CustomerAccountNumber = customerLookupDialog.Account.AccountNumber;
					customerLedgerControl.CustomerName = customerLookupDialog.Account.AccountName;
				}
			}
		}
		/// <summary>
		/// Gated on a four-code permission list, with the coupon list control created lazily and
		/// cached.
		/// </summary>
		private void mainMenu_ACCOUNTING_DISCOUNT_COUPONS_ISSUED_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[]
			{
				0,
				80,
				81,
				82
			}) != 0)
			{
				string textByName = CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]);
				Msg.Err(textByName, this);
				return;
			}
			if (this.m_DiscountCouponsListControl == null)
			{
				this.m_DiscountCouponsListControl = new DiscountCouponsListControl();
			}
			this.pnlClientArea.Controls.Clear();
			this.pnlClientArea.Controls.Add(this._DiscountCouponsListControl);
			this._DiscountCouponsListControl.Dock = DockStyle.Fill;
		}
		/// <summary>
		/// This handler and the five accounting handlers after it all share the same gate,
		/// permission codes 0 and 116.
		/// </summary>
		private void mainMenu_ACCOUNTING_OWNER_INVESTMENT_DRAWING_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[]
			{
				0,
				116
			}) != 0)
			{
				string textByName = CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]);
				Msg.Err(textByName, this);
				return;
			}
			if (this.m_OwnerInvestmentDrawingListControl == null)
			{
				this.m_OwnerInvestmentDrawingListControl = new OwnerInvestmentsDrawingsListControl();
			}
			this.pnlClientArea.Controls.Clear();
			this.pnlClientArea.Controls.Add(this._OwnerInvestmentDrawingListControl);
			this._OwnerInvestmentDrawingListControl.Dock = DockStyle.Fill;
		}
		private void mainMenu_ACCOUNTING_PROPERTIES_AND_EQUIPMENT_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[]
			{
				0,
				116
			}) != 0)
			{
				string textByName = CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]);
				Msg.Err(textByName, this);
				return;
			}
			if (this.m_PropertiesAndEquipmentListControl == null)
			{
				this.m_PropertiesAndEquipmentListControl = new PropertiesAndEquipmentListControl();
			}
			this.pnlClientArea.Controls.Clear();
			this.pnlClientArea.Controls.Add(this._PropertiesAndEquipmentListControl);
			this._PropertiesAndEquipmentListControl.Dock = DockStyle.Fill;
		}
		/// <summary>
		/// Like the chart of accounts, the foreign currency stock list is refreshed on every visit
		/// after docking.
		/// </summary>
		private void mainMenu_ACCOUNTING_FOREIGN_CURRENCY_STOCK_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[]
			{
				0,
				116
			}) != 0)
			{
				string textByName = CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]);
				Msg.Err(textByName, this);
				return;
			}
			if (this.m_ForeignCurrenciesStockControl == null)
			{
				this.m_ForeignCurrenciesStockControl = new ForeignCurrenciesStockControl();
			}
			this.pnlClientArea.Controls.Clear();
			this.pnlClientArea.Controls.Add(this.m_ForeignCurrenciesStockControl);
			this.m_ForeignCurrenciesStockControl.Dock = DockStyle.Fill;
			this.m_ForeignCurrenciesStockControl.RefreshListControl();
		}
		/// <summary>
		/// Refreshed on every visit after docking, the same way as the stock list.
		/// </summary>
		private void mainMenu_ACCOUNTING_FOREIGN_CURRENCY_LEDGER_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[]
			{
				0,
				116
			}) != 0)
			{
				string textByName = CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]);
				Msg.Err(textByName, this);
				return;
			}
			if (this.m_ForeignCurrenciesLedgerControl == null)
			{
				this.m_ForeignCurrenciesLedgerControl = new ForeignCurrenciesLedgerControl();
			}
			this.pnlClientArea.Controls.Clear();
			this.pnlClientArea.Controls.Add(this.m_ForeignCurrenciesLedgerControl);
			this.m_ForeignCurrenciesLedgerControl.Dock = DockStyle.Fill;
			this.m_ForeignCurrenciesLedgerControl.RefreshListControl();
		}
		/// <summary>
		/// The head-office deposits list is also reloaded on each visit through RefreshListControl.
		/// </summary>
		private void mainMenu_ACCOUNTING_BRANCH_OPERATIONS_SEND_CASH_TO_HEAD_OFFICE_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[]
			{
				0,
				116
			}) != 0)
			{
				string textByName = CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]);
				Msg.Err(textByName, this);
				return;
			}
			if (this.m_DepositsSentToHeadOfficeListControl == null)
			{
				this.m_DepositsSentToHeadOfficeListControl = new DepositsSentToHeadOfficeListControl();
			}
			this.pnlClientArea.Controls.Clear();
			this.pnlClientArea.Controls.Add(this.m_DepositsSentToHeadOfficeListControl);
			this.m_DepositsSentToHeadOfficeListControl.Dock = DockStyle.Fill;
			this.m_DepositsSentToHeadOfficeListControl.RefreshListControl();
		}
		/// <summary>
		/// Gated on codes 0 and 116, like the other handlers above that share that pair.
		/// </summary>
		private void mainMenu_ACCOUNTING_TAX_PAID_ON_PURCHASES_Click(object sender, EventArgs e)
		{
			if (CClientContext.Current.LinkedPOS.CheckAnyPermissions(new ushort[]
			{
				0,
				116
			}) != 0)
			{
				string textByName = CLocale.GetTextByName(enReturnCode.ERR_ACCESS_DENIED.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, enReturnCode.ERR_ACCESS_DENIED]);
				Msg.Err(textByName, this);
				return;
			}
			if (this.m_TaxPaidOnPurchasesListControl == null)
			{
				this.m_TaxPaidOnPurchasesListControl = new TaxPaidOnPurchasesListControl();
			}
			this.pnlClientArea.Controls.Clear();
			this.pnlClientArea.Controls.Add(this._TaxPaidOnPurchasesListControl);
			this._TaxPaidOnPurchasesListControl.Dock = DockStyle.Fill;
		}
	}
}
