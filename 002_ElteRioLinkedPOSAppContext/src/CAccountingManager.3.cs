#region

using System.Collections.Generic;
using ElteRio.DbClient;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS.AppContext
{
    public sealed partial class CAccountingManager
    {
        /// <summary>
        /// The next number of the database's sequence: unique across every terminal on it.
        /// </summary>
        private static long NextValue(string sequence)
        {
            using (CDbClient dbc = new CDbClient(CDbContext.PrimaryDbSettings))
            {
                return (long)dbc.ExecuteScalar(string.Format("SELECT nextval('{0}')", sequence));
            }
        }

        /// <summary>
        /// The number shared by all entries of one transaction.
        /// </summary>
        public static long NextTransactionNumber => NextValue("TransactionNumbers");

        /// <summary>
        /// The number of one ledger entry.
        /// </summary>
        public static long NextEntrySequenceNumber => NextValue("EntrySequenceNumbers");

        /// <summary>
        /// The account a payment mode's money goes to.
        /// </summary>
        public static readonly Dictionary<enPaymentMode, string> AccountTypeMap = new Dictionary<enPaymentMode, string>
        {
            { enPaymentMode.Cash, POSConstants.ACCOUNT_Cash.AccountIdPK }
        };
    }
}
