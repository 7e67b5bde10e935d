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
    /// The payment mode ids the sales lists' summaries give a bucket of their own (PaymentModeIdFK).
    /// </summary>
    public static class EPaymentMode
    {
        public const int None = 0;
        public const int Cash = 1;
        public const int DebitCard = 2;
        public const int CreditCard = 3;
        public const int Cheque = 4;
        public const int Partial = 7;
        public const int Multiple = 8;
        public const int MobileMoney = 9;
        public const int EFT = 14;
    }
}
