#region

using System.Windows.Forms;

#endregion

namespace ElteRio.Common
{
    /// <summary>
    /// What the running program shares between its windows.
    /// </summary>
    public static class CClientGlobal
    {
        /// <summary>
        /// The main window the program runs.
        /// </summary>
        public static Form MainWindowInstance { get; set; }

        public static NotifyIcon SystemTrayIcon { get; set; }

        /// <summary>
        /// Whether users sign in with a PIN.
        /// </summary>
        public static bool PinCodeLoginMode { get; set; }

        public static string SALE_ORDER_GREETINGS { get; set; }
        public static string SALE_ORDER_TERMS_AND_CONDITIONS { get; set; }
        public static string RESTU_ORDER_GREETINGS { get; set; }
        public static string RESTU_ORDER_TERMS_AND_CONDITIONS { get; set; }
        public static string QUOTATION_GREETINGS { get; set; }
        public static string QUOTATION_TERMS_AND_CONDITIONS { get; set; }

        public static string GetLocaleText(string textId, string defaultText)
        {
            return CLocale.GetTextByName(textId, defaultText);
        }
        public static System.DateTime FinancialStatementsStartingDate { get; set; }
        public static void Log(string _Message)
        {
            CLoggingHelper.INSTANCE.Write(CLoggingHelper.enLogEntryType.Error, _Message);
        }

        public static string RESTU_SELECTED_MENU { get; set; }
    }
}
