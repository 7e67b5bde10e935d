#region

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using ElteRio.Common;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using OfficeOpenXml;

#endregion

namespace ElteRio.LinkedPOS.AppContext
{
    /// <summary>
    /// Purchasing: the purchase orders of the offices, the auto-orders and purchase returns of an
    /// office, the stock transfers between offices and their posting, the stock returned to the
    /// head office, and the import of customers, suppliers and items and the export of items.
    /// </summary>
    public partial class CAppContext
    {
        /// <summary>
        /// A column of names beside a column of ids: each row gets the name of its id.
        /// </summary>
        private static void AddNames(DataTable _DataSource, string _IdColumn, string _NameColumn, Func<object, string> _NameOf)
        {
            _DataSource.Columns.Add(_NameColumn, typeof(string));
            foreach (DataRow row in _DataSource.Rows)
            {
                row[_NameColumn] = _NameOf(row[_IdColumn]);
            }
            _DataSource.AcceptChanges();
        }

        /// <summary>
        /// The purchase orders of the offices (all when none are given), the auto-orders or the
        /// others, oldest first, each with its supplier's and its office's name.
        /// </summary>
        private enReturnCode GetOfficePurchaseOrdersList(List<int> _Offices, bool _AutoOrders, ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            List<PurchaseOrders> orders = null;
            List<Accounts> suppliers = null;
            enReturnCode rc = m_DbContext.Lookup(_Filters, ref orders);
            if ((rc == enReturnCode.Success) && ((rc = m_DbContext.GetList(ref suppliers, new { SubHeadIdFK = POSConstants.SUBHEAD_ACCOUNTS_PAYABLE })) == enReturnCode.Success))
            {
                _DataSource = orders.Where(o => (o.IsAutoOrder == _AutoOrders) && ((_Offices == null) || _Offices.Contains(o.OfficeIdFK))).OrderBy(o => o.OrderDate).ToList().ToDataTable();
                AddNames(_DataSource, "SupplierAccountIdFK", "SupplierName", id => suppliers.FirstOrDefault(s => s.AccountIdPK == id as string)?.AccountName);
                rc = AddOfficeNames(_DataSource);
            }
            return rc;
        }

        public enReturnCode GetPurchaseOrdersList(List<int> _Offices, ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return GetOfficePurchaseOrdersList(_Offices, false, ref _DataSource, _Filters);
        }

        /// <summary>
        /// The orders that the program raised by itself for the current office.
        /// </summary>
        public enReturnCode GetPurchaseAutoOrdersList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return GetOfficePurchaseOrdersList(new List<int> { CurrentUser.CurrentOffice }, true, ref _DataSource, _Filters);
        }

        /// <summary>
        /// The current office's returns to its suppliers, oldest first, each with the number of the
        /// order it returns from and the supplier's name.
        /// </summary>
        public enReturnCode GetPurchaseReturnsList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            List<PurchaseReturns> returns = null;
            List<PurchaseOrders> orders = null;
            List<Accounts> suppliers = null;
            enReturnCode rc = m_DbContext.Lookup(AndFilters(_Filters, FilterEqualTo("OfficeIdFK", CurrentUser.CurrentOffice)), ref returns);
            if ((rc == enReturnCode.Success) &&
                ((rc = m_DbContext.GetList(ref orders, new { OfficeIdFK = CurrentUser.CurrentOffice })) == enReturnCode.Success) &&
                ((rc = m_DbContext.GetList(ref suppliers, new { SubHeadIdFK = POSConstants.SUBHEAD_ACCOUNTS_PAYABLE })) == enReturnCode.Success))
            {
                _DataSource = returns.OrderBy(r => r.ReturnDate).ToList().ToDataTable();
                AddNames(_DataSource, "PurchaseOrderIdFK", "PurchaseOrderNumber", id => orders.FirstOrDefault(o => o.PurchaseOrderIdPK == id as string)?.PurchaseOrderNumber);
                AddNames(_DataSource, "SupplierAccountIdFK", "SupplierName", id => suppliers.FirstOrDefault(s => s.AccountIdPK == id as string)?.AccountName);
            }
            return rc;
        }

        /// <summary>
        /// The stock sent from the offices (all when none are given), oldest first, each with the
        /// names of the office it left and of the office it went to, and whether it is posted.
        /// </summary>
        public enReturnCode GetItemStockTransfersList(List<int> _Offices, ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            List<ItemStockTransfers> transfers = null;
            List<OrgOffices> offices = null;
            enReturnCode rc = m_DbContext.Lookup(_Filters, ref transfers);
            if ((rc == enReturnCode.Success) && ((rc = m_DbContext.GetList(ref offices)) == enReturnCode.Success))
            {
                _DataSource = transfers.Where(t => (_Offices == null) || _Offices.Contains(t.TransferFromOfficeIdFK)).OrderBy(t => t.TransferDate).ToList().ToDataTable();
                AddNames(_DataSource, "TransferFromOfficeIdFK", "TransferFromOfficeName", id => offices.FirstOrDefault(o => o.OfficeIdPK == (int)id)?.OfficeName);
                AddNames(_DataSource, "TransferToOfficeIdFK", "TransferToOfficeName", id => offices.FirstOrDefault(o => o.OfficeIdPK == (int)id)?.OfficeName);
                AddNames(_DataSource, "IsPosted", "PostedStatusName", posted => (bool)posted ? CLocale.GetTextByName("POSTED", "Posted") : CLocale.GetTextByName("NOT_POSTED", "Not posted"));
            }
            return rc;
        }

        /// <summary>
        /// Posts the goods a transfer sends to a branch to the general ledger, once, for a user who
        /// may post transfers.
        /// </summary>
        public enReturnCode PostItemStockTransfer(string _ItemStockTransferIdPK)
        {
            enReturnCode rc = CheckAnyPermissions(UserPermission_Primitive.Administrator, UserPermission_Primitive.Purchases_TransferOrders_Post);
            ItemStockTransfers transfer = null;
            if ((rc != enReturnCode.Success) || ((rc = m_DbContext.GetFirstOrDefault(ref transfer, new { ItemStockTransferIdPK = _ItemStockTransferIdPK ?? "" })) != enReturnCode.Success))
            {
                return rc;
            }
            if (transfer == null)
            {
                return enReturnCode.InvalidArgument;
            }
            if (transfer.IsPosted)
            {
                return enReturnCode.ERR_TRANSFER_ALREADY_POSTED;
            }
            transfer.IsPosted = true;
            transfer.PostedBy = CurrentUser.UserId;
            transfer.PostedDate = CUtility.GetCurrentDateTime();
            DbEntityList dbEntities = new DbEntityList();
            CAccountingManager.CreateTransferToBranchEntries(transfer, CurrentUser, dbEntities);
            dbEntities.Update(transfer);
            return m_DbContext.SaveUpdateTransaction(dbEntities);
        }

        /// <summary>
        /// The stock the offices (all when none are given) returned, oldest first, each with the
        /// names of the office it came from and of the office it went back to.
        /// </summary>
        public enReturnCode GetItemStockReturnsList(List<int> _Offices, ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            List<ItemStockReturns> returns = null;
            List<OrgOffices> offices = null;
            enReturnCode rc = m_DbContext.Lookup(_Filters, ref returns);
            if ((rc == enReturnCode.Success) && ((rc = m_DbContext.GetList(ref offices)) == enReturnCode.Success))
            {
                _DataSource = returns.Where(r => (_Offices == null) || _Offices.Contains(r.ReturnFromOfficeIdFK)).OrderBy(r => r.ReturnDate).ToList().ToDataTable();
                AddNames(_DataSource, "ReturnFromOfficeIdFK", "ReturnFromOfficeName", id => offices.FirstOrDefault(o => o.OfficeIdPK == (int)id)?.OfficeName);
                AddNames(_DataSource, "ReturnToOfficeIdFK", "ReturnToOfficeName", id => offices.FirstOrDefault(o => o.OfficeIdPK == (int)id)?.OfficeName);
            }
            return rc;
        }

        /// <summary>
        /// A customer's or a supplier's account under its sub head, from an imported row. The name
        /// is needed; the number, when there is one, is the account's own: another account of the
        /// sub head with it is refused. The code follows the sub head's code, and an account
        /// without a number takes its code as its number.
        /// </summary>
        public enReturnCode ImportAccount(int _SubHeadIdPK, string _AccountNumber, string _AccountName)
        {
            if (string.IsNullOrWhiteSpace(_AccountName))
            {
                return enReturnCode.ArgumentNull;
            }
            AccountingSubHeads subHead = null;
            List<Accounts> accounts = null;
            enReturnCode rc = m_DbContext.GetFirstOrDefault(ref subHead, new { SubHeadIdPK = _SubHeadIdPK });
            if ((rc != enReturnCode.Success) || ((rc = m_DbContext.GetList(ref accounts, new { SubHeadIdFK = _SubHeadIdPK })) != enReturnCode.Success))
            {
                return rc;
            }
            if (subHead == null)
            {
                return enReturnCode.InvalidArgument;
            }
            string accountNumber = (_AccountNumber ?? "").Trim();
            if ((accountNumber.Length > 0) && accounts.Any(a => string.Equals(a.AccountNumber, accountNumber, StringComparison.OrdinalIgnoreCase)))
            {
                return enReturnCode.ERR_ACCOUNT_NUMBER_EXISTS;
            }
            string accountCode = string.Format("{0}.{1}", subHead.SubHeadCode, accounts.Count + 1);
            return m_DbContext.SaveUpdate(new Accounts
            {
                AccountIdPK = Guid.NewGuid().ToString(),
                SubHeadIdFK = _SubHeadIdPK,
                AccountCode = accountCode,
                AccountNumber = (accountNumber.Length > 0) ? accountNumber : accountCode,
                AccountName = _AccountName.Trim()
            });
        }

        /// <summary>
        /// The id of the row of T that has the name; a name that none has yet is added as a new
        /// row. No name gives 0.
        /// </summary>
        private int ImportedId<T>(string _Name, Func<T, string> _NameOf, Func<T, int> _IdOf, Func<T> _New) where T : ILinkedPOSDbEntity, new()
        {
            if (string.IsNullOrEmpty(_Name))
            {
                return 0;
            }
            List<T> rows = null;
            m_DbContext.GetList(ref rows);
            T row = (rows ?? new List<T>()).FirstOrDefault(r => string.Equals(_NameOf(r), _Name, StringComparison.OrdinalIgnoreCase));
            if (row == null)
            {
                row = _New();
                m_DbContext.SaveUpdate(row);
            }
            return _IdOf(row);
        }

        /// <summary>
        /// Saves the item of an imported row, with its unit, department, section, category,
        /// sub-category, brand and manufacturer found by name (added when they are not there yet).
        /// An item of the same code is refused, or updated with _UpdateExisting.
        /// </summary>
        public enReturnCode ImportItem(CImportItemViewModel _VmItemImport, out VMItem _VmItem, bool _UpdateExisting)
        {
            _VmItem = null;
            if (!_VmItemImport.IsValid)
            {
                return enReturnCode.InvalidArgument;
            }
            VMItem item = CValueIjector.InjectFrom(new VMItem(), _VmItemImport);
            item.StatusIdFK = (int)enItemStatus.Active;
            item.UnitOfMeasureIdFK = ImportedId<UnitOfMeasures>(_VmItemImport.UnitOfMeasureName, u => u.UnitOfMeasureName, u => u.UnitOfMeasureIdPK,
                () => new UnitOfMeasures { UnitOfMeasureName = _VmItemImport.UnitOfMeasureName });
            item.DepartmentIdFK = ImportedId<ItemDepartments>(_VmItemImport.DepartmentName, d => d.DepartmentName, d => d.DepartmentIdPK,
                () => new ItemDepartments { DepartmentCode = _VmItemImport.DepartmentCode, DepartmentName = _VmItemImport.DepartmentName, StatusIdFK = item.StatusIdFK });
            item.SectionIdFK = ImportedId<ItemSections>(_VmItemImport.SectionName, c => c.SectionName, c => c.SectionIdPK,
                () => new ItemSections { SectionCode = _VmItemImport.SectionCode, SectionName = _VmItemImport.SectionName, StatusIdFK = item.StatusIdFK });
            item.CategoryIdFK = ImportedId<ItemCategories>(_VmItemImport.CategoryName, c => c.CategoryName, c => c.CategoryIdPK,
                () => new ItemCategories { CategoryCode = _VmItemImport.CategoryCode, CategoryName = _VmItemImport.CategoryName, StatusIdFK = item.StatusIdFK });
            item.SubCategoryIdFK = ImportedId<ItemSubCategories>(_VmItemImport.SubCategoryName, c => c.SubCategoryName, c => c.SubCategoryIdPK,
                () => new ItemSubCategories { SubCategoryCode = _VmItemImport.SubCategoryCode, SubCategoryName = _VmItemImport.SubCategoryName, StatusIdFK = item.StatusIdFK,
                                              DepartmentIdFK = item.DepartmentIdFK, SectionIdFK = item.SectionIdFK, CategoryIdFK = item.CategoryIdFK });
            item.BrandIdFK = ImportedId<ItemBrands>(_VmItemImport.BrandName, b => b.BrandName, b => b.BrandIdPK,
                () => new ItemBrands { BrandName = _VmItemImport.BrandName, StatusIdFK = item.StatusIdFK });
            item.ManufacturerIdFK = ImportedId<ItemManufacturers>(_VmItemImport.ManufacturerName, m => m.ManufacturerName, m => m.ManufacturerIdPK,
                () => new ItemManufacturers { ManufacturerName = _VmItemImport.ManufacturerName, StatusIdFK = item.StatusIdFK });
            if (_UpdateExisting && !string.IsNullOrEmpty(item.ItemCode))
            {
                DbContext.Items existing = null;
                m_DbContext.GetFirstOrDefault(ref existing, new { ItemCode = item.ItemCode });
                item.ItemIdPK = existing?.ItemIdPK;
            }
            enReturnCode rc = SaveUpdateItem(item);
            if (rc == enReturnCode.Success)
            {
                _VmItem = item;
            }
            return rc;
        }

        /// <summary>
        /// The items that match the filters (every item without filters), of every type, in the
        /// order of their codes, with the names of what they belong to.
        /// </summary>
        public enReturnCode GetItemsListForExport(ref List<VMItem> _Items, List<CDFilter> _Filters)
        {
            enReturnCode rc = FindItems(_Filters, out List<VMItem> items);
            if (rc == enReturnCode.Success)
            {
                _Items = items;
            }
            return rc;
        }

        public enReturnCode GetItemsListForExport(ref List<VMItem> _ItemsList)
        {
            return GetItemsListForExport(ref _ItemsList, null);
        }

        /// <summary>
        /// Writes every item to a new Excel sheet at the path, a row each under a header row, in
        /// the columns that the items' import reads.
        /// </summary>
        public void ExportExcelFile(string _FilePath)
        {
            List<VMItem> items = null;
            enReturnCode rc = GetItemsListForExport(ref items, null);
            if (rc != enReturnCode.Success)
            {
                throw new InvalidOperationException(CLocale.GetErrMsg(rc));
            }
            string[] headers =
            {
                CLocale.GetTextByName("ITEM_CODE", "Item Code"), CLocale.GetTextByName("ITEM_NAME", "Item Name"),
                CLocale.GetTextByName("UNIT_OF_MEASURE", "Unit Of Measure"), CLocale.GetTextByName("ITEM_CATEGORY", "Category"),
                CLocale.GetTextByName("ITEM_BRAND", "Brand"), CLocale.GetTextByName("MANUFACTURER", "Manufacturer"),
                CLocale.GetTextByName("SELLING_PRICE", "Selling Price"), CLocale.GetTextByName("DESCRIPTION", "Description"),
                CLocale.GetTextByName("SEARCH_TAGS", "Search Tags"), CLocale.GetTextByName("MINIMUM_SELLING_QUANTITY", "Minimum Selling Quantity"),
                CLocale.GetTextByName("MAXIMUM_SELLING_QUANTITY", "Maximum Selling Quantity"), CLocale.GetTextByName("RE_ORDER_LEVEL", "Re Order Level"),
                CLocale.GetTextByName("WARNING_DAYS_BEFORE_EXPIRY", "Warning Days Before Expiry"), CLocale.GetTextByName("COLOR", "Color"),
                CLocale.GetTextByName("SIZE", "Size"), CLocale.GetTextByName("SUB_CATEGORY", "Sub Category"),
                CLocale.GetTextByName("COL_COMMON_SKU", "Common SKU")
            };
            using (ExcelPackage excel = new ExcelPackage())
            {
                ExcelWorksheet sheet = excel.Workbook.Worksheets.Add("ITEMS");
                for (int column = 0; column < headers.Length; column++)
                {
                    sheet.Cells[1, column + 1].Value = headers[column];
                    sheet.Cells[1, column + 1].Style.Font.Bold = true;
                }
                for (int i = 0; i < items.Count; i++)
                {
                    VMItem item = items[i];
                    object[] values =
                    {
                        item.ItemCode, item.ItemName, item.UnitOfMeasureName, item.CategoryName, item.BrandName, item.ManufacturerName,
                        item.SellingPricePerUnit, item.ItemDescription, item.ItemTags, item.MinimumSellingQuantity, item.MaximumSellingQuantity,
                        item.ReOrderLevel, item.ExpiryCheckDays, item.ItemColor, item.ItemSize, item.SubCategoryName, item.CommonSKU
                    };
                    for (int column = 0; column < values.Length; column++)
                    {
                        sheet.Cells[i + 2, column + 1].Value = values[column];
                    }
                }
                excel.SaveAs(new FileInfo(_FilePath));
            }
        }

        /// <summary>
        /// Writes the items as ExportExcelFile does; false when they could not be written. The
        /// items are the same for every office, so the office does not change what is written.
        /// </summary>
        public bool ExportAllItemsEx(string _FilePath, int _OfficeId)
        {
            try
            {
                ExportExcelFile(_FilePath);
                return true;
            }
            catch (Exception ex)
            {
                CLoggingHelper.INSTANCE.Write(ex);
                return false;
            }
        }
    }
}
