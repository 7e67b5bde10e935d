#region

using System.Data;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Asks for a supplier (one of the accounts payable) and the days of its report.
    /// </summary>
    public class SupplierStatementReportDialog : AccountStatementReportDialog
    {
        public SupplierStatementReportDialog()
            : base(CLocale.GetTextByName("SUPPLIER_REPORT", "Supplier Report"), "SUPPLIER", CLocale.GetTextByName("ERR_SELECT_SUPPLIER", "Select a supplier."))
        {
        }

        public string SupplierId { get; private set; }
        public string SupplierName { get; private set; }

        protected override enReturnCode GetAccountsList(ref DataTable _Accounts)
        {
            return CClientContext.Current.LinkedPOS.GetSupplierAccountsList(ref _Accounts, null);
        }

        protected override void SetAccount(string _AccountId, string _AccountName)
        {
            SupplierId = _AccountId;
            SupplierName = _AccountName;
        }
    }
}
