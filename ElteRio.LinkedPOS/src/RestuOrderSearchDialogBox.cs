#region

using ElteRio.Common;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Asks for the number of a restaurant order (its invoice number); an empty number is refused.
    /// </summary>
    public class RestuOrderSearchDialogBox : SaleOrderSearchDialogBox
    {
        public RestuOrderSearchDialogBox()
            : base(CLocale.GetTextByName("RESTAURANT_ORDER", "Restaurant Order"), "ORDER_NUMBER",
                CLocale.GetTextByName("ERR_ORDER_NUMBER_EMPTY", "Enter the number of the order."))
        {
        }

        public string RestuOrderNumber
        {
            get { return SaleOrderNumber; }
        }
    }
}
