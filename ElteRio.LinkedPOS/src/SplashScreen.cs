/*
 * Runs the application's startup sequence behind a borderless splash form. OnLoad starts one
 * background worker thread, LoadingThreadProc, which works through these steps in order: a
 * single-instance check, license loading, database validation or creation, language and locale
 * loading, license and edition checks, loading settings, and applying the client mode. Each step
 * either moves on or calls CloseSplashScreen with an enReturnCode and stops. The worker never
 * touches controls directly; any dialog or message box goes through CUtility.InvokeUIMethod.
 * OnClosing removes the progress-message handler from the static CEvents.OnStartupMessage event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using ElteRio.Common;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.LinkedPOS.Properties;
using ElteRio.LinkedPOS.WhiteLabel;
using ElteRio.MachineLearning;
using ElteRio.Windows;
using ElteRio.WhiteLabel;
using ElteRio.FenreTor;
using static ElteRio.Common.CLocale;
using System.Diagnostics;
using System.Data.Common;

namespace ElteRio.LinkedPOS
{
  public class SplashScreen : SplashScreenBase
  {
    /// <summary>
    /// Holds designer components so that Dispose can release them with the form.
    /// </summary>
    private IContainer components;
    private Panel pnlMain;
    private Label lblSlogan2;
    private Label lblSlogan1;
    private Label lblMessage;
    private Label lblVersion;

    /// <summary>
    /// Builds the controls before anything else; the public constructor chains here and only then
    /// stores its arguments.
    /// </summary>
    protected SplashScreen()
    {
      this.InitializeComponent();
      WL.Apply((Form) this);
    }

    /// <summary>
    /// The language and client mode stored here are read later by LoadingThreadProc on the worker
    /// thread.
    /// </summary>
    public SplashScreen(string _LanguageISO, enEdition _Edition, enClientMode _ClientMode)
        : this()
    {
      this.m_LanguageISO = _LanguageISO;
      this.m_Edition = _Edition;
      this.m_ClientMode = _ClientMode;
    }

    /// <summary>
    /// The worker is started from OnLoad rather than the constructor, so the form exists as a
    /// target for InvokeUIMethod calls before any step runs.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      // Quick unlocked exit; the check is repeated inside the lock so that two concurrent OnLoad
      // calls cannot start two workers.
      if (this.DesignMode || this.m_LoadingThread != null)
        return;
      lock (SplashScreenBase.m_SyncLocker)
      {
        if (this.m_LoadingThread == null)
        {
          // The thread's culture is forced to invariant, so number and date handling on the worker
          // does not follow the machine's regional settings.
          this.m_LoadingThread = new Thread(new ThreadStart(this.LoadingThreadProc));
          if (!this.m_LoadingThread.CurrentCulture.Equals((object) CultureInfo.InvariantCulture))
            this.m_LoadingThread.CurrentCulture = CultureInfo.InvariantCulture;
          // A background thread does not keep the process alive if the application exits while
          // loading is still running.
          this.m_LoadingThread.IsBackground = true;
          this.m_LoadingThread.Start();
        }
      }
    }

    /// <summary>
    /// Unsubscribing here stops the static event from holding a reference to a closed form; any
    /// failure while unsubscribing is ignored so that closing always goes ahead.
    /// </summary>
    protected override void OnClosing(CancelEventArgs e)
    {
      base.OnClosing(e);
      if (this.DesignMode)
        return;
      try
      {
        CEvents.OnStartupMessage -= new StartupMessage(this.UpdateProgressMessage);
      }
      catch
      {
      }
    }

    /// <summary>
    /// Every exit path either returns early after a CloseSplashScreen call with an error code, or
    /// reaches the final CloseSplashScreen(ok). _retCode carries the result from one step to the
    /// next and is also written from inside UI lambdas.
    /// </summary>
    private void LoadingThreadProc()
    {
      enReturnCode _retCode = enReturnCode.ok;
      // LanguageISO is assigned before the first localized progress text is built.
      LanguageISO = this.m_LanguageISO;
      this.UpdateProgressMessage(CClientGlobal.GetLocaleText("STARTING_POS_PLEASE_WAIT", "Starting LinkedPOS. Please wait...."));
      // Database mode skips the single-instance check, so more than one copy can run in that mode.
      if (this.m_ClientMode != enClientMode.Database)
      {
        bool out_createNew = false;
        // On the one computer name given here, the mutex name is a fresh GUID. createdNew is then
        // always true and the single-instance check never trips.
        if (string.Compare(CUtility.GetComputerName(), "DEVPC01", true) == 0)
        {
          Program.mutexSingleton = new Mutex(false, Guid.NewGuid().ToString(), out out_createNew);
        }
        else
        {
          // The Global\ prefix places the named mutex in the machine-wide kernel namespace, so
          // instances in other user sessions also see it.
          Program.mutexSingleton = new Mutex(false, @"Global\" + WLConstants.POSName, out out_createNew);
        }
        // The mutex already existed, so another instance may be running. Each path through this
        // block closes the splash once and returns.
        if (!out_createNew)
        {
          bool flag = false;
          try
          {
            // The current process is excluded because it also matches the POS name.
            Process currentProcess = Process.GetCurrentProcess();
            foreach (var item in Process.GetProcessesByName(WLConstants.POSName))
            {
              if(item.Id != currentProcess.Id)
              {
                flag = true;
                break;
              }
            }
            // When another process is found, it is brought to the front and the finally block
            // closes the splash. When none is found, the splash is closed here, and the finally
            // block does nothing because flag is false.
            if (flag)
              CWin32NativeMethods.ActivateRunningInstance(WLConstants.POSName);
            else
              this.CloseSplashScreen(enReturnCode.AnotherInstanceOfPOSRunning);
            return;
          }
          catch (Exception ex)
          {
            // Any failure during the process scan is shown in an error report dialog, and startup
            // is then treated as blocked by another instance.
            using (ErrorReportDialog errorReportDialog = new ErrorReportDialog(ex))
            {
              errorReportDialog.ShowDialog((IWin32Window) this.FindForm());
              this.CloseSplashScreen(enReturnCode.AnotherInstanceOfPOSRunning);
            }
            return;
          }
          finally
          {
            if (flag)
              this.CloseSplashScreen(enReturnCode.AnotherInstanceOfPOSRunning);
          }
        }
      }
      // Each progress message is followed by a short fixed pause (250 ms here) before the step
      // runs.
      CLicenseInfo.INSTANCE.SetClientMode(this.m_ClientMode);
      this.UpdateProgressMessage(CClientGlobal.GetLocaleText("CHECKING_LICENSE", "Loading license. Please wait...."));
      Thread.Sleep(250);
      try
      {
        // Only Editor mode reads License.lic from the application directory. A valid file sets the
        // title from the licensed edition; an invalid one falls back to the Express title.
        if (this.m_ClientMode == enClientMode.Editor)
        {
          string path = Path.Combine(CUtility.ApplicationDirectory.FullName, "License.lic");
          if (CLicenseInfo.INSTANCE.ExistLicenseFile)
          {
            if (CLicenseInfo.INSTANCE.IsValid)
            {
              // CAppInfo is rebuilt with a new title and the existing major, minor, build and
              // revision, so only the displayed name changes.
              POSConstants.AppInfo = new CAppInfo(WLConstants.POSName + " " + CClientGlobal.GetLocaleText(CLicenseInfo.INSTANCE.Edition.ToString(), CLicenseInfo.INSTANCE.Edition.ToString()), POSConstants.AppInfo.Major, POSConstants.AppInfo.Minor, POSConstants.AppInfo.Build, POSConstants.AppInfo.Revision);
              try
              {
                if (System.IO.File.Exists(path))
                {
                    VMSettings _data = null;
                    VMSettings _VMSettings = null;
                    // The raw license file is copied into the "LicenseKey" setting as Base64 in
                    // SettingValueEx, with the formatted current time in SettingValue. POS and
                    // Database clients later read the license from this setting.
                    _data = new VMSettings()
                    {
                        SettingName = "LicenseKey",
                        SettingValue = CLocale.FormatDate(CDT.GetCurrentDateTime()),
                        SettingValueEx = Convert.ToBase64String(System.IO.File.ReadAllBytes(path)),
                        OfficeIdFK = POSConstants.DefaultOffice.OfficeIdPK,
                        UserId = POSConstants.DefaultUserProfile.ProfileIdPK
                    };

                    // The setting is saved for a single office only, the default office.
                    List<int> _branchIds = new List<int>() { POSConstants.DefaultOffice.OfficeIdPK };

                    _retCode = CClientContext.Current.LinkedPOS.GetSettings(_data.SettingName, ref _VMSettings);
                    if (_retCode == enReturnCode.ok)
                    {
                        // An existing row is updated in place, keeping its own identifiers, and
                        // only its SettingValueEx is replaced. Otherwise a new row is inserted. If
                        // the lookup fails, nothing is saved.
                        if (_VMSettings != null && !string.IsNullOrWhiteSpace(_VMSettings.SettingName))
                        {
                            _VMSettings.SettingValueEx = _data.SettingValueEx;
                            CClientContext.Current.LinkedPOS.SaveUpdateSetting(_VMSettings, _branchIds);
                        }
                        else
                        {
                            CClientContext.Current.LinkedPOS.SaveUpdateSetting(_data, _branchIds);
                        }
                    }
                }
              }
              catch
              {
              }
            }
            else
              POSConstants.AppInfo = new CAppInfo(WLConstants.POSName + " " + CClientGlobal.GetLocaleText(enEdition.Express.ToString(), "Express"), POSConstants.AppInfo.Major, POSConstants.AppInfo.Minor, POSConstants.AppInfo.Build, POSConstants.AppInfo.Revision);
          }
        }
        else if (this.m_ClientMode == enClientMode.Database)
          CLicenseInfo.INSTANCE.SetClientMode(this.m_ClientMode);
      }
      catch (Exception ex)
      {
        // The exception message is compared, ignoring case, with the enum name POSLICNotApplicable
        // to choose between the "not for this machine" message and the generic read error.
        CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.Error, "Failed to read license file.");
        CLoggingHelper.INSTANCE.Write(ex);
        if (string.Compare(ex.Message, enReturnCode.POSLICNotApplicable.ToString(), true) == 0)
        {
          // Message boxes run on the UI thread through InvokeUIMethod. m_MessageDisplayed is set
          // only if Msg.Err returns without throwing.
          CUtility.InvokeUIMethod((Form) this, (UIMethodDelegate) (() =>
          {
            try
            {
              Msg.Err(CClientGlobal.GetLocaleText("E_LIC_NOT_FOR_MACHINE", "License is not valid for this machine. Please contact LinkedPOS support."));
              this.m_MessageDisplayed = true;
            }
            catch
            {
            }
          }));
          this.CloseSplashScreen(enReturnCode.POSLICNotApplicable);
        }
        else
        {
          CUtility.InvokeUIMethod((Form) this, (UIMethodDelegate) (() =>
          {
            try
            {
              Msg.Err(CClientGlobal.GetLocaleText("E_READING_LIC_FILE", "Error occurred while reading license file. Please contact LinkedPOS support."));
              this.m_MessageDisplayed = true;
            }
            catch
            {
            }
          }));
          // Any other license-read failure closes with POSLICExpired.
          this.CloseSplashScreen(enReturnCode.POSLICExpired);
        }
        return;
      }
      this.UpdateProgressMessage(CClientGlobal.GetLocaleText("CHECKING_DB_PLEASE_WAIT", "Checking database. Please wait...."));
      Thread.Sleep(250);
      // If validation fails because the database config file is missing, the database is created.
      // For any other failure, the connection dialog is shown.
      _retCode = CClientContext.Current.LinkedPOS.ValidateLinkedPOS();
      if (_retCode != enReturnCode.ok)
      {
        if (_retCode == enReturnCode.DBConfigFileNotExists)
        {
          this.UpdateProgressMessage(CClientGlobal.GetLocaleText("CREATING_DB_PLEASE_WAIT", "Creating database. Please wait...."));
          // When creation succeeds, _retCode becomes ok and startup continues below. When it
          // fails, the error is shown and the splash closes with that code.
          _retCode = CClientContext.Current.LinkedPOS.CreateOrUpgradeApplication(this.m_LanguageISO);
          if (_retCode != enReturnCode.ok)
          {
            CUtility.InvokeUIMethod((Form)this, (UIMethodDelegate)(() =>
            {
              try
              {
                Msg.Err(CClientGlobal.GetLocaleText("E_CREATING_DB", "Error occurred while creating database/tables. Please contact LinkedPOS support."));
                this.m_MessageDisplayed = true;
              }
              catch
              {
                /* Do nothing */
              }
            }));
            this.CloseSplashScreen(_retCode);
          }
        }
        else
        {
          // Automatic discovery runs only when the type is SQL Server and both the host and the
          // database name are blank, that is, when there is nothing to pre-fill.
          if(!string.IsNullOrWhiteSpace(CAppConfig.PrimaryDBMSType) && string.Compare(CAppConfig.PrimaryDBMSType, "SQLServer", true) == 0 && string.IsNullOrWhiteSpace(CAppConfig.PrimaryDBMSHost) && string.IsNullOrWhiteSpace(CAppConfig.PrimaryDbName))
          {
            CUtility.InvokeUIMethod((Form)this, (UIMethodDelegate)(() =>
            {
              WaitDialog.ShowWaitDialog(this, CLocale.GetTextByName("FINDING_DATABASE", "Finding database..."),
                  CLocale.GetTextByName("FINDING_DATABASE_PLEASE_WAIT", "Finding database. Please wait..."), delegate
                  {
                    var _dbConfigInfo = CDbConnectionExplorer.ExploreSqlServerDatabse(POSConstants.AppInfo.ToString(), POSConstants.AppInfo.ToString(), "LinkedPOS-" + CAppConfig.LangISO, "LinkedPOS");

                    // A null result leaves CAppConfig unchanged, so the dialog below opens with
                    // the existing, possibly empty, values.
                    if (_dbConfigInfo != null)
                    {
                      CAppConfig.PrimaryDBMSType = _dbConfigInfo["DBMSType"];
                      CAppConfig.PrimaryAuthentication = _dbConfigInfo["Authentication"];
                      CAppConfig.PrimaryDBMSHost = _dbConfigInfo["DBMSHost"];
                      CAppConfig.PrimaryDbName = _dbConfigInfo["DbName"];
                      CAppConfig.PrimaryDbUser = _dbConfigInfo["DbUser"];
                      CAppConfig.PrimaryDbPwd = _dbConfigInfo["DbPwd"];
                    }
                  });
            }));
          }

          // Every outcome of this dialog closes the splash with a non-ok code, so the check after
          // this block always ends the worker on this path.
          CUtility.InvokeUIMethod((Form) this, (UIMethodDelegate) (() =>
          {
            try
            {
              using (DbConnectionDialog _dlg = new DbConnectionDialog())
              {
                // Populate selected database connection info and send for connection
                // -------------------------------------------------------------------------------
                _dlg.DBMSType = !string.IsNullOrWhiteSpace(CAppConfig.PrimaryDBMSType)
                    ? CAppConfig.PrimaryDBMSType
                    : "SQLServer";
                // The dialog is pre-filled from CAppConfig; a blank DBMS type defaults to
                // "SQLServer".
                _dlg.AuthenticationType = CAppConfig.PrimaryAuthentication;
                _dlg.DbHost = CAppConfig.PrimaryDBMSHost;
                _dlg.Database = CAppConfig.PrimaryDbName;
                _dlg.DbUser = CAppConfig.PrimaryDbUser;
                _dlg.DbPassword = CAppConfig.PrimaryDbPwd;
                // -------------------------------------------------------------------------------
                DialogResult _result = _dlg.ShowDialog(this);
                // On OK, the entered values replace the primary connection settings and are saved
                // before anything else uses them.
                if (_result == DialogResult.OK)
                {
                  CAppConfig.PrimaryDBMSType = _dlg.DBMSType;
                  CAppConfig.PrimaryDBMSHost = _dlg.DbHost;
                  CAppConfig.PrimaryAuthentication = _dlg.AuthenticationType;
                  CAppConfig.PrimaryDbName = _dlg.Database;
                  CAppConfig.PrimaryDbUser = _dlg.DbUser;
                  CAppConfig.PrimaryDbPwd = _dlg.DbPassword;
                  CAppConfig.SaveUpdate();
                  _retCode = enReturnCode.ConfigFileSaved;
                  // License file in database
                  if(this.m_ClientMode == enClientMode.Database)
                  {
                    VMSettings _licSettings = null;
                    // In Database mode, the license is read right away from the "LicenseKey"
                    // setting in the newly configured database, so the title can show the licensed
                    // edition.
                    if (CClientContext.Current.LinkedPOS.GetSettings("LicenseKey", ref _licSettings) == enReturnCode.ok && _licSettings != null && !string.IsNullOrWhiteSpace(_licSettings.SettingName) && !string.IsNullOrWhiteSpace(_licSettings.SettingValueEx))
                    {
                        string _licINFO = "";
                        // Base64 is decoded to bytes, which StreamReader turns into the license
                        // text (UTF-8 by default, with byte-order-mark detection).
                        using (MemoryStream stream = new MemoryStream(Convert.FromBase64String(_licSettings.SettingValueEx)))
                        {
                        using (StreamReader reader = new StreamReader(stream))
                        {
                            _licINFO = reader.ReadToEnd();
                        }
                    }
                    CLicenseInfo.INSTANCE.SetLicenseInfo(_licINFO);
                    if (CLicenseInfo.INSTANCE.IsValid)
                    {
                        POSConstants.AppInfo = new CAppInfo(WLConstants.POSName + " " + CClientGlobal.GetLocaleText(CLicenseInfo.INSTANCE.Edition.ToString(), CLicenseInfo.INSTANCE.Edition.ToString()), POSConstants.AppInfo.Major, POSConstants.AppInfo.Minor, POSConstants.AppInfo.Build, POSConstants.AppInfo.Revision);
                    }
                  }
                  }
                  this.CloseSplashScreen(enReturnCode.ConfigFileSaved);
                }
                else
                {
                  // Cancel maps to ConfigDbConnectionChecking; any other non-OK result maps to
                  // ClosedByUser.
                  if(_result == DialogResult.Cancel)
                  {
                  _retCode = enReturnCode.ConfigDbConnectionChecking;
                  this.CloseSplashScreen(enReturnCode.ConfigDbConnectionChecking);
                  }
                  else
                  {
                    _retCode = enReturnCode.ClosedByUser;
                    this.CloseSplashScreen(enReturnCode.ClosedByUser);
                  }
                }
              }
            }
            catch (Exception ex)
            {
              // If the dialog throws, the splash closes with whatever _retCode held at that point:
              // the validation error, or ConfigFileSaved if the failure came after saving.
              CLoggingHelper.INSTANCE.Write(ex);
              this.CloseSplashScreen(_retCode);
            }
          }));
        }
      }

      // Only validation success, or a successful database creation, gets past here.
      if (_retCode != enReturnCode.ok)
        return;

      // POS and Database clients take their license only from the "LicenseKey" setting. A row
      // missing its name or Base64 payload counts as no license.
      if (this.m_ClientMode == enClientMode.Database || this.m_ClientMode == enClientMode.POS)
      {
        VMSettings _VMSettings = null;
        if (CClientContext.Current.LinkedPOS.GetSettings("LicenseKey", ref _VMSettings) == enReturnCode.ok && _VMSettings != null && !string.IsNullOrWhiteSpace(_VMSettings.SettingName) && !string.IsNullOrWhiteSpace(_VMSettings.SettingValueEx))
        {
          string _licINFO = "";
          using (MemoryStream stream = new MemoryStream(Convert.FromBase64String(_VMSettings.SettingValueEx)))
          using (StreamReader reader = new StreamReader(stream))
            _licINFO = reader.ReadToEnd();
          CLicenseInfo.INSTANCE.SetLicenseInfo(_licINFO);
          // An expired trial stops startup with POSTrialExpired. A license that is not valid does
          // not stop startup here; it is handled by the validity check further down.
          if (CLicenseInfo.INSTANCE.IsValid)
          {
            if (CLicenseInfo.INSTANCE.IsTrial && CLicenseInfo.INSTANCE.IsTrialExpired)
            {
              this.CloseSplashScreen(enReturnCode.POSTrialExpired);
              return;
            }

            POSConstants.AppInfo = new CAppInfo(WLConstants.POSName + " " + CClientGlobal.GetLocaleText(CLicenseInfo.INSTANCE.Edition.ToString(), CLicenseInfo.INSTANCE.Edition.ToString()), POSConstants.AppInfo.Major, POSConstants.AppInfo.Minor, POSConstants.AppInfo.Build, POSConstants.AppInfo.Revision);
          }
        }
        else
        {
          try
          {
            // Nothing is shown if the form has already been disposed. The splash still closes with
            // POSLICExpired below.
            if (this.IsDisposed)
              return;

            CUtility.InvokeUIMethod((Form)this, (UIMethodDelegate)(() =>
            {
              try
              {
                Msg.Err(CClientGlobal.GetLocaleText("E_READING_LIC_FROM_DB", "Error occurred while reading license information from Database. Please contact Administrator/LinkedPOS support."));
                this.m_MessageDisplayed = true;
              }
              catch
              {
                /* Do nothing */
              }
            }));
          }
          catch
          {
          }
          this.CloseSplashScreen(enReturnCode.POSLICExpired);
          return;
        }
      }
      else
      {
        // Editor mode creates or upgrades the schema on every start; a failure shows the create
        // error and closes with that code.
        _retCode = CClientContext.Current.LinkedPOS.CreateOrUpgradeApplication(this.m_LanguageISO);
        if(_retCode != enReturnCode.ok)
        {
          CUtility.InvokeUIMethod((Form)this, (UIMethodDelegate)(() =>
          {
            try
            {
              Msg.Err(CClientGlobal.GetLocaleText("E_CREATING_DB", "Error occurred while creating database/tables. Please contact LinkedPOS support."));
              this.m_MessageDisplayed = true;
            }
            catch
            {
              /* Do nothing */
            }
          }));
          this.CloseSplashScreen(_retCode);
          return;
        }

        if (_retCode != enReturnCode.ok)
        {
          CUtility.InvokeUIMethod((Form)this, (UIMethodDelegate)(() =>
          {
            try
            {
              Msg.Err(CClientGlobal.GetLocaleText("E_UPGRADING_DB", "Error occurred while upgrading database/tables. Please contact LinkedPOS support."));
              this.m_MessageDisplayed = true;
            }
            catch
            {
              /* Do nothing */
            }
          }));
          this.CloseSplashScreen(_retCode);
          return;
        }
      }

      // Each start writes one audit row with a new GUID key, the current time, the configured
      // office and sales desk, and the Windows user name. It is tagged as a back-office start for
      // Editor mode and a sales-terminal start otherwise.
      CClientContext.Current.LinkedPOS.AddAuditEntry(new VMAuditEntry
      {
        AuditIdPK = Guid.NewGuid().ToString(),
        ActionDate = CDT.GetCurrentDateTime(),
        OfficeIdFK = CAppConfig.OfficeId,
        SalesDeskIdFK = CAppConfig.SalesDeskId,
        ActionByUser = Environment.UserName,
        AuditEntity = (this.m_ClientMode == enClientMode.Editor) ? "BACKOFFICE" : "SALES_TERMINAL",
        Actions = (this.m_ClientMode == enClientMode.Editor) ? "BACKOFFICE_STARTING" : "SALESTERMINAL_STARTING"
      });

      // The language must be set successfully before the locale table for it is loaded.
      _retCode = CClientContext.Current.LinkedPOS.SetLanguage(LanguageISO);
      if (_retCode != enReturnCode.ok)
      {
        this.CloseSplashScreen(_retCode);
        return;
      }

      this.UpdateProgressMessage(CClientGlobal.GetLocaleText("LOADING_DATA_FROM_DB", "Loading data from database. Please wait...."));
      Thread.Sleep(250);
      DataTable _localeTable = new DataTable();
      // CLocale is switched to take its texts from the DataTable loaded for LanguageISO.
      CClientContext.Current.LinkedPOS.GetLocaleDataTable(LanguageISO, ref _localeTable);
      CLocale.LocaleSourceType = CLocale.enLocalSourceType.DataTable;
      CLocale.LocaleSource = _localeTable;

      // An Editor with no license file is offered NewLicenseDialog. OK closes with
      // ConfigFileSaved; any other result closes with POSLICNotFound. Exceptions are only logged.
      if (this.m_ClientMode == enClientMode.Editor && !CLicenseInfo.IsLicenseFileExists())
      {
        CUtility.InvokeUIMethod((Form)this, (UIMethodDelegate)(() =>
        {
          try
          {
            using (NewLicenseDialog _licDlg = new NewLicenseDialog())
            {
              if (_licDlg.ShowDialog(this) == DialogResult.OK)
              {
                _retCode = enReturnCode.ok;
                this.CloseSplashScreen(enReturnCode.ConfigFileSaved);
                return;
              }
              _retCode = enReturnCode.POSLICNotFound;
              this.CloseSplashScreen(enReturnCode.POSLICNotFound);
            }
          }
          catch (Exception ex)
          {
            CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.Error, "Error creating license file.");
            CLoggingHelper.INSTANCE.Write(ex);
          }
        }));
      }

      // A valid license sets the title from its edition, and an Editor without one runs as
      // Express. Any other client without a valid license closes with the license's own ErrorCode.
      if (CLicenseInfo.INSTANCE.IsValid)
      {
        POSConstants.AppInfo = new CAppInfo(WLConstants.POSName + " " + CClientGlobal.GetLocaleText(CLicenseInfo.INSTANCE.Edition.ToString(), CLicenseInfo.INSTANCE.Edition.ToString()), POSConstants.AppInfo.Major, POSConstants.AppInfo.Minor, POSConstants.AppInfo.Build, POSConstants.AppInfo.Revision);
      }
      else if (this.m_ClientMode == enClientMode.Editor)
      {
        POSConstants.AppInfo = new CAppInfo(WLConstants.POSName + " " + CClientGlobal.GetLocaleText(enEdition.Express.ToString(), "Express"), POSConstants.AppInfo.Major, POSConstants.AppInfo.Minor, POSConstants.AppInfo.Build, POSConstants.AppInfo.Revision);
      }
      else
      {
        if (CLicenseInfo.INSTANCE.IsTrialExpired)
        {
          this.CloseSplashScreen(CLicenseInfo.INSTANCE.ErrorCode);
          return;
        }
        this.CloseSplashScreen(CLicenseInfo.INSTANCE.ErrorCode);
        return;
      }

      this.UpdateProgressMessage(CClientGlobal.GetLocaleText("LOADING_SETTINGS_FROM_DB", "Loading settings from database. Please wait...."));
      Thread.Sleep(250);
      // One VMSettings object is reused for all six lookups. A global is assigned only when
      // LoadSetting returns true, so a missing setting leaves the earlier value in place.
      using (VMSettings _settings = new VMSettings())
      {
        if (CAppExtensionMethods.LoadSetting(_settings, "SaleOrderGreetingsText"))
          CClientGlobal.SALE_ORDER_GREETINGS = _settings.SettingValue;
        if (CAppExtensionMethods.LoadSetting(_settings, "SaleOrderTermsAndConditionsText"))
          CClientGlobal.SALE_ORDER_TERMS_AND_CONDITIONS = _settings.SettingValue;
        if (CAppExtensionMethods.LoadSetting(_settings, "RestaurantSaleOrderGreetingsText"))
          CClientGlobal.RESTU_ORDER_GREETINGS = _settings.SettingValue;
        if (CAppExtensionMethods.LoadSetting(_settings, "RestaurantSaleOrderTermsAndConditionsText"))
          CClientGlobal.RESTU_ORDER_TERMS_AND_CONDITIONS = _settings.SettingValue;
        if (CAppExtensionMethods.LoadSetting(_settings, "QuotationsGreetingsText"))
          CClientGlobal.QUOTATION_GREETINGS = _settings.SettingValue;
        if (CAppExtensionMethods.LoadSetting(_settings, "QuotationsTermsAndConditionsText"))
          CClientGlobal.QUOTATION_TERMS_AND_CONDITIONS = _settings.SettingValue;
      }

      this.UpdateProgressMessage(CClientGlobal.GetLocaleText("CONFIG_EDITION_PLEASE_WAIT", "Setting Edition. Please wait...."));
      Thread.Sleep(250);
      CClientContext.Current.LinkedPOS.SetEdition(CLicenseInfo.INSTANCE.Edition);
      Thread.Sleep(250);
      this.UpdateProgressMessage(CClientGlobal.GetLocaleText("CONFIG_CLIENT_MODE_PLEASE_WAIT", "Setting Client Mode. Please wait...."));
      Thread.Sleep(250);
      CLicenseInfo.INSTANCE.SetClientMode(this.m_ClientMode);
      this.UpdateProgressMessage(CClientGlobal.GetLocaleText("APPLYING_GLOBAL_SETTINGS_PLEASE_WAIT", "Applying global settings. Please wait...."));
      Thread.Sleep(250);
      VMSettings _globalSettings = new VMSettings();
      // The third argument is the default text used for the setting, and the conversion's second
      // argument is its fallback. For example, a stored "3" for DigitsAfterDecimalInAmount gives
      // 3, and no stored value gives 2.
      CLocale.DigitsAfterDecimalInNumber = CTypeHelper.ToInt32((object)CAppExtensionMethods.GetSettingValue(_globalSettings, "DigitsAfterDecimalInNumber", "0"), 0).Value;
      CLocale.DigitsAfterDecimalInAmount = CTypeHelper.ToInt32((object)CAppExtensionMethods.GetSettingValue(_globalSettings, "DigitsAfterDecimalInAmount", "2"), 2).Value;
      CLocale.DigitsAfterDecimalInQuantity = CTypeHelper.ToInt32((object)CAppExtensionMethods.GetSettingValue(_globalSettings, "DigitsAfterDecimalInQuantity", "2"), 2).Value;
      CLocale.DateTimeFormat = CAppExtensionMethods.GetSettingValue(_globalSettings, "DateTimeFormat", "dd-MM-yyyy hh:mm:ss tt");
      CLocale.DateFormat = CAppExtensionMethods.GetSettingValue(_globalSettings, "DateFormat", "dd-MM-yyyy");
      CLocale.TimeFormat = CAppExtensionMethods.GetSettingValue(_globalSettings, "TimeFormat", "hh:mm:ss tt");
      // Blank format strings are replaced with the built-in formats. With "hh:mm:ss tt", a time of
      // 14:05 is shown as 02:05:00 PM.
      if (string.IsNullOrWhiteSpace(CLocale.DateTimeFormat))
        CLocale.DateTimeFormat = "dd-MM-yyyy hh:mm:ss tt";
      if (string.IsNullOrWhiteSpace(CLocale.DateFormat))
        CLocale.DateFormat = "dd-MM-yyyy";
      if (string.IsNullOrWhiteSpace(CLocale.TimeFormat))
        CLocale.TimeFormat = "hh:mm:ss tt";

      // The online license check runs after the locale and formats are in place.
      ViewLicenseDialog.CheckLicenseValidityOnline();
      this.UpdateProgressMessage(CClientGlobal.GetLocaleText("APPLYING_REPORTS_SETTINGS_PLEASE_WAIT", "Applying report settings. Please wait...."));
      Thread.Sleep(250);
      this.UpdateProgressMessage(CClientGlobal.GetLocaleText("FINALIZING_PLEASE_WAIT", "Finalizing the load. Please wait...."));
      Thread.Sleep(1000);
      // The edition is applied to the context a second time after all the settings have loaded.
      CClientContext.Current.LinkedPOS.SetEdition(CLicenseInfo.INSTANCE.Edition);
      // Express always runs as Editor. Other editions use the program mode from CAppConfig, not
      // the mode passed to the constructor.
      if (CLicenseInfo.INSTANCE.Edition == enEdition.Express)
        CClientContext.Current.LinkedPOS.SetClientMode(enClientMode.Editor);
      else
        CClientContext.Current.LinkedPOS.SetClientMode(CAppConfig.ProgMode);
      this.CloseSplashScreen(enReturnCode.ok);
    }

    /// <summary>
    /// Releases the designer container before the base form disposes itself.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out a borderless 500x350 form centred on the screen, with one panel filling it. The
    /// panel carries the stretched splash image, and the labels sit on it with transparent
    /// backgrounds.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = (IContainer) new Container();
      this.pnlMain = new Panel();
      this.lblVersion = new Label();
      this.lblSlogan2 = new Label();
      this.lblSlogan1 = new Label();
      this.lblMessage = new Label();
      this.pnlMain.SuspendLayout();
      this.SuspendLayout();
      this.pnlMain.BackgroundImage = (Image) Resources.Splash_Screen2;
      this.pnlMain.BackgroundImageLayout = ImageLayout.Stretch;
      this.pnlMain.Controls.Add((Control) this.lblVersion);
      this.pnlMain.Controls.Add((Control) this.lblSlogan2);
      this.pnlMain.Controls.Add((Control) this.lblSlogan1);
      this.pnlMain.Controls.Add((Control) this.lblMessage);
      this.pnlMain.Dock = DockStyle.Fill;
      this.pnlMain.Location = new Point(0, 0);
      this.pnlMain.Name = "pnlMain";
      this.pnlMain.Size = new Size(500, 350);
      this.pnlMain.TabIndex = 3;
      this.lblVersion.BackColor = Color.Transparent;
      this.lblVersion.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.lblVersion.ForeColor = Color.White;
      this.lblVersion.Location = new Point(97, 49);
      this.lblVersion.Name = "lblVersion";
      this.lblVersion.Size = new Size(57, 17);
      this.lblVersion.TabIndex = 6;
      this.lblVersion.Text = "v26.2.0.0";
      this.lblVersion.TextAlign = ContentAlignment.TopRight;
      this.lblSlogan2.BackColor = Color.Transparent;
      this.lblSlogan2.Font = new Font("Arial Black", 18f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblSlogan2.ForeColor = Color.FromArgb((int) byte.MaxValue, 66, 188, 244);
      this.lblSlogan2.Location = new Point(106, 168);
      this.lblSlogan2.Name = "lblSlogan2";
      this.lblSlogan2.Size = new Size(329, 40);
      this.lblSlogan2.TabIndex = 5;
      this.lblSlogan2.Text = "Grow Your Business!";
      this.lblSlogan1.BackColor = Color.Transparent;
      this.lblSlogan1.Font = new Font("Arial Black", 18f, FontStyle.Bold, GraphicsUnit.Point, (byte) 0);
      this.lblSlogan1.ForeColor = Color.FromArgb((int) byte.MaxValue, 66, 188, 244);
      this.lblSlogan1.Location = new Point(106, 126);
      this.lblSlogan1.Name = "lblSlogan1";
      this.lblSlogan1.Size = new Size(329, 40);
      this.lblSlogan1.TabIndex = 4;
      this.lblSlogan1.Text = "Helping You to";
      this.lblMessage.BackColor = Color.Transparent;
      this.lblMessage.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte) 0);
      this.lblMessage.ForeColor = Color.FromArgb((int) byte.MaxValue, 66, 188, 244);
      this.lblMessage.Location = new Point(186, 302);
      this.lblMessage.Name = "lblMessage";
      this.lblMessage.Size = new Size(287, 38);
      this.lblMessage.TabIndex = 3;
      this.lblMessage.Text = "Loading...";
      this.AutoScaleDimensions = new SizeF(6f, 13f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.White;
      this.BackgroundImageLayout = ImageLayout.Stretch;
      this.ClientSize = new Size(500, 350);
      this.Controls.Add((Control) this.pnlMain);
      this.FormBorderStyle = FormBorderStyle.None;
      this.Icon = WLConstants.SystemIcon;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "SplashScreen";
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Text = "LINKEDPOS";
      this.pnlMain.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
