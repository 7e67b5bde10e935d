#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;

#endregion

namespace ElteRio.Common
{
    /// <summary>
    /// Where the program finds its files.
    /// </summary>
    public static class CUtil
    {
        /// <summary>
        /// The default report template (DefaultRptTemplate) with the extension given, in the
        /// Reports folder beside the program.
        /// </summary>
        public static string GetRptTemplatePath(string _p0)
        {
            return Path.Combine(CUtility.ApplicationDirectory.FullName, "Reports", "DefaultRptTemplate" + _p0);
        }
    }
}
