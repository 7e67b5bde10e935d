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
    public static class EPaymentMode
    {
        public static int Cash { get; set; }
        public static int Cheque { get; set; }
        public static int CreditCard { get; set; }
        public static int DebitCard { get; set; }
        public static int EFT { get; set; }
        public static int MobileMoney { get; set; }
        public static int Multiple { get; set; }
        public static int None { get; set; }
        public static int Partial { get; set; }
    }
}
