#region

using System.Drawing;

#endregion

namespace ElteRio.WhiteLabel
{
    /// <summary>
    /// The brand the program is shown under.
    /// </summary>
    public static class WLConstants
    {
        public const string POSName = "LinkedPOS";
        public const string ContactEmail = "support@possystem.example";
        public const string ReferredBy = "";

        public static Icon SystemIcon => ElteRio.LinkedPOS.WhiteLabel.Properties.Resources.pos_system_icon;
    }
}
