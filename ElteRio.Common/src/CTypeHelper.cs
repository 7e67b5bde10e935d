#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;

#endregion

namespace ElteRio.Common
{
    /// <summary>
    /// Conversions of loosely typed values (grid cells, data rows, settings); a value that is
    /// null, DBNull or cannot be converted gives the default passed in.
    /// </summary>
    public static class CTypeHelper
    {
        public static int? ToInt32(this object value, int? defaultValue = null)
        {
            return (int?)Convert(value, typeof(int)) ?? defaultValue;
        }

        public static long? ToInt64(object value, long? defaultValue = null)
        {
            return (long?)Convert(value, typeof(long)) ?? defaultValue;
        }

        public static bool? ToBoolean(this object value, bool? defaultValue = null)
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
        /// <summary>
        /// A row that is there and neither deleted nor detached from its table.
        /// </summary>
        public static bool IsValid(this DataRow _RowData)
        {
            return (_RowData != null) && (_RowData.RowState != DataRowState.Deleted) && (_RowData.RowState != DataRowState.Detached);
        }

        /// <summary>
        /// A table with a column for each public property of T and a row for each item; with
        /// _AcceptChanges the rows come unchanged.
        /// </summary>
        public static DataTable ToDataTable<T>(this List<T> _List, bool _AcceptChanges = false)
        {
            DataTable table = new DataTable(typeof(T).Name);
            PropertyInfo[] properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && (p.GetIndexParameters().Length == 0)).ToArray();
            foreach (PropertyInfo property in properties)
            {
                table.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
            }
            foreach (T item in _List ?? new List<T>())
            {
                table.Rows.Add(properties.Select(p => p.GetValue(item) ?? DBNull.Value).ToArray());
            }
            if (_AcceptChanges)
            {
                table.AcceptChanges();
            }
            return table;
        }

        public static List<DataRow> ToList(this DataTable _Table)
        {
            return _Table.Rows.Cast<DataRow>().ToList();
        }

        public static decimal? ToDecimal(this object value, decimal? defaultValue = null)
        {
            return (decimal?)Convert(value, typeof(decimal)) ?? defaultValue;
        }

        public static DateTime? ToDateTime(this object value, DateTime? defaultValue = null)
        {
            return (DateTime?)Convert(value, typeof(DateTime)) ?? defaultValue;
        }

        public static string ToStr(this object value, string defaultValue = null)
        {
            return ((value == null) || (value == DBNull.Value)) ? defaultValue : value.ToString();
        }

        public static DateTime? ToStartOfDay(this DateTime _Date)
        {
            return _Date.Date;
        }

        public static DateTime? ToStartOfDay(DateTime? _Date)
        {
            return _Date?.Date;
        }

        /// <summary>
        /// The last second of the day, as the reports' SQL compares with 23:59:59.
        /// </summary>
        public static DateTime? ToEndOfDay(this DateTime _Date)
        {
            return _Date.Date.AddDays(1).AddSeconds(-1);
        }

        public static DateTime? ToEndOfDay(DateTime? _Date)
        {
            return _Date.HasValue ? ToEndOfDay(_Date.Value) : null;
        }

        /// <summary>
        /// The image that a value holds: an image, or an image file's bytes; otherwise the default.
        /// </summary>
        public static Image ToImage(this object _Value, Image _Default = null)
        {
            if (_Value is Image image)
            {
                return image;
            }
            if ((_Value is byte[] bytes) && (bytes.Length > 0))
            {
                try
                {
                    return Image.FromStream(new MemoryStream(bytes));
                }
                catch (ArgumentException)
                {
                    return _Default;
                }
            }
            return _Default;
        }
    }
}
