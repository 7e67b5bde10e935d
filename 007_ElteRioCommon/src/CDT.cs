#region

using System;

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
    }
}
