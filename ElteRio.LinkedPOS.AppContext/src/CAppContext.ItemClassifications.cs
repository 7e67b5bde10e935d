#region

using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElteRio.Common;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;

#endregion

namespace ElteRio.LinkedPOS.AppContext
{
    /// <summary>
    /// The units of measure and the items' departments, sections, categories, sub-categories,
    /// brands, manufacturers and variant properties.
    /// </summary>
    public partial class CAppContext
    {
        public enReturnCode GetUnitOfMeasuresList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return ListTable<UnitOfMeasures>(_Filters, ref _DataSource);
        }

        public enReturnCode GetItemDepartmentsList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return ListTable<ItemDepartments>(_Filters, ref _DataSource);
        }

        public enReturnCode GetItemSectionsList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return ListTable<ItemSections>(_Filters, ref _DataSource);
        }

        public enReturnCode GetItemCategoriesList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return ListTable<ItemCategories>(_Filters, ref _DataSource);
        }

        public enReturnCode GetItemSubCategoriesList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return ListTable<ItemSubCategories>(_Filters, ref _DataSource);
        }

        /// <summary>
        /// The sub-categories, each with the names of the department, section and category it is
        /// linked to.
        /// </summary>
        public enReturnCode GetLinkedItemSubCategoriesList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            List<ItemDepartments> departments = null;
            List<ItemSections> sections = null;
            List<ItemCategories> categories = null;
            enReturnCode rc = ListTable<ItemSubCategories>(_Filters, ref _DataSource);
            if ((rc == enReturnCode.Success) && ((rc = m_DbContext.GetList(ref departments)) == enReturnCode.Success)
                && ((rc = m_DbContext.GetList(ref sections)) == enReturnCode.Success) && ((rc = m_DbContext.GetList(ref categories)) == enReturnCode.Success))
            {
                _DataSource.Columns.Add("DepartmentName", typeof(string));
                _DataSource.Columns.Add("SectionName", typeof(string));
                _DataSource.Columns.Add("CategoryName", typeof(string));
                foreach (DataRow row in _DataSource.Rows)
                {
                    row["DepartmentName"] = departments.FirstOrDefault(d => d.DepartmentIdPK == (int)row["DepartmentIdFK"])?.DepartmentName;
                    row["SectionName"] = sections.FirstOrDefault(s => s.SectionIdPK == (int)row["SectionIdFK"])?.SectionName;
                    row["CategoryName"] = categories.FirstOrDefault(c => c.CategoryIdPK == (int)row["CategoryIdFK"])?.CategoryName;
                }
                _DataSource.AcceptChanges();
            }
            return rc;
        }

        public enReturnCode GetItemBrandsList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return ListTable<ItemBrands>(_Filters, ref _DataSource);
        }

        public enReturnCode GetItemManufacturersList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return ListTable<ItemManufacturers>(_Filters, ref _DataSource);
        }

        /// <summary>
        /// The values of every item variant property, by property and in their display order.
        /// </summary>
        public enReturnCode GetItemVariantPropertiesList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            List<LSTPropertyValues> values = null;
            enReturnCode rc = m_DbContext.GetPropertyValuesList(CurrentLanguage.LanguageISO2, _Filters, ref values);
            if (rc == enReturnCode.Success)
            {
                _DataSource = values.OrderBy(v => v.PropertyName).ThenBy(v => v.DisplayOrder).ToList().ToDataTable(true);
            }
            return rc;
        }
    }
}
