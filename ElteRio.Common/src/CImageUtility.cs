#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

#endregion

namespace ElteRio.Common
{
    public static class CImageUtility
    {
        /// <summary>
        /// A copy of the image drawn at the given size.
        /// </summary>
        public static Image ResizeImage(this Image _Image, int _Width, int _Height)
        {
            return new Bitmap(_Image, Math.Max(1, _Width), Math.Max(1, _Height));
        }
    }
}
