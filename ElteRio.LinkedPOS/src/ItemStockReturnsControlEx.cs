#region

using System.Collections.Generic;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The stock every office returned, in a grid.
    /// </summary>
    public class ItemStockReturnsControlEx : ItemStockReturnsControl
    {
        protected override List<int> Offices
        {
            get { return null; }
        }
    }
}
