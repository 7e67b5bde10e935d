namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The general ledger entries of a supplier's account, in a grid.
    /// </summary>
    public class SupplierLedgerControl : AccountLedgerControl
    {
        private string m_SupplierName;

        public string SupplierAccountPK
        {
            get => AccountIdPK;
            set => AccountIdPK = value;
        }

        public string SupplierAccountNumber { get; set; }

        /// <summary>
        /// The supplier's name, which heads the list.
        /// </summary>
        public string SupplierName
        {
            get => m_SupplierName;
            set
            {
                m_SupplierName = value;
                HeadingText = value;
            }
        }
    }
}
