#region

using System;
using System.Globalization;

#endregion

namespace ElteRio.Common
{
    /// <summary>
    /// Conversions of loosely typed values (grid cells, data rows, settings); a value that is
    /// null, DBNull or cannot be converted gives the default passed in.
    /// </summary>
    public static class CTypeHelper
    {
        public static int? ToInt32(object value, int? defaultValue = null)
        {
            return (int?)Convert(value, typeof(int)) ?? defaultValue;
        }

        public static long? ToInt64(object value, long? defaultValue = null)
        {
            return (long?)Convert(value, typeof(long)) ?? defaultValue;
        }

        public static bool? ToBoolean(object value, bool? defaultValue = null)
        {
            return (bool?)Convert(value, typeof(bool)) ?? defaultValue;
        }

        /// <summary>
        /// The member of the enum that the value names or numbers, letter case aside.
        /// </summary>
        public static object ToEnum(object value, Type enumType, object defaultValue)
        {
            if ((value == null) || (value == DBNull.Value))
            {
                return defaultValue;
            }
            try
            {
                object member = (value is string text) ? Enum.Parse(enumType, text.Trim(), true) : Enum.ToObject(enumType, value);
                return Enum.IsDefined(enumType, member) ? member : defaultValue;
            }
            catch (Exception ex) when (ex is ArgumentException || ex is OverflowException)
            {
                return defaultValue;
            }
        }

        private static object Convert(object value, Type type)
        {
            if ((value == null) || (value == DBNull.Value))
            {
                return null;
            }

            try
            {
                return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                return null;
            }
        }
    }
}
