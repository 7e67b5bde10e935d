#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElteRio.Common;
using ElteRio.DbClient;
using ElteRio.LinkedPOS.Exceptions;
using Npgsql;

#endregion

namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// The lists and lookups of the cache and the settings screens. Their names are kept in one
    /// language, so the language the callers pass does not change what is read.
    /// </summary>
    public partial class CDbContext
    {
        /// <summary>
        /// The rows of T's table that match the filters (all rows for none), in key order.
        /// </summary>
        public enReturnCode Lookup<T>(List<CDFilter> _Filters, ref List<T> _List) where T : ILinkedPOSDbEntity, new()
        {
            try
            {
                using (CDbClient dbc = new CDbClient(PrimaryDbSettings))
                {
                    string where = ((_Filters == null) || (_Filters.Count == 0)) ? "" : " WHERE " + dbc.BuildWhereClause(CDbContextUtility.ToDbFilter(_Filters));
                    DataTable table = dbc.Query(string.Format("SELECT * FROM {0}{1} ORDER BY {2}", typeof(T).Name, where, Key(typeof(T)).Name));
                    _List = table.Rows.Cast<DataRow>().Select(row => CValueIjector.InjectFrom(new T(), row)).ToList();
                }
                return enReturnCode.Success;
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
        }

        private static CDFilter EqualTo(string _FieldName, object _Value)
        {
            CDFilter filter = new CDFilter { FieldName = _FieldName, ContentType = enContentType.Number, CLRDataType = _Value.GetType().ToString(), Operator = "EqualTo" };
            filter.Values.Add(_Value);
            return filter;
        }

        public enReturnCode GetPropertiesList(string _LanguageISO, ref List<LSTProperties> _List)
        {
            return Lookup(null, ref _List);
        }

        public enReturnCode GetProperties2List(string _LanguageISO, ref List<LSTProperties2> _List)
        {
            return Lookup(null, ref _List);
        }

        public enReturnCode GetPropertyServiceFrequenciesList(string _LanguageISO, ref List<LSTPropertyServiceFrequencies> _List)
        {
            return Lookup(null, ref _List);
        }

        public enReturnCode GetDiscountTypes(string _LanguageISO, ref List<LSTDiscountTypes> _List)
        {
            return Lookup(null, ref _List);
        }

        public enReturnCode GetGiftVoucherTypes(string _LanguageISO, ref List<LSTGiftVoucherTypes> _List)
        {
            return Lookup(null, ref _List);
        }

        public enReturnCode GetDiscountCouponTypes(string _LanguageISO, ref List<LSTDiscountCouponTypes> _List)
        {
            return Lookup(null, ref _List);
        }

        public enReturnCode GetTaxTypes(string _LanguageISO, ref List<LSTTaxTypes> _List)
        {
            return Lookup(null, ref _List);
        }

        public enReturnCode GetUserDesignations(string _LanguageISO, ref List<UserDesignations> _List)
        {
            return Lookup(null, ref _List);
        }

        public enReturnCode GetOrgRegions(string _LanguageISO, ref List<OrgRegions> _List)
        {
            return Lookup(null, ref _List);
        }

        public enReturnCode GetOrgOfficeTypes(string _LanguageISO, ref List<LSTOfficeTypes> _List)
        {
            return Lookup(null, ref _List);
        }

        public enReturnCode GetPropertyValuesList(string _LanguageISO, List<CDFilter> _Filters, ref List<LSTPropertyValues> _List)
        {
            return Lookup(_Filters, ref _List);
        }

        /// <summary>
        /// The values that match the filters, in their display order.
        /// </summary>
        public enReturnCode GetPropertyValues2List(string _LanguageISO, List<CDFilter> _Filters, ref List<LSTPropertyValues2> _List)
        {
            enReturnCode rc = Lookup(_Filters, ref _List);
            if (rc == enReturnCode.Success)
            {
                _List = _List.OrderBy(v => v.DisplayOrder).ToList();
            }
            return rc;
        }

        public enReturnCode GetIdentityTypesList(string _LanguageISO, List<CDFilter> _Filters, ref List<LSTIdentityTypes> _List)
        {
            return Lookup(_Filters, ref _List);
        }

        public enReturnCode GetItemDepartmentsList(string _LanguageISO, List<CDFilter> _Filters, ref List<ItemDepartments> _List)
        {
            return Lookup(_Filters, ref _List);
        }

        public enReturnCode GetItemSectionsList(string _LanguageISO, List<CDFilter> _Filters, ref List<ItemSections> _List)
        {
            return Lookup(_Filters, ref _List);
        }

        public enReturnCode GetItemCategoriesList(string _LanguageISO, List<CDFilter> _Filters, ref List<ItemCategories> _List)
        {
            return Lookup(_Filters, ref _List);
        }

        public enReturnCode GetItemSubCategoriesList(string _LanguageISO, List<CDFilter> _Filters, ref List<ItemSubCategories> _List)
        {
            return Lookup(_Filters, ref _List);
        }

        public enReturnCode GetItemBrandsList(string _LanguageISO, List<CDFilter> _Filters, ref List<ItemBrands> _List)
        {
            return Lookup(_Filters, ref _List);
        }

        public enReturnCode GetItemManufacturersList(string _LanguageISO, List<CDFilter> _Filters, ref List<ItemManufacturers> _List)
        {
            return Lookup(_Filters, ref _List);
        }

        public enReturnCode GetCountries(string _LanguageISO, ref List<Countries> _List)
        {
            return Lookup(null, ref _List);
        }

        public enReturnCode GetCustomerConditions(string _LanguageISO, ref List<LSTConditions> _List)
        {
            return Lookup(new List<CDFilter> { EqualTo("ConditionTypeIdFK", 1) }, ref _List);
        }

        public enReturnCode GetVoucherConditions(string _LanguageISO, ref List<LSTConditions> _List)
        {
            return Lookup(new List<CDFilter> { EqualTo("ConditionTypeIdFK", 2) }, ref _List);
        }

        public enReturnCode GetUserRolesList(string _LanguageISO, ref List<UserRoles> _List, List<CDFilter> _Filters)
        {
            return Lookup(_Filters, ref _List);
        }

        public enReturnCode GetOrgOffices(string _LanguageISO, ref List<OrgOffices> _List, List<CDFilter> _Filters = null)
        {
            return Lookup(_Filters, ref _List);
        }

        public enReturnCode GetIdentityType(string _LanguageISO, int _IdentityTypeId, ref LSTIdentityTypes _IdentityType)
        {
            return GetFirstOrDefault(ref _IdentityType, new { IdentityTypeIdPK = _IdentityTypeId });
        }

        public enReturnCode GetDiscountCouponIssued(CRequestContext _RequestContext, string _CouponNumber, ref DiscountCouponsIssued _DiscountCouponsIssued)
        {
            return GetFirstOrDefault(ref _DiscountCouponsIssued, new { CouponNumber = _CouponNumber });
        }

        /// <summary>
        /// The item groups in use, each once, in order.
        /// </summary>
        public enReturnCode GetItemGroupsList(string _LanguageISO, List<CDFilter> _Filters, ref List<string> _List)
        {
            try
            {
                using (CDbClient dbc = new CDbClient(PrimaryDbSettings))
                {
                    string where = ((_Filters == null) || (_Filters.Count == 0)) ? "" : " AND " + dbc.BuildWhereClause(CDbContextUtility.ToDbFilter(_Filters));
                    DataTable table = dbc.Query("SELECT DISTINCT ItemGroup FROM Items WHERE ItemGroup IS NOT NULL" + where + " ORDER BY ItemGroup");
                    _List = table.Rows.Cast<DataRow>().Select(row => (string)row[0]).ToList();
                }
                return enReturnCode.Success;
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
        }
    }
}
