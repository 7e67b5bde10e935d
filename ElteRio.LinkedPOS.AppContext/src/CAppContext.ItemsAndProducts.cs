#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElteRio.Common;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS.AppContext
{
    /// <summary>
    /// The items of each type, the products (the items that share a CommonSKU as its variants)
    /// and their saving. The items are the same for every office, so the lists show them all.
    /// </summary>
    public partial class CAppContext
    {
        /// <summary>
        /// The items that match the filters, in the order of their codes, with the names of what
        /// they belong to.
        /// </summary>
        private enReturnCode FindItems(List<CDFilter> _Filters, out List<VMItem> _Items)
        {
            List<DbContext.Items> items = null;
            enReturnCode rc = m_DbContext.Lookup(_Filters, ref items);
            _Items = (rc == enReturnCode.Success) ? CAppCache.ToVMItems(m_DbContext, items.OrderBy(i => i.ItemCode).ToList()) : new List<VMItem>();
            return rc;
        }

        /// <summary>
        /// The items as a table for a grid: each with its sequence number, status and the name of
        /// its default supplier.
        /// </summary>
        private enReturnCode ItemsTable(List<CDFilter> _Filters, ref DataTable _DataSource)
        {
            List<Accounts> accounts = null;
            enReturnCode rc = FindItems(_Filters, out List<VMItem> items);
            if ((rc == enReturnCode.Success) && ((rc = m_DbContext.GetList(ref accounts)) == enReturnCode.Success))
            {
                DataTable table = items.ToDataTable();
                table.Columns.Add("SequenceNumber", typeof(int));
                table.Columns.Add("StatusName", typeof(string));
                table.Columns.Add("DefaultSupplierAccountName", typeof(string));
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    DataRow row = table.Rows[i];
                    row["SequenceNumber"] = i + 1;
                    row["StatusName"] = StatusName(items[i].StatusIdFK);
                    row["DefaultSupplierAccountName"] = accounts.FirstOrDefault(a => !string.IsNullOrEmpty(a.AccountNumber) && (a.AccountNumber == items[i].DefaultSupplierAccountNumber))?.AccountName;
                }
                table.AcceptChanges();
                _DataSource = table;
            }
            return rc;
        }

        private static string StatusName(int _StatusIdFK)
        {
            return (_StatusIdFK == (int)enItemStatus.Active) ? CLocale.GetTextByName("ACTIVE", "Active") : CLocale.GetTextByName("INACTIVE", "Inactive");
        }

        public enReturnCode GetItemsList(List<int> _Offices, ref DataTable _DataSource, List<CDFilter> _Filters, bool _IncludeImages)
        {
            return ItemsTable(AndEqualTo(_Filters, "ItemType", (int)enItemType.Regular), ref _DataSource);
        }

        public enReturnCode GetItemsNonStockList(List<int> _Offices, ref DataTable _DataSource, List<CDFilter> _Filters, bool _IncludeImages)
        {
            return ItemsTable(AndEqualTo(_Filters, "ItemType", (int)enItemType.NonStockItem), ref _DataSource);
        }

        public enReturnCode GetDepositItemsList(List<int> _Offices, ref DataTable _DataSource, List<CDFilter> _Filters, bool _IncludeImages)
        {
            return ItemsTable(AndEqualTo(_Filters, "ItemType", (int)enItemType.Deposit), ref _DataSource);
        }

        /// <summary>
        /// The items of the type (of every type for All) to choose from.
        /// </summary>
        public enReturnCode GetItemsLookupList(enItemType _ItemType, ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return ItemsTable((_ItemType == enItemType.All) ? _Filters : AndEqualTo(_Filters, "ItemType", (int)_ItemType), ref _DataSource);
        }

        /// <summary>
        /// The products, a row each: its CommonSKU, the name, department, category and brand of
        /// its first variant, and the number of its variants.
        /// </summary>
        public enReturnCode GetProductsList(List<int> _Offices, ref DataTable _DataSource, List<CDFilter> _Filters, bool _IncludeImages)
        {
            enReturnCode rc = FindItems(AndEqualTo(_Filters, "IsVariant", 1), out List<VMItem> variants);
            if (rc == enReturnCode.Success)
            {
                DataTable table = new DataTable("Products");
                table.Columns.Add("CommonSKU", typeof(string));
                table.Columns.Add("ItemName", typeof(string));
                table.Columns.Add("DepartmentName", typeof(string));
                table.Columns.Add("CategoryName", typeof(string));
                table.Columns.Add("BrandName", typeof(string));
                table.Columns.Add("VariantsCount", typeof(int));
                foreach (IGrouping<string, VMItem> product in variants.Where(v => !string.IsNullOrEmpty(v.CommonSKU)).GroupBy(v => v.CommonSKU).OrderBy(g => g.Key))
                {
                    VMItem first = product.First();
                    table.Rows.Add(product.Key, first.ItemName, first.DepartmentName, first.CategoryName, first.BrandName, product.Count());
                }
                table.AcceptChanges();
                _DataSource = table;
            }
            return rc;
        }

        public enReturnCode GetProductVariants(string _CommonSKU, ref List<VMItem> _Variants)
        {
            enReturnCode rc = FindItems(AndEqualTo(null, "CommonSKU", _CommonSKU ?? ""), out List<VMItem> variants);
            if (rc == enReturnCode.Success)
            {
                _Variants = variants;
            }
            return rc;
        }

        /// <summary>
        /// The stored item; left as it is when there is none. Without _IncludeImage the item
        /// comes without its image.
        /// </summary>
        public enReturnCode GetItem(string _ItemIdPK, ref VMItem _VmItem, bool _IncludeImage)
        {
            enReturnCode rc = FindItems(AndEqualTo(null, "ItemIdPK", _ItemIdPK ?? ""), out List<VMItem> items);
            if ((rc == enReturnCode.Success) && (items.Count > 0))
            {
                _VmItem = items[0];
                if (!_IncludeImage)
                {
                    _VmItem.DefaultImage = null;
                }
            }
            return rc;
        }

        /// <summary>
        /// Whether the items may be saved: each has a code and a name, and no other item has its
        /// code.
        /// </summary>
        private enReturnCode CheckItems(List<VMItem> _Items)
        {
            if (_Items.Any(i => string.IsNullOrWhiteSpace(i.ItemCode) || string.IsNullOrWhiteSpace(i.ItemName)))
            {
                return enReturnCode.InvalidArgument;
            }
            if (_Items.GroupBy(i => i.ItemCode.Trim().ToUpperInvariant()).Any(g => g.Count() > 1))
            {
                return enReturnCode.ERR_ITEM_CODE_ALREADY_EXISTS;
            }
            List<DbContext.Items> stored = null;
            enReturnCode rc = m_DbContext.GetList(ref stored);
            if ((rc == enReturnCode.Success) && stored.Any(s => _Items.Any(i => (i.ItemIdPK != s.ItemIdPK) && string.Equals(i.ItemCode.Trim(), s.ItemCode, StringComparison.OrdinalIgnoreCase))))
            {
                return enReturnCode.ERR_ITEM_CODE_ALREADY_EXISTS;
            }
            return rc;
        }

        /// <summary>
        /// Saves the items in one transaction and puts them in the cache as stored; a new item
        /// gets its id, which is set on it.
        /// </summary>
        private enReturnCode SaveItems(List<VMItem> _Items)
        {
            enReturnCode rc = CheckItems(_Items);
            if (rc != enReturnCode.Success)
            {
                return rc;
            }
            List<DbContext.Items> items = _Items.Select(i => CValueIjector.InjectFrom(new DbContext.Items(), i)).ToList();
            items.ForEach(i => i.ItemCode = i.ItemCode.Trim());
            DbEntityList entities = new DbEntityList();
            items.ForEach(i => entities.Add(new KeyValuePair<ILinkedPOSDbEntity, enAction>(i, enAction.Update)));
            if ((rc = m_DbContext.SaveUpdateTransaction(entities)) == enReturnCode.Success)
            {
                for (int i = 0; i < items.Count; i++)
                {
                    _Items[i].ItemIdPK = items[i].ItemIdPK;
                    CAppCache.INSTANCE.RefreshItem(m_DbContext, items[i]);
                }
            }
            return rc;
        }

        public enReturnCode SaveUpdateItem(VMItem _Item)
        {
            return SaveItems(new List<VMItem> { _Item });
        }

        public enReturnCode SaveUpdateItemNonStock(VMItem _Item)
        {
            _Item.ItemType = (int)enItemType.NonStockItem;
            return SaveItems(new List<VMItem> { _Item });
        }

        /// <summary>
        /// Saves a product's variants: each is an item of the product's CommonSKU, and no item
        /// outside them may hold that CommonSKU already.
        /// </summary>
        public enReturnCode SaveUpdateProduct(List<VMItem> _Variants)
        {
            string commonSKU = _Variants.FirstOrDefault()?.CommonSKU;
            if (string.IsNullOrWhiteSpace(commonSKU) || _Variants.Any(v => v.CommonSKU != commonSKU))
            {
                return enReturnCode.InvalidArgument;
            }
            List<DbContext.Items> others = null;
            enReturnCode rc = m_DbContext.GetList(ref others, new { CommonSKU = commonSKU });
            if (rc != enReturnCode.Success)
            {
                return rc;
            }
            if (others.Any(o => _Variants.All(v => v.ItemIdPK != o.ItemIdPK)))
            {
                return enReturnCode.ERR_PRODUCT_CODE_ALREADY_EXISTS;
            }
            _Variants.ForEach(v => v.IsVariant = 1);
            return SaveItems(_Variants);
        }
    }
}
