#region

using System;
using System.Collections.Generic;
using System.Linq;
using ElteRio.Common;
using ElteRio.DbClient;

#endregion

namespace ElteRio.LinkedPOS.DbContext
{
    public static class CDbContextUtility
    {
        /// <summary>
        /// The filters as the database client takes them, each value converted to the type that
        /// the filter's CLRDataType names.
        /// </summary>
        public static List<CDbFilter> ToDbFilter(List<CDFilter> filters)
        {
            return filters.Select(filter =>
            {
                Type type = Type.GetType(filter.CLRDataType, true);
                CDbFilter dbFilter = new CDbFilter { FieldName = filter.FieldName, Operator = filter.Operator };
                dbFilter.Values.AddRange(filter.Values.Select(value => CValueIjector.ChangeType(value, type)));
                return dbFilter;
            }).ToList();
        }

        public static List<CDbFilter> ToDbFilter(CDFilter filter)
        {
            return ToDbFilter(new List<CDFilter> { filter });
        }
    }
}
