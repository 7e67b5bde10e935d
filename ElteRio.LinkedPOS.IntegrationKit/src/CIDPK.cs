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
    /// The captions and formats that the printed tables take.
    /// </summary>
    public static class CIDPK
    {
        public const string _AmtForm3 = "{0}";
        public const string _Items = "Items";
        public const string _NoteId = "NoteId";
        public const string _OK = "OK";
        public const string _QtyText = "Qty";
    }
}
