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
