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
    /// The filter operators under the names some callers use: the grid's CFilter.CompareOperators.
    /// </summary>
    public static class CFilterOperators
    {
        public const string Between = CFilter.CompareOperators.Between;
        public const string EqualTo = CFilter.CompareOperators.EqualTo;
    }
}
