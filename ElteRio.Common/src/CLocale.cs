#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ElteRio.LinkedPOS.Exceptions;

#endregion

namespace ElteRio.Common
{
    /// <summary>
    /// The texts and formats of the user's language. Texts are looked up by id in the locale
    /// table that the start loads (LocaleSource); an id it lacks gives the caller's default, which
    /// OnTextByNameNotFound may still change.
    /// </summary>
    public static class CLocale
    {
        public enum enLocalSourceType
        {
            None,
            DataTable
        }

        public delegate void TextByNameNotFound(string textID, ref string text);

        public static event TextByNameNotFound OnTextByNameNotFound;

        private static Dictionary<string, string> m_Texts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private static DataTable m_LocaleSource;

        public static enLocalSourceType LocaleSourceType { get; set; }

        /// <summary>
        /// The locale rows of the language: a TextId and its LocaleText.
        /// </summary>
        public static DataTable LocaleSource
        {
            get => m_LocaleSource;
            set
            {
                Dictionary<string, string> texts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                if (value != null)
                {
                    foreach (DataRow row in value.Rows)
                    {
                        texts[Convert.ToString(row["TextId"])] = Convert.ToString(row["LocaleText"]);
                    }
                }
                m_LocaleSource = value;
                m_Texts = texts;
            }
        }

        public static string LanguageISO { get; set; } = "EN";
        public static string LanguageFullName { get; set; } = "English";
        public static bool RightToLeft { get; set; }

        public static int DigitsAfterDecimalInNumber { get; set; }
        public static int DigitsAfterDecimalInAmount { get; set; } = 2;
        public static int DigitsAfterDecimalInQuantity { get; set; } = 2;

        public static string DateFormat { get; set; } = "dd-MM-yyyy";
        public static string DateTimeFormat { get; set; } = "dd-MM-yyyy hh:mm:ss tt";
        public static string TimeFormat { get; set; } = "hh:mm:ss tt";

        /// <summary>
        /// An id that has no text in the current language reads as itself.
        /// </summary>
        public static string GetTextByName(string name)
        {
            return GetTextByName(name, name);
        }

        public static string GetTextByName(string name, string defaultText)
        {
            if (string.IsNullOrWhiteSpace(name))
            {
                return defaultText;
            }
            if ((LocaleSourceType == enLocalSourceType.DataTable) && m_Texts.TryGetValue(name, out string text))
            {
                return text;
            }
            text = defaultText;
            OnTextByNameNotFound?.Invoke(name, ref text);
            return text;
        }

        public static string FormatDate(DateTime date)
        {
            return date.ToString(DateFormat);
        }

        /// <summary>
        /// Lays a window out right to left for a right-to-left language.
        /// </summary>
        public static void SetLayout(Control control)
        {
            control.RightToLeft = RightToLeft ? System.Windows.Forms.RightToLeft.Yes : System.Windows.Forms.RightToLeft.No;
            if (control is Form form)
            {
                form.RightToLeftLayout = RightToLeft;
            }
        }
        /// <summary>
        /// The message for a return code, in the current language.
        /// </summary>
        public static string GetErrMsg(enReturnCode _ReturnCode)
        {
            return GetTextByName(_ReturnCode.ToString(), MsgMap.INST[CClientContext.Current.CurrentLanguage?.LanguageISO2, _ReturnCode]);
        }
    }
}
