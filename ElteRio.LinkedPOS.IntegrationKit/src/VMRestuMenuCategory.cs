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
    /// A category of a restaurant menu, with its own items and its sub-categories.
    /// </summary>
    public class VMRestuMenuCategory
    {
        public int MenuCategoryIdPK { get; set; }
        public string MenuCategoryName { get; set; }
        public List<VMRestuMenu> MenuItems { get; } = new List<VMRestuMenu>();
        public List<VMRestuMenuSubCategory> MenuSubCategories { get; } = new List<VMRestuMenuSubCategory>();
    }
}
