using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;
using TenTec.Windows.iGridLib;
using Xunit;

namespace LinkedPOS.Tests
{
    /// <summary>
    /// Sales lists: the sales, sale returns, lay-by sales, quotations and online orders opened
    /// from the main windows' toolbars on rows the tests put in, the quotation options, and the
    /// permissions that open the lists.
    /// </summary>
    public class SalesListsTests
    {
        public SalesListsTests()
        {
            TestDatabase.Use();
            TestDatabase.Execute(TestDatabase.ADMIN_AND_CLERK + @"DELETE FROM UserRoles;
                DELETE FROM LedgerGeneral; DELETE FROM Accounts WHERE SubHeadIdFK IN (7, 8);
                INSERT INTO Accounts (AccountIdPK, SubHeadIdFK, AccountCode, AccountNumber, AccountName) VALUES
                    ('cus-1', 7, '1.2.1', 'C-100', 'Ann Buyer'), ('cus-2', 7, '1.2.2', 'C-200', 'Ben Client'),
                    ('sup-1', 8, '2.2.1', 'S-100', 'Acme Traders');
                DELETE FROM SaleOrders; DELETE FROM SaleOrderReturns; DELETE FROM SaleOrderOnLayby; DELETE FROM OnlineOrders;
                DELETE FROM Quotations; DELETE FROM QuotationItems; DELETE FROM QuotationItemDiscounts;
                DELETE FROM Settings WHERE SettingName IN ('QuotationsGreetingsText', 'QuotationsTermsAndConditionsText');");
            MainWindowTests.SignIn("Admin", "Admin");
            MainWindowTests.LoadLocale();
        }

        private static void PutSales()
        {
            TestDatabase.Execute(@"INSERT INTO SaleOrders (SaleOrderIdPK, InvoiceNumber, AccountIdFK, GrandTotal, CreatedDate, CreatedBy, CreatedByName, OfficeIdFK, SalesDeskIdFK) VALUES
                ('so-2', 'INV-2', 'cus-2', 80, '12/12/2026 10:00:00', 1, 'Admin', 1, 1),
                ('so-1', 'INV-1', 'cus-1', 120, '12/10/2026 10:00:00', 1, 'Admin', 1, 1),
                ('so-3', 'INV-3', 'cus-1', 55, '12/11/2026 10:00:00', 1, 'Admin', 2, 1)");
        }

        /// <summary>
        /// Shows the main window, runs its handler, then _OnWindow on the window (when given)
        /// and, for each dialog that opens, _OnDialog; then closes the window. Gives the messages
        /// shown and whether a list control of type T was put in the client area.
        /// </summary>
        private static string[] RunHandler<T>(Form _Window, string _Handler, Action<Form> _OnDialog, out bool _ListShown, Action<Control> _OnList = null)
        {
            Exception failure = null;
            bool listShown = false;
            string[] messages;
            using (_Window)
            {
                messages = UiDriver.Run(() => _Window.ShowDialog(), form =>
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
                                form.GetType().GetMethod(_Handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                                T list = UiDriver.Field<Panel>(form, "pnlClientArea").Controls.OfType<T>().FirstOrDefault();
                                listShown = list != null;
                                if (listShown)
                                {
                                    _OnList?.Invoke(list as Control);
                                }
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
                        finally
                        {
                            if (form == _Window)
                            {
                                MainWindowTests.CloseWindow(form);
                            }
                        }
                    }));
                    return true;
                }, answer: text => DialogResult.OK).ToArray();
            }
            if (failure != null)
            {
                throw new InvalidOperationException("The test's act failed: " + failure);
            }
            _ListShown = listShown;
            return messages;
        }

        private static DataRow[] Rows(Control _List, string _Grid)
        {
            return UiDriver.Field<GridViewSimple>(_List, _Grid)._Grid.Rows.Cast<iGRow>().Select(r => (DataRow)r.Tag).ToArray();
        }

        private static void SetQuotationOptions(string _Greetings, string _Terms, out string[] _Shown)
        {
            string[] shown = null;
            RunHandler<Control>(new AppMainWindow(), "mainToolbar_BTN_QUOTATIONS_QUOTATION_OPTIONS_Click", dialog =>
            {
                Assert.IsType<QuotationTerminalSettings>(dialog);
                TextBox greetings = UiDriver.Field<TextBox>(dialog, "txtGreetings");
                TextBox terms = UiDriver.Field<TextBox>(dialog, "txtTermsAndConditions");
                shown = new[] { greetings.Text, terms.Text };
                greetings.Text = _Greetings;
                terms.Text = _Terms;
                UiDriver.Field<ButtonEx>(dialog, "btnOK").PerformClick();
            }, out bool _);
            _Shown = shown;
        }

        [Fact]
        public void SalesListShowsTheOfficesSalesWithTheirCustomers()
        {
            PutSales();
            foreach (Form window in new Form[] { new AppMainWindow(), new AppMainWindowEx() })
            {
                DataRow[] rows = MainWindowTests.ListShownBy(window, "mainToolbar_BTN_SALES_Click");
                Assert.Equal(new[] { "INV-1", "INV-2" }, rows.Select(r => r["InvoiceNumber"]));
                Assert.Equal(new[] { "Ann Buyer", "Ben Client" }, rows.Select(r => r["CustomerName"]));
                Assert.Equal(new object[] { 120m, 80m }, rows.Select(r => r["GrandTotal"]));
            }
        }

        [Fact]
        public void SaleReturnsListNamesTheSaleAndTheCustomer()
        {
            PutSales();
            TestDatabase.Execute(@"INSERT INTO SaleOrderReturns (SaleOrderReturnIdPK, ReturnNumber, SaleOrderIdFK, AccountIdFK, ReturnDate, ReturnTotal, OfficeIdFK, SalesDeskIdFK) VALUES
                ('sr-1', 'SR-1', 'so-2', 'cus-2', '12/13/2026 10:00:00', 30, 1, 1),
                ('sr-2', 'SR-2', 'so-3', 'cus-1', '12/13/2026 11:00:00', 55, 2, 1)");
            foreach (Form window in new Form[] { new AppMainWindow(), new AppMainWindowEx() })
            {
                DataRow ret = MainWindowTests.ListShownBy(window, "mainToolbar_BTN_SALE_RETURNS_Click").Single();
                Assert.Equal(new object[] { "SR-1", "INV-2", "Ben Client", 30m }, new[] { "ReturnNumber", "InvoiceNumber", "CustomerName", "ReturnTotal" }.Select(c => ret[c]));
            }
        }

        [Fact]
        public void LaybySalesListShowsTheOfficesSalesOnLayby()
        {
            TestDatabase.Execute(@"INSERT INTO SaleOrderOnLayby (SaleOrderOnLaybyIdPK, InvoiceNumber, AccountIdFK, GrandTotal, AmountPaid, CreatedDate, LaybyExpiryDate, LaybyStatusIdPK, OfficeIdFK, SalesDeskIdFK) VALUES
                ('lb-2', 'LB-2', 'cus-1', 300, 100, '12/12/2026 10:00:00', '01/12/2027 00:00:00', 0, 1, 1),
                ('lb-1', 'LB-1', 'cus-2', 200, 200, '12/01/2026 10:00:00', '12/31/2026 00:00:00', 1, 1, 1),
                ('lb-3', 'LB-3', 'cus-2', 90, 0, '12/05/2026 10:00:00', '01/05/2027 00:00:00', 0, 2, 1)");
            DataRow[] rows = MainWindowTests.ListShownBy(new AppMainWindow(), "mainToolbar_BTN_LAYBY_SALES_Click");
            Assert.Equal(new[] { "LB-1", "LB-2" }, rows.Select(r => r["InvoiceNumber"]));
            Assert.Equal(new[] { "Ben Client", "Ann Buyer" }, rows.Select(r => r["CustomerName"]));
            Assert.Equal(new object[] { 200m, 100m }, rows.Select(r => r["AmountPaid"]));
        }

        [Fact]
        public void QuotationsListShowsTheOfficesQuotations()
        {
            TestDatabase.Execute(@"INSERT INTO Quotations (QuotationIdPK, QuotationNumber, AccountIdFK, QuotationDate, GrandTotal, OfficeIdFK, SalesDeskIdFK) VALUES
                ('qt-1', 'QT-1', 'cus-1', '12/09/2026 10:00:00', 450, 1, 1),
                ('qt-2', 'QT-2', 'cus-2', '12/09/2026 11:00:00', 75, 2, 1)");
            DataRow quotation = MainWindowTests.ListShownBy(new AppMainWindow(), "mainToolbar_BTN_QUOTATIONS_QUOTATIONS_Click").Single();
            Assert.Equal(new object[] { "QT-1", "Ann Buyer", 450m }, new[] { "QuotationNumber", "CustomerName", "GrandTotal" }.Select(c => quotation[c]));
        }

        [Fact]
        public void DiscountingAQuotedItemLowersItAndTheQuotationsTotal()
        {
            TestDatabase.Execute(@"INSERT INTO Quotations (QuotationIdPK, QuotationNumber, AccountIdFK, QuotationDate, GrandTotal, OfficeIdFK) VALUES
                    ('qt-1', 'QT-1', 'cus-1', '12/09/2026 10:00:00', 250, 1);
                INSERT INTO QuotationItems (QuotationItemIdPK, QuotationIdFK, SerialNumber, ItemName, QuantityQuoted, PricePerUnit, ItemSubTotal, ItemTaxableSubTotal) VALUES
                    ('qi-1', 'qt-1', 1, 'Desk Lamp', 4, 50, 200, 200), ('qi-2', 'qt-1', 2, 'Bulb', 10, 5, 50, 50)");
            DataRow[] items = null;
            DataRow[] quotations = null;
            string[] messages = RunHandler<QuotationListControl>(new AppMainWindow(), "mainToolbar_BTN_QUOTATIONS_QUOTATIONS_Click", dialog =>
            {
                Assert.IsType<QuotationItemDiscountSelectionDialog>(dialog);
                UiDriver.Field<RadioButton>(dialog, "rbDiscountPercent").Checked = true;
                UiDriver.Field<NumericFieldOSK>(dialog, "fldPercentDiscount")._Value = 15;
                UiDriver.Field<ButtonEx>(dialog, "tbnOK").PerformClick();
            }, out bool _, list =>
            {
                GridViewSimple gvItems = UiDriver.Field<GridViewSimple>(list, "gvItems");
                Assert.Equal(new[] { "Desk Lamp", "Bulb" }, Rows(list, "gvItems").Select(r => r["ItemName"]));
                gvItems._ActiveRow = Rows(list, "gvItems")[0];
                UiDriver.Field<ButtonEx>(list, "btnDiscount").PerformClick();
                items = Rows(list, "gvItems");
                quotations = Rows(list, "gvList");
            });

            Assert.Empty(messages);
            Assert.Equal(new object[] { 30m, 0m }, items.Select(r => r["ItemTotalDiscount"]));
            Assert.Equal(new object[] { 170m, 50m }, items.Select(r => r["ItemTaxableSubTotal"]));
            Assert.Equal(220m, quotations.Single()["GrandTotal"]);
            Assert.Equal(new object[] { 15m, 30m }, TestDatabase.Query("SELECT DiscountAmountOrPercent, UnitDiscountAmountCalculated FROM QuotationItemDiscounts WHERE QuotationItemIdFK = 'qi-1'").Rows.Cast<DataRow>().Single().ItemArray);
            Assert.Equal((int)enItemSpecialSaleType.DiscountPercentage, TestDatabase.Query("SELECT ItemSpecialSaleType FROM QuotationItems WHERE QuotationItemIdPK = 'qi-1'").Rows[0][0]);
        }

        [Fact]
        public void OnlineOrdersAreListedByWhoPlacedThem()
        {
            TestDatabase.Execute(@"INSERT INTO OnlineOrders (OnlineOrderIdPK, OrderNumber, IsMyOrder, AccountIdFK, OrderDate, OrderTotal, OfficeIdFK) VALUES
                ('oo-1', 'MO-1', true, 'sup-1', '12/10/2026 10:00:00', 640, 1),
                ('oo-2', 'CO-1', false, 'cus-2', '12/11/2026 10:00:00', 35, 1),
                ('oo-3', 'CO-2', false, 'cus-1', '12/11/2026 12:00:00', 20, 2)");
            DataRow mine = MainWindowTests.ListShownBy(new AppMainWindow(), "mainToolbar_BTN_MYORDERS_Click").Single();
            Assert.Equal(new object[] { "MO-1", "Acme Traders", 640m }, new[] { "OrderNumber", "SupplierName", "OrderTotal" }.Select(c => mine[c]));

            DataRow customers = MainWindowTests.ListShownBy(new AppMainWindow(), "mainToolbar_BTN_CUSTOMERSORDERS_Click").Single();
            Assert.Equal(new object[] { "CO-1", "Ben Client", 35m }, new[] { "OrderNumber", "CustomerName", "OrderTotal" }.Select(c => customers[c]));
        }

        [Fact]
        public void QuotationOptionsAreSavedAndReadBack()
        {
            SetQuotationOptions("Thank you for asking.", "Valid for 30 days.", out string[] _);

            Assert.Equal("Thank you for asking.", CClientGlobal.QUOTATION_GREETINGS);
            Assert.Equal("Valid for 30 days.", CClientGlobal.QUOTATION_TERMS_AND_CONDITIONS);
            Assert.Equal(new[] { "QuotationsGreetingsText=Thank you for asking.", "QuotationsTermsAndConditionsText=Valid for 30 days." },
                TestDatabase.Query(@"SELECT SettingName || '=' || SettingValue FROM Settings WHERE OfficeIdFK = 1 AND SettingName LIKE 'Quotations%' ORDER BY SettingName").Rows.Cast<DataRow>().Select(r => r[0]));

            SetQuotationOptions("Welcome.", "", out string[] shown);
            Assert.Equal(new[] { "Thank you for asking.", "Valid for 30 days." }, shown);
        }

        [Fact]
        public void ListsAreRefusedWithoutTheirPermission()
        {
            PutSales();
            MainWindowTests.SignIn("Clerk", "pw");
            string[] messages = RunHandler<SaleOrdersListControl>(new AppMainWindow(), "mainToolbar_BTN_SALES_Click", null, out bool listShown);
            Assert.Equal(new[] { "You do not have permission to do this." }, messages);
            Assert.False(listShown);

            // Access to the sales does not open the sale returns.
            TestDatabase.Execute(@"INSERT INTO UserRoles (RoleIdPK, RoleName) VALUES (3, 'Sales');
                INSERT INTO UserProfileRoles (UserProfileRoleIdPK, ProfileIdFK, RoleIdFK) VALUES (1, 8, 3);
                INSERT INTO RolePermissions (RolePermissionIdPK, RoleIdFK, PermissionId) VALUES (1, 3, " + UserPermission_Primitive.Access_Sales + ")");
            Assert.Equal(new[] { "INV-1", "INV-2" }, MainWindowTests.ListShownBy(new AppMainWindowEx(), "mainToolbar_BTN_SALES_Click").Select(r => r["InvoiceNumber"]));
            messages = RunHandler<SaleOrdersReturnsListControl>(new AppMainWindowEx(), "mainToolbar_BTN_SALE_RETURNS_Click", null, out listShown);
            Assert.Equal(new[] { "You do not have permission to do this." }, messages);
            Assert.False(listShown);
        }
    }
}
