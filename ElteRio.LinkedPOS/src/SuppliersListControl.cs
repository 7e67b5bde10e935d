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
    /// The suppliers' accounts, in a grid.
    /// </summary>
    public class SuppliersListControl : AccountsListControl
    {
        public SuppliersListControl() : base(CLocale.GetTextByName("SUPPLIERS", "Suppliers"))
        {
        }

        protected override enReturnCode GetAccountsList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return CClientContext.Current.LinkedPOS.GetSupplierAccountsList(ref _DataSource, _Filters);
        }
    }
}
