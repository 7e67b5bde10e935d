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
    /// The customers' accounts, in a grid; a user who may add customers adds and edits them here.
    /// </summary>
    public class CustomersListControl : AccountsListControl
    {
        public CustomersListControl() : base(POSConstants.SUBHEAD_ACCOUNTS_RECEIVABLE, (ushort)enPermissionModule.Customers_Add, CLocale.GetTextByName("CUSTOMERS", "Customers"))
        {
        }

        protected override enReturnCode GetAccountsList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return CClientContext.Current.LinkedPOS.GetCustomerAccountsList(ref _DataSource, _Filters);
        }
    }
}
