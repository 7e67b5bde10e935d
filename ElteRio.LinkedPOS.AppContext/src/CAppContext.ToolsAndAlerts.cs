#region

using System;
using System.Collections.Generic;
using System.Data;
using ElteRio.Common;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS.AppContext
{
    /// <summary>
    /// The tools: this computer's sales desk, the languages' texts and what the alerts watch
    /// (stock at its re-order level, batches near expiry, stays due to check out).
    /// </summary>
    public partial class CAppContext
    {
        /// <summary>
        /// Saves the sales desk with the computer that it is set up on.
        /// </summary>
        public enReturnCode SaveClientStation(VMOrgOfficeSalesDesks _SalesDesk)
        {
            OrgOfficeSalesDesks desk = null;
            enReturnCode rc = m_DbContext.GetFirstOrDefault(ref desk, new { SalesDeskIdPK = _SalesDesk.SalesDeskIdPK });
            if (rc != enReturnCode.Success)
            {
                return rc;
            }
            if (desk == null)
            {
                return enReturnCode.InvalidArgument;
            }
            desk.SystemName = _SalesDesk.SystemName;
            desk.ProcessorID = _SalesDesk.ProcessorID;
            desk.MacAddress = _SalesDesk.MacAddress;
            return m_DbContext.SaveUpdate(desk);
        }

        public enReturnCode GetLocaleLanguages(out List<string> _Languages)
        {
            return m_DbContext.GetLocaleLanguages(out _Languages);
        }

        /// <summary>
        /// Saves the added and changed texts of the language; the texts in use change with them
        /// when it is the language spoken.
        /// </summary>
        public enReturnCode SaveLocaleTexts(string _LanguageISO, DataTable _LocaleTable)
        {
            string languageISO = (_LanguageISO ?? "EN").ToUpperInvariant();
            enReturnCode rc = m_DbContext.SaveLocaleTexts(languageISO, _LocaleTable);
            if ((rc == enReturnCode.Success) && (string.Compare(languageISO, CurrentLanguage.LanguageISO2, true) == 0))
            {
                DataTable texts = null;
                if (GetLocaleDataTable(languageISO, ref texts) == enReturnCode.Success)
                {
                    CLocale.LocaleSource = texts;
                }
            }
            return rc;
        }

        public enReturnCode GetItemsAtReorderLevel(int _OfficeId, out DataTable _Items)
        {
            return m_DbContext.GetItemsAtReorderLevel(_OfficeId, out _Items);
        }

        public enReturnCode GetItemsNearExpiry(int _OfficeId, DateTime _Today, out DataTable _Items)
        {
            return m_DbContext.GetItemsNearExpiry(_OfficeId, _Today, out _Items);
        }

        public enReturnCode GetStaysDueToCheckOut(int _OfficeId, DateTime _Today, out DataTable _Stays)
        {
            return m_DbContext.GetStaysDueToCheckOut(_OfficeId, _Today, out _Stays);
        }
    }
}
