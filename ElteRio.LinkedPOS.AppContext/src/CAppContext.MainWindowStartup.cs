#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ElteRio.Common;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS.AppContext
{
    /// <summary>
    /// What the main windows ask at start and in the background: the database backup, the sales
    /// desk, the register's day and the owner's first investment.
    /// </summary>
    public partial class CAppContext
    {
        public event Action<enReturnCode> OnDatabaseBackupCompleted;
        public event Action<string, int> OnDatabaseBackupProgress;
        public event Action<string, string, int, int> OnTableBackupProgress;

        /// <summary>
        /// Writes every table to a new folder, named after the time, in the BackupDirectory of
        /// the properties (the Backups folder beside the program when none is set).
        /// OnDatabaseBackupCompleted is raised on every way out.
        /// </summary>
        public void CreateDatabaseBackup(Hashtable _Properties)
        {
            enReturnCode rc = enReturnCode.Fail;
            try
            {
                string directory = _Properties["BackupDirectory"] as string;
                if (string.IsNullOrWhiteSpace(directory))
                {
                    directory = Path.Combine(CUtility.ApplicationDirectory.FullName, "Backups");
                }
                directory = Path.Combine(directory, "LinkedPOS-" + CDT.GetCurrentDateTime().ToString("yyyyMMdd-HHmmss"));
                OnDatabaseBackupProgress?.Invoke("INFO_BACKUP_STARTED", 0);
                rc = m_DbContext.BackupTables(directory, (table, rows, percent) => OnTableBackupProgress?.Invoke("INFO_BACKUP_TABLE", table, rows, percent));
            }
            finally
            {
                OnDatabaseBackupCompleted?.Invoke(rc);
            }
        }

        public enReturnCode GetClientStation(int _SalesDeskId, out VMOrgOfficeSalesDesks _SalesDesk)
        {
            OrgOfficeSalesDesks desk = null;
            enReturnCode rc = m_DbContext.GetFirstOrDefault(ref desk, new { SalesDeskIdPK = _SalesDeskId });
            _SalesDesk = (desk == null) ? null : CValueIjector.InjectFrom(new VMOrgOfficeSalesDesks(), desk);
            return rc;
        }

        /// <summary>
        /// The register's start-of-day entry of that id; null when there is none.
        /// </summary>
        public enReturnCode GetRegisterStartOfDayEntry(string _StartEndOfDayId, out VMAccountingStartOfDay _AccStartOfDayEntry)
        {
            AccountingStartEndOfDay entry = null;
            enReturnCode rc = m_DbContext.GetFirstOrDefault(ref entry, new { StartEndOfDayIdPK = _StartEndOfDayId ?? "" });
            _AccStartOfDayEntry = (entry == null) ? null : new VMAccountingStartOfDay { StartEndOfDayId = entry.StartEndOfDayIdPK, EndedOn = entry.EndedOn };
            return rc;
        }

        /// <summary>
        /// The user's days at the sales desk that were started and never ended, other than the
        /// one given.
        /// </summary>
        public enReturnCode GetCurrentUserPendingEndOfDayEntry(string _StartEndOfDayId, int _UserId, int _CurrentSaleDesk, out List<VMAccountingEndOfDay> _PendingList)
        {
            List<AccountingStartEndOfDay> entries = null;
            enReturnCode rc = m_DbContext.GetList(ref entries, new { StartedByUserId = _UserId, SalesDeskIdFK = _CurrentSaleDesk });
            _PendingList = (entries ?? new List<AccountingStartEndOfDay>())
                .Where(e => !e.EndedOn.HasValue && (e.StartEndOfDayIdPK != _StartEndOfDayId))
                .Select(e => new VMAccountingEndOfDay { StartEndOfDayId = e.StartEndOfDayIdPK, OfficeIdFK = e.OfficeIdFK, SalesDeskIdFK = e.SalesDeskIdFK, StartedByUserId = e.StartedByUserId, StartedOn = e.StartedOn, StartingCash = e.StartingCash })
                .ToList();
            return rc;
        }

        /// <summary>
        /// Posts the owner's investment: cash is debited and the account it came from (the
        /// owners' capital) credited by SettledAmount.
        /// </summary>
        public enReturnCode SaveOwnerInvestment(List<int> _Offices, VMPaymentInfo _PaymentInfo)
        {
            DbEntityList entities = new DbEntityList();
            CAccountingManager.CreatePaymentEntries(_PaymentInfo, POSConstants.ACCOUNT_Cash.AccountIdPK, _PaymentInfo.PaidToOrReceiptFromId, CLocale.GetTextByName("OWNER_INVESTMENT", "Owner Investment"), CurrentUser, entities);
            return m_DbContext.SaveUpdateTransaction(entities);
        }
    }
}
