#region

using System.Collections.Generic;

#endregion

namespace ElteRio.Common
{
    /// <summary>
    /// One condition of a list or report: FieldName compared by Operator ("EqualTo" with the
    /// first value, "Between" the first and second) to Values of the type CLRDataType names.
    /// </summary>
    public class CDFilter
    {
        public string FieldName { get; set; }
        public enContentType ContentType { get; set; }
        public string CLRDataType { get; set; }
        public string Operator { get; set; }
        public List<object> Values { get; } = new List<object>();
    }
}
