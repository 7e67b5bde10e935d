/*
 * Rebuilds the cache's lookup lists from the database for one language code, one method per list.
 * Each method clears its list first, opens a new CDbContext in a using block, and calls one getter
 * that fills a local list through a ref parameter. Only when that getter returns
 * enReturnCode.Success are the rows copied into VMCacheIntItem or VMCacheStrItem entries, with Val
 * as the key and Txt as the display text. Because the clear comes before the query, a non-success
 * result leaves that list empty rather than holding the previous entries. No method reads
 * another's list, so they can be called in any order.
 */
using System.Collections.Generic;
using ElteRio.Common;
using ElteRio.LinkedPOS.AppContext.cppcom;
using ElteRio.LinkedPOS.Common;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ElteRio.LinkedPOS.AppContext
{
    /// <summary>
    /// Purpose: Class to Keep App Cache in One place. All Query made from DB is retained here
    /// </summary>
    public sealed partial class CAppCache : IAppCache
    {

        #region Cached Discount & Gift Voucher & Tax Types

        /// <summary>
        /// Discount coupon types as id and display-name pairs, filled by
        /// RefreshDiscountCouponTypesCache. That method clears and refills this same list instance,
        /// so the property must already hold a list before it runs, or the Clear call throws a
        /// NullReferenceException.
        /// </summary>
        public List<VMCacheIntItem> DiscountCouponTypes { get; private set; }

        #endregion


        #region Cache Refresh Functions
        
        /// <summary>
        /// Reloads CustomerConditions in the requested language, so the list is replaced wholesale
        /// on every call rather than merged.
        /// </summary>
        public void RefreshCustomerConditionsCache(string _LanguageISO)
        {
            CustomerConditions.Clear();
            using (CDbContext _dbContext = new CDbContext())
            {
                List<LSTConditions> _lstCustomerConditions = null;
                // The ref list is read only when the call reports Success. On any other return
                // code the loop is skipped, CustomerConditions stays empty, and nothing is
                // reported to the caller. The loop assumes the getter left a non-null list
                // whenever it reports Success.
                if (_dbContext.GetCustomerConditions(_LanguageISO, ref _lstCustomerConditions) == enReturnCode.Success)
                {
                    foreach (LSTConditions _Cond in _lstCustomerConditions)
                    {
                        // ConditionIdPK becomes the key and ConditionName the shown text. OfcId
                        // gets CDefinitions.COD_INVALID_INDEX, so these entries carry no office
                        // association, unlike the office lists further down.
                        CustomerConditions.Add(new VMCacheIntItem {Val = _Cond.ConditionIdPK, Txt = _Cond.ConditionName, OfcId = CDefinitions.COD_INVALID_INDEX});
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as the customer conditions refresh, but it calls GetVoucherConditions and
        /// fills VoucherConditions. Both read LSTConditions rows, so the key and text come from the
        /// same two fields.
        /// </summary>
        public void RefreshVoucherConditionsCache(string _LanguageISO)
        {
            VoucherConditions.Clear();
            using (CDbContext _dbContext = new CDbContext())
            {
                List<LSTConditions> _lstVoucherConditions = null;
                if (_dbContext.GetVoucherConditions(_LanguageISO, ref _lstVoucherConditions) == enReturnCode.Success)
                {
                    foreach (LSTConditions _Cond in _lstVoucherConditions)
                    {
                        VoucherConditions.Add(new VMCacheIntItem {Val = _Cond.ConditionIdPK, Txt = _Cond.ConditionName, OfcId = CDefinitions.COD_INVALID_INDEX});
                    }
                }
            }
        }
        /// <summary>
        /// Reloads DiscountTypes, keyed by DiscountTypeIdPK with DiscountTypeName as text. If the
        /// query fails, the list is left empty.
        /// </summary>
        public void RefreshDiscountTypesCache(string _LanguageISO)
        {
            DiscountTypes.Clear();
            using (CDbContext _dbContext = new CDbContext())
            {
                List<LSTDiscountTypes> _lstDiscountTypes = null;
                if (_dbContext.GetDiscountTypes(_LanguageISO, ref _lstDiscountTypes) == enReturnCode.Success)
                {
                    foreach (LSTDiscountTypes _Cond in _lstDiscountTypes)
                    {
                        DiscountTypes.Add(new VMCacheIntItem {Val = _Cond.DiscountTypeIdPK, Txt = _Cond.DiscountTypeName, OfcId = CDefinitions.COD_INVALID_INDEX});
                    }
                }
            }
        }

        /// <summary>
        /// Reloads GiftVoucherTypes, keyed by GiftVoucherTypeIdPK with GiftVoucherTypeName as text.
        /// </summary>
        public void RefreshGiftVoucherTypesCache(string _LanguageISO)
        {
            GiftVoucherTypes.Clear();
            using (CDbContext _dbContext = new CDbContext())
            {
                List<LSTGiftVoucherTypes> _lstVoucherTypes = null;
                if (_dbContext.GetGiftVoucherTypes(_LanguageISO, ref _lstVoucherTypes) == enReturnCode.Success)
                {
                    foreach (LSTGiftVoucherTypes  _Voc in _lstVoucherTypes)
                    {
                        GiftVoucherTypes.Add(new VMCacheIntItem
                        {
                            Val = _Voc.GiftVoucherTypeIdPK,
                            Txt = _Voc.GiftVoucherTypeName,
                            OfcId = CDefinitions.COD_INVALID_INDEX
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Clears and refills the DiscountCouponTypes property declared above, keyed by
        /// DiscountCouponTypeIdPK with DiscountCouponTypeName as text.
        /// </summary>
        public void RefreshDiscountCouponTypesCache(string _LanguageISO)
        {
            DiscountCouponTypes.Clear();
            using (CDbContext _dbContext = new CDbContext())
            {
                List<LSTDiscountCouponTypes> _lstVoucherTypes = null;
                if (_dbContext.GetDiscountCouponTypes(_LanguageISO, ref _lstVoucherTypes) == enReturnCode.Success)
                {
                    foreach (LSTDiscountCouponTypes _Voc in _lstVoucherTypes)
                    {
                        DiscountCouponTypes.Add(new VMCacheIntItem
                        {
                            Val = _Voc.DiscountCouponTypeIdPK,
                            Txt = _Voc.DiscountCouponTypeName,
                            OfcId = CDefinitions.COD_INVALID_INDEX
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Reloads TaxTypes, keyed by TaxTypeIdPK with TaxTypeName as text. Every entry gets the
        /// invalid-index OfcId.
        /// </summary>
        public void RefreshTaxTypesCache(string _LanguageISO)
        {
            TaxTypes.Clear();
            using (CDbContext _dbContext = new CDbContext())
            {
                List<LSTTaxTypes> _lstVoucherTypes = null;
                if (_dbContext.GetTaxTypes(_LanguageISO, ref _lstVoucherTypes) == enReturnCode.Success)
                {
                    foreach (LSTTaxTypes  _Voc in _lstVoucherTypes)
                    {
                        TaxTypes.Add(new VMCacheIntItem {Val = _Voc.TaxTypeIdPK, Txt = _Voc.TaxTypeName, OfcId = CDefinitions.COD_INVALID_INDEX});
                    }
                }
            }
        }

        /// <summary>
        /// Reloads UserRoles from GetUserRolesList, keyed by RoleIdPK with RoleName as text.
        /// </summary>
        public void RefreshUserRolesCache(string _LanguageISO)
        {
            UserRoles.Clear();
            using (CDbContext _dbContext = new CDbContext())
            {
                List<DbContext.UserRoles> _lstUserRoles = null;
                if (_dbContext.GetUserRolesList(_LanguageISO, ref _lstUserRoles, null) == enReturnCode.Success)
                {
                    foreach (DbContext.UserRoles _Vr in _lstUserRoles)
                    {
                        UserRoles.Add(new VMCacheIntItem {Val = _Vr.RoleIdPK, Txt = _Vr.RoleName, OfcId = CDefinitions.COD_INVALID_INDEX});
                    }
                }
            }
        }

        /// <summary>
        /// Reloads UserDesignations, keyed by DesignationIdPK with DesignationName as text.
        /// </summary>
        public void RefreshUserDesignationsCache(string _LanguageISO)
        {
            UserDesignations.Clear();
            using (CDbContext _dbContext = new CDbContext())
            {
                List<DbContext.UserDesignations> _lstUserDesignations = null;
                if (_dbContext.GetUserDesignations(_LanguageISO, ref _lstUserDesignations) == enReturnCode.Success)
                {
                    foreach (DbContext.UserDesignations _Vr in _lstUserDesignations)
                    {
                        UserDesignations.Add(new VMCacheIntItem { Val = _Vr.DesignationIdPK, Txt = _Vr.DesignationName, OfcId = CDefinitions.COD_INVALID_INDEX });
                    }
                }
            }
        }

        /// <summary>
        /// Reloads OrgRegions, keyed by RegionIdPK with RegionName as text.
        /// </summary>
        public void RefreshOrgRegionsCache(string _LanguageISO)
        {
            OrgRegions.Clear();
            using (CDbContext _dbContext = new CDbContext())
            {
                List<DbContext.OrgRegions> _lstOrgRegions = null;
                if (_dbContext.GetOrgRegions(_LanguageISO, ref _lstOrgRegions) == enReturnCode.Success)
                {
                    foreach (DbContext.OrgRegions _Rgn in _lstOrgRegions)
                    {
                        OrgRegions.Add(new VMCacheIntItem {Val = _Rgn.RegionIdPK, Txt = _Rgn.RegionName, OfcId = CDefinitions.COD_INVALID_INDEX});
                    }
                }
            }
        }
        /// <summary>
        /// Reloads OrgOffices, keyed by OfficeIdPK with OfficeName as text.
        /// </summary>
        public void RefreshOrgOfficesCache(string _LanguageISO)
        {
            OrgOffices.Clear();
            using (CDbContext _dbContext = new CDbContext())
            {
                List<DbContext.OrgOffices> _lstOrgOffices = null;
                if (_dbContext.GetOrgOffices(_LanguageISO, ref _lstOrgOffices) == enReturnCode.Success)
                {
                    foreach (DbContext.OrgOffices _Org in _lstOrgOffices)
                    {
                        // OfcId is set to enOfficeIds.Distribution for every office, not to the
                        // office's own OfficeIdPK. Code that filters this list by OfcId therefore
                        // sees every office under that one value.
                        OrgOffices.Add(new VMCacheIntItem {Val = _Org.OfficeIdPK, Txt = _Org.OfficeName, OfcId = (int)enOfficeIds.Distribution});
                    }
                }
            }
        }

        /// <summary>
        /// Reloads OrgOfficeTypes. As with offices, every entry is tagged with
        /// enOfficeIds.Distribution as its OfcId.
        /// </summary>
        public void RefreshOrgOfficeTypesCache(string _LanguageISO)
        {
            OrgOfficeTypes.Clear();
            using (CDbContext _dbContext = new CDbContext())
            {
                List<LSTOfficeTypes> _lstOrgOfficeType = null;
                if (_dbContext.GetOrgOfficeTypes(_LanguageISO, ref _lstOrgOfficeType) == enReturnCode.Success)
                {
                    foreach (LSTOfficeTypes _Org in _lstOrgOfficeType)
                    {
                        OrgOfficeTypes.Add(new VMCacheIntItem {Val = _Org.OfficeTypeIdPK, Txt = _Org.OfficeTypeName, OfcId = (int)enOfficeIds.Distribution});
                    }
                }
            }
        }

        /// <summary>
        /// Reloads Departments, asking the getter only for rows that match a status filter.
        /// </summary>
        public void RefreshDepartmentsCache(string _LanguageISO)
        {
            Departments.Clear();
            using (CDbContext _dbContext = new CDbContext())
            {
                // Builds a single filter on StatusIdFK with operator EqualTo, comparing against
                // the integer value of enStatus.Active written as a string. Which departments pass
                // is decided by GetItemDepartmentsList.
                List<CDFilter> _Filters = new List<CDFilter>();
                _Filters.Add(new CDFilter { FieldName = "StatusIdFK", ContentType = enContentType.Constant, CLRDataType = typeof(Int32).ToString(), Operator = "EqualTo" });
                _Filters[0].Values.Add(((int)enStatus.Active).ToString());
                _Filters[0].Values.Add(((int)enStatus.Active).ToString());

                List<DbContext.ItemDepartments> _lstDepartments = null;
                if (_dbContext.GetItemDepartmentsList(_LanguageISO, _Filters, ref _lstDepartments) == enReturnCode.Success)
                {
                    foreach (DbContext.ItemDepartments _Org in _lstDepartments)
                    {
                        // A department with a non-blank code is shown as its name followed by the
                        // code in parentheses. For example, name Dairy with code D01 becomes
                        // "Dairy(D01)". A null, empty or whitespace-only code leaves just the
                        // name. In both cases the key is DepartmentIdPK.
                        if (!string.IsNullOrWhiteSpace(_Org.DepartmentCode))
                        { Departments.Add(new VMCacheIntItem { Val = _Org.DepartmentIdPK, Txt = _Org.DepartmentName + "(" + _Org.DepartmentCode + ")", OfcId = CDefinitions.COD_INVALID_INDEX }); }
                        else
                        { Departments.Add(new VMCacheIntItem { Val = _Org.DepartmentIdPK, Txt = _Org.DepartmentName, OfcId = CDefinitions.COD_INVALID_INDEX }); }
                    }
                }
            }
        }

        /// <summary>
        /// Reloads Sections with the same StatusIdFK EqualTo Active filter that departments use.
        /// </summary>
        public void RefreshSectionsCache(string _LanguageISO)
        {
            Sections.Clear();
            using (CDbContext _dbContext = new CDbContext())
            {
                List<CDFilter> _Filters = new List<CDFilter>();
                _Filters.Add(new CDFilter { FieldName = "StatusIdFK", ContentType = enContentType.Constant, CLRDataType = typeof(Int32).ToString(), Operator = "EqualTo" });
                _Filters[0].Values.Add(((int)enStatus.Active).ToString());
                _Filters[0].Values.Add(((int)enStatus.Active).ToString());

                List<DbContext.ItemSections> _lstSections = null;
                if (_dbContext.GetItemSectionsList(_LanguageISO, _Filters, ref _lstSections) == enReturnCode.Success)
                {
                    foreach (DbContext.ItemSections _Org in _lstSections)
                    {
                        // The label is SectionName(SectionCode) when the code has any
                        // non-whitespace character, otherwise SectionName alone.
                        if (!string.IsNullOrWhiteSpace(_Org.SectionCode))
                        { Sections.Add(new VMCacheIntItem {Val = _Org.SectionIdPK, Txt = _Org.SectionName + "(" + _Org.SectionCode + ")", OfcId = CDefinitions.COD_INVALID_INDEX}); }
                        else
                        { Sections.Add(new VMCacheIntItem {Val = _Org.SectionIdPK, Txt = _Org.SectionName, OfcId = CDefinitions.COD_INVALID_INDEX}); }
                    }
                }
            }
        }

              /// <summary>
              /// Reloads Categories with a StatusIdFK EqualTo Active filter. Here the filter is
              /// built with enContentType.Value, where departments and sections use Constant.
              /// </summary>
              public void RefreshCategoriesCache(string _LanguageISO)
        {
            Categories.Clear();
            using (CDbContext _dbContext = new CDbContext())
            {
                List<CDFilter> _Filters = new List<CDFilter>();
                _Filters.Add(new CDFilter { FieldName = "StatusIdFK", ContentType = enContentType.Value, CLRDataType = typeof(Int32).ToString(), Operator = "EqualTo" });
                _Filters[0].Values.Add(((int)enStatus.Active).ToString());
                _Filters[0].Values.Add(((int)enStatus.Active).ToString());

                List<DbContext.ItemCategories> _lstCategories = null;
                if (_dbContext.GetItemCategoriesList(_LanguageISO, _Filters, ref _lstCategories) == enReturnCode.Success)
                {
                    foreach (DbContext.ItemCategories _Org in _lstCategories)
                    {
                        // The label is CategoryName(CategoryCode), or only CategoryName when the
                        // code is blank. The key is CategoryIdPK.
                        if (!string.IsNullOrWhiteSpace(_Org.CategoryCode))
                        { Categories.Add(new VMCacheIntItem {Val = _Org.CategoryIdPK, Txt = _Org.CategoryName + "(" + _Org.CategoryCode + ")", OfcId = CDefinitions.COD_INVALID_INDEX}); }
                        else
                        { Categories.Add(new VMCacheIntItem {Val = _Org.CategoryIdPK, Txt = _Org.CategoryName, OfcId = CDefinitions.COD_INVALID_INDEX}); }
                    }
                }
            }
        }

        /// <summary>
        /// Reloads SubCategories with the Constant-type StatusIdFK EqualTo Active filter.
        /// </summary>
        public void RefreshSubCategoriesCache(string _LanguageISO)
        {
            SubCategories.Clear();
            using (CDbContext _dbContext = new CDbContext())
            {
                List<CDFilter> _Filters = new List<CDFilter>();
                _Filters.Add(new CDFilter { FieldName = "StatusIdFK", ContentType = enContentType.Constant, CLRDataType = typeof(Int32).ToString(), Operator = "EqualTo" });
                _Filters[0].Values.Add(((int)enStatus.Active).ToString());
                _Filters[0].Values.Add(((int)enStatus.Active).ToString());

                List<DbContext.ItemSubCategories> _lstSubCategories = null;
                if (_dbContext.GetItemSubCategoriesList(_LanguageISO, _Filters, ref _lstSubCategories) == enReturnCode.Success)
                {
                    foreach (DbContext.ItemSubCategories _Org in _lstSubCategories)
                    {
                        // The label is SubCategoryName(SubCategoryCode), or only the name for a
                        // blank code. The key is SubCategoryIdPK.
                        if (!string.IsNullOrWhiteSpace(_Org.SubCategoryCode))
                        { SubCategories.Add(new VMCacheIntItem {Val = _Org.SubCategoryIdPK, Txt = _Org.SubCategoryName + "(" + _Org.SubCategoryCode + ")", OfcId = CDefinitions.COD_INVALID_INDEX}); }
                        else
                        { SubCategories.Add(new VMCacheIntItem {Val = _Org.SubCategoryIdPK, Txt = _Org.SubCategoryName, OfcId = CDefinitions.COD_INVALID_INDEX}); }
                    }
                }
            }
        }


        /// <summary>
        /// Reloads Groups as string items. No filter list is passed, and the result list starts
        /// empty rather than null.
        /// </summary>
        public void RefreshGroupsCache(string _LanguageISO)
        {
            Groups.Clear();
            using (CDbContext _dbContext = new CDbContext())
            {
                List<string> _lstGroups = new List<string>();
                if (_dbContext.GetItemGroupsList(_LanguageISO, null, ref _lstGroups) == enReturnCode.Success)
                {
                    foreach (string _grp in _lstGroups)
                    {
                        // Blank or whitespace group names are skipped. For the rest, the group
                        // string serves as both key and display text, so a group "Snacks" yields
                        // Val "Snacks" and Txt "Snacks".
                        if (!string.IsNullOrWhiteSpace(_grp))
                        {
                            Groups.Add(new VMCacheStrItem {Val = _grp, Txt = _grp, OfcId = CDefinitions.COD_INVALID_INDEX});
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reloads Brands with a StatusIdFK EqualTo Active filter whose CLRDataType is the name of
        /// System.String, not Int32.
        /// </summary>
        public void RefreshBrandsCache(string _LanguageISO)
        {
            Brands.Clear();
            using (CDbContext _dbContext = new CDbContext())
            {
                List<CDFilter> _Filters = new List<CDFilter>();
                _Filters.Add(new CDFilter {FieldName = "StatusIdFK", ContentType = enContentType.Value, CLRDataType = typeof(string).ToString(), Operator = "EqualTo"});
                _Filters[0].Values.Add(((int)enStatus.Active).ToString());
                _Filters[0].Values.Add(((int)enStatus.Active).ToString());

                List<DbContext.ItemBrands> _lstBrand = null;
                if (_dbContext.GetItemBrandsList(_LanguageISO, _Filters, ref _lstBrand) == enReturnCode.Success)
                {
                    foreach (DbContext.ItemBrands _Org in _lstBrand)
                    {
                        // Brands are always labeled by name alone, with no code suffix. The key is
                        // BrandIdPK.
                        Brands.Add(new VMCacheIntItem {Val = _Org.BrandIdPK, Txt = _Org.BrandName, OfcId = CDefinitions.COD_INVALID_INDEX});
                    }
                }
            }
        }

        /// <summary>
        /// Reloads Manufacturers with the same string-typed Active status filter used for brands.
        /// Each entry is keyed by ManufacturerIdPK and labeled with ManufacturerName.
        /// </summary>
        public void RefreshItemManufacturersCache(string _LanguageISO)
        {
            Manufacturers.Clear();
            using (CDbContext _dbContext = new CDbContext())
            {
                List<CDFilter> _Filters = new List<CDFilter>();
                _Filters.Add(new CDFilter { FieldName = "StatusIdFK", ContentType = enContentType.Value, CLRDataType = typeof(string).ToString(), Operator = "EqualTo" });
                _Filters[0].Values.Add(((int)enStatus.Active).ToString());
                _Filters[0].Values.Add(((int)enStatus.Active).ToString());

                List<DbContext.ItemManufacturers> _lstItemManufacturers = null;
                if (_dbContext.GetItemManufacturersList(_LanguageISO, _Filters, ref _lstItemManufacturers) == enReturnCode.Success)
                {
                    foreach (DbContext.ItemManufacturers _Org in _lstItemManufacturers)
                    {
                        Manufacturers.Add(new VMCacheIntItem {Val = _Org.ManufacturerIdPK, Txt = _Org.ManufacturerName, OfcId = CDefinitions.COD_INVALID_INDEX});
                    }
                }
            }
        }

        /// <summary>
        /// Reloads PropertyValues with no filter, using string items.
        /// </summary>
        public void RefreshItemPropertyValuesCache(string _LanguageISO)
        {
            PropertyValues.Clear();
            using (CDbContext _dbContext = new CDbContext())
            {
                List<LSTPropertyValues> _lstPropertyValues = null;
                if (_dbContext.GetPropertyValuesList(_LanguageISO, null, ref _lstPropertyValues) == enReturnCode.Success)
                {
                    foreach (LSTPropertyValues _Pro in _lstPropertyValues)
                    {
                        // The property name goes into Val and the property value into Txt, with
                        // DisplayOrder copied into DispOrdr. A property with several values
                        // therefore produces several entries that share the same Val, and nothing
                        // here removes duplicates.
                        PropertyValues.Add(new VMCacheStrItem { Val = _Pro.PropertyName, Txt=_Pro.PropertyValue,DispOrdr=_Pro.DisplayOrder,  OfcId = CDefinitions.COD_INVALID_INDEX});
                    }
                }
            }
        }

        #endregion
    }
}
