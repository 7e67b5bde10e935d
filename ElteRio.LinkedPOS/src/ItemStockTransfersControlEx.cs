#region

using System.Collections.Generic;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The stock every office sent to the others, in a grid; Post posts the chosen transfer to the ledger.
    /// </summary>
    public class ItemStockTransfersControlEx : ItemStockTransfersControl
    {
        protected override List<int> Offices
        {
            get { return null; }
        }
    }
}
