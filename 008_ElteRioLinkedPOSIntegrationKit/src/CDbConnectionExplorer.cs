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
    /// Not working yet: it stands with just what its callers use until the issue that builds it.
    /// </summary>
    public static class CDbConnectionExplorer
    {
        public static Dictionary<string, string> ExploreSqlServerDatabse(string _p0, string _p1, string _LangISO, string _p3)
        {
            return default;
        }
    }
}
