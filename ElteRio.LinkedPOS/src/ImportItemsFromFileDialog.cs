#region

using System.Collections.Generic;
using ElteRio.Common;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS
{
    /// <summary>
    /// Imports items of the type SelectedItemsType from a file, with the fields of
    /// ImportItemsFromExcelSheetDialog; a row without an item name is left out.
    /// </summary>
    public abstract class ImportItemsFromFileDialog : ImportFromFileDialog
    {
        protected ImportItemsFromFileDialog(string _SourceType) : base(_SourceType)
        {
        }

        public int SelectedItemsType { get; set; }

        protected override string HeadingText => CLocale.GetTextByName("IMPORT_ITEMS", "Import Items");

        protected override string[] FieldNames => new[]
        {
            CLocale.GetTextByName("ITEM_CODE", "Item Code"),
            CLocale.GetTextByName("ITEM_NAME", "Item Name"),
            CLocale.GetTextByName("UNIT_OF_MEASURE", "Unit Of Measure"),
            CLocale.GetTextByName("ITEM_CATEGORY", "Category"),
            CLocale.GetTextByName("ITEM_BRAND", "Brand"),
            CLocale.GetTextByName("MANUFACTURER", "Manufacturer"),
            CLocale.GetTextByName("SELLING_PRICE", "Selling Price"),
            CLocale.GetTextByName("DESCRIPTION", "Description"),
            CLocale.GetTextByName("SEARCH_TAGS", "Search Tags"),
            CLocale.GetTextByName("MINIMUM_SELLING_QUANTITY", "Minimum Selling Quantity"),
            CLocale.GetTextByName("MAXIMUM_SELLING_QUANTITY", "Maximum Selling Quantity"),
            CLocale.GetTextByName("RE_ORDER_LEVEL", "Re Order Level"),
            CLocale.GetTextByName("WARNING_DAYS_BEFORE_EXPIRY", "Warning Days Before Expiry"),
            CLocale.GetTextByName("COLOR", "Color"),
            CLocale.GetTextByName("SIZE", "Size"),
            CLocale.GetTextByName("SUB_CATEGORY", "Sub Category"),
            CLocale.GetTextByName("COL_COMMON_SKU", "Common SKU")
        };

        protected override int RequiredField => ImportItemsFromExcelSheetDialog.ROW_INDEX_ITEM_NAME;

        protected override string RequiredFieldNotMappedText => CLocale.GetTextByName("ERR_ITEM_NAME_NOT_MAPPED", "Item Name must be mapped for import.");

        protected override bool ImportRow(List<string> _Row, Dictionary<int, int> _ColMap, out enReturnCode _ReturnCode)
        {
            _ReturnCode = enReturnCode.Success;
            CImportItemViewModel vmItemImport = new CImportItemViewModel().ToItemImportViewModel(_Row, _ColMap);
            if (!vmItemImport.IsValid)
            {
                return false;
            }
            vmItemImport.ItemType = SelectedItemsType;
            _ReturnCode = CClientContext.Current.LinkedPOS.ImportItem(vmItemImport, out _, false);
            return true;
        }
    }
}
