#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ElteRio.Common;
using OfficeOpenXml;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// One line of a stock audit: the stock of one purchase batch of an item, what was counted
    /// of it, and the shortage or surplus with its value at the selling price.
    /// </summary>
    public class VMItemsStockAuditDetails
    {
        public string ItemsStockAuditDetailPK { get; set; }
        public int ItemStockAuditSerialNumber { get; set; }
        public string ItemIdFK { get; set; }
        public string ItemCode { get; set; }
        public string InternationalItemCode { get; set; }
        public string InternalItemCode { get; set; }
        public string ItemName { get; set; }
        public string ItemDescription { get; set; }
        public string UnitOfMeasureName { get; set; }
        public string PurchaseReferenceNumber { get; set; }
        public DateTime PurchaseDate { get; set; }
        public decimal SellingPricePerUnit { get; set; }
        public decimal StockAvailable { get; set; }
        public decimal StockInShop { get; set; }
        public decimal StockInStoreroom { get; set; }
        public decimal StockCounted { get; set; }
        public decimal StockDifference { get; set; }
        public decimal StockShort { get; set; }
        public decimal StockOver { get; set; }
        public decimal CashDifference { get; set; }
        public string StockAuditComments { get; set; }
        public enAction Action { get; set; }

        /// <summary>
        /// The lines of the first worksheet of an audit sheet as the audit export writes it: a
        /// title in row 1, headers in row 2, and from row 3 serial, item code, item name, stock
        /// available, stock counted, purchase reference number and item id. A serial or stock
        /// cell that is not a number reads as -1.
        /// </summary>
        public static List<VMItemsStockAuditDetails> GetItemsInStockAuditFromExcel(string _FilePath)
        {
            List<VMItemsStockAuditDetails> details = new List<VMItemsStockAuditDetails>();
            using (ExcelPackage excel = new ExcelPackage(new FileInfo(_FilePath)))
            {
                ExcelWorksheet worksheet = excel.Workbook.Worksheets.FirstOrDefault();
                if ((worksheet == null) || (worksheet.Dimension == null))
                {
                    return details;
                }

                for (int row = 3; row <= worksheet.Dimension.End.Row; row++)
                {
                    details.Add(new VMItemsStockAuditDetails
                    {
                        ItemStockAuditSerialNumber = CTypeHelper.ToInt32(worksheet.Cells[row, 1].Value, -1).Value,
                        ItemCode = CTypeHelper.ToStr(worksheet.Cells[row, 2].Value, string.Empty),
                        ItemName = CTypeHelper.ToStr(worksheet.Cells[row, 3].Value, string.Empty),
                        StockAvailable = CTypeHelper.ToDecimal(worksheet.Cells[row, 4].Value, -1).Value,
                        StockCounted = CTypeHelper.ToDecimal(worksheet.Cells[row, 5].Value, -1).Value,
                        PurchaseReferenceNumber = CTypeHelper.ToStr(worksheet.Cells[row, 6].Value, string.Empty),
                        ItemIdFK = CTypeHelper.ToStr(worksheet.Cells[row, 7].Value, string.Empty)
                    });
                }
            }
            return details;
        }
    }
}
