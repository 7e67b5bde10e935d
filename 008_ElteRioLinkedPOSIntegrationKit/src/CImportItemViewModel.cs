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
    public class CImportItemViewModel
    {
        public bool IsValid { get; set; }
        public string ItemName { get; set; }
        public int ItemType { get; set; }
        public CImportItemViewModel ToItemImportViewModel(List<string> _Tokens, Dictionary<int, int> _ColMap)
        {
            return default;
        }

        public CImportItemViewModel ToItemImportViewModelEx(List<string> _ArrTokens, Dictionary<int, int> _ColMap)
        {
            return default;
        }
    }
}
