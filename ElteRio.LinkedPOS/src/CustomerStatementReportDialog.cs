#region

using System.Data;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Asks for a customer (one of the accounts receivable) and the days of its report.
    /// </summary>
    public class CustomerStatementReportDialog : AccountStatementReportDialog
    {
        public CustomerStatementReportDialog()
            : base(CLocale.GetTextByName("CUSTOMER_REPORT", "Customer Report"), "CUSTOMER", CLocale.GetTextByName("ERR_SELECT_CUSTOMER", "Select a customer."))
        {
        }

        public string CustomerId { get; private set; }
        public string CustomerName { get; private set; }

        protected override enReturnCode GetAccountsList(ref DataTable _Accounts)
        {
            return CClientContext.Current.LinkedPOS.GetCustomerAccountsList(ref _Accounts, null);
        }

        protected override void SetAccount(string _AccountId, string _AccountName)
        {
            CustomerId = _AccountId;
            CustomerName = _AccountName;
        }
    }
}
