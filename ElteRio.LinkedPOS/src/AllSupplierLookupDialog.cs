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
    /// Picks a supplier's account.
    /// </summary>
    public class AllSupplierLookupDialog : AccountLookupDialog
    {
        public AllSupplierLookupDialog() : base(CLocale.GetTextByName("SUPPLIERS", "Suppliers"))
        {
        }

        protected override enReturnCode GetAccountsList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return CClientContext.Current.LinkedPOS.GetSupplierAccountsList(ref _DataSource, _Filters);
        }
    }
}
