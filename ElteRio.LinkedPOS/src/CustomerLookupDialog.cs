#region

using System.Collections.Generic;
using System.Data;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Picks a customer's account.
    /// </summary>
    public class CustomerLookupDialog : AccountLookupDialog
    {
        public CustomerLookupDialog() : base(CLocale.GetTextByName("CUSTOMERS", "Customers"))
        {
        }

        protected override enReturnCode GetAccountsList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return CClientContext.Current.LinkedPOS.GetCustomerAccountsList(ref _DataSource, _Filters);
        }
    }
}
