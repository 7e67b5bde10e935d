#region

using System;
using System.Collections.Generic;
using System.Data;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// Accounting queries, not working yet: each stands with just what its callers use until the
    /// issue that builds the accounting reports.
    /// </summary>
    public partial class CDbContext
    {
        public DataTable GenericLookup(List<string> _AccountIds, List<CFilter> _Filters, string _LookupName, out enReturnCode _ReturnCode)
        {
            _ReturnCode = enReturnCode.Fail;
            return null;
        }

        public ulong[] AccountBalance(int _OfficeId, DateTime? _CurrentPeriodStartingFrom, DateTime? _CurrentPeriodEndingAt, DateTime? _PreviousPeriodStartingFrom, DateTime? _PreviousPeriodEndingAt, out enReturnCode _ReturnCode)
        {
            _ReturnCode = enReturnCode.Fail;
            return null;
        }

        public ulong[] DetailCashflowStatement(int _OfficeId, DateTime? _CurrentPeriodStartingFrom, DateTime? _CurrentPeriodEndingAt, DateTime? _PreviousPeriodStartingFrom, DateTime? _PreviousPeriodEndingAt, out enReturnCode _ReturnCode)
        {
            _ReturnCode = enReturnCode.Fail;
            return null;
        }
    }
}
