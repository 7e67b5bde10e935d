#region

using System;
using System.Collections.Generic;
using System.Linq;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;

#endregion

namespace ElteRio.LinkedPOS.AppContext
{
    /// <summary>
    /// The customers and the suppliers: their accounts under their sub heads
    /// (POSConstants.SUBHEAD_*), added and edited through their editor.
    /// </summary>
    public partial class CAppContext
    {
        /// <summary>
        /// Adds (no id) or edits (the id of an account of the sub head) a customer's or a
        /// supplier's account: its number and its name. A new account follows the import's rules
        /// (ImportAccount). An edited one keeps its code; the name is needed, the number may be no
        /// other account's of the sub head, and an account left without a number takes its code as
        /// its number.
        /// </summary>
        public enReturnCode SaveUpdateAccount(int _SubHeadIdPK, string _AccountIdPK, string _AccountNumber, string _AccountName)
        {
            if (string.IsNullOrEmpty(_AccountIdPK))
            {
                return ImportAccount(_SubHeadIdPK, _AccountNumber, _AccountName);
            }
            if (string.IsNullOrWhiteSpace(_AccountName))
            {
                return enReturnCode.ArgumentNull;
            }
            List<Accounts> accounts = null;
            enReturnCode rc = m_DbContext.GetList(ref accounts, new { SubHeadIdFK = _SubHeadIdPK });
            if (rc != enReturnCode.Success)
            {
                return rc;
            }
            Accounts account = accounts.FirstOrDefault(a => a.AccountIdPK == _AccountIdPK);
            if (account == null)
            {
                return enReturnCode.InvalidArgument;
            }
            string accountNumber = (_AccountNumber ?? "").Trim();
            if ((accountNumber.Length > 0) && accounts.Any(a => (a != account) && string.Equals(a.AccountNumber, accountNumber, StringComparison.OrdinalIgnoreCase)))
            {
                return enReturnCode.ERR_ACCOUNT_NUMBER_EXISTS;
            }
            account.AccountNumber = (accountNumber.Length > 0) ? accountNumber : account.AccountCode;
            account.AccountName = _AccountName.Trim();
            return m_DbContext.SaveUpdate(account);
        }
    }
}
