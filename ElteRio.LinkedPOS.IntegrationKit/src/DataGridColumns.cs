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
    public static class DataGridColumns
    {
        public static string BrandIdFK { get; set; }
        public static string CategoryIdFK { get; set; }
        public static string ItemIdFK { get; set; }
        public static string ItemType { get; set; }
        public static string ManufacturerIdFK { get; set; }
        public static string OrderType { get; set; }
        public static string PriceInclusiveTaxes { get; set; }
        public static string SaleOrderIdPK { get; set; }
        public static string SaleOrderItemIdPK { get; set; }
        public static string StatusIdFK { get; set; }
        public static string SubCategoryIdFK { get; set; }
        public static string UnitOfMeasureIdFK { get; set; }
    }
}
