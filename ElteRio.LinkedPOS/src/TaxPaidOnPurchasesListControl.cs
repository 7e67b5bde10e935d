#region

using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The tax paid on purchases: the general ledger entries of
    /// the sales tax receivable account, in a grid.
    /// </summary>
    public class TaxPaidOnPurchasesListControl : AccountLedgerControl
    {
        public TaxPaidOnPurchasesListControl() : base(POSConstants.ACCOUNT_Sales_Tax_Receivable.AccountIdPK, CLocale.GetTextByName("TAX_PAID_ON_PURCHASES", "Tax Paid On Purchases"))
        {
        }
    }
}
