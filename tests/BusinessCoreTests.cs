using System;
using System.Collections.Generic;
using System.Linq;
using ElteRio.Common;
using ElteRio.LinkedPOS.AppContext;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using Xunit;

namespace LinkedPOS.Tests
{
    /// <summary>
    /// The business core (002) through CClientContext.Current.LinkedPOS, as the program reaches it.
    /// </summary>
    public class BusinessCoreTests
    {
        private readonly ILinkedPOS m_LinkedPOS;

        public BusinessCoreTests()
        {
            TestDatabase.Use();
            m_LinkedPOS = CClientContext.Current.LinkedPOS;
            m_LinkedPOS.Cache.ItemSaleTaxDefinations.Clear();
            m_LinkedPOS.Cache.CustomerItemDiscountDefinations.Clear();
        }

        private static VMTaxDefinitions Tax(enTaxType type, enTaxableEntry appliesTo, decimal amountOrPercent, int condition = 0, decimal maxLimit = 0, DateTime? endedAt = null, params string[] items)
        {
            return new VMTaxDefinitions
            {
                TaxTypeIdFK = (int)type, AppliesToIdFK = (int)appliesTo, TaxAmountOrPercent = amountOrPercent, ConditionIdFK = condition, MaxLimit = maxLimit,
                EndedAt = endedAt ?? DateTime.Now.AddDays(1), TaxEntities = items.Select(i => new VMTaxEntity { TaxableEntityIdFK = i }).ToList()
            };
        }

        private static VMSaleOrderItemSold Line(decimal price, decimal quantity, string itemId = "ITEM-1")
        {
            return new VMSaleOrderItemSold
            {
                Item = new VMItem { ItemIdPK = itemId }, PricePerUnit = price, EditedPricePerUnit = price, PriceTaxableAmount = price, PriceNetPerUnit = price, QuantitySold = quantity
            };
        }

        [Fact]
        public void TaxOnTopAddsEachRuleThatApplies()
        {
            var rules = m_LinkedPOS.Cache.ItemSaleTaxDefinations;
            rules.Add(Tax(enTaxType.Addition, enTaxableEntry.WholeSaleOrder, 5));
            rules.Add(Tax(enTaxType.Inclusive, enTaxableEntry.ItemCategory, 10, (int)enTaxApplyconditions.ItemSaleTotalPriceNotLessThan, 150));
            rules.Add(Tax(enTaxType.Inclusive, enTaxableEntry.ItemCategory, 50, (int)enTaxApplyconditions.ItemSaleQuantityNotExceeds, 1));
            rules.Add(Tax(enTaxType.Addition, enTaxableEntry.Item, 7, (int)enTaxApplyconditions.ItemSaleQuantityNotExceeds, 1, null, "OTHER-ITEM"));
            rules.Add(Tax(enTaxType.Addition, enTaxableEntry.WholeSaleOrder, 9, endedAt: DateTime.Now.AddDays(-1)));

            VMSaleOrderItemSold line = Line(100, 2);
            Assert.Equal(enReturnCode.Success, m_LinkedPOS.ApplySaleOrderItemTaxRules(line));

            Assert.Equal(2, line.AppliedTaxRuleList.Count);
            Assert.Equal(15m, line.PriceTaxAmount);
            Assert.Equal(115m, line.PriceNetPerUnit);
            Assert.Equal(30m, line.ItemTotalTax);
            Assert.Equal(230m, line.ItemTotal);
            Assert.Equal(20m, line.AppliedTaxRuleList[1].TotalTaxAmountCalculated);

            // An item that skips tax rules, and a line without an item.
            VMSaleOrderItemSold skipped = Line(100, 2);
            skipped.Item.SkipTaxRules = 1;
            m_LinkedPOS.ApplySaleOrderItemTaxRules(skipped);
            Assert.Equal(200m, skipped.ItemTotal);
            Assert.Equal(enReturnCode.SaleItemTaxRuleApplyFailure, m_LinkedPOS.ApplySaleOrderItemTaxRules(new VMSaleOrderItemSold()));
        }

        [Fact]
        public void PriceInclusiveTaxIsTakenOutOfThePriceWithBankersRounding()
        {
            m_LinkedPOS.Cache.ItemSaleTaxDefinations.Add(Tax(enTaxType.Inclusive, enTaxableEntry.WholeSaleOrder, 10));

            VMSaleOrderItemSold line = Line(110, 3);
            m_LinkedPOS.ApplySaleOrderItemCustomerItemDiscountRules(line, new VMSaleOrder());
            Assert.Equal(enReturnCode.Success, m_LinkedPOS.ApplySaleOrderItemPriceInclusiveTaxRules(line));
            Assert.Equal(10m, line.PriceTaxAmount);
            Assert.Equal(100m, line.PricePerUnit);
            Assert.Equal(330m, line.ItemSubTotal);
            Assert.Equal(300m, line.ItemTaxableSubTotal);
            Assert.Equal(30m, line.ItemTotalTax);
            Assert.Equal(330m, line.ItemTotal);

            // 1.375 * 10 / 110 = 0.125, which rounds to the even 0.12.
            VMSaleOrderItemSold midpoint = Line(1.375m, 1);
            m_LinkedPOS.ApplySaleOrderItemPriceInclusiveTaxRules(midpoint);
            Assert.Equal(0.12m, midpoint.PriceTaxAmount);
        }

        [Fact]
        public void RestaurantLineIsAPriceInclusiveSaleLine()
        {
            m_LinkedPOS.Cache.ItemSaleTaxDefinations.Add(Tax(enTaxType.Inclusive, enTaxableEntry.WholeSaleOrder, 10));
            var line = new VMRestuOrderItemSold { Item = new VMItem { ItemIdPK = "DISH-1" }, PriceTaxableAmount = 110, PriceNetPerUnit = 110, QuantitySold = 2 };

            Assert.Equal(enReturnCode.Success, m_LinkedPOS.ApplyRestuOrderItemPriceInclusiveTaxRules(line, false, true));
            Assert.Equal(10m, line.PriceTaxAmount);
            Assert.Equal(100m, line.PricePerUnit);
            Assert.Equal(200m, line.ItemSubTotal);
            Assert.Equal(20m, line.ItemTotalTax);
            Assert.Equal(220m, line.ItemTotal);
            Assert.Equal(enReturnCode.Param_Null, m_LinkedPOS.ApplyRestuOrderItemPriceInclusiveTaxRules(new VMRestuOrderItemSold()));

            // The tax-on-top rules reach a restaurant line as they reach a sale line.
            m_LinkedPOS.Cache.ItemSaleTaxDefinations[0] = Tax(enTaxType.Addition, enTaxableEntry.WholeSaleOrder, 3);
            var onTop = new VMRestuOrderItemSold { Item = new VMItem { ItemIdPK = "DISH-1" }, PriceTaxableAmount = 20, QuantitySold = 1 };
            m_LinkedPOS.ApplyRestuOrderItemTaxRules(onTop);
            Assert.Equal(23m, onTop.ItemTotal);
        }

        [Fact]
        public void CustomerItemDiscountsFollowTheBadgeAndTheItems()
        {
            var rules = m_LinkedPOS.Cache.CustomerItemDiscountDefinations;
            rules.Add(new VMDiscountDefinitions { DiscountTypeIdFK = CConstants.LP_DISCOUNT_DEFINITION_TYPE_FIXED_AMOUNT, AppliesToIdFK = CConstants.LP_DISCOUNTS_APPLIES_ALL_SALES, DiscountAmountOrPercent = 5 });
            rules.Add(new VMDiscountDefinitions
            {
                DiscountTypeIdFK = CConstants.LP_DISCOUNT_DEFINITION_TYPE_PERCENT_AMOUNT, AppliesToIdFK = CConstants.LP_DISCOUNTS_APPLIES_SPECIFIC_AUDIENCE,
                ConditionIdFK = CConstants.LP_DISCOUNT_CONDITIONS_CUSTOMER_BASED_ON_AUDIENCE_MEMEBER, ConditionIdFK2 = CConstants.LP_DISCOUNT_CONDITIONS_PRODUCTS_SPECIFIC,
                DiscountAmountOrPercent = 10, DiscountEntities = new List<VMDiscountEntity> { new VMDiscountEntity { DiscountEntityIdFK = "item-1" } }
            });
            rules.Add(new VMDiscountDefinitions
            {
                DiscountTypeIdFK = CConstants.LP_DISCOUNT_DEFINITION_TYPE_PERCENT_AMOUNT, AppliesToIdFK = CConstants.LP_DISCOUNTS_APPLIES_SPECIFIC_AUDIENCE,
                ConditionIdFK = CConstants.LP_DISCOUNT_CONDITIONS_CUSTOMER_BASED_ON_AUDIENCE_EMPLOYEE, ConditionIdFK2 = CConstants.LP_DISCOUNT_CONDITIONS_PRODUCTS_ADVANCED_OPTIONS,
                DiscountAmountOrPercent = 20, DiscountAdvancedOptions = new VMDiscountAdvancedOptions { CategoryIdFK = 4 }
            });

            VMSaleOrderItemSold member = Line(100, 2);
            Assert.Equal(enReturnCode.Success, m_LinkedPOS.ApplySaleOrderItemCustomerItemDiscountRules(member, new VMSaleOrder { BadgeIdFK = CConstants.LP_CUSTOMER_BADGE_MEMBER }));
            Assert.Equal(15m, member.PriceDiscountAmount);
            Assert.Equal(85m, member.PriceTaxableAmount);
            Assert.Equal(200m, member.ItemSubTotal);
            Assert.Equal(30m, member.ItemTotalDiscount);
            Assert.Equal(170m, member.ItemTotal);

            VMSaleOrderItemSold regular = Line(100, 2);
            m_LinkedPOS.ApplySaleOrderItemCustomerItemDiscountRules(regular, new VMSaleOrder { BadgeIdFK = CConstants.LP_CUSTOMER_BADGE_REGULAR });
            Assert.Equal(5m, regular.PriceDiscountAmount);

            VMSaleOrderItemSold employee = Line(100, 1);
            employee.Item.CategoryIdFK = 4;
            m_LinkedPOS.ApplySaleOrderItemCustomerItemDiscountRules(employee, new VMSaleOrder { BadgeIdFK = CConstants.LP_CUSTOMER_BADGE_EMPLOYEE });
            Assert.Equal(25m, employee.PriceDiscountAmount);

            // A coupon on the order, or an item that skips discount rules, takes none.
            VMSaleOrderItemSold withCoupon = Line(100, 2);
            m_LinkedPOS.ApplySaleOrderItemCustomerItemDiscountRules(withCoupon, new VMSaleOrder { AppliedDiscountCouponsList = new List<VMDiscountCouponsIssued> { new VMDiscountCouponsIssued() } });
            Assert.Equal(0m, withCoupon.PriceDiscountAmount);
            Assert.Equal(200m, withCoupon.ItemTotal);
            Assert.Equal(enReturnCode.ArgumentNull, m_LinkedPOS.ApplySaleOrderItemCustomerItemDiscountRules(new VMSaleOrderItemSold(), null));
        }

        [Fact]
        public void PropertyServiceIsAddedAndRefusedUnderATakenName()
        {
            TestDatabase.Execute("DELETE FROM LSTPropertyServices; DELETE FROM PropertyServiceTaxes");
            var rent = new VMLSTPropertyServices { Action = enAction.Add, PropertyServiceName = "Rent", PropertyServiceTaxes = new List<VMPropertyServiceTaxes> { new VMPropertyServiceTaxes { TaxDefinitionIdFK = "GST" } } };
            Assert.Equal(enReturnCode.Success, m_LinkedPOS.SaveUpdatePropertyService(rent));
            Assert.Equal(enReturnCode.Success, m_LinkedPOS.SaveUpdatePropertyService(new VMLSTPropertyServices { Action = enAction.Add, PropertyServiceName = "Water" }));

            Assert.Equal(enReturnCode.PropertyServices_ServicesExist, m_LinkedPOS.SaveUpdatePropertyService(new VMLSTPropertyServices { Action = enAction.Add, PropertyServiceName = "rENT" }));
            Assert.Equal(enReturnCode.PropertyServices_ServicesExist, m_LinkedPOS.SaveUpdatePropertyService(new VMLSTPropertyServices { Action = enAction.Edit, PropertyServiceIdPK = 1, PropertyServiceName = "RENT" }));
            Assert.Equal(enReturnCode.PropertyServices_DoesntExist, m_LinkedPOS.SaveUpdatePropertyService(new VMLSTPropertyServices { Action = enAction.Edit, PropertyServiceIdPK = 9, PropertyServiceName = "Gas" }));

            // A service keeps its own name in another letter case; its taxes are replaced.
            Assert.Equal(enReturnCode.Success, m_LinkedPOS.SaveUpdatePropertyService(new VMLSTPropertyServices { Action = enAction.Edit, PropertyServiceIdPK = rent.PropertyServiceIdPK, PropertyServiceName = "RENT" }));
            using (var db = new CDbContext())
            {
                var services = new List<LSTPropertyServices>();
                var taxes = new List<PropertyServiceTaxes>();
                db.GetList(ref services);
                db.GetList(ref taxes);
                Assert.Equal(new[] { "RENT", "Water" }, services.OrderBy(s => s.PropertyServiceIdPK).Select(s => s.PropertyServiceName));
                Assert.Empty(taxes);
            }
        }

        [Fact]
        public void PropertyValuesAndProperties2AreSavedListedAndCached()
        {
            TestDatabase.Execute("DELETE FROM LSTPropertyValues; DELETE FROM LSTProperties2; DELETE FROM LSTPropertyValues2");
            Assert.Equal(enReturnCode.PropertyValueNotSpecified, m_LinkedPOS.SaveUpdatePropertyValue(new VMLSTPropertyValues { PropertyName = "Color", PropertyCode = "R" }));
            Assert.Equal(enReturnCode.PropertyCodeNotSpecified, m_LinkedPOS.SaveUpdatePropertyValue(new VMLSTPropertyValues { PropertyName = "Color", PropertyValue = "Red" }));
            Assert.Equal(enReturnCode.Success, m_LinkedPOS.SaveUpdatePropertyValue(new VMLSTPropertyValues { PropertyName = "Color", PropertyValue = "Red", PropertyCode = "R" }));
            Assert.Equal(enReturnCode.Success, m_LinkedPOS.SaveUpdatePropertyValue(new VMLSTPropertyValues { PropertyName = "Size", PropertyValue = "Large", PropertyCode = "L" }));

            List<VMLSTPropertyValues> colors = null;
            Assert.Equal(enReturnCode.Success, m_LinkedPOS.GetPropertyValuesList("Color", ref colors, null));
            Assert.Equal("Red", Assert.Single(colors).PropertyValue);
            Assert.Equal(1, colors[0].DisplayOrder);
            // Saving a value refreshes the cached property values.
            Assert.Contains(CAppCache.INSTANCE.PropertyValues, v => v.Val == "Size" && v.Txt == "Large" && v.DispOrdr == 2);

            Assert.Equal(enReturnCode.PropertyNameNotSpecified, m_LinkedPOS.SaveUpdateProperty2(new VMLSTProperties2 { PropertyName = " " }));
            Assert.Equal(enReturnCode.Success, m_LinkedPOS.SaveUpdateProperty2(new VMLSTProperties2 { PropertyName = "Material" }));
            Assert.Equal(enReturnCode.Success, m_LinkedPOS.SaveUpdatePropertyValue2(new VMLSTPropertyValues2 { PropertyName = "Material", PropertyValue = "Cotton", PropertyCode = "C" }));
            List<VMLSTProperties2> properties = null;
            List<VMLSTPropertyValues2> materials = null;
            Assert.Equal(enReturnCode.Success, m_LinkedPOS.GetProperties2List(ref properties));
            Assert.Equal(enReturnCode.Success, m_LinkedPOS.GetPropertyValues2List("Material", ref materials, null));
            Assert.Equal("Material", Assert.Single(properties).PropertyName);
            Assert.Equal("Cotton", Assert.Single(materials).PropertyValue);
        }

        [Fact]
        public void IdentityTypesAreListedAndFoundById()
        {
            TestDatabase.Execute("DELETE FROM LSTIdentityTypes; INSERT INTO LSTIdentityTypes VALUES (1, 'Passport'), (2, 'Driving licence')");
            var types = new List<VMLSTIdentityTypes>();
            Assert.Equal(enReturnCode.Success, m_LinkedPOS.GetIdentityTypesList(ref types, null));
            Assert.Equal(new[] { "Passport", "Driving licence" }, types.Select(t => t.IdentityTypeName));

            VMLSTIdentityTypes found = null;
            Assert.Equal(enReturnCode.Success, m_LinkedPOS.GetIdentityType(ref found, 2));
            Assert.Equal("Driving licence", found.IdentityTypeName);
        }

        [Fact]
        public void CacheRefreshShowsTheRowsInTheDatabase()
        {
            TestDatabase.Execute(@"DELETE FROM ItemBrands; INSERT INTO ItemBrands VALUES (1, 'Acme', 1), (2, 'Retired', 0);
                DELETE FROM ItemCategories; INSERT INTO ItemCategories VALUES (1, 'BEV', 'Beverages', 1), (2, NULL, 'Snacks', 1)");
            CAppCache.INSTANCE.RefreshBrandsCache("en");
            CAppCache.INSTANCE.RefreshCategoriesCache("en");
            CAppCache.INSTANCE.RefreshCustomerConditionsCache("en");

            Assert.Equal(new[] { "Acme" }, CAppCache.INSTANCE.Brands.Select(b => b.Txt));
            Assert.Equal(new[] { "Beverages(BEV)", "Snacks" }, CAppCache.INSTANCE.Categories.Select(c => c.Txt));
            Assert.Equal(6, CAppCache.INSTANCE.CustomerConditions.Count);
        }

        private static void AssertBalanced(DbEntityList entries)
        {
            var ledger = entries.Select(e => e.Key).OfType<LedgerGeneral>().ToList();
            Assert.NotEmpty(ledger);
            Assert.Equal(ledger.Sum(e => e.Debit), ledger.Sum(e => e.Credit));
        }

        [Fact]
        public void RestaurantOrderAndEndOfDayEntriesBalance()
        {
            var order = new VMRestuOrder
            {
                RestuOrderIdPK = "R-1", AccountIdFK = POSConstants.ACCOUNT_Cash.AccountIdPK, PaymentModeIdFK = (int)enPaymentMode.Cash, OfficeIdFK = 1, SalesDeskIdFK = 1, CreatedBy = 1, CreatedDate = DateTime.Now,
                OrderSubTotal = 100, GrandDiscountAmount = 10, DeliveryCharges = 5, Tip = 3, ServiceChargesTotal = 2, GrandTaxAmount = 9, GrandTotal = 109, PaidSettled = 109,
                SoldItems = new List<VMRestuOrderItemSold> { new VMRestuOrderItemSold { AppliedTaxRuleList = new List<VMTaxDefinitionSold> { new VMTaxDefinitionSold(new VMTaxDefinitions()) { TotalTaxAmountCalculated = 9 } } } },
                PaymentInfoList = new List<VMPaymentInfo> { new VMPaymentInfo { PaymentMode = (int)enPaymentMode.Cash, SettledAmount = 109 } }
            };
            var entries = new DbEntityList();
            CAccountingManager.CreateRestuOrderLedgerEntries(order, entries);
            AssertBalanced(entries);
            Assert.Contains(entries.Select(e => e.Key).OfType<LedgerGeneral>(), e => e.AccountIdFK == POSConstants.ACCOUNT_Sales_Tax_Payable.AccountIdPK && e.Credit == 9);
            var ledger = entries.Select(e => e.Key).OfType<LedgerGeneral>().ToList();
            Assert.Single(ledger.Select(e => e.TransactionNumber).Distinct());
            Assert.Equal(ledger.Count, ledger.Select(e => e.EntrySequenceNumber).Distinct().Count());
            using (var db = new CDbContext())
            {
                Assert.Equal(enReturnCode.Success, db.SaveUpdateTransaction(entries));
            }

            // Paid by a coupon, the order is credited as with any other payment; the user signed in
            // approves it, as at the terminal.
            TestDatabase.Execute(TestDatabase.ADMIN_AND_CLERK);
            MainWindowTests.SignIn("Admin", "Admin");
            order.PaymentInfoList[0].PaymentMode = (int)enPaymentMode.Coupon;
            entries = new DbEntityList();
            CAccountingManager.CreateRestuOrderLedgerEntries(order, entries);
            AssertBalanced(entries);

            foreach (decimal difference in new[] { 4m, -4m })
            {
                var endOfDay = new DbEntityList();
                CAccountingManager.CreateEndOfDayEntries(new VMAccountingEndOfDay { StartEndOfDayId = "D-1", OfficeIdFK = 1, SalesDeskIdFK = 1, StartingCash = 50, CashDifference = difference }, endOfDay);
                AssertBalanced(endOfDay);
                Assert.Equal(4, endOfDay.Count);
            }
        }

        [Fact]
        public void BranchTransferAndHeadOfficeDepositEntriesBalance()
        {
            var transfer = new DbEntityList();
            CAccountingManager.CreateTransferToBranchEntries(new ItemStockTransfers { ItemStockTransferIdPK = "T-1", TransferFromOfficeIdFK = 1, TransferToOfficeIdFK = 2, OrderTotal = 250 }, new VMCurrentUser { UserId = 1 }, transfer);
            AssertBalanced(transfer);
            Assert.Contains(transfer.Select(e => e.Key).OfType<LedgerGeneral>(), e => e.AccountIdFK == "10000000-1000-2000-2000-200000000002" && e.Credit == 250);

            foreach (int paymentMode in new[] { 10, (int)POSConstants.PAYMENTMODES.Cash })
            {
                var deposit = new DbEntityList();
                CAccountingManager.CreateBranchToHeadOfficeDepositEntries(new HeadOfficeTransactions { HeadOfficeTransactionIdPK = "H-" + paymentMode, PaymentModeIdFK = paymentMode, BankAccountIdFK = "BANK", TransactionAmount = 80, ApprovedByOfficeIdFK = 2 }, deposit);
                AssertBalanced(deposit);
            }

            var sent = new DbEntityList();
            CAccountingManager.CreateSendCashToHeadOfficeEntries(new VMPaymentInfo { PaymentMode = 1, SettledAmount = 70 }, new VMCurrentUser { UserId = 1, CurrentOffice = 2 }, sent);
            AssertBalanced(sent);
            using (var db = new CDbContext())
            {
                Assert.Equal(enReturnCode.Success, db.SaveUpdateTransaction(sent));
            }
        }
    }
}
