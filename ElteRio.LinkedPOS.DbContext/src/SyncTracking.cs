#region

using System;

#endregion

namespace ElteRio.LinkedPOS.DbContext
{
    public class SyncTracking : ILinkedPOSDbEntity
    {
        public string SyncTrackingIdPK { get; set; }
        public int EntityState { get; set; }
        public int SyncEntityId { get; set; }
        public int SyncFlag { get; set; }
        public string RECID1NVARCHAR50 { get; set; }
        public string RECID2NVARCHAR50 { get; set; }
        public string RECID3NVARCHAR50 { get; set; }
        public string RECID1NVARCHAR255 { get; set; }
        public int RECID1INT { get; set; }
        public int OfficeIdFK { get; set; }
        public DateTime CREATEDON { get; set; }
        public long TICKCOUNT { get; set; }
    }
}
