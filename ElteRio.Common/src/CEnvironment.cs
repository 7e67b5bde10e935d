#region

using System.Drawing;

#endregion

namespace ElteRio.WhiteLabel
{
    public static class CEnvironment
    {
        /// <summary>
        /// The icon of the program's windows.
        /// </summary>
        public static Icon ICON { get; set; }
    }
}
