#region

using System.Collections.Generic;

#endregion

namespace ElteRio.DbClient
{
    /// <summary>
    /// A filter as the database client takes it: its values already of the column's type.
    /// </summary>
    public class CDbFilter
    {
        public string FieldName { get; set; }
        public string Operator { get; set; }
        public List<object> Values { get; } = new List<object>();
    }
}
