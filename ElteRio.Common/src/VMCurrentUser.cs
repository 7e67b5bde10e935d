#region

using System.Collections.Generic;

#endregion

namespace ElteRio.Common
{
    /// <summary>
    /// The signed-in user, and the office and sales desk the user works at.
    /// </summary>
    public class VMCurrentUser
    {
        public int UserId { get; set; }
        public string LoginId { get; set; }
        public string FullName { get; set; }
        public bool IsSystemAdmin { get; set; }
        public int CurrentOffice { get; set; }
        public string CurrentOfficeCode { get; set; }
        public string CurrentOfficeName { get; set; }
        public int CurrentSaleDesk { get; set; }
        public List<int> Offices { get; } = new List<int>();
        public string CurrentSaleDeskName { get; set; }
        public bool IsAuthenticated { get; set; }
    }
}
