#region

using System.Windows.Forms;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.Windows
{
    /// <summary>
    /// A column of a GridViewSimple: the DataTable column it shows (DataPropertyName), its header
    /// text id (DisplayName), place, width, format and what the user may do with it.
    /// </summary>
    public class CGridColumn
    {
        public string DataPropertyName { get; set; } = "";
        public string DisplayName { get; set; } = "";
        public int DisplayOrder { get; set; }
        public bool Visible { get; set; } = true;
        public int Width { get; set; } = 100;
        public enColumnWidthStyle WidthStyle { get; set; } = enColumnWidthStyle.Fixed;
        public enGridColumnContentType ContentType { get; set; } = enGridColumnContentType.Text;
        public HorizontalAlignment ContentAlign { get; set; } = HorizontalAlignment.Left;

        /// <summary>
        /// The .NET format string of the values; empty for the content type's own.
        /// </summary>
        public string DisplayFormat { get; set; } = "";

        /// <summary>
        /// A DataColumn expression that computes the column when the table lacks it.
        /// </summary>
        public string Expression { get; set; } = "";

        public bool ReadOnly { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowSorting { get; set; } = true;

        /// <summary>
        /// The total shown under the grid for this column.
        /// </summary>
        public enAggregateType _AggregateType { get; set; } = enAggregateType.None;

        public int _DecimalPlaces { get; set; }
        public decimal _Increment { get; set; } = 1;
        public decimal _MaximumValue { get; set; } = int.MaxValue;
        public decimal _MinimumValue { get; set; }
    }
}
