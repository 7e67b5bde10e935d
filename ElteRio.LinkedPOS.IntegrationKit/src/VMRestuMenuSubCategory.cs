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
    /// A sub-category of a restaurant menu category, with its items.
    /// </summary>
    public class VMRestuMenuSubCategory
    {
        public int IsActive { get; set; }
        public int MenuCategoryIdFK { get; set; }
        public List<VMRestuMenuSubCategoryItems> MenuItems { get; } = new List<VMRestuMenuSubCategoryItems>();
        public int MenuSubCategoryIdPK { get; set; }
        public string MenuSubCategoryName { get; set; }
        public int OrderId { get; set; }
    }
}
