#region

using ElteRio.Common;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The tax withheld from salaries and wages: the general ledger entries of
    /// the salaries and wages tax payable account, in a grid.
    /// </summary>
    public class TaxCollectedOnSalariesAndWagesListControl : AccountLedgerControl
    {
        public TaxCollectedOnSalariesAndWagesListControl() : base(POSConstants.ACCOUNT_Salaries_And_Wages_Tax_Payable.AccountIdPK, CLocale.GetTextByName("SALARIES_AND_WAGES", "Salaries And Wages"))
        {
        }
    }
}
