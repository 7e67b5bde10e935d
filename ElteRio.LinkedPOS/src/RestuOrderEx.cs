#region

using System.Collections.Generic;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// A new restaurant order of a source (dine-in, ...), with empty lists of lines and payments.
    /// </summary>
    public class RestuOrderEx : VMRestuOrder
    {
        public RestuOrderEx(enRestuOrderSourceType _OrderSourceType)
        {
            OrderSourceTypeIdFK = (int)_OrderSourceType;
            SoldItems = new List<VMRestuOrderItemSold>();
            PaymentInfoList = new List<VMPaymentInfo>();
        }
    }
}
