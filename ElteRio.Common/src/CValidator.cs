#region

using System.Text.RegularExpressions;
using ElteRio.LinkedPOS.Exceptions;

#endregion

namespace ElteRio.Common
{
    public static class CValidator
    {
        public static enReturnCode IsValidEmail(string email)
        {
            return ((email != null) && Regex.IsMatch(email.Trim(), @"^[^@\s]+@[^@\s]+\.[^@\s]+$")) ? enReturnCode.SUCCESS : enReturnCode.InvalidArgument;
        }
    }
}
