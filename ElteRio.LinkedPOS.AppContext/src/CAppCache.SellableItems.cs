#region

using System;
using System.Collections.Generic;
using System.Linq;
using ElteRio.Common;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS.AppContext
{
    /// <summary>
    /// The items and products of every type, by id, as the sales, restaurant and audit screens
    /// read them; an item is sellable while it is active; the restaurant departments; the special
    /// discount definitions.
    /// </summary>
    public sealed partial class CAppCache
    {
        public void RefreshItemsAndProductsCache(string _LanguageISO)
        {
            using (CDbContext _dbContext = new CDbContext())
            {
                List<DbContext.Items> _lstItems = null;
                if (_dbContext.GetList(ref _lstItems) == enReturnCode.Success)
                {
                    lock (AllSellableItemsAndProductsById)
                    {
                        AllSellableItemsAndProductsById.Clear();
                        foreach (VMItem _Item in ToVMItems(_dbContext, _lstItems))
                        {
                            AllSellableItemsAndProductsById[_Item.ItemIdPK] = _Item;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Puts the item, as it is stored now, in the cache in place of what it held.
        /// </summary>
        internal void RefreshItem(CDbContext _DbContext, DbContext.Items _Item)
        {
            VMItem item = ToVMItems(_DbContext, new List<DbContext.Items> { _Item }).Single();
            lock (AllSellableItemsAndProductsById)
            {
                AllSellableItemsAndProductsById[item.ItemIdPK] = item;
            }
        }

        /// <summary>
        /// The items with the names and codes of their unit, department, section, category,
        /// sub-category, brand and manufacturer.
        /// </summary>
        internal static List<VMItem> ToVMItems(CDbContext _DbContext, List<DbContext.Items> _Items)
        {
            List<UnitOfMeasures> units = null;
            List<ItemDepartments> departments = null;
            List<ItemSections> sections = null;
            List<ItemCategories> categories = null;
            List<ItemSubCategories> subCategories = null;
            List<ItemBrands> brands = null;
            List<ItemManufacturers> manufacturers = null;
            _DbContext.GetList(ref units);
            _DbContext.GetList(ref departments);
            _DbContext.GetList(ref sections);
            _DbContext.GetList(ref categories);
            _DbContext.GetList(ref subCategories);
            _DbContext.GetList(ref brands);
            _DbContext.GetList(ref manufacturers);

            List<VMItem> list = new List<VMItem>();
            foreach (DbContext.Items _Item in _Items)
            {
                VMItem item = CValueIjector.InjectFrom(new VMItem(), _Item);
                item.UnitOfMeasureName = units?.FirstOrDefault(u => u.UnitOfMeasureIdPK == _Item.UnitOfMeasureIdFK)?.UnitOfMeasureName;
                ItemDepartments department = departments?.FirstOrDefault(d => d.DepartmentIdPK == _Item.DepartmentIdFK);
                item.DepartmentCode = department?.DepartmentCode;
                item.DepartmentName = department?.DepartmentName;
                ItemSections section = sections?.FirstOrDefault(s => s.SectionIdPK == _Item.SectionIdFK);
                item.SectionCode = section?.SectionCode;
                item.SectionName = section?.SectionName;
                ItemCategories category = categories?.FirstOrDefault(c => c.CategoryIdPK == _Item.CategoryIdFK);
                item.CategoryCode = category?.CategoryCode;
                item.CategoryName = category?.CategoryName;
                ItemSubCategories subCategory = subCategories?.FirstOrDefault(s => s.SubCategoryIdPK == _Item.SubCategoryIdFK);
                item.SubCategoryCode = subCategory?.SubCategoryCode;
                item.SubCategoryName = subCategory?.SubCategoryName;
                item.BrandName = brands?.FirstOrDefault(b => b.BrandIdPK == _Item.BrandIdFK)?.BrandName;
                item.ManufacturerName = manufacturers?.FirstOrDefault(m => m.ManufacturerIdPK == _Item.ManufacturerIdFK)?.ManufacturerName;
                list.Add(item);
            }
            return list;
        }

        public List<VMCacheIntItem> RestaurantDepartments { get; } = new List<VMCacheIntItem>();

        /// <summary>
        /// The restaurant departments, by id and name.
        /// </summary>
        public void RefreshRestaurantDepartmentsCache(string _LanguageISO)
        {
            using (CDbContext _dbContext = new CDbContext())
            {
                List<RestuDepartments> _lstDepartments = null;
                if (_dbContext.GetList(ref _lstDepartments) == enReturnCode.Success)
                {
                    lock (RestaurantDepartments)
                    {
                        RestaurantDepartments.Clear();
                        foreach (RestuDepartments _Department in _lstDepartments.OrderBy(d => d.RestuDepartmentIdPK))
                        {
                            RestaurantDepartments.Add(new VMCacheIntItem { Val = _Department.RestuDepartmentIdPK, Txt = _Department.RestuDepartmentName, OfcId = CDefinitions.COD_INVALID_INDEX });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The item or product, active or not; null when there is none of that id.
        /// </summary>
        public VMItem GetAllSellableItemsAndProductsById(string _ItemIdFK)
        {
            lock (AllSellableItemsAndProductsById)
            {
                return (_ItemIdFK != null) && AllSellableItemsAndProductsById.TryGetValue(_ItemIdFK, out VMItem item) ? item : null;
            }
        }

        /// <summary>
        /// The active item whose code, internal, international or external code is the one
        /// scanned (in any case).
        /// </summary>
        public VMItem GetSellableItemsByCode(string _ItemCodeScanned)
        {
            return FindSellable(i => new[] { i.ItemCode, i.InternalItemCode, i.InternationalItemCode, i.ExternalItemCode }.Any(c => string.Equals(c, _ItemCodeScanned, StringComparison.OrdinalIgnoreCase)));
        }

        public VMItem GetSellableItemsById(string _ItemId)
        {
            return FindSellable(i => i.ItemIdPK == _ItemId);
        }

        /// <summary>
        /// The active item of that name (in any case).
        /// </summary>
        public VMItem GetSellableItemsByName(string _ItemCodeScanned)
        {
            return FindSellable(i => string.Equals(i.ItemName, _ItemCodeScanned, StringComparison.OrdinalIgnoreCase));
        }

        private VMItem FindSellable(Func<VMItem, bool> _Match)
        {
            lock (AllSellableItemsAndProductsById)
            {
                return AllSellableItemsAndProductsById.Values.FirstOrDefault(i => (i.StatusIdFK == (int)enItemStatus.Active) && _Match(i));
            }
        }

        /// <summary>
        /// The discount a cashier gives one sold item beyond the rules
        /// (SaleOrderItemDiscountSelectionDialog): a fixed amount off its line.
        /// </summary>
        public VMDiscountDefinitions ItemSpecialDiscountFixedDefination { get; set; } = new VMDiscountDefinitions { DiscountDefinitionIdPK = "ITEM_SPECIAL_DISCOUNT_FIXED", DiscountTypeIdFK = CConstants.LP_DISCOUNT_DEFINITION_TYPE_FIXED_AMOUNT, EndedAt = DateTime.MaxValue };

        /// <summary>
        /// The discount a cashier gives one sold item beyond the rules: a percent of its price (all
        /// of it for a gift, a sample or a promotion).
        /// </summary>
        public VMDiscountDefinitions ItemSpecialDiscountPercentDefination { get; set; } = new VMDiscountDefinitions { DiscountDefinitionIdPK = "ITEM_SPECIAL_DISCOUNT_PERCENT", DiscountTypeIdFK = CConstants.LP_DISCOUNT_DEFINITION_TYPE_PERCENT_AMOUNT, EndedAt = DateTime.MaxValue };
    }
}
