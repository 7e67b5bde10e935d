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
    /// An item of a restaurant menu sub-category, at its place (OrderId) in it.
    /// </summary>
    public class VMRestuMenuSubCategoryItems
    {
        public int IsActive { get; set; }
        public string ItemIdFK { get; set; }
        public string ItemName { get; set; }
        public int MenuCategoryIdFK { get; set; }
        public int MenuSubCategoryIdFK { get; set; }
        public int OrderId { get; set; }
    }
}
