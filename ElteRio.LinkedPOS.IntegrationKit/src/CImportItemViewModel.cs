#region

using System.Collections.Generic;
using ElteRio.Common;

#endregion

namespace ElteRio.LinkedPOS.IntegrationKit
{
    /// <summary>
    /// An item as a row of an import file gives it: the row's values taken from the columns that
    /// the import dialog's column map assigns to the item's fields. A row is valid when it names
    /// the item.
    /// </summary>
    public class CImportItemViewModel
    {
        public bool IsValid { get; set; }
        public int ItemType { get; set; }
        public string ItemCode { get; set; }
        public string InternationalItemCode { get; set; }
        public string InternalItemCode { get; set; }
        public string ItemName { get; set; }
        public string ItemShortName { get; set; }
        public string UnitOfMeasureName { get; set; }
        public decimal DefaultPurchaseQuantity { get; set; }
        public string DepartmentCode { get; set; }
        public string DepartmentName { get; set; }
        public string SectionCode { get; set; }
        public string SectionName { get; set; }
        public string CategoryCode { get; set; }
        public string CategoryName { get; set; }
        public string SubCategoryCode { get; set; }
        public string SubCategoryName { get; set; }
        public string BrandName { get; set; }
        public string ManufacturerName { get; set; }
        public decimal PurchasePricePerUnit { get; set; }
        public decimal PurchasePriceDiscountPercent { get; set; }
        public decimal PurchasePriceDiscountAmount { get; set; }
        public decimal PurchasePricePerUnitAfterDiscount { get; set; }
        public decimal PurchasePriceTaxPercent { get; set; }
        public decimal PurchasePriceTaxAmount { get; set; }
        public decimal PurchasePriceAfterTax { get; set; }
        public decimal SellingPricePerUnit { get; set; }
        public decimal Margin { get; set; }
        public bool IsPriceInclusiveSaleTaxes { get; set; }
        public string ItemDescription { get; set; }
        public string ItemTags { get; set; }
        public decimal MinimumSellingQuantity { get; set; }
        public decimal MaximumSellingQuantity { get; set; }
        public double ReOrderLevel { get; set; }
        public int ExpiryCheckDays { get; set; }
        public string ItemColor { get; set; }
        public string ItemSize { get; set; }
        public string CommonSKU { get; set; }
        public string ItemRack { get; set; }
        public string DefaultSupplierAccountNumber { get; set; }

        /// <summary>
        /// The value of the row's column that the map gives the field; empty when the field is
        /// not mapped or the row has no such column.
        /// </summary>
        private static string Token(List<string> _Tokens, Dictionary<int, int> _ColMap, int _Field)
        {
            return (_ColMap.TryGetValue(_Field, out int column) && (column >= 0) && (column < _Tokens.Count)) ? (_Tokens[column] ?? "").Trim() : "";
        }

        private static decimal Number(List<string> _Tokens, Dictionary<int, int> _ColMap, int _Field)
        {
            return Token(_Tokens, _ColMap, _Field).ToDecimal(0m).Value;
        }

        /// <summary>
        /// The item of a row read with ImportItemsFromExcelSheetDialog's fields.
        /// </summary>
        public CImportItemViewModel ToItemImportViewModel(List<string> _Tokens, Dictionary<int, int> _ColMap)
        {
            ItemCode = Token(_Tokens, _ColMap, ImportItemsFromExcelSheetDialog.ROW_INDEX_ITEM_CODE);
            ItemName = Token(_Tokens, _ColMap, ImportItemsFromExcelSheetDialog.ROW_INDEX_ITEM_NAME);
            UnitOfMeasureName = Token(_Tokens, _ColMap, ImportItemsFromExcelSheetDialog.ROW_INDEX_ITEM_UOM);
            CategoryName = Token(_Tokens, _ColMap, ImportItemsFromExcelSheetDialog.ROW_INDEX_ITEM_CATEGORY);
            BrandName = Token(_Tokens, _ColMap, ImportItemsFromExcelSheetDialog.ROW_INDEX_ITEM_BRAND);
            ManufacturerName = Token(_Tokens, _ColMap, ImportItemsFromExcelSheetDialog.ROW_INDEX_ITEM_MFR);
            SellingPricePerUnit = Number(_Tokens, _ColMap, ImportItemsFromExcelSheetDialog.ROW_INDEX_ITEM_PRICE);
            ItemDescription = Token(_Tokens, _ColMap, ImportItemsFromExcelSheetDialog.ROW_INDEX_ITEM_DESCR);
            ItemTags = Token(_Tokens, _ColMap, ImportItemsFromExcelSheetDialog.ROW_INDEX_ITEM_TAGS);
            MinimumSellingQuantity = Number(_Tokens, _ColMap, ImportItemsFromExcelSheetDialog.ROW_INDEX_ITEM_MIN_QTY);
            MaximumSellingQuantity = Number(_Tokens, _ColMap, ImportItemsFromExcelSheetDialog.ROW_INDEX_ITEM_MAX_QTY);
            ReOrderLevel = (double)Number(_Tokens, _ColMap, ImportItemsFromExcelSheetDialog.ROW_INDEX_ITEM_REORDER);
            ExpiryCheckDays = (int)Number(_Tokens, _ColMap, ImportItemsFromExcelSheetDialog.ROW_INDEX_ITEM_EXP_DAYS);
            ItemColor = Token(_Tokens, _ColMap, ImportItemsFromExcelSheetDialog.ROW_INDEX_ITEM_COLOR);
            ItemSize = Token(_Tokens, _ColMap, ImportItemsFromExcelSheetDialog.ROW_INDEX_ITEM_SIZE);
            SubCategoryName = Token(_Tokens, _ColMap, ImportItemsFromExcelSheetDialog.ROW_INDEX_ITEM_SUB_CATEGORY);
            CommonSKU = Token(_Tokens, _ColMap, ImportItemsFromExcelSheetDialog.ROW_INDEX_ITEM_COMMON_SKU);
            IsValid = ItemName.Length > 0;
            return this;
        }

        /// <summary>
        /// The item of a row read with ImportItemsFromExcelSheetDialogEx's fields.
        /// </summary>
        public CImportItemViewModel ToItemImportViewModelEx(List<string> _ArrTokens, Dictionary<int, int> _ColMap)
        {
            ItemCode = Token(_ArrTokens, _ColMap, ImportItemsFromExcelSheetDialogEx.ROW_INDEX_ITEM_CODE);
            InternationalItemCode = Token(_ArrTokens, _ColMap, ImportItemsFromExcelSheetDialogEx.ROW_INDEX_ITEM_INTERNATIONAL_CODE);
            InternalItemCode = Token(_ArrTokens, _ColMap, ImportItemsFromExcelSheetDialogEx.ROW_INDEX_ITEM_INTERNAL_CODE);
            ItemName = Token(_ArrTokens, _ColMap, ImportItemsFromExcelSheetDialogEx.ROW_INDEX_ITEM_FULL_NAME);
            ItemShortName = Token(_ArrTokens, _ColMap, ImportItemsFromExcelSheetDialogEx.ROW_INDEX_ITEM_SHORT_NAME);
            UnitOfMeasureName = Token(_ArrTokens, _ColMap, ImportItemsFromExcelSheetDialogEx.ROW_INDEX_ITEM_UOM);
            DefaultPurchaseQuantity = Number(_ArrTokens, _ColMap, ImportItemsFromExcelSheetDialogEx.ROW_INDEX_ITEM_PURCHASE_QUANTITY_SIZE);
            DepartmentCode = Token(_ArrTokens, _ColMap, ImportItemsFromExcelSheetDialogEx.ROW_INDEX_ITEM_DEPARTMENT_CODE);
            DepartmentName = Token(_ArrTokens, _ColMap, ImportItemsFromExcelSheetDialogEx.ROW_INDEX_ITEM_DEPARTMENT);
            SectionCode = Token(_ArrTokens, _ColMap, ImportItemsFromExcelSheetDialogEx.ROW_INDEX_ITEM_SECTION_CODE);
            SectionName = Token(_ArrTokens, _ColMap, ImportItemsFromExcelSheetDialogEx.ROW_INDEX_ITEM_SECTION);
            CategoryCode = Token(_ArrTokens, _ColMap, ImportItemsFromExcelSheetDialogEx.ROW_INDEX_ITEM_CATEGORY_CODE);
            CategoryName = Token(_ArrTokens, _ColMap, ImportItemsFromExcelSheetDialogEx.ROW_INDEX_ITEM_CATEGORY);
            SubCategoryCode = Token(_ArrTokens, _ColMap, ImportItemsFromExcelSheetDialogEx.ROW_INDEX_ITEM_SUB_CATEGORY_CODE);
            SubCategoryName = Token(_ArrTokens, _ColMap, ImportItemsFromExcelSheetDialogEx.ROW_INDEX_ITEM_SUB_CATEGORY);
            BrandName = Token(_ArrTokens, _ColMap, ImportItemsFromExcelSheetDialogEx.ROW_INDEX_ITEM_BRAND);
            ManufacturerName = Token(_ArrTokens, _ColMap, ImportItemsFromExcelSheetDialogEx.ROW_INDEX_ITEM_MANUFACTURER);
            PurchasePricePerUnit = Number(_ArrTokens, _ColMap, ImportItemsFromExcelSheetDialogEx.ROW_INDEX_ITEM_PURCHASE_PRICE);
            PurchasePriceDiscountPercent = Number(_ArrTokens, _ColMap, ImportItemsFromExcelSheetDialogEx.ROW_INDEX_ITEM_PURCHASE_DISCOUNT_PERCENT);
            PurchasePriceDiscountAmount = Number(_ArrTokens, _ColMap, ImportItemsFromExcelSheetDialogEx.ROW_INDEX_ITEM_PURCHASE_DISCOUNT_AMOUNT);
            PurchasePricePerUnitAfterDiscount = Number(_ArrTokens, _ColMap, ImportItemsFromExcelSheetDialogEx.ROW_INDEX_ITEM_PURCHASE_PRICE_AFTER_DISC);
            PurchasePriceTaxPercent = Number(_ArrTokens, _ColMap, ImportItemsFromExcelSheetDialogEx.ROW_INDEX_ITEM_PURCHASE_TAX_PERCENT);
            PurchasePriceTaxAmount = Number(_ArrTokens, _ColMap, ImportItemsFromExcelSheetDialogEx.ROW_INDEX_ITEM_PURCHASE_TAX_AMOUNT);
            PurchasePriceAfterTax = Number(_ArrTokens, _ColMap, ImportItemsFromExcelSheetDialogEx.ROW_INDEX_ITEM_PURCHASE_PRICE_AFTER_TAX);
            SellingPricePerUnit = Number(_ArrTokens, _ColMap, ImportItemsFromExcelSheetDialogEx.ROW_INDEX_ITEM_SELLING_PRICE);
            Margin = Number(_ArrTokens, _ColMap, ImportItemsFromExcelSheetDialogEx.ROW_INDEX_ITEM_MARGIN);
            IsPriceInclusiveSaleTaxes = Token(_ArrTokens, _ColMap, ImportItemsFromExcelSheetDialogEx.ROW_INDEX_ITEM_SELLING_PRICE_TAX_INCL).ToBoolean(false).Value;
            MinimumSellingQuantity = Number(_ArrTokens, _ColMap, ImportItemsFromExcelSheetDialogEx.ROW_INDEX_ITEM_MIN_QTY);
            MaximumSellingQuantity = Number(_ArrTokens, _ColMap, ImportItemsFromExcelSheetDialogEx.ROW_INDEX_ITEM_MAX_QTY);
            ItemRack = Token(_ArrTokens, _ColMap, ImportItemsFromExcelSheetDialogEx.ROW_INDEX_ITEM_RACK);
            DefaultSupplierAccountNumber = Token(_ArrTokens, _ColMap, ImportItemsFromExcelSheetDialogEx.ROW_INDEX_SUPPLIER_ACCOUNT_NUMBER);
            IsValid = ItemName.Length > 0;
            return this;
        }
    }
}
