#region

using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElteRio.Common;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS.AppContext
{
    /// <summary>
    /// The security and organisation lists: users, their roles, designations and attendance,
    /// regions and sales desks.
    /// </summary>
    public partial class CAppContext
    {
        /// <summary>
        /// The rows of T's table that match the filters, as a table for a grid.
        /// </summary>
        private enReturnCode ListTable<T>(List<CDFilter> _Filters, ref DataTable _DataSource) where T : ILinkedPOSDbEntity, new()
        {
            List<T> list = null;
            enReturnCode rc = m_DbContext.Lookup(_Filters, ref list);
            if (rc == enReturnCode.Success)
            {
                _DataSource = list.ToDataTable(true);
            }
            return rc;
        }

        private static VMUserProfile ToUserProfile(UserProfile _User)
        {
            VMUserProfile userProfile = CValueIjector.InjectFrom(new VMUserProfile(), _User);
            userProfile.UserStatusName = _User.IsActive ? CLocale.GetTextByName("ACTIVE", "Active") : CLocale.GetTextByName("INACTIVE", "Inactive");
            return userProfile;
        }

        public void GetUsersList(ref List<VMUserProfile> _UsersList, List<CDFilter> _Filters)
        {
            List<UserProfile> users = null;
            if (m_DbContext.Lookup(_Filters, ref users) == enReturnCode.Success)
            {
                _UsersList = users.Select(ToUserProfile).ToList();
            }
        }

        /// <summary>
        /// The user with the roles the user holds; null when there is no such user.
        /// </summary>
        public enReturnCode GetUserProfile(int _ProfileIdPK, ref VMUserProfile _UserProfile)
        {
            UserProfile user = null;
            List<UserProfileRoles> roles = null;
            enReturnCode rc = m_DbContext.GetFirstOrDefault(ref user, new { ProfileIdPK = _ProfileIdPK });
            if ((rc == enReturnCode.Success) && (user != null) && ((rc = m_DbContext.GetList(ref roles, new { ProfileIdFK = _ProfileIdPK })) == enReturnCode.Success))
            {
                _UserProfile = ToUserProfile(user);
                _UserProfile.RoleIdList = roles.Select(r => r.RoleIdFK).ToArray();
            }
            return rc;
        }

        /// <summary>
        /// Adds (no id) or edits a user's profile: the names and contacts, the designation and
        /// the roles. A user added here works at the current office and has no sign-in of their own.
        /// </summary>
        public enReturnCode SaveUpdateUserProfile(VMUserProfile _UserProfile)
        {
            UserProfile user = null;
            List<UserProfileRoles> roles = null;
            enReturnCode rc = m_DbContext.GetFirstOrDefault(ref user, new { ProfileIdPK = _UserProfile.ProfileIdPK });
            if ((rc != enReturnCode.Success) || ((rc = m_DbContext.GetList(ref roles, new { ProfileIdFK = _UserProfile.ProfileIdPK })) != enReturnCode.Success))
            {
                return rc;
            }
            user = user ?? new UserProfile { IsActive = true, OfficeIdFK = CurrentUser.CurrentOffice };
            user.FullName = _UserProfile.FullName;
            user.EmplymentNo = _UserProfile.EmplymentNo;
            user.Mobile = _UserProfile.Mobile;
            user.Phone = _UserProfile.Phone;
            user.Email = _UserProfile.Email;
            user.DesignationIdFK = _UserProfile.DesignationIdFK;
            if ((rc = m_DbContext.SaveUpdate(user)) != enReturnCode.Success)
            {
                return rc;
            }
            _UserProfile.ProfileIdPK = user.ProfileIdPK;

            DbEntityList entities = new DbEntityList();
            roles.ForEach(r => entities.Add(new KeyValuePair<ILinkedPOSDbEntity, enAction>(r, enAction.DELETE)));
            foreach (int role in _UserProfile.RoleIdList ?? new int[0])
            {
                entities.Add(new KeyValuePair<ILinkedPOSDbEntity, enAction>(new UserProfileRoles { ProfileIdFK = user.ProfileIdPK, RoleIdFK = role }, enAction.Update));
            }
            return m_DbContext.SaveUpdateTransaction(entities);
        }

        public enReturnCode GetUserRolesList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return ListTable<UserRoles>(_Filters, ref _DataSource);
        }

        public enReturnCode GetUserDesignationsList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return ListTable<UserDesignations>(_Filters, ref _DataSource);
        }

        public enReturnCode GetOrgRegionsList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return ListTable<OrgRegions>(_Filters, ref _DataSource);
        }

        /// <summary>
        /// The users' times in and out, each with the user's name.
        /// </summary>
        public enReturnCode GetUserTimeAndAttendanceList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            List<UserProfile> users = null;
            enReturnCode rc = ListTable<UserTimeAndAttendance>(_Filters, ref _DataSource);
            if ((rc == enReturnCode.Success) && ((rc = m_DbContext.GetList(ref users)) == enReturnCode.Success))
            {
                _DataSource.Columns.Add("FullName", typeof(string));
                foreach (DataRow row in _DataSource.Rows)
                {
                    row["FullName"] = users.FirstOrDefault(u => u.ProfileIdPK == (int)row["ProfileIdFK"])?.FullName;
                }
                _DataSource.AcceptChanges();
            }
            return rc;
        }

        public void GetClientStationsList(ref List<VMOrgOfficeSalesDesks> _ClientStations, List<CDFilter> _Filters)
        {
            List<OrgOfficeSalesDesks> desks = null;
            if (m_DbContext.Lookup(_Filters, ref desks) == enReturnCode.Success)
            {
                _ClientStations = desks.Select(d => CValueIjector.InjectFrom(new VMOrgOfficeSalesDesks(), d)).ToList();
            }
        }
    }
}
