#region

using ElteRio.WhiteLabel;

#endregion

namespace ElteRio.Common
{
    /// <summary>
    /// Events that parts of the program raise for the windows that show them.
    /// </summary>
    public static class CEvents
    {
        /// <summary>
        /// A step of the start, for the splash screen to show.
        /// </summary>
        public static event StartupMessage OnStartupMessage;
    }
}
