namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// The general ledger entries of a customer's account, in a grid.
    /// </summary>
    public class CustomerLedgerControl : AccountLedgerControl
    {
        private string m_CustomerName;

        public string CustomerAccountPK
        {
            get => AccountIdPK;
            set => AccountIdPK = value;
        }

        public string CustomerAccountNumber { get; set; }

        /// <summary>
        /// The customer's name, which heads the list.
        /// </summary>
        public string CustomerName
        {
            get => m_CustomerName;
            set
            {
                m_CustomerName = value;
                HeadingText = value;
            }
        }
    }
}
