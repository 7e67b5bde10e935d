#region

using System.Collections.Generic;

#endregion

namespace ElteRio.LinkedPOS.Exceptions
{
    /// <summary>
    /// The message a return code is shown with, by language: MsgMap.INST[language, code].
    /// </summary>
    public class MsgMap
    {
        public static readonly MsgMap INST = new MsgMap();

        public const string UNKNOWN_ERROR = "Unknown error occurred.";

        private static readonly Dictionary<enReturnCode, string> m_English = new Dictionary<enReturnCode, string>
        {
            { enReturnCode.Success, "Operation completed successfully." },
            { enReturnCode.LPS_UserNotFound, "SignIn ID or Password is incorrect." },
            { enReturnCode.LPS_InvalidPassword, "SignIn ID or Password is incorrect." },
            { enReturnCode.LPS_UserLockedOut, "Invalid user." },
            { enReturnCode.LPS_UserNotActive, "User not active." },
            { enReturnCode.PermissionDenied, "You do not have permission to do this." },
            { enReturnCode.ERR_ITEM_CODE_ALREADY_EXISTS, "An item with this code already exists." },
            { enReturnCode.ERR_PRODUCT_CODE_ALREADY_EXISTS, "A product with this code already exists." }
        };

        /// <summary>
        /// Messages are kept in English; a code with none gives UNKNOWN_ERROR.
        /// </summary>
        public string this[string _LanguageISO, enReturnCode _Code] => m_English.TryGetValue(_Code, out string message) ? message : UNKNOWN_ERROR;
    }
}
