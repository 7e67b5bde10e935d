#region

using System.Drawing;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.Common
{
    /// <summary>
    /// The sizes of the touch screens' menu item buttons for each view size; a size without its
    /// own step gets the medium one.
    /// </summary>
    public static class CLayoutConstants
    {
        public static Font GetMenuItemButtonsFont(enSize _ViewSize)
        {
            switch (_ViewSize)
            {
                case enSize.vsSmallest:
                    return new Font("Tahoma", 8F);
                case enSize.vsSmall:
                    return new Font("Tahoma", 9F);
                case enSize.vsLarge:
                    return new Font("Tahoma", 11F);
                case enSize.vsLargest:
                    return new Font("Tahoma", 12F);
                default:
                    return new Font("Tahoma", 10F);
            }
        }

        public static Size GetMenuItemButtonsSize(enSize _ViewSize)
        {
            switch (_ViewSize)
            {
                case enSize.vsSmallest:
                    return new Size(85, 50);
                case enSize.vsSmall:
                    return new Size(100, 60);
                case enSize.vsLarge:
                    return new Size(130, 80);
                case enSize.vsLargest:
                    return new Size(145, 90);
                default:
                    return new Size(115, 70);
            }
        }
    }
}
