using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS;
using ElteRio.LinkedPOS.AppContext;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;
using Npgsql;
using Xunit;

namespace LinkedPOS.Tests
{
    /// <summary>
    /// The tax, discount, coupon and profit margin rules and the rule sets, opened from the main
    /// windows' menus on rows the tests put in; the sale applies the rules these screens list.
    /// </summary>
    public class RuleScreensTests : IDisposable
    {
        private const string SALES_TAX_PAYABLE = "20000000-1000-1000-0000-000000000000";

        // The permission that the main windows' handlers ask for the tax rules (the discount
        // rules ask for 37).
        private const int TAX_RULES_PERMISSION = 34;

        public RuleScreensTests()
        {
            TestDatabase.Use();
            TestDatabase.Execute(TestDatabase.ADMIN_AND_CLERK + @"DELETE FROM UserRoles;
                DELETE FROM TaxDefinitions; DELETE FROM TaxDefinitionEntities; DELETE FROM DiscountDefinitions; DELETE FROM DiscountDefinitionEntities;
                DELETE FROM ProfitMarginDefinitions; DELETE FROM ItemCategories WHERE CategoryIdPK = 41; UPDATE RuleSets SET IsActive = true");
            MainWindowTests.SignIn("Admin", "Admin");
        }

        public void Dispose()
        {
            TestDatabase.Execute("DELETE FROM TaxDefinitions; DELETE FROM TaxDefinitionEntities; DELETE FROM DiscountDefinitions; DELETE FROM DiscountDefinitionEntities; UPDATE RuleSets SET IsActive = true");
            CAppCache.INSTANCE.ItemSaleTaxDefinations.Clear();
            CAppCache.INSTANCE.CustomerItemDiscountDefinations.Clear();
        }

        private static void Invoke(Form _Window, string _Handler)
        {
            _Window.GetType().GetMethod(_Handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_Window, new object[] { _Window, EventArgs.Empty });
        }

        /// <summary>
        /// Shows the window, runs its handler directly and lets _OnDialog act on the dialog that
        /// the handler opens, then closes the window. Gives the messages shown.
        /// </summary>
        private static string[] RunHandler(Form _Window, string _Handler, Action<Form> _OnDialog)
        {
            Exception failure = null;
            string[] messages = UiDriver.Run(() => _Window.ShowDialog(), form =>
            {
                if (!form.Visible)
                {
                    return false;
                }
                form.BeginInvoke((MethodInvoker)(() =>
                {
                    try
                    {
                        if (form == _Window)
                        {
                            Invoke(form, _Handler);
                            MainWindowTests.CloseWindow(form);
                        }
                        else
                        {
                            _OnDialog(form);
                        }
                    }
                    catch (Exception ex)
                    {
                        failure = failure ?? ex;
                    }
                }));
                return true;
            }).ToArray();
            _Window.Dispose();
            if (failure != null)
            {
                throw new InvalidOperationException("The test's act failed: " + failure);
            }
            return messages;
        }

        private static VMSaleOrderItemSold Line(string _ItemId, decimal _Price, decimal _Quantity)
        {
            return new VMSaleOrderItemSold
            {
                Item = new VMItem { ItemIdPK = _ItemId }, PricePerUnit = _Price, EditedPricePerUnit = _Price, PriceTaxableAmount = _Price, PriceNetPerUnit = _Price, QuantitySold = _Quantity
            };
        }

        [Theory]
        [InlineData(typeof(AppMainWindowEx), "mainMenu_RULES_SALES_ITEM_TAX_RULES_Click", "VAT on items", "Included in the price", "Named items")]
        [InlineData(typeof(AppMainWindow), "mainMenu_RULES_SALES_INVOICE_TAX_RULES_Click", "Invoice levy", "Added to the price", "Whole sale")]
        [InlineData(typeof(AppMainWindow), "mainMenu_RULES_SALES_PROPERTY_TAX_RULES_Click", "Room tax", "Included in the price", "Whole sale")]
        [InlineData(typeof(AppMainWindowEx), "mainMenu_RULES_PURCHASES_ITEM_TAX_RULES_Click", "Purchase tax", "Added to the price", "Item category")]
        public void TaxRulesScreenListsTheRulesOfItsRuleSet(Type _Window, string _Handler, string _Name, string _TaxType, string _AppliesTo)
        {
            TestDatabase.Execute(@"INSERT INTO TaxDefinitions (TaxDefinitionIdPK, RuleSetIdFK, TaxDefinitionName, TaxTypeIdFK, AppliesToIdFK, TaxAmountOrPercent) VALUES
                ('t-1', 1, 'VAT on items', 2, 1, 5), ('t-2', 2, 'Invoice levy', 1, 0, 3), ('t-3', 3, 'Room tax', 2, 0, 12), ('t-4', 4, 'Purchase tax', 1, 2, 7)");

            DataRow rule = MainWindowTests.ListShownBy((Form)Activator.CreateInstance(_Window), _Handler).Single();

            Assert.Equal(new object[] { _Name, _TaxType, _AppliesTo }, new[] { "TaxDefinitionName", "TaxTypeName", "AppliesToName" }.Select(c => rule[c]));
        }

        [Theory]
        [InlineData(typeof(AppMainWindowEx), "mainMenu_INVOICE_DICOUNT_RULES_Click", "Big basket", "Percent", "Any", "Any")]
        [InlineData(typeof(AppMainWindowEx), "mainMenu_ITEM_DICOUNT_RULES_Click", "Clearance", "Fixed amount", "Any", "Specific products")]
        [InlineData(typeof(AppMainWindowEx), "mainMenu_LOYALTY_RULES_Click", "Member invoice", "Percent", "Member customers", "Any")]
        [InlineData(typeof(AppMainWindow), "mainMenu_LOYALTY_RULES_ITME_DISCOUNT_RULES_Click", "Staff items", "Percent", "Employees", "Products by advanced options")]
        [InlineData(typeof(AppMainWindow), "mainMenu_DISCOUNT_COUPON_RULES_Click", "Coupon ten", "Fixed amount", "Any", "Any")]
        public void DiscountRulesScreenListsTheRulesOfItsRuleSet(Type _Window, string _Handler, string _Name, string _DiscountType, string _Customers, string _Items)
        {
            TestDatabase.Execute(@"INSERT INTO DiscountDefinitions (DiscountDefinitionIdPK, RuleSetIdFK, DiscountDefinitionName, DiscountTypeIdFK, AppliesToIdFK, ConditionIdFK, ConditionIdFK2, DiscountAmountOrPercent) VALUES
                ('d-5', 5, 'Big basket', 2, 0, 0, 0, 5), ('d-6', 6, 'Clearance', 1, 0, 0, 1, 2), ('d-7', 7, 'Member invoice', 2, 1, 4, 0, 3),
                ('d-8', 8, 'Staff items', 2, 1, 5, 2, 10), ('d-9', 9, 'Coupon ten', 1, 0, 0, 0, 10)");

            DataRow rule = MainWindowTests.ListShownBy((Form)Activator.CreateInstance(_Window), _Handler).Single();

            Assert.Equal(new object[] { _Name, _DiscountType, _Customers, _Items }, new[] { "DiscountDefinitionName", "DiscountTypeName", "ConditionName", "ConditionName2" }.Select(c => rule[c]));
        }

        [Fact]
        public void ProfitMarginRulesListShowsEachRuleWithItsCategory()
        {
            TestDatabase.Execute(@"INSERT INTO ItemCategories (CategoryIdPK, CategoryName, StatusIdFK) VALUES (41, 'Beverages', 1);
                INSERT INTO ProfitMarginDefinitions (ProfitMarginDefinitionIdPK, ProfitMarginDefinitionName, CategoryIdFK, ProfitMarginPercent) VALUES
                    ('m-1', 'Drinks margin', 41, 25), ('m-2', 'Store margin', 0, 15)");

            DataRow[] rules = MainWindowTests.ListShownBy(new AppMainWindow(), "mainMenu_PROFIT_MARGIN_RULES_Click");

            Assert.Equal(new[] { "Drinks margin", "Store margin" }, rules.Select(r => r["ProfitMarginDefinitionName"]));
            Assert.Equal(new[] { "Beverages", "All items" }, rules.Select(r => r["CategoryName"]));
            Assert.Equal(25m, rules[0]["ProfitMarginPercent"]);
        }

        [Fact]
        public void SaleAppliesTheItemTaxAndCustomerItemDiscountRulesOfTheTables()
        {
            TestDatabase.Execute(@"INSERT INTO TaxDefinitions (TaxDefinitionIdPK, RuleSetIdFK, TaxDefinitionName, TaxTypeIdFK, AppliesToIdFK, ConditionIdFK, MaxLimit, TaxAmountOrPercent, AccountIdFK, EndedAt) VALUES
                    ('t-1', 1, 'Juice duty', 1, 1, 6, 3, 2.5, '" + SALES_TAX_PAYABLE + @"', NULL),
                    ('t-2', 2, 'Invoice levy', 1, 0, 0, 0, 3, NULL, NULL),
                    ('t-3', 1, 'Ended tax', 1, 0, 0, 0, 9, NULL, now() - interval '1 day');
                INSERT INTO TaxDefinitionEntities (TaxDefinitionEntityIdPK, TaxDefinitionIdFK, TaxableEntityIdFK) VALUES ('te-1', 't-1', 'JUICE');
                INSERT INTO DiscountDefinitions (DiscountDefinitionIdPK, RuleSetIdFK, DiscountDefinitionName, DiscountTypeIdFK, AppliesToIdFK, ConditionIdFK, ConditionIdFK2, DiscountAmountOrPercent) VALUES
                    ('d-8', 8, 'Member juice', 1, 1, 4, 1, 1.5), ('d-6', 6, 'Clearance', 1, 0, 0, 0, 4);
                INSERT INTO DiscountDefinitionEntities (DiscountDefinitionEntityIdPK, DiscountDefinitionIdFK, DiscountEntityIdFK) VALUES ('de-1', 'd-8', 'JUICE')");
            CAppCache.INSTANCE.RefreshAllCaches("EN");
            ILinkedPOS linkedPOS = CClientContext.Current.LinkedPOS;
            VMSaleOrder memberOrder = new VMSaleOrder { BadgeIdFK = CConstants.LP_CUSTOMER_BADGE_MEMBER };

            VMSaleOrderItemSold juice = Line("JUICE", 10, 2);
            linkedPOS.ApplySaleOrderItemCustomerItemDiscountRules(juice, memberOrder);
            linkedPOS.ApplySaleOrderItemTaxRules(juice);

            Assert.Equal(new[] { "d-8" }, juice.AppliedDiscountRuleList.Select(d => d.DiscountDefinition.DiscountDefinitionIdPK));
            Assert.Equal(8.5m, juice.PriceTaxableAmount);
            Assert.Equal(new[] { "Juice duty" }, juice.AppliedTaxRuleList.Select(t => t.TaxDefinition.TaxDefinitionName));
            Assert.Equal(SALES_TAX_PAYABLE, juice.AppliedTaxRuleList[0].TaxDefinition.AccountIdFK);
            Assert.Equal(22m, juice.ItemTotal);

            VMSaleOrderItemSold water = Line("WATER", 10, 2);
            linkedPOS.ApplySaleOrderItemCustomerItemDiscountRules(water, memberOrder);
            linkedPOS.ApplySaleOrderItemTaxRules(water);
            Assert.Empty(water.AppliedDiscountRuleList);
            Assert.Empty(water.AppliedTaxRuleList);
            Assert.Equal(20m, water.ItemTotal);
        }

        [Fact]
        public void RuleSetTakenOutOfForceIsNoLongerApplied()
        {
            TestDatabase.Execute(@"INSERT INTO TaxDefinitions (TaxDefinitionIdPK, RuleSetIdFK, TaxDefinitionName, TaxTypeIdFK, AppliesToIdFK, TaxAmountOrPercent) VALUES ('t-1', 1, 'Flat duty', 1, 0, 2)");
            CAppCache.INSTANCE.RefreshAllCaches("EN");
            string[] shown = null;
            bool[] ticked = null;

            string[] messages = RunHandler(new AppMainWindowEx(), "mainMenu_BUSINESS_RULES_Click", dialog =>
            {
                CheckedListBox ruleSets = UiDriver.Field<CheckedListBox>((RulesetSelectionDialog)dialog, "lstRuleSets");
                shown = ruleSets.Items.Cast<string>().ToArray();
                ticked = Enumerable.Range(0, ruleSets.Items.Count).Select(ruleSets.GetItemChecked).ToArray();
                ruleSets.SetItemChecked(0, false);
                UiDriver.Field<ButtonEx>(dialog, "btnOK").PerformClick();
            });

            Assert.Empty(messages);
            Assert.Equal(10, shown.Length);
            Assert.Equal("Item sale tax", shown[0]);
            Assert.All(ticked, Assert.True);
            using (var connection = new NpgsqlConnection(CDbContext.PrimaryDbSettings))
            {
                connection.Open();
                Assert.Equal(1L, new NpgsqlCommand("SELECT COUNT(*) FROM RuleSets WHERE NOT IsActive AND RuleSetIdPK = 1", connection).ExecuteScalar());
                Assert.Equal(9L, new NpgsqlCommand("SELECT COUNT(*) FROM RuleSets WHERE IsActive", connection).ExecuteScalar());
            }
            VMSaleOrderItemSold line = Line("ANY", 10, 1);
            CClientContext.Current.LinkedPOS.ApplySaleOrderItemTaxRules(line);
            Assert.Empty(line.AppliedTaxRuleList);
            Assert.Equal(10m, line.ItemTotal);
        }

        [Fact]
        public void TaxRulesPermissionOpensTheTaxRulesButNotTheDiscountRules()
        {
            TestDatabase.Execute(@"INSERT INTO UserRoles (RoleIdPK, RoleName) VALUES (3, 'Tax Clerk');
                INSERT INTO UserProfileRoles (UserProfileRoleIdPK, ProfileIdFK, RoleIdFK) VALUES (1, 8, 3);
                INSERT INTO RolePermissions (RolePermissionIdPK, RoleIdFK, PermissionId) VALUES (1, 3, " + TAX_RULES_PERMISSION + ")");
            MainWindowTests.SignIn("Clerk", "pw");
            bool taxRulesShown = false;
            bool discountRulesShown = true;

            string[] messages = MainWindowTests.WithWindow(new AppMainWindowEx(), form =>
            {
                Panel clientArea = UiDriver.Field<Panel>(form, "pnlClientArea");
                Invoke(form, "mainMenu_RULES_SALES_ITEM_TAX_RULES_Click");
                taxRulesShown = clientArea.Controls.OfType<ItemSaleTaxRulesControl>().Any();
                Invoke(form, "mainMenu_INVOICE_DICOUNT_RULES_Click");
                discountRulesShown = clientArea.Controls.OfType<InvoiceDiscountRulesControl>().Any();
                MainWindowTests.CloseWindow(form);
            });

            Assert.True(taxRulesShown);
            Assert.False(discountRulesShown);
            Assert.Equal(new[] { "You do not have permission to do this." }, messages);
        }
    }
}
