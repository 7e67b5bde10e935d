#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.Windows;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// The business core, for callers that ask for it by this name.
    /// </summary>
    public static class CLinkedPOS
    {
        public static ILinkedPOS GetInstance()
        {
            return CClientContext.Current.LinkedPOS;
        }
    }
}
