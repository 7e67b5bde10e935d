using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElteRio.LinkedPOS;
using ElteRio.Windows;
using TenTec.Windows.iGridLib;
using Xunit;

namespace LinkedPOS.Tests
{
    /// <summary>
    /// The lists of banks, cards, mobile money providers, EFT sources, variant properties and the
    /// rooms' types, amenities and services, opened from the main windows' menus on rows the tests
    /// put in.
    /// </summary>
    public class PaymentAndPropertyListsTests
    {
        public PaymentAndPropertyListsTests()
        {
            TestDatabase.Use();
            TestDatabase.Execute(TestDatabase.ADMIN_AND_CLERK + @"DELETE FROM LSTBanks; DELETE FROM LSTCreditCards; DELETE FROM LSTDebitCards; DELETE FROM LSTMobileMoneyProviders;
                DELETE FROM LSTEFTSources; DELETE FROM LSTPropertyUnitTypes; DELETE FROM LSTPropertyAmenities; DELETE FROM LSTPropertyServices;
                DELETE FROM LSTProperties2; DELETE FROM LSTPropertyValues2;
                INSERT INTO LSTProperties2 (PropertyIdPK, PropertyName) VALUES (1, 'Colour'), (2, 'Size');
                INSERT INTO LSTPropertyValues2 (PropertyValueIdPK, PropertyName, PropertyValue, PropertyCode, PropertyGroup, DisplayOrder) VALUES
                    ('v-1', 'Colour', 'Red', 'R', 'Warm', 1), ('v-2', 'Size', 'Large', 'L', NULL, 2)");
            MainWindowTests.SignIn("Admin", "Admin");
        }

        [Theory]
        [InlineData("AppMainWindowEx", "mainMenu_LIST_BANKS_Click", "LSTBanks", "Bank", "City Bank", "Farmers Bank")]
        [InlineData("AppMainWindowEx", "mainMenu_LIST_CREDIT_CARDS_Click", "LSTCreditCards", "CreditCard", "Visa", "Mastercard")]
        [InlineData("AppMainWindow", "mainMenu_LIST_DEBIT_CARDS_Click", "LSTDebitCards", "DebitCard", "Maestro", "Visa Electron")]
        [InlineData("AppMainWindowEx", "mainMenu_LIST_MOBILE_MONEY_PROVIDERS_Click", "LSTMobileMoneyProviders", "MobileMoneyProvider", "M-Pesa", "EasyPaisa")]
        [InlineData("AppMainWindowEx", "mainMenu_LIST_EFT_SOURCES_Click", "LSTEFTSources", "EFTSource", "Wire Transfer", "Online Banking")]
        [InlineData("AppMainWindow", "mainMenu_LIST_PROPERTY_UNIT_TYPES_Click", "LSTPropertyUnitTypes", "PropertyUnitType", "Single", "Suite")]
        [InlineData("AppMainWindow", "mainMenu_LIST_PROPERTY_AMENITIES_Click", "LSTPropertyAmenities", "PropertyAmenity", "Wi-Fi", "Mini Bar")]
        [InlineData("AppMainWindow", "mainMenu_LIST_PROPERTY_SERVICES_Click", "LSTPropertyServices", "PropertyService", "Laundry", "Breakfast")]
        public void ListShowsItsRows(string _Window, string _Handler, string _Table, string _Column, string _First, string _Second)
        {
            TestDatabase.Execute(string.Format("INSERT INTO {0} ({1}IdPK, {1}Name) VALUES (1, '{2}'), (2, '{3}')", _Table, _Column, _First, _Second));
            Form window = (_Window == "AppMainWindow") ? (Form)new AppMainWindow() : new AppMainWindowEx();

            DataRow[] rows = MainWindowTests.ListShownBy(window, _Handler);

            Assert.Equal(new object[] { 1, 2 }, rows.Select(r => r[_Column + "IdPK"]));
            Assert.Equal(new[] { _First, _Second }, rows.Select(r => r[_Column + "Name"]));
        }

        [Fact]
        public void RoomListIsRefusedToAUserWhoseRolesLackItsPermission()
        {
            MainWindowTests.SignIn("Clerk", "pw");
            bool shown = true;
            string[] messages = MainWindowTests.WithWindow(new AppMainWindow(), form =>
            {
                form.GetType().GetMethod("mainMenu_LIST_PROPERTY_UNIT_TYPES_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                shown = UiDriver.Field<Panel>(form, "pnlClientArea").Controls.OfType<PropertyUnitTypesControl>().Any();
                MainWindowTests.CloseWindow(form);
            });
            Assert.False(shown);
            Assert.Equal(new[] { "You do not have permission to do this." }, messages);
        }

        /// <summary>
        /// Opens the product variant properties from the main window, picks the property of that
        /// name in the tree and presses New on its values; the value dialog goes to _Fill. Gives
        /// the properties in the tree, the values shown at the end, and the messages shown.
        /// </summary>
        private static string[] AddPropertyValue(string _Property, Action<ItemPropertyValueDialog> _Fill, out string[] _Properties, out string[] _Values)
        {
            Exception failure = null;
            string[] properties = null;
            string[] values = null;
            Action<Action> guarded = act =>
            {
                try
                {
                    act();
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
            };
            Form window = new AppMainWindow();
            string[] messages = UiDriver.Run(() => window.ShowDialog(), form =>
            {
                if ((form == window) && form.Visible)
                {
                    form.BeginInvoke((MethodInvoker)(() => guarded(() =>
                    {
                        try
                        {
                            form.GetType().GetMethod("mainMenu_LIST_PRODUCT_VARIANT_PROPERTIES_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                            Application.DoEvents();
                            var list = (ProductVariantPropertiesListControl)UiDriver.Field<Panel>(form, "pnlClientArea").Controls.Cast<Control>().Single();
                            TreeView tree = UiDriver.Field<TreeView>(list, "tvItemProperties");
                            properties = tree.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
                            TreeNode node = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == _Property);
                            typeof(ProductVariantPropertiesListControl).GetMethod("tvItemProperties_NodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                                .Invoke(list, new object[] { tree, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0) });
                            GridViewSimple grid = UiDriver.Field<GridViewSimple>(list, "GridPropertyValues");
                            UiDriver.Field<ToolStripButton>(grid, "btnNew").PerformClick();
                            values = grid._Grid.Rows.Cast<iGRow>().Select(r => (string)((DataRow)r.Tag)["PropertyValue"]).ToArray();
                        }
                        finally
                        {
                            MainWindowTests.CloseWindow(form);
                        }
                    })));
                    return true;
                }
                if ((form is ItemPropertyValueDialog dialog) && form.Visible)
                {
                    form.BeginInvoke((MethodInvoker)(() => guarded(() => _Fill(dialog))));
                    return true;
                }
                return false;
            }, answer: text => DialogResult.Yes).ToArray();
            window.Dispose();
            if (failure != null)
            {
                throw new InvalidOperationException("The test's act failed: " + failure);
            }
            _Properties = properties;
            _Values = values;
            return messages;
        }

        private static void FillValue(ItemPropertyValueDialog _Dialog, string _Value, string _Code, string _Group)
        {
            UiDriver.Field<TextBoxField>(_Dialog, "fldValue")._Value = _Value;
            UiDriver.Field<TextBoxField>(_Dialog, "fldCode")._Value = _Code;
            UiDriver.Field<TextBoxField>(_Dialog, "fldGroup")._Value = _Group;
            UiDriver.Field<Button>(_Dialog, "btnOK").PerformClick();
            if (_Dialog.DialogResult != DialogResult.OK)
            {
                UiDriver.Field<Button>(_Dialog, "btnCancel").PerformClick();
            }
        }

        private static string[] SavedValues(string _Property)
        {
            using (var connection = new Npgsql.NpgsqlConnection(ElteRio.LinkedPOS.DbContext.CDbContext.PrimaryDbSettings))
            {
                connection.Open();
                var command = new Npgsql.NpgsqlCommand("SELECT PropertyValue || '/' || PropertyCode || '/' || COALESCE(PropertyGroup, '') FROM LSTPropertyValues2 WHERE PropertyName = @p ORDER BY DisplayOrder", connection);
                command.Parameters.AddWithValue("p", _Property);
                var saved = new System.Collections.Generic.List<string>();
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        saved.Add(reader.GetString(0));
                    }
                }
                return saved.ToArray();
            }
        }

        [Fact]
        public void VariantPropertiesShowThePropertyPickedWithItsValuesAndTakeANewValue()
        {
            string nameShown = null;
            string[] messages = AddPropertyValue("Colour", dialog =>
            {
                nameShown = UiDriver.Field<TextBoxField>(dialog, "fldName")._Value;
                FillValue(dialog, "Blue", "B", "Cool");
            }, out string[] properties, out string[] values);

            Assert.Empty(messages);
            Assert.Equal(new[] { "Colour", "Size" }, properties);
            Assert.Equal("Colour", nameShown);
            Assert.Equal(new[] { "Red", "Blue" }, values);
            Assert.Equal(new[] { "Red/R/Warm", "Blue/B/Cool" }, SavedValues("Colour"));
        }

        [Fact]
        public void VariantPropertyValueWithoutACodeIsRefused()
        {
            string[] messages = AddPropertyValue("Colour", dialog => FillValue(dialog, "Blue", " ", ""), out _, out _);

            Assert.Equal(new[] { "Enter the code." }, messages);
            Assert.Equal(new[] { "Red/R/Warm" }, SavedValues("Colour"));
        }

        [Fact]
        public void VariantPropertyValueThatTheListHoldsIsRefused()
        {
            string[] messages = AddPropertyValue("Colour", dialog => FillValue(dialog, "red", "X", ""), out _, out string[] values);

            Assert.Equal(new[] { "red already exists." }, messages);
            Assert.Equal(new[] { "Red" }, values);
            Assert.Equal(new[] { "Red/R/Warm" }, SavedValues("Colour"));
        }
    }
}
