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
    /// Sales lists: the offices' sales and sale returns, the current office's sales on lay-by
    /// and quotations with the discounts of the quoted items, and the orders placed online by
    /// the office with its suppliers and by customers with it.
    /// </summary>
    public partial class CAppContext
    {
        /// <summary>
        /// The accounts of the sub head (the customers or the suppliers), to name the rows by.
        /// </summary>
        private enReturnCode GetSubHeadAccounts(int _SubHeadIdPK, ref List<Accounts> _Accounts)
        {
            return m_DbContext.GetList(ref _Accounts, new { SubHeadIdFK = _SubHeadIdPK });
        }

        /// <summary>
        /// The sale orders of the offices (all when none are given), oldest first, each with its
        /// customer's and its office's name.
        /// </summary>
        public enReturnCode GetSaleOrdersList(List<int> _Offices, ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return m_DbContext.GetSaleOrdersList(_Offices, _Filters, ref _DataSource);
        }

        /// <summary>
        /// The sale returns of the offices (all when none are given), oldest first, each with the
        /// invoice number of the sale it returns from, the customer's name and the office's name.
        /// </summary>
        public enReturnCode GetSaleReturnsList(List<int> _Offices, ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            List<SaleOrderReturns> returns = null;
            DataTable orders = null;
            List<Accounts> customers = null;
            enReturnCode rc = m_DbContext.Lookup(_Filters, ref returns);
            if ((rc == enReturnCode.Success) &&
                ((rc = m_DbContext.GetSaleOrdersList(_Offices, null, ref orders)) == enReturnCode.Success) &&
                ((rc = GetSubHeadAccounts(POSConstants.SUBHEAD_ACCOUNTS_RECEIVABLE, ref customers)) == enReturnCode.Success))
            {
                _DataSource = returns.Where(r => (_Offices == null) || _Offices.Contains(r.OfficeIdFK)).OrderBy(r => r.ReturnDate).ToList().ToDataTable();
                AddNames(_DataSource, "SaleOrderIdFK", "InvoiceNumber", id => orders.Rows.Cast<DataRow>().FirstOrDefault(o => Equals(o["SaleOrderIdPK"], id))?["InvoiceNumber"] as string);
                AddNames(_DataSource, "AccountIdFK", "CustomerName", id => customers.FirstOrDefault(c => c.AccountIdPK == id as string)?.AccountName);
                rc = AddOfficeNames(_DataSource);
            }
            return rc;
        }

        /// <summary>
        /// The current office's sales on lay-by, oldest first, each with its customer's name.
        /// </summary>
        public enReturnCode GetLaybySalesList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            List<SaleOrderOnLayby> laybys = null;
            List<Accounts> customers = null;
            enReturnCode rc = m_DbContext.Lookup(AndFilters(_Filters, FilterEqualTo("OfficeIdFK", CurrentUser.CurrentOffice)), ref laybys);
            if ((rc == enReturnCode.Success) && ((rc = GetSubHeadAccounts(POSConstants.SUBHEAD_ACCOUNTS_RECEIVABLE, ref customers)) == enReturnCode.Success))
            {
                _DataSource = laybys.OrderBy(l => l.CreatedDate).ToList().ToDataTable();
                AddNames(_DataSource, "AccountIdFK", "CustomerName", id => customers.FirstOrDefault(c => c.AccountIdPK == id as string)?.AccountName);
            }
            return rc;
        }

        /// <summary>
        /// The current office's quotations, oldest first, each with its customer's name.
        /// </summary>
        public enReturnCode GetQuotationsList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            List<Quotations> quotations = null;
            List<Accounts> customers = null;
            enReturnCode rc = m_DbContext.Lookup(AndFilters(_Filters, FilterEqualTo("OfficeIdFK", CurrentUser.CurrentOffice)), ref quotations);
            if ((rc == enReturnCode.Success) && ((rc = GetSubHeadAccounts(POSConstants.SUBHEAD_ACCOUNTS_RECEIVABLE, ref customers)) == enReturnCode.Success))
            {
                _DataSource = quotations.OrderBy(q => q.QuotationDate).ToList().ToDataTable();
                AddNames(_DataSource, "AccountIdFK", "CustomerName", id => customers.FirstOrDefault(c => c.AccountIdPK == id as string)?.AccountName);
            }
            return rc;
        }

        /// <summary>
        /// The items of the quotation, in their order.
        /// </summary>
        public enReturnCode GetQuotationItemsList(string _QuotationIdPK, ref DataTable _DataSource)
        {
            List<QuotationItems> items = null;
            enReturnCode rc = m_DbContext.GetList(ref items, new { QuotationIdFK = _QuotationIdPK ?? "" });
            if (rc == enReturnCode.Success)
            {
                _DataSource = items.OrderBy(i => i.SerialNumber).ToList().ToDataTable();
            }
            return rc;
        }

        /// <summary>
        /// The quotation's item with its totals, its special sale type and the discounts applied
        /// to it, as QuotationItemDiscountSelectionDialog edits them.
        /// </summary>
        public enReturnCode GetQuotedItem(string _QuotationItemIdPK, ref VMQuotationItemsQuoted _QuotedItem)
        {
            QuotationItems item = null;
            List<QuotationItemDiscounts> discounts = null;
            enReturnCode rc = m_DbContext.GetFirstOrDefault(ref item, new { QuotationItemIdPK = _QuotationItemIdPK ?? "" });
            if ((rc != enReturnCode.Success) || ((rc = m_DbContext.GetList(ref discounts, new { QuotationItemIdFK = _QuotationItemIdPK ?? "" })) != enReturnCode.Success))
            {
                return rc;
            }
            if (item == null)
            {
                return enReturnCode.InvalidArgument;
            }
            _QuotedItem = new VMQuotationItemsQuoted
            {
                ItemSubTotal = item.ItemSubTotal,
                ItemTotalDiscount = item.ItemTotalDiscount,
                ItemTaxableSubTotal = item.ItemTaxableSubTotal,
                ItemSpecialSaleType = item.ItemSpecialSaleType,
                HasCustomizedDiscountRules = item.HasCustomizedDiscountRules,
                AppliedDiscountRuleList = discounts.Select(d => new VMDiscountDefinitionQuoted(new VMDiscountDefinitions
                {
                    DiscountDefinitionIdPK = d.DiscountDefinitionIdFK,
                    DiscountTypeIdFK = d.DiscountTypeIdFK,
                    DiscountAmountOrPercent = d.DiscountAmountOrPercent
                })
                {
                    UnitDiscountAmountCalculated = d.UnitDiscountAmountCalculated
                }).ToList()
            };
            return rc;
        }

        /// <summary>
        /// Saves the discounts applied to the quotation's item. Each discount is worked out on
        /// the item's subtotal: a percent as that part of it, an amount as it is; the special
        /// discount (the cached special percent or fixed definition) is a percent or an amount
        /// as the item's special sale type says, and a gift, sample or promotion is the whole
        /// subtotal. The item's discount is their sum, up to its subtotal; the quotation's
        /// total is its items' subtotals less their discounts.
        /// </summary>
        public enReturnCode SaveQuotedItemDiscounts(string _QuotationItemIdPK, VMQuotationItemsQuoted _QuotedItem)
        {
            QuotationItems item = null;
            List<QuotationItemDiscounts> discounts = null;
            enReturnCode rc = m_DbContext.GetFirstOrDefault(ref item, new { QuotationItemIdPK = _QuotationItemIdPK ?? "" });
            if ((rc != enReturnCode.Success) || ((rc = m_DbContext.GetList(ref discounts, new { QuotationItemIdFK = _QuotationItemIdPK ?? "" })) != enReturnCode.Success))
            {
                return rc;
            }
            if ((item == null) || (_QuotedItem == null))
            {
                return enReturnCode.InvalidArgument;
            }
            Quotations quotation = null;
            List<QuotationItems> items = null;
            if (((rc = m_DbContext.GetFirstOrDefault(ref quotation, new { QuotationIdPK = item.QuotationIdFK })) != enReturnCode.Success) ||
                ((rc = m_DbContext.GetList(ref items, new { QuotationIdFK = item.QuotationIdFK })) != enReturnCode.Success))
            {
                return rc;
            }

            enItemSpecialSaleType saleType = (enItemSpecialSaleType)(_QuotedItem.ItemSpecialSaleType ?? 0);
            string specialPercentId = Cache.ItemSpecialDiscountPercentDefination?.DiscountDefinitionIdPK;
            string specialFixedId = Cache.ItemSpecialDiscountFixedDefination?.DiscountDefinitionIdPK;
            DbEntityList dbEntities = new DbEntityList();
            discounts.ForEach(d => dbEntities.Delete(d));
            decimal totalDiscount = 0;
            foreach (VMDiscountDefinitionQuoted applied in _QuotedItem.AppliedDiscountRuleList ?? new List<VMDiscountDefinitionQuoted>())
            {
                VMDiscountDefinitions definition = applied.DiscountDefinition;
                bool isSpecial = (saleType != enItemSpecialSaleType.None) && ((definition.DiscountDefinitionIdPK == specialPercentId) || (definition.DiscountDefinitionIdPK == specialFixedId));
                bool isPercent = isSpecial ? (saleType != enItemSpecialSaleType.DiscountFixed) : (definition.DiscountTypeIdFK == CConstants.LP_DISCOUNT_DEFINITION_TYPE_PERCENT_AMOUNT);
                applied.UnitDiscountAmountCalculated = Math.Round(isPercent ? (item.ItemSubTotal / 100 * definition.DiscountAmountOrPercent) : definition.DiscountAmountOrPercent, CLocale.DigitsAfterDecimalInAmount);
                totalDiscount += applied.UnitDiscountAmountCalculated;
                dbEntities.Insert(new QuotationItemDiscounts
                {
                    QuotationItemDiscountIdPK = Guid.NewGuid().ToString(),
                    QuotationItemIdFK = item.QuotationItemIdPK,
                    DiscountDefinitionIdFK = definition.DiscountDefinitionIdPK,
                    DiscountTypeIdFK = isPercent ? CConstants.LP_DISCOUNT_DEFINITION_TYPE_PERCENT_AMOUNT : CConstants.LP_DISCOUNT_DEFINITION_TYPE_FIXED_AMOUNT,
                    DiscountAmountOrPercent = definition.DiscountAmountOrPercent,
                    UnitDiscountAmountCalculated = applied.UnitDiscountAmountCalculated
                });
            }

            item.ItemTotalDiscount = Math.Min(totalDiscount, item.ItemSubTotal);
            item.ItemTaxableSubTotal = item.ItemSubTotal - item.ItemTotalDiscount;
            item.ItemSpecialSaleType = (int)saleType;
            item.HasCustomizedDiscountRules = _QuotedItem.HasCustomizedDiscountRules ?? 0;
            _QuotedItem.ItemTotalDiscount = item.ItemTotalDiscount;
            _QuotedItem.ItemTaxableSubTotal = item.ItemTaxableSubTotal;
            dbEntities.Update(item);
            if (quotation != null)
            {
                quotation.GrandTotal = items.Where(i => i.QuotationItemIdPK != item.QuotationItemIdPK).Sum(i => i.ItemTaxableSubTotal) + item.ItemTaxableSubTotal;
                dbEntities.Update(quotation);
            }
            return m_DbContext.SaveUpdateTransaction(dbEntities);
        }

        /// <summary>
        /// The current office's online orders of one side, oldest first, each with the name of
        /// the party it was placed with (a supplier) or by (a customer).
        /// </summary>
        private enReturnCode GetOnlineOrdersList(bool _MyOrders, int _SubHeadIdPK, string _NameColumn, ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            List<OnlineOrders> orders = null;
            List<Accounts> parties = null;
            enReturnCode rc = m_DbContext.Lookup(AndFilters(_Filters, FilterEqualTo("OfficeIdFK", CurrentUser.CurrentOffice)), ref orders);
            if ((rc == enReturnCode.Success) && ((rc = GetSubHeadAccounts(_SubHeadIdPK, ref parties)) == enReturnCode.Success))
            {
                _DataSource = orders.Where(o => o.IsMyOrder == _MyOrders).OrderBy(o => o.OrderDate).ToList().ToDataTable();
                AddNames(_DataSource, "AccountIdFK", _NameColumn, id => parties.FirstOrDefault(p => p.AccountIdPK == id as string)?.AccountName);
            }
            return rc;
        }

        /// <summary>
        /// The orders the current office placed online with its suppliers.
        /// </summary>
        public enReturnCode GetMyOrdersList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return GetOnlineOrdersList(true, POSConstants.SUBHEAD_ACCOUNTS_PAYABLE, "SupplierName", ref _DataSource, _Filters);
        }

        /// <summary>
        /// The orders customers placed online with the current office.
        /// </summary>
        public enReturnCode GetCustomerOrdersList(ref DataTable _DataSource, List<CDFilter> _Filters)
        {
            return GetOnlineOrdersList(false, POSConstants.SUBHEAD_ACCOUNTS_RECEIVABLE, "CustomerName", ref _DataSource, _Filters);
        }
    }
}
