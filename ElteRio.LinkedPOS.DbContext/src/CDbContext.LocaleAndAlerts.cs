#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElteRio.Common;
using ElteRio.DbClient;
using ElteRio.LinkedPOS.Exceptions;
using Npgsql;

#endregion

namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// The tools' data: the languages' texts, and the stock and the stays that the alerts watch.
    /// </summary>
    public partial class CDbContext
    {
        /// <summary>
        /// The languages that the locale table holds texts for.
        /// </summary>
        public enReturnCode GetLocaleLanguages(out List<string> _Languages)
        {
            _Languages = new List<string>();
            try
            {
                using (CDbClient dbc = new CDbClient(PrimaryDbSettings))
                {
                    _Languages = dbc.Query("SELECT DISTINCT LanguageISO FROM Locale ORDER BY LanguageISO").Rows.Cast<DataRow>().Select(r => Convert.ToString(r[0])).ToList();
                }
                return enReturnCode.Success;
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
        }

        /// <summary>
        /// Saves the texts of the rows that were added or changed, in one transaction.
        /// </summary>
        public enReturnCode SaveLocaleTexts(string _LanguageISO, DataTable _LocaleTable)
        {
            try
            {
                using (CDbClient dbc = new CDbClient(PrimaryDbSettings))
                {
                    dbc.BeginTransaction();
                    foreach (DataRow row in _LocaleTable.Rows.Cast<DataRow>().Where(r => (r.RowState == DataRowState.Added) || (r.RowState == DataRowState.Modified)))
                    {
                        dbc.Execute("INSERT INTO Locale (LanguageISO, TextId, LocaleText) VALUES (@LanguageISO, @TextId, @LocaleText) ON CONFLICT (LanguageISO, TextId) DO UPDATE SET LocaleText = @LocaleText",
                                    new[] { new NpgsqlParameter("@LanguageISO", _LanguageISO), new NpgsqlParameter("@TextId", Convert.ToString(row["TextId"])), new NpgsqlParameter("@LocaleText", Convert.ToString(row["LocaleText"])) });
                    }
                    dbc.Commit();
                }
                return enReturnCode.Success;
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
        }

        /// <summary>
        /// The office's items whose stock has come down to their re-order level or below.
        /// </summary>
        public enReturnCode GetItemsAtReorderLevel(int _OfficeId, out DataTable _Items)
        {
            _Items = null;
            try
            {
                using (CDbClient dbc = new CDbClient(PrimaryDbSettings))
                {
                    _Items = dbc.Query(@"SELECT i.ItemCode, i.ItemName, i.ReOrderLevel, COALESCE(SUM(s.StockAvailable), 0) AS StockAvailable
                        FROM Items i LEFT JOIN ItemStock s ON s.ItemIdFK = i.ItemIdPK AND s.OfficeIdFK = @OfficeId
                        WHERE i.ReOrderLevel > 0
                        GROUP BY i.ItemIdPK, i.ItemCode, i.ItemName, i.ReOrderLevel
                        HAVING COALESCE(SUM(s.StockAvailable), 0) <= i.ReOrderLevel
                        ORDER BY i.ItemName", new[] { new NpgsqlParameter("@OfficeId", _OfficeId) });
                }
                return enReturnCode.Success;
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
        }

        /// <summary>
        /// The office's batches in stock that expire within their item's expiry check days of
        /// the day given, or have expired.
        /// </summary>
        public enReturnCode GetItemsNearExpiry(int _OfficeId, DateTime _Today, out DataTable _Items)
        {
            _Items = null;
            try
            {
                using (CDbClient dbc = new CDbClient(PrimaryDbSettings))
                {
                    _Items = dbc.Query(@"SELECT i.ItemCode, i.ItemName, s.ExpiryDate, s.StockAvailable
                        FROM ItemStock s JOIN Items i ON i.ItemIdPK = s.ItemIdFK
                        WHERE s.OfficeIdFK = @OfficeId AND s.StockAvailable > 0 AND s.ExpiryDate IS NOT NULL
                          AND s.ExpiryDate <= @Today + make_interval(days => COALESCE(i.ExpiryCheckDays, 0))
                        ORDER BY s.ExpiryDate", new[] { new NpgsqlParameter("@OfficeId", _OfficeId), new NpgsqlParameter("@Today", _Today.Date) });
                }
                return enReturnCode.Success;
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
        }

        /// <summary>
        /// The office's stays, still checked in (status 1), whose check-out day has come.
        /// </summary>
        public enReturnCode GetStaysDueToCheckOut(int _OfficeId, DateTime _Today, out DataTable _Stays)
        {
            _Stays = null;
            try
            {
                using (CDbClient dbc = new CDbClient(PrimaryDbSettings))
                {
                    _Stays = dbc.Query(@"SELECT InvoiceNumber, GuestName, CheckOutDate FROM PropertyReservations
                        WHERE OfficeIdFK = @OfficeId AND PropertyReservationStatusIdFK = 1 AND CheckOutDate < @Tomorrow
                        ORDER BY CheckOutDate", new[] { new NpgsqlParameter("@OfficeId", _OfficeId), new NpgsqlParameter("@Tomorrow", _Today.Date.AddDays(1)) });
                }
                return enReturnCode.Success;
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
        }
    }
}
