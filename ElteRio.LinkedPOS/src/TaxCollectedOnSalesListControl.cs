#region

using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The sales tax collected: the general ledger entries of
    /// the sales tax payable account, in a grid.
    /// </summary>
    public class TaxCollectedOnSalesListControl : AccountLedgerControl
    {
        public TaxCollectedOnSalesListControl() : base(POSConstants.ACCOUNT_Sales_Tax_Payable.AccountIdPK, CLocale.GetTextByName("SALES_TAX_VAT", "Sales Tax / VAT"))
        {
        }
    }
}
