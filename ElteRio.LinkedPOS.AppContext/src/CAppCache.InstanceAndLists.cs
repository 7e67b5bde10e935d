#region

using System.Collections.Generic;
using ElteRio.Common;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;

#endregion

namespace ElteRio.LinkedPOS.AppContext
{
    /// <summary>
    /// The one cache of the program, made at first use; each Refresh*Cache reads its list anew
    /// from the database.
    /// </summary>
    public sealed partial class CAppCache
    {
        public static CAppCache INSTANCE
        {
            get
            {
                if (!IsInitialized)
                {
                    lock (SyncLocker)
                    {
                        if (!IsInitialized)
                        {
                            m_INSTANCE = new CAppCache();
                            IsInitialized = true;
                        }
                    }
                }
                return m_INSTANCE;
            }
        }

        private CAppCache()
        {
            DiscountCouponTypes = new List<VMCacheIntItem>();
        }

        public List<VMCacheIntItem> CustomerConditions { get; } = new List<VMCacheIntItem>();
        public List<VMCacheIntItem> VoucherConditions { get; } = new List<VMCacheIntItem>();
        public List<VMCacheIntItem> DiscountTypes { get; } = new List<VMCacheIntItem>();
        public List<VMCacheIntItem> GiftVoucherTypes { get; } = new List<VMCacheIntItem>();
        public List<VMCacheIntItem> TaxTypes { get; } = new List<VMCacheIntItem>();
        public List<VMCacheIntItem> UserRoles { get; } = new List<VMCacheIntItem>();
        public List<VMCacheIntItem> UserDesignations { get; } = new List<VMCacheIntItem>();
        public List<VMCacheIntItem> OrgRegions { get; } = new List<VMCacheIntItem>();
        public List<VMCacheIntItem> OrgOffices { get; } = new List<VMCacheIntItem>();
        public List<VMCacheIntItem> OrgOfficeTypes { get; } = new List<VMCacheIntItem>();
        public List<VMCacheIntItem> Departments { get; } = new List<VMCacheIntItem>();
        public List<VMCacheIntItem> Sections { get; } = new List<VMCacheIntItem>();
        public List<VMCacheIntItem> Categories { get; } = new List<VMCacheIntItem>();
        public List<VMCacheIntItem> SubCategories { get; } = new List<VMCacheIntItem>();
        public List<VMCacheStrItem> Groups { get; } = new List<VMCacheStrItem>();
        public List<VMCacheIntItem> Brands { get; } = new List<VMCacheIntItem>();
        public List<VMCacheIntItem> Manufacturers { get; } = new List<VMCacheIntItem>();
        public List<VMCacheStrItem> PropertyValues { get; } = new List<VMCacheStrItem>();
        public List<VMCacheStrItem> Countries { get; } = new List<VMCacheStrItem>();

        public void RefreshCountriesCache(string _LanguageISO)
        {
            Countries.Clear();
            using (CDbContext _dbContext = new CDbContext())
            {
                List<DbContext.Countries> _lstCountries = null;
                if (_dbContext.GetCountries(_LanguageISO, ref _lstCountries) == enReturnCode.Success)
                {
                    foreach (DbContext.Countries _Country in _lstCountries)
                    {
                        Countries.Add(new VMCacheStrItem { Val = _Country.CountryIdPK, Txt = _Country.CountryName, OfcId = CDefinitions.COD_INVALID_INDEX });
                    }
                }
            }
        }

        /// <summary>
        /// Reads every list of the cache anew, in the language given.
        /// </summary>
        public void RefreshAllCaches(string _LanguageISO)
        {
            RefreshCustomerConditionsCache(_LanguageISO);
            RefreshVoucherConditionsCache(_LanguageISO);
            RefreshDiscountTypesCache(_LanguageISO);
            RefreshGiftVoucherTypesCache(_LanguageISO);
            RefreshDiscountCouponTypesCache(_LanguageISO);
            RefreshTaxTypesCache(_LanguageISO);
            RefreshUserRolesCache(_LanguageISO);
            RefreshUserDesignationsCache(_LanguageISO);
            RefreshOrgRegionsCache(_LanguageISO);
            RefreshOrgOfficesCache(_LanguageISO);
            RefreshOrgOfficeTypesCache(_LanguageISO);
            RefreshDepartmentsCache(_LanguageISO);
            RefreshSectionsCache(_LanguageISO);
            RefreshCategoriesCache(_LanguageISO);
            RefreshSubCategoriesCache(_LanguageISO);
            RefreshGroupsCache(_LanguageISO);
            RefreshBrandsCache(_LanguageISO);
            RefreshItemManufacturersCache(_LanguageISO);
            RefreshItemPropertyValuesCache(_LanguageISO);
            RefreshCountriesCache(_LanguageISO);
            RefreshItemSaleTaxDefinationsCache(_LanguageISO);
            RefreshCustomerItemDiscountDefinationsCache(_LanguageISO);
            RefreshItemsAndProductsCache(_LanguageISO);
            RefreshRestaurantDepartmentsCache(_LanguageISO);
        }

        /// <summary>
        /// The items and products that can be sold, by item id.
        /// </summary>
        public Dictionary<string, VMItem> AllSellableItemsAndProductsById { get; } = new Dictionary<string, VMItem>();

        public List<VMTaxDefinitions> ItemSaleTaxDefinations { get; } = new List<VMTaxDefinitions>();
        public List<VMDiscountDefinitions> CustomerItemDiscountDefinations { get; } = new List<VMDiscountDefinitions>();
    }
}
