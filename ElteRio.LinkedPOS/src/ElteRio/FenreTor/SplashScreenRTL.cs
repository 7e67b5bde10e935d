#region

using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS;

#endregion

namespace ElteRio.FenreTor
{
    /// <summary>
    /// The splash screen laid out right to left, for Urdu.
    /// </summary>
    public class SplashScreenRTL : SplashScreen
    {
        public SplashScreenRTL(string _LanguageISO, enEdition _Edition, enClientMode _ClientMode)
            : base(_LanguageISO, _Edition, _ClientMode)
        {
            this.RightToLeft = RightToLeft.Yes;
            this.RightToLeftLayout = true;
        }
    }
}
