#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using ElteRio.Common;
using ElteRio.DbClient;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using Npgsql;

#endregion

namespace ElteRio.LinkedPOS.AppContext
{
    /// <summary>
    /// The start: settings, the audit trail, the language, the edition and client mode, and the
    /// users' sign-in.
    /// </summary>
    public partial class CAppContext
    {
        public enEdition Edition { get; private set; }
        public enClientMode ClientMode { get; private set; }

        public void SetEdition(enEdition _Edition)
        {
            Edition = _Edition;
        }

        public void SetClientMode(enClientMode _ClientMode)
        {
            ClientMode = _ClientMode;
        }

        #region Settings and audit

        /// <summary>
        /// The setting of that name, for this office when it has its own; _Settings stays as it
        /// was when there is none.
        /// </summary>
        public enReturnCode GetSettings(string _SettingName, ref VMSettings _Settings)
        {
            List<Settings> list = null;
            enReturnCode rc = m_DbContext.GetList(ref list, new { SettingName = _SettingName });
            Settings setting = list?.OrderBy(s => (s.OfficeIdFK == CAppConfig.OfficeId) ? 0 : 1).FirstOrDefault();
            if (setting != null)
            {
                _Settings = CValueIjector.InjectFrom(new VMSettings(), setting);
            }
            return rc;
        }

        /// <summary>
        /// Saves the setting for each office named, replacing what each had.
        /// </summary>
        public enReturnCode SaveUpdateSetting(VMSettings _Settings, List<int> _OfficeIds)
        {
            List<Settings> existing = null;
            enReturnCode rc = m_DbContext.GetList(ref existing, new { SettingName = _Settings.SettingName });
            if (rc != enReturnCode.Success)
            {
                return rc;
            }
            DbEntityList dbEntityList = new DbEntityList();
            foreach (int officeId in _OfficeIds)
            {
                Settings setting = CValueIjector.InjectFrom(new Settings(), _Settings);
                setting.OfficeIdFK = officeId;
                setting.SettingIdPK = existing.FirstOrDefault(s => s.OfficeIdFK == officeId)?.SettingIdPK;
                dbEntityList.Update(setting);
            }
            return m_DbContext.SaveUpdateTransaction(dbEntityList);
        }

        public enReturnCode AddAuditEntry(VMAuditEntry _AuditEntry)
        {
            AuditTrail entry = CValueIjector.InjectFrom(new AuditTrail(), _AuditEntry);
            entry.AuditIdPK = null;
            return m_DbContext.SaveUpdate(entry);
        }

        #endregion

        #region Language

        /// <summary>
        /// Speaks the language from now on, and fills the cache's lists in it.
        /// </summary>
        public enReturnCode SetLanguage(string _LanguageISO)
        {
            string languageISO2 = (_LanguageISO ?? "EN").ToUpperInvariant();
            CurrentLanguage.LanguageISO2 = languageISO2;
            m_RequestContext.LanguageISO2 = languageISO2;
            CLocale.LanguageISO = languageISO2;
            CAppCache.INSTANCE.RefreshAllCaches(languageISO2);
            return enReturnCode.Success;
        }

        /// <summary>
        /// The language's texts: a TextId and its LocaleText a row.
        /// </summary>
        public enReturnCode GetLocaleDataTable(string _LanguageISO, ref DataTable _LocaleTable)
        {
            try
            {
                using (CDbClient dbc = new CDbClient(CDbContext.PrimaryDbSettings))
                {
                    _LocaleTable = dbc.Query("SELECT TextId, LocaleText FROM Locale WHERE LanguageISO = @LanguageISO",
                                             new[] { new NpgsqlParameter("@LanguageISO", (_LanguageISO ?? "EN").ToUpperInvariant()) });
                }
                return enReturnCode.Success;
            }
            catch (Exception ex)
            {
                return m_DbContext.HandleException(ex);
            }
        }

        #endregion

        #region Users and sign-in

        private static string PasswordHash(string _LoginId, string _Password)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(_LoginId.ToLowerInvariant() + ":" + _Password));
                return BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant();
            }
        }

        private UserProfile FindUser(Func<UserProfile, bool> _Match)
        {
            List<UserProfile> users = null;
            m_DbContext.GetList(ref users);
            return users?.FirstOrDefault(_Match);
        }

        /// <summary>
        /// The user as signed in: refused when unknown, not active or locked out.
        /// </summary>
        private static enReturnCode SignInAs(UserProfile _User, out VMCurrentUser _CurrentUser)
        {
            _CurrentUser = null;
            if (_User == null)
            {
                return enReturnCode.LPS_UserNotFound;
            }
            if (!_User.IsActive)
            {
                return enReturnCode.LPS_UserNotActive;
            }
            if (_User.IsLockedOut)
            {
                return enReturnCode.LPS_UserLockedOut;
            }
            _CurrentUser = new VMCurrentUser
            {
                UserId = _User.ProfileIdPK,
                LoginId = _User.UserName,
                FullName = _User.FullName,
                IsSystemAdmin = _User.IsSystemAdmin,
                CurrentOffice = _User.OfficeIdFK
            };
            _CurrentUser.Offices.Add(_User.OfficeIdFK);
            return enReturnCode.OK;
        }

        /// <summary>
        /// Signs in by user name and password. The Express edition's automatic sign-in
        /// (LoginAsExpress) runs without security and takes no password.
        /// </summary>
        public enReturnCode AuthenticateUser(string _LoginId, string _Password, CAuthProperties _AuthProperties, out VMCurrentUser _CurrentUser)
        {
            UserProfile user = FindUser(u => string.Equals(u.UserName, _LoginId, StringComparison.OrdinalIgnoreCase));
            enReturnCode rc = SignInAs(user, out _CurrentUser);
            if ((rc == enReturnCode.OK) && !_AuthProperties.LoginAsExpress && (user.Password != PasswordHash(user.UserName, _Password ?? "")))
            {
                _CurrentUser = null;
                rc = enReturnCode.LPS_InvalidPassword;
            }
            return rc;
        }

        /// <summary>
        /// Signs in the user a fingerprint, a face or the online sign-in has identified.
        /// </summary>
        public enReturnCode AuthenticateUser(int _UserId, CAuthProperties _AuthProperties, out VMCurrentUser _CurrentUser)
        {
            return SignInAs(FindUser(u => u.ProfileIdPK == _UserId), out _CurrentUser);
        }

        public enReturnCode AuthenticateUserByMagneticCardInfo(string _CardInfo, CAuthProperties _AuthProperties, out VMCurrentUser _CurrentUser)
        {
            return SignInAs(FindUser(u => !string.IsNullOrEmpty(u.MagneticCardInfo) && (u.MagneticCardInfo == _CardInfo)), out _CurrentUser);
        }

        public enReturnCode AuthenticateUserByPinCode(string _PinCode, CAuthProperties _AuthProperties, out VMCurrentUser _CurrentUser)
        {
            return SignInAs(FindUser(u => !string.IsNullOrEmpty(u.PinCode) && (u.PinCode == _PinCode)), out _CurrentUser);
        }

        public void SetAutnenticatedUser(VMCurrentUser _CurrentUser)
        {
            CurrentUser = _CurrentUser;
        }

        /// <summary>
        /// Whether the Admin still has to replace the password the program was installed with.
        /// </summary>
        public enReturnCode IsPasswordChangeRequired(out bool _Required)
        {
            UserProfile admin = FindUser(u => u.ProfileIdPK == POSConstants.DefaultUserProfile.ProfileIdPK);
            _Required = admin?.PasswordChangeRequired ?? false;
            return enReturnCode.Success;
        }

        public enReturnCode ChangePassword(string _LoginId, string _NewPassword)
        {
            UserProfile user = FindUser(u => string.Equals(u.UserName, _LoginId, StringComparison.OrdinalIgnoreCase));
            if (user == null)
            {
                return enReturnCode.LPS_UserNotFound;
            }
            user.Password = PasswordHash(user.UserName, _NewPassword);
            user.PasswordChangeRequired = false;
            return m_DbContext.SaveUpdate(user);
        }

        public enReturnCode GetUsersFingerPrintTemplates(out Dictionary<string, byte[]> _Templates)
        {
            List<UserProfile> users = null;
            enReturnCode rc = m_DbContext.GetList(ref users);
            _Templates = (users ?? new List<UserProfile>()).Where(u => u.FingerPrintTemplate != null).ToDictionary(u => u.ProfileIdPK.ToString(), u => u.FingerPrintTemplate);
            return rc;
        }

        public enReturnCode GetUsersFaceImagesTemplates(out List<int> _FaceIds, out Dictionary<int, string> _FaceNames, out List<Image> _Images)
        {
            List<UserProfile> users = null;
            enReturnCode rc = m_DbContext.GetList(ref users);
            List<UserProfile> withFaces = (users ?? new List<UserProfile>()).Where(u => u.FaceImage != null).ToList();
            _FaceIds = withFaces.Select(u => u.ProfileIdPK).ToList();
            _FaceNames = withFaces.ToDictionary(u => u.ProfileIdPK, u => u.FullName);
            _Images = withFaces.Select(u => Image.FromStream(new MemoryStream(u.FaceImage))).ToList();
            return rc;
        }

        /// <summary>
        /// Success when a role of the signed-in user grants any of the given permissions; the
        /// system administrator holds them all.
        /// </summary>
        public enReturnCode CheckAnyPermissions(params ushort[] _PermissionIds)
        {
            if (CurrentUser == null)
            {
                return enReturnCode.PermissionDenied;
            }
            if (CurrentUser.IsSystemAdmin)
            {
                return enReturnCode.Success;
            }
            List<UserProfileRoles> roles = null;
            List<RolePermissions> granted = null;
            m_DbContext.GetList(ref roles, new { ProfileIdFK = CurrentUser.UserId });
            m_DbContext.GetList(ref granted);
            return (granted ?? new List<RolePermissions>()).Any(g => (roles ?? new List<UserProfileRoles>()).Any(r => r.RoleIdFK == g.RoleIdFK) && _PermissionIds.Contains((ushort)g.PermissionId)) ? enReturnCode.Success : enReturnCode.PermissionDenied;
        }

        public enReturnCode GetOffice(int _OfficeId, out VMOrgOffices _Office)
        {
            OrgOffices office = null;
            enReturnCode rc = m_DbContext.GetFirstOrDefault(ref office, new { OfficeIdPK = _OfficeId });
            _Office = (office == null) ? null : CValueIjector.InjectFrom(new VMOrgOffices(), office);
            return rc;
        }

        #endregion
    }
}
