#region

using System;
using System.Globalization;

#endregion

namespace ElteRio.Common
{
    /// <summary>
    /// The program's clock.
    /// </summary>
    public static class CDT
    {
        public static DateTime GetCurrentDateTime()
        {
            return DateTime.Now;
        }
        /// <summary>
        /// The hour of a time of day such as "14:30" or "2:30 PM"; 0 when there is none.
        /// </summary>
        public static int ParseTime(string _Time)
        {
            return DateTime.TryParse(_Time, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime time) ? time.Hour : 0;
        }
    }
}
