#region

using System;
using System.Data;
using System.Reflection;

#endregion

namespace ElteRio.Common
{
    /// <summary>
    /// Copies values between objects and data rows by name (letter case aside), converting each to
    /// the target's type; a name the target lacks is passed over.
    /// </summary>
    public static class CValueIjector
    {
        public static T InjectFrom<T>(this T target, object source)
        {
            if (source is DataRow row)
            {
                foreach (DataColumn column in row.Table.Columns)
                {
                    SetProperty(target, column.ColumnName, row[column]);
                }
            }
            else if (source != null)
            {
                foreach (PropertyInfo property in source.GetType().GetProperties())
                {
                    if (property.CanRead && (property.GetIndexParameters().Length == 0))
                    {
                        SetProperty(target, property.Name, property.GetValue(source));
                    }
                }
            }
            return target;
        }

        /// <summary>
        /// A new T with the row's values.
        /// </summary>
        public static T Inject<T>(this DataRow source) where T : new()
        {
            return InjectFrom(new T(), source);
        }

        public static DataRow InjectFrom(this DataRow target, DataRow source)
        {
            foreach (DataColumn column in source.Table.Columns)
            {
                if (target.Table.Columns.Contains(column.ColumnName))
                {
                    target[column.ColumnName] = source[column];
                }
            }
            return target;
        }

        private static void SetProperty(object target, string name, object value)
        {
            PropertyInfo property = target.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if ((property == null) || !property.CanWrite)
            {
                return;
            }
            property.SetValue(target, ChangeType(value, property.PropertyType));
        }

        public static object ChangeType(object value, Type type)
        {
            Type underlying = Nullable.GetUnderlyingType(type);
            if ((value == null) || (value == DBNull.Value))
            {
                return (!type.IsValueType || (underlying != null)) ? null : Activator.CreateInstance(type);
            }
            type = underlying ?? type;
            if (type.IsInstanceOfType(value))
            {
                return value;
            }
            if (type.IsEnum)
            {
                return Enum.ToObject(type, Convert.ChangeType(value, Enum.GetUnderlyingType(type)));
            }
            return Convert.ChangeType(value, type);
        }
    }
}
