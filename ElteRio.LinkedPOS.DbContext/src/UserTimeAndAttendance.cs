using System;

namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// A user's time in and, once the user leaves, time out.
    /// </summary>
    public class UserTimeAndAttendance : ILinkedPOSDbEntity
    {
        public int AttendanceIdPK { get; set; }
        public int ProfileIdFK { get; set; }
        public DateTime TimeIn { get; set; }
        public DateTime? TimeOut { get; set; }
    }
}
