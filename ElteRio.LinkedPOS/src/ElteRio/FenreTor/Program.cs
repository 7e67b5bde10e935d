/*
 * Starts the point-of-sale desktop client and either runs its main window or exits with a message.
 * Main runs in a fixed order: it forces invariant culture, loads program settings and registers
 * process-wide handlers. It then sets the edition, language, client mode and theme, and shows a
 * splash dialog whose return code decides whether start-up goes on. A good return code leads to
 * sign-in: either an automatic Admin login or the interactive sign-in. The main window class is
 * then picked from the licensed edition and client mode. The handlers at the end log assembly-load
 * failures, unhandled exceptions and shutdown, and each one disposes the shared logger when it
 * finishes.
 */
using ElteRio.Common;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.MachineLearning;
using ElteRio.Windows;
using ElteRio.WhiteLabel;
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.AppContext;
using ElteRio.LinkedPOS;
using Exceptions = ElteRio.LinkedPOS.Exceptions;
using System.Web;

namespace ElteRio.FenreTor
{
    /// <summary>
    /// Holds the start-up state as static fields so the splash screen and later code get the
    /// language, edition and client mode that Main settles before any form opens.
    /// </summary>
    static class Program
    {
        public static Mutex mutexSingleton;

        /// <summary>
        /// Starts as "EN" and is overwritten from CAppConfig.LangISO in Main; the value "UR" (any
        /// case) selects the right-to-left splash screen.
        /// </summary>
        public static string _LangISO = "EN";
        /// <summary>
        /// Main resets this to eExpress and raises it to ePro or eUnlimited only when
        /// CAppConfig.ProgID matches one of two fixed GUID strings.
        /// </summary>
        public static enEdition _Edition = enEdition.ePro;
        public static enClientMode _ClientMode;


        /// <summary>
        /// Windows Forms dialogs and the message loop below need a single-threaded apartment on the
        /// UI thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Sets invariant culture on the UI thread before any setting is read, so that number
            // and date parsing here does not follow the machine's regional format.
            if (Thread.CurrentThread.CurrentCulture.Equals(CultureInfo.InvariantCulture) == false)
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;

            // When this marker file exists in the current working directory, start-up pauses for
            // ten seconds before anything is logged or loaded.
            if (File.Exists(Path.Combine(Environment.CurrentDirectory, "F6DEBB1E-574C-44FC-AF67-D9201601A875.dat")))
            {
                System.Threading.Thread.Sleep(10000);
            }

            CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.Info, "Starting " + Process.GetCurrentProcess().ProcessName + " " + POSConstants.AppInfo.ToVersion()?.ToString());

            Exceptions.enReturnCode l_rtc = default(Exceptions.enReturnCode);
            bool l_bMessageDisplayed = false;
            VMSettings l_vmSettings;



            // The ID comes from the JSON settings file when that file exists, opens to a non-null
            // object and holds a non-empty ProgID; in every other case it comes from CAppConfig.
            Guid l_progId = Guid.Empty;
            // The settings file sits next to the application's .config file, with ".json" added to
            // that file's full name.
            if (File.Exists(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile + ".json"))
            {
                var fenreTorsettings = new CFenreTorSettings();
                // Open returns the object to use and may return null, which the check below sends
                // to the CAppConfig fallback.
                fenreTorsettings = fenreTorsettings.Open();

                if (fenreTorsettings != null)
                {
                    if (fenreTorsettings.ProgID != Guid.Empty)
                    {
                        l_progId = fenreTorsettings.ProgID;
                        l_progId.ToString();
                        fenreTorsettings.ProgMode.ToString();
                    }
                    else
                    {
                        l_progId = CAppConfig.ProgID;
                        l_progId.ToString();
                        CAppConfig.ProgMode.ToString();
                    }
                }
                else
                {
                    l_progId = CAppConfig.ProgID;
                    l_progId.ToString();
                    CAppConfig.ProgMode.ToString();
                }
            }
            else
            {
                l_progId = CAppConfig.ProgID;
                l_progId.ToString();
                CAppConfig.ProgMode.ToString();
            }

            // Both visual-style calls must run before the first window is created, and the splash
            // screen further down is the first one.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Handlers are hooked before the splash screen, so any failure during licence or
            // database start-up is already logged and reported.
            AppDomain.CurrentDomain.UnhandledException += AppDomainException_Handler;
            AppDomain.CurrentDomain.DomainUnload += AppDomainUnloading_Handler;
            Application.ApplicationExit += ApplicationExit_Handler;
            // The runtime asks each AssemblyResolve handler in turn until one returns an assembly.
            // The logging handler always returns null, so every lookup also reaches the
            // machine-learning resolver.
            AppDomain.CurrentDomain.AssemblyResolve += AssemblyResolve_Handler;
            AppDomain.CurrentDomain.AssemblyResolve += CElteRioMachineLearningAssemblyResolver.ResolveMissingAssembly;
            try
            {
                // A failure to create the Imports folder is ignored on purpose, so start-up goes
                // on without it.
                CIOHelper.CreateDirectory(Path.Combine(CUtility.ApplicationDirectory.FullName, "Imports"));
            }
            catch
            {
            }

            // Supplies English fallbacks for three text IDs that may be missing from the locale
            // data. The IDs match in any case, a blank ID returns at once, and other IDs leave the
            // text as the lookup left it.
            CLocale.OnTextByNameNotFound += (string textID, ref string text) =>
            {
                if (string.IsNullOrWhiteSpace(textID))
                    return;

                if (string.Compare(textID, "TRANSFER_QUANTITY", true) == 0)
                    text = "Transfer Quantity";
                else if (string.Compare(textID, "TRANSFER_VALUE", true) == 0)
                    text = "Transfer Value";
                else if (string.Compare(textID, "TOTAL_QUANTITY", true) == 0)
                    text = "Total Quantity";
            };

            CEnvironment.ICON = WLConstants.SystemIcon;
            // eExpress is the default. A ProgID ending in 2 (compared as a string, ignoring case)
            // gives ePro, one ending in 3 gives eUnlimited, and any other ID keeps Express.
            _Edition = enEdition.eExpress;
            _LangISO = CAppConfig.LangISO;
            _ClientMode = CAppConfig.ProgMode;
            if (string.Compare(CAppConfig.ProgID.ToString(), "00000000-0000-0000-0000-000000000002", true) == 0)
            {
                _Edition = enEdition.ePro;
            }
            else if (string.Compare(CAppConfig.ProgID.ToString(), "00000000-0000-0000-0000-000000000003", true) == 0)
            {
                _Edition = enEdition.eUnlimited;
            }


            CRuntimeSettings.AllowFingerPrintSignIn = CAppConfig.AllowFingerPrintSignIn;
            CRuntimeSettings.AllowFaceRecognitionSignIn = CAppConfig.AllowFaceRecognitionSignIn;
            CRuntimeSettings.AllowMageneticStripeCardSignIn = CAppConfig.AllowMageneticStripeCardSignIn;

            // The theme must be set before the splash and main forms are built so that they render
            // with it.
            Windows.Theme.ThemeRenderer.InitTheme(CAppConfig.Theme);

            l_rtc = enReturnCode.Success;
            l_bMessageDisplayed = false;
            // The splash dialog does the real initialisation and reports a ReturnCode, plus
            // whether it already showed the user a message.
            if (string.Compare(_LangISO, "UR", true) == 0)
            {

                using (var sc = new SplashScreenRTL(_LangISO, _Edition, _ClientMode))
                {
                    sc.ShowDialog();
                    l_rtc = sc.ReturnCode;
                    l_bMessageDisplayed = sc.MessageDisplayed;
                }
            }
            else
            {
                using (var sc = new SplashScreen(_LangISO, _Edition, _ClientMode))
                {
                    sc.ShowDialog();
                    l_rtc = sc.ReturnCode;
                    l_bMessageDisplayed = sc.MessageDisplayed;
                }
            }

            // Each known failure code is logged and may show a message; the process then exits
            // without reaching sign-in. Application.Exit runs before any message loop, so the
            // return that follows is what ends Main.
            if (l_rtc == Exceptions.enReturnCode.AlreadyRunning)
            {
                CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.Error, l_rtc.ToString());
                ElteRio.Windows.Msg.Err(string.Format(CLocale.GetTextByName("ERR_FENRETOR_ALREADY_RUNNING", "{0} is already running."), WLConstants.POSName), null);
                Application.Exit();
                return;
            }
            else if (l_rtc == Exceptions.enReturnCode.EVALUATION_EXPIRED)
            {
                CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.Error, l_rtc.ToString());
                ElteRio.Windows.Msg.Err(CLocale.GetTextByName("SHUT_DOWN_PROGRAM", "Program is shutting down."), null);
                Application.Exit();
                return;
            }
            else if (l_rtc == Exceptions.enReturnCode.LicenseUpgradeRestartApp)
            {
                CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.Error, l_rtc.ToString());
                ElteRio.Windows.Msg.Info(CLocale.GetTextByName("RESTART_PROGRAM", "Program will exit now. Please launch it again."), null);
                Application.Exit();
                return;
            }
            else if (l_rtc == Exceptions.enReturnCode.FenreTorInitFailed)
            {
                // Init and database failures are only logged here, with no message box.
                CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.Error, l_rtc.ToString());
                Application.Exit();
                return;
            }
            else if (l_rtc == Exceptions.enReturnCode.DBInitFailed)
            {
                CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.Error, l_rtc.ToString());
                Application.Exit();
                return;
            }
            else if (l_rtc == Exceptions.enReturnCode.EXPIRED)
            {
                CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.Error, l_rtc.ToString());
                ElteRio.Windows.Msg.Err(string.Format(CLocale.GetTextByName("TRIAL_PERIOD_EXPIRED_TERMINAL_CANNOT_RUN", "The trial period has expired. Sales Terminal cannot be started. Please contact {0} for assistance."), WLConstants.ContactEmail), null);
                Application.Exit();
                return;
            }
            else if (l_rtc == Exceptions.enReturnCode.LicenseCreationCancelled)
            {
                CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.Error, l_rtc.ToString());
                ElteRio.Windows.Msg.Err(string.Format(CLocale.GetTextByName("ERR_CREATE_LICENSE_CANCELLED", "License creation cancelled. License must be created to use {0}."), WLConstants.POSName), null);
                Application.Exit();
                return;
            }
            else if (l_rtc != Exceptions.enReturnCode.Success)
            {
                CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.Error, l_rtc.ToString());
                if (l_bMessageDisplayed == false)
                    ElteRio.Windows.Msg.Err(l_rtc.ToString(), null);
                Application.Exit();
                return;
            }

            // An unreadable or missing value leaves security off, because ToBoolean falls back to
            // false.
            l_vmSettings = new VMSettings() { SettingName = "IsSecurityEnabledForExpress", SettingValue = "" };
            if (CAppExtensionMethods.LoadSetting(l_vmSettings, "IsSecurityEnabledForExpress"))
            {
                CRuntimeSettings.IsSecurityEnabledForExpress = CTypeHelper.ToBoolean(l_vmSettings.SettingValue, false).Value;
            }

            // Express edition with security off skips the login screen and signs in as Admin with
            // the Express login flag. On success it sets the office and sales desk from config
            // before the main window is built.
            if (CLicenseInfo.INSTANCE.Edition == enEdition.eExpress && CRuntimeSettings.IsSecurityEnabledForExpress == false)
            {
                VMCurrentUser currentUser = null;
                l_rtc = CClientContext.Current.FenreTor.AuthenticateUser("Admin", "Admin", new CAuthProperties() { LoginAsExpress = true }, out currentUser);
                if (l_rtc != enReturnCode.Success)
                {
                    // MsgMap returns "Unknown error occurred." for codes it has no text for. In
                    // that case only the code name is looked up, with no fallback; otherwise the
                    // mapped text is the fallback.
                    var l_msg = MsgMap.INST[CClientContext.Current.CurrentLanguage.LanguageISO2, l_rtc];
                    if (string.Compare(l_msg, "Unknown error occurred.", true) == 0)
                    {
                        ElteRio.Windows.Msg.Err(CLocale.GetTextByName(l_rtc.ToString()), null);
                        return;
                    }
                    else
                    {
                        ElteRio.Windows.Msg.Err(CLocale.GetTextByName(l_rtc.ToString(), l_msg), null);
                        return;
                    }
                }
                // The authenticated user must be set before CurrentUser is used on the next two
                // lines.
                CClientContext.Current.FenreTor.SetAutnenticatedUser(currentUser);
                CClientContext.Current.FenreTor.CurrentUser.CurrentOffice = CAppConfig.OfficeId;
                CClientContext.Current.FenreTor.CurrentUser.CurrentSaleDesk = CAppConfig.SalesDeskId;
                CClientGlobal.MainWindowInstance = new AppMainWindow();
                Application.Run(CClientGlobal.MainWindowInstance);
            }
            else
            {
                bool l_pwdChangeRequired = false;
                // When a password change is needed, completing it with OK ends the program and
                // asks for a relaunch. Cancelling or closing the dialog goes on to the normal
                // sign-in.
                CClientContext.Current.FenreTor.IsPasswordChangeRequired(out l_pwdChangeRequired);
                if (l_pwdChangeRequired)
                {
                    using (var f = new SetPasswordDialog() { LoginId = "Admin" })
                    {
                        var l_result = f.ShowDialog();
                        if (l_result == DialogResult.OK)
                        {
                            ElteRio.Windows.Msg.Info(CLocale.GetTextByName("RESTART_PROGRAM", "Program will exit now. Please launch it again."), null);
                            Application.Exit();
                            return;
                        }
                    }
                }
                {
                    VMSettings vmSettings = new VMSettings();
                    vmSettings.SettingValue = string.Empty;
                    // GetSettings replaces vmSettings through its out parameter, so the values
                    // read here come from the returned object. The pin-code flag is copied both to
                    // the runtime settings and to CClientGlobal.
                    if (CClientContext.Current.FenreTor.GetSettings("AllowPinCodeSignIn", out vmSettings) == enReturnCode.Success)
                    {
                        CRuntimeSettings.AllowPinCodeSignIn = CTypeHelper.ToBoolean(vmSettings.SettingValue, false).Value;
                        CClientGlobal.PinCodeLoginMode = CRuntimeSettings.AllowPinCodeSignIn;
                    }

                    vmSettings.SettingValue = string.Empty;
                    if (CClientContext.Current.FenreTor.GetSettings("PinCodeLength", out vmSettings) == enReturnCode.Success)
                    {
                        // A missing or unparsable length falls back to 4 digits.
                        CRuntimeSettings.PinCodeLength = CTypeHelper.ToInt32(vmSettings.SettingValue, 4).Value;
                    }

                    // If sign-in fails or is cancelled, Main returns without starting a message
                    // loop, which closes the program.
                    if (CUserAuth.SignIn() == true)
                    {
                        // Unlimited edition in card-count mode gets the extended window,
                        // stand-alone and web modes share AppMainWindow, and sales-desk mode gets
                        // its own window.
                        if (CLicenseInfo.INSTANCE.Edition == enEdition.eUnlimited && CLicenseInfo.INSTANCE.ClientMode == enClientMode.eCardCount)
                        {
                            CClientGlobal.MainWindowInstance = new AppMainWindowEx();
                        }
                        else if (CLicenseInfo.INSTANCE.ClientMode == enClientMode.eStandAlone)
                        {
                            CClientGlobal.MainWindowInstance = new AppMainWindow();
                        }
                        else if (CLicenseInfo.INSTANCE.ClientMode == enClientMode.eWeb)
                        {
                            CClientGlobal.MainWindowInstance = new AppMainWindow();
                        }
                        else if (CLicenseInfo.INSTANCE.ClientMode == enClientMode.eSalesDesk)
                        {
                            CClientGlobal.MainWindowInstance = new MainWindowSalesDesk();
                        }
                        Application.Run(CClientGlobal.MainWindowInstance);
                    }
                }
            }

        }

        /// <summary>
        /// Logs each failed assembly lookup, except satellite resource assemblies, to a daily error
        /// file. For a name such as "App.resources, Culture=fr" the index is above zero, so it is
        /// skipped. The file name uses unpadded day-month-year, so day 5 of month 3 gives "Errors
        /// 5-3-" followed by the year. The Logs folder under the current directory must exist, or
        /// AppendAllText throws.
        /// </summary>
        static Assembly AssemblyResolve_Handler(object sender, ResolveEventArgs args)
        {
            if (args != null && string.IsNullOrWhiteSpace(args.Name) == false)
            {
                if (args.Name.ToLower().IndexOf(".resources,") <= 0)
                {
                    File.AppendAllText(Path.Combine(Environment.CurrentDirectory, "Logs", string.Format("Errors {0}-{1}-{2}.log", DateTime.Today.Day, DateTime.Today.Month, DateTime.Today.Year)), string.Format("Name = {0}, RequestingAssembly = {1}{2}", args.Name, args.RequestingAssembly, Environment.NewLine));
                    // The second entry records the current stack trace, showing which code
                    // triggered the lookup.
                    File.AppendAllText(Path.Combine(Environment.CurrentDirectory, "Logs", string.Format("Errors {0}-{1}-{2}.log", DateTime.Today.Day, DateTime.Today.Month, DateTime.Today.Year)), string.Format("Name = {0}, RequestingAssembly = {1}{2}", "*******************", Environment.StackTrace, Environment.NewLine));
                }
            }

            // Returning null lets the next registered resolver, or the runtime's own failure, deal
            // with the lookup.
            return null;
        }

        /// <summary>
        /// Logs the exception and, if the process is terminating, a shutdown note. It then disposes
        /// the logger and shows the error report dialog. The dialog comes last, so the log is
        /// written even if the dialog fails.
        /// </summary>
        static void AppDomainException_Handler(object sender, UnhandledExceptionEventArgs e)
        {
            CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.Error, "Unhandeled exception caught by AppDomain exception handler");
            CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.Error, "Exception raised by : " + sender.GetType().ToString());
            // ExceptionObject is typed as object and may not be an Exception, so it is written to
            // the log only when the cast succeeds.
            if (e.ExceptionObject as Exception != null)
            {
                CLoggingHelper.INSTANCE.Write(e.ExceptionObject as Exception);
            }
            if (e.IsTerminating == true)
            {
                CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.Error, Process.GetCurrentProcess().ProcessName + " is shutting down abnormally on " + System.Net.Dns.GetHostName());
            }
            // The logger is disposed before the dialog, so nothing after this point in the handler
            // is logged.
            CLoggingHelper.INSTANCE.Dispose();

            using (ErrorReportDialog l_errorReport = new ErrorReportDialog(e.ExceptionObject as Exception))
            {
                l_errorReport.ShowDialog();
            }
        }

        /// <summary>
        /// Writes a final log entry when the application domain unloads, then disposes the logger
        /// so the entry is written.
        /// </summary>
        static void AppDomainUnloading_Handler(object sender, EventArgs e)
        {
            CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.Info, Process.GetCurrentProcess().ProcessName + " Application Domain is unloading  on system " + System.Net.Dns.GetHostName());
            CLoggingHelper.INSTANCE.Dispose();
        }

        /// <summary>
        /// Hides the tray icon, logs the shutdown with a separator line and disposes the logger
        /// when the Windows Forms application exits.
        /// </summary>
        static void ApplicationExit_Handler(object sender, EventArgs e)
        {
            try
            {
                // Any exception from hiding the tray icon, such as one thrown if no icon was
                // created, is logged so that the shutdown entries below are still written.
                CClientGlobal.SystemTrayIcon.Visible = false;
            }
            catch (Exception ex)
            {
                CLoggingHelper.INSTANCE.Write(ex);
            }
            CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.Info, Process.GetCurrentProcess().ProcessName + " is shutting down on system " + System.Net.Dns.GetHostName());
            CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.Info, "******************************************************************************");
            CLoggingHelper.INSTANCE.Dispose();

        }
    }
}
