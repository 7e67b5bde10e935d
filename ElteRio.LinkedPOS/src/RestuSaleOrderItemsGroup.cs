#region

using System.Collections.Generic;
using System.Windows.Forms;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// One order line on a restaurant order grid: the row of its menu item and the rows of its
    /// modifiers below it.
    /// </summary>
    public class RestuSaleOrderItemsGroup
    {
        public VMItem Item { get; set; }
        public DataGridViewRow MainItemRow { get; set; }
        public List<DataGridViewRow> ModifierItemRows { get; } = new List<DataGridViewRow>();
    }
}
