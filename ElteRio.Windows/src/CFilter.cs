#region

using System.Collections.Generic;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// One condition of a grid's filter: ColumnName compared by Operator with Values (EqualTo the
    /// first value, Between the first and the second), of the .NET type CLRDataType names.
    /// </summary>
    public class CFilter
    {
        /// <summary>
        /// The operators CDbClient.BuildWhereClause understands.
        /// </summary>
        public static class CompareOperators
        {
            public const string Between = "Between";
            public const string EqualTo = "EqualTo";
        }

        public string ObjectName { get; set; }
        public string ColumnName { get; set; }
        public string CLRDataType { get; set; }
        public enGridColumnContentType ContentType { get; set; }
        public string Operator { get; set; }
        public List<object> Values { get; set; } = new List<object>();
    }
}
