using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS;
using ElteRio.LinkedPOS.AppContext;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;
using Xunit;

namespace LinkedPOS.Tests
{
    /// <summary>
    /// The sales terminal and its options, opened from the main windows' toolbar handlers on the
    /// items and stock the tests put in: items sold by barcode (a weighing scale's too), paid,
    /// saved with their ledger entries and stock, and the receipt printed.
    /// </summary>
    public class SalesTerminalTests : IDisposable
    {
        private static readonly string[] OPTIONS = { "MergeSameItemsInSaleOrder", "AllowOverSelling", "WeighingBarcodePrefix", "WeighingBarcodeItemCodeLength",
            "WeighingBarcodeContains", "WeighingBarcodeDigitsAfterDecimalInPrice", "WeighingBarcodeDigitsAfterDecimalInQuantity" };

        public SalesTerminalTests()
        {
            TestDatabase.Use();
            TestDatabase.Execute(TestDatabase.ADMIN_AND_CLERK + @"DELETE FROM SaleOrders; DELETE FROM SaleOrderItems; DELETE FROM SaleOrderPayments; DELETE FROM LedgerGeneral;
                DELETE FROM TaxDefinitions; DELETE FROM DiscountDefinitions; DELETE FROM ItemStock; DELETE FROM Items;
                INSERT INTO Items (ItemIdPK, ItemType, ItemCode, ItemName, SellingPricePerUnit, PurchasePricePerUnitAfterDiscount, StatusIdFK) VALUES
                    ('it-soap', 1, '1001', 'Soap', 2.50, 1, 1), ('it-cheese', 1, '12345', 'Cheese', 8, 4, 1);
                INSERT INTO ItemStock (ItemStockIdPK, ItemIdFK, OfficeIdFK, CostNetPerUnit, StockReceived, StockAvailable, CreatedDate) VALUES
                    ('st-soap', 'it-soap', 1, 1, 10, 10, '12/01/2026 10:00:00'), ('st-cheese', 'it-cheese', 1, 4, 5, 5, '12/01/2026 10:00:00');
                INSERT INTO TaxDefinitions (TaxDefinitionIdPK, RuleSetIdFK, TaxDefinitionName, TaxTypeIdFK, AppliesToIdFK, TaxAmountOrPercent) VALUES
                    ('tax-10', 1, 'Sales tax', 2, 0, 10);");
            MainWindowTests.SignIn("Admin", "Admin");
            CRuntimeSettings.EnableRegisterStartEndOfDay = false;
            ResetOptions();
            CAppCache.INSTANCE.RefreshItemsAndProductsCache("EN");
            CAppCache.INSTANCE.RefreshItemSaleTaxDefinationsCache("EN");
            CAppCache.INSTANCE.RefreshCustomerItemDiscountDefinationsCache("EN");
            MainWindowTests.LoadLocale();
        }

        /// <summary>
        /// The tax rule and the options are taken out again, for the tests that follow.
        /// </summary>
        public void Dispose()
        {
            TestDatabase.Execute("DELETE FROM TaxDefinitions WHERE TaxDefinitionIdPK = 'tax-10'");
            CAppCache.INSTANCE.RefreshItemSaleTaxDefinationsCache("EN");
            ResetOptions();
        }

        /// <summary>
        /// The terminal's options as a new database has them.
        /// </summary>
        private static void ResetOptions()
        {
            TestDatabase.Execute("DELETE FROM Settings WHERE SettingName IN ('" + string.Join("', '", OPTIONS) + "')");
            CRuntimeSettings.MergeSameItemsInSaleOrder = false;
            CRuntimeSettings.AllowOverSelling = false;
            CRuntimeSettings.WeighingBarcodePrefix = "2";
            CRuntimeSettings.WeighingBarcodeItemCodeLength = 5;
            CRuntimeSettings.WeighingBarcodeContains = (int)enWeighingScaleBarcodeContains.Price;
            CRuntimeSettings.WeighingBarcodeDigitsAfterDecimalInPrice = 2;
            CRuntimeSettings.WeighingBarcodeDigitsAfterDecimalInQuantity = 3;
        }

        /// <summary>
        /// Runs the window's toolbar handler once the window is up, hands each window the handler
        /// opens to _OnForm (which acts on it and says whether it has), and closes the window when
        /// the handler returns. Gives the messages shown.
        /// </summary>
        private static string[] RunHandler(Form _Window, string _Handler, Func<Form, bool> _OnForm)
        {
            Exception failure = null;
            string[] messages = UiDriver.Run(() => _Window.ShowDialog(), form =>
            {
                if (!form.Visible)
                {
                    return false;
                }
                if (form == _Window)
                {
                    form.BeginInvoke((MethodInvoker)(() =>
                    {
                        try
                        {
                            form.GetType().GetMethod(_Handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                        }
                        catch (Exception ex)
                        {
                            failure = ex;
                        }
                        MainWindowTests.CloseWindow(form);
                    }));
                    return true;
                }
                return _OnForm(form);
            }).ToArray();
            _Window.Dispose();
            if (failure != null)
            {
                throw new InvalidOperationException("The handler failed: " + failure);
            }
            return messages;
        }

        /// <summary>
        /// Acts on the form once, after its own work, keeping what goes wrong for the test.
        /// </summary>
        private static bool Act<T>(Form _Form, Action<T> _Act, Action<Exception> _Failed) where T : Form
        {
            if (!(_Form is T))
            {
                return false;
            }
            _Form.BeginInvoke((MethodInvoker)(() =>
            {
                try
                {
                    _Act((T)_Form);
                }
                catch (Exception ex)
                {
                    _Failed(ex);
                }
            }));
            return true;
        }

        private static void Scan(SalesTerminalWindow _Terminal, string _Barcode)
        {
            UiDriver.Field<TextBox>(_Terminal, "txtBarcode").Text = _Barcode;
            typeof(SalesTerminalWindow).GetMethod("txtBarcode_KeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(_Terminal, new object[] { _Terminal, new KeyEventArgs(Keys.Enter) });
        }

        private static string[] Lines(SalesTerminalWindow _Terminal)
        {
            return UiDriver.Field<DataGridView>(_Terminal, "dgvItems").Rows.Cast<DataGridViewRow>()
                .Select(r => string.Join(" ", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
        }

        /// <summary>
        /// Sells on the terminal that the window's handler opens (the sales desk's window opens it
        /// itself): scans the barcodes, sets the current line's quantity when one is given, and pays
        /// the amount given. Gives the messages shown and the lines and total the terminal showed
        /// before it was paid.
        /// </summary>
        private static string[] Sell(Form _Window, string[] _Barcodes, decimal _Quantity, decimal _Paid, out string[] _Lines, out string _Total)
        {
            Exception failure = null;
            string[] lines = null;
            string total = null;
            Func<Form, bool> selling = form =>
                Act<SalesTerminalWindow>(form, terminal =>
                {
                    foreach (string barcode in _Barcodes)
                    {
                        Scan(terminal, barcode);
                    }
                    if (_Quantity > 0)
                    {
                        DataGridView grid = UiDriver.Field<DataGridView>(terminal, "dgvItems");
                        grid.CurrentCell = grid.Rows[0].Cells[0];
                        UiDriver.Field<NumericFieldOSK>(terminal, "fldQuantity")._Value = _Quantity;
                        UiDriver.Field<ButtonEx>(terminal, "btnQuantity").PerformClick();
                    }
                    lines = Lines(terminal);
                    total = UiDriver.Field<Label>(terminal, "lblTotal").Text;
                    if (_Paid > 0)
                    {
                        UiDriver.Field<ButtonEx>(terminal, "btnPay").PerformClick();
                    }
                    terminal.Close();
                }, ex => failure = ex)
                || Act<PaymentReceiptDialogSmall>(form, dialog =>
                {
                    UiDriver.Field<NumericFieldOSK>(dialog, "fldAmount")._Value = _Paid;
                    UiDriver.Field<ButtonEx>(dialog, "btnOK").PerformClick();
                }, ex => failure = ex);
            string[] messages = (_Window is MainWindowSalesDesk) ? UiDriver.Run(() => _Window.ShowDialog(), form => form.Visible && selling(form)).ToArray()
                : RunHandler(_Window, "mainToolbar_BTN_TERMINAL_Click", selling);
            if (failure != null)
            {
                throw new InvalidOperationException("The terminal failed: " + failure);
            }
            _Lines = lines;
            _Total = total;
            return messages;
        }

        [Fact]
        public void TerminalSellsItemsByBarcodeSavesThePaidSaleAndPrintsItsReceipt()
        {
            string printouts = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Printouts");
            DateTime started = DateTime.Now;

            // Two of the soap, and the cheese a weighing scale priced at 4.00 (half a kilo at 8.00).
            string[] messages = Sell(new AppMainWindowEx(), new[] { "1001", "2123450004001" }, 2, 20, out string[] lines, out string total);

            Assert.Empty(messages);
            Assert.Equal(new[] { "1001 Soap 2.00 2.50 0.00 0.50 5.50", "12345 Cheese 0.50 8.00 0.00 0.40 4.40" }, lines);
            Assert.Equal("Total: 9.90", total);

            DataRow order = TestDatabase.Query("SELECT * FROM SaleOrders").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { 9m, 0.9m, 9.9m, 9.9m, 4m, 1, 1, "Administrator" },
                new[] { "OrderSubTotal", "GrandTaxAmount", "GrandTotal", "PaidSettled", "CostOfGoodsSold", "OfficeIdFK", "CreatedBy", "CreatedByName" }.Select(c => order[c]));
            Assert.Equal(new object[] { 9.9m, 10.1m }, TestDatabase.Query("SELECT SettledAmount, BalAmount FROM SaleOrderPayments").Rows[0].ItemArray);
            Assert.Equal(new object[] { true, false }, TestDatabase.Query("SELECT IsWeighingScaleItem FROM SaleOrderItems ORDER BY SerialNumber DESC").Rows.Cast<DataRow>().Select(r => r[0]));

            DataRow[] entries = TestDatabase.Query("SELECT AccountIdFK, Debit, Credit, LedgerGeneralSourceSourceIdFK FROM LedgerGeneral ORDER BY EntrySequenceNumber").Rows.Cast<DataRow>().ToArray();
            Assert.Equal(new[] { POSConstants.ACCOUNT_Cash, POSConstants.ACCOUNT_Sales, POSConstants.ACCOUNT_Sales_Tax_Payable, POSConstants.ACCOUNT_Cost_Of_Goods_And_Services_Sold, POSConstants.ACCOUNT_Inventories }.Select(a => a.AccountIdPK),
                entries.Select(e => e["AccountIdFK"]));
            Assert.Equal(new object[] { 9.9m, 0m, 0m, 4m, 0m }, entries.Select(e => e["Debit"]));
            Assert.Equal(new object[] { 0m, 9m, 0.9m, 0m, 4m }, entries.Select(e => e["Credit"]));
            Assert.All(entries, e => Assert.Equal(order["SaleOrderIdPK"], e["LedgerGeneralSourceSourceIdFK"]));

            Assert.Equal(new object[] { 4.5m, 8m }, TestDatabase.Query("SELECT StockAvailable FROM ItemStock ORDER BY ItemIdFK").Rows.Cast<DataRow>().Select(r => r[0]));

            string receipt = File.ReadAllText(Directory.GetFiles(printouts, "RetailSaleReceipt-*.txt").Single(f => File.GetLastWriteTime(f) >= started.AddSeconds(-1)));
            Assert.Contains("valInvoiceNumber = " + order["InvoiceNumber"], receipt);
            Assert.Contains("valTotal = 9.90", receipt);
            Assert.Contains("valChange = 10.10", receipt);
            Assert.Contains("1\t1001\tSoap\t2.00\t2.50\t5.50", receipt);
            Assert.Contains("2\t12345\tCheese\t0.50\t8.00\t4.40", receipt);
        }

        [Fact]
        public void SalesDeskWindowsReceiptNamesTheDesk()
        {
            DateTime started = DateTime.Now;
            Assert.Empty(Sell(new MainWindowSalesDesk(), new[] { "1001" }, 0, 5, out _, out _));
            string receipt = File.ReadAllText(Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Printouts"), "RetailSaleReceipt-*.txt").Single(f => File.GetLastWriteTime(f) >= started.AddSeconds(-1)));
            Assert.Contains("valSalesDesk = Sales Desk 1", receipt);
        }

        [Fact]
        public void DiscountChosenForAnItemComesOffItsPriceBeforeTheTax()
        {
            Exception failure = null;
            string[] lines = null;
            string total = null;
            string[] messages = RunHandler(new AppMainWindow(), "mainToolbar_BTN_TERMINAL_Click", form =>
                Act<SalesTerminalWindow>(form, terminal =>
                {
                    Scan(terminal, "1001");
                    UiDriver.Field<ButtonEx>(terminal, "btnDiscount").PerformClick();
                    lines = Lines(terminal);
                    total = UiDriver.Field<Label>(terminal, "lblTotal").Text;
                    terminal.Close();
                }, ex => failure = ex)
                || Act<SaleOrderItemDiscountSelectionDialog>(form, dialog =>
                {
                    UiDriver.Field<RadioButton>(dialog, "rbDiscountPercent").Checked = true;
                    UiDriver.Field<NumericFieldOSK>(dialog, "fldPercentDiscount")._Value = 20;
                    UiDriver.Field<ButtonEx>(dialog, "tbnOK").PerformClick();
                }, ex => failure = ex));
            Assert.Null(failure);
            Assert.Empty(messages);
            // 20 % of 2.50 off, and the tax of 10 % on the 2.00 left.
            Assert.Equal(new[] { "1001 Soap 1.00 2.50 0.50 0.20 2.20" }, lines);
            Assert.Equal("Total: 2.20", total);
        }

        [Fact]
        public void TerminalOptionsAreSavedAndReadBack()
        {
            Exception failure = null;
            string[] messages = RunHandler(new AppMainWindow(), "mainToolbar_BTN_TERMINAL_SETTINGS_Click", form => Act<SalesTerminalSettings>(form, dialog =>
            {
                UiDriver.Field<CheckBox>(dialog, "chkMergeSameItemsInSaleOrder").Checked = true;
                UiDriver.Field<TextBoxField>(dialog, "fldWeighingBarcodePrefix")._Value = "21";
                UiDriver.Field<NumericFieldOSK>(dialog, "fldWeighingBarcodeItemCodeLength")._Value = 0;
                UiDriver.Field<ButtonEx>(dialog, "btnOK").PerformClick();
                UiDriver.Field<NumericFieldOSK>(dialog, "fldWeighingBarcodeItemCodeLength")._Value = 4;
                UiDriver.Field<RadioButton>(dialog, "rbBarcodeContainsWeight").Checked = true;
                UiDriver.Field<ButtonEx>(dialog, "btnOK").PerformClick();
            }, ex => failure = ex));
            Assert.Null(failure);
            // An item code of no digits is refused.
            Assert.Single(messages);

            CRuntimeSettings.MergeSameItemsInSaleOrder = false;
            CRuntimeSettings.WeighingBarcodePrefix = "2";
            CRuntimeSettings.WeighingBarcodeItemCodeLength = 5;
            CRuntimeSettings.WeighingBarcodeContains = (int)enWeighingScaleBarcodeContains.Price;
            AppContextExtensionMethods.LoadRuntimeSettings();
            Assert.True(CRuntimeSettings.MergeSameItemsInSaleOrder);
            Assert.Equal("21", CRuntimeSettings.WeighingBarcodePrefix);
            Assert.Equal(4, CRuntimeSettings.WeighingBarcodeItemCodeLength);
            Assert.Equal((int)enWeighingScaleBarcodeContains.Weight, CRuntimeSettings.WeighingBarcodeContains);

            // A scale's barcode now reads as the prefix 21, the item's code of four digits and the
            // weight in grams.
            TestDatabase.Execute("UPDATE Items SET ItemCode = '1234' WHERE ItemIdPK = 'it-cheese'");
            CAppCache.INSTANCE.RefreshItemsAndProductsCache("EN");
            VMItem item = CClientContext.Current.LinkedPOS.GetSellableItemByBarcode("2112340012505", out CWeighingScaleBarcodeDetails details);
            Assert.Equal("it-cheese", item.ItemIdPK);
            Assert.Equal(new[] { 1.25m, 10m }, new[] { details.Quantity, details.Price });
        }

        [Fact]
        public void TerminalRefusesAnUnknownBarcodeMoreThanTheStockAndTooLittleCash()
        {
            string[] messages = Sell(new AppMainWindow(), new[] { "9999", "1001" }, 11, 0, out string[] lines, out string total);
            Assert.Equal(new[] { "[9999] No item has this barcode.", "[Soap] The quantity is more than the stock." }, messages);
            Assert.Equal(new[] { "1001 Soap 1.00 2.50 0.00 0.25 2.75" }, lines);

            messages = Sell(new AppMainWindow(), new[] { "1001" }, 0, 2, out lines, out total);
            Assert.Equal(new[] { "The amount paid is less than the total." }, messages);
            Assert.Equal(0L, TestDatabase.Query("SELECT COUNT(*) FROM SaleOrders").Rows[0][0]);
            Assert.Equal(0L, TestDatabase.Query("SELECT COUNT(*) FROM LedgerGeneral").Rows[0][0]);
        }

        [Fact]
        public void TerminalIsRefusedWithoutItsPermission()
        {
            MainWindowTests.SignIn("Clerk", "pw");
            bool shown = false;
            string[] messages = RunHandler(new AppMainWindowEx(), "mainToolbar_BTN_TERMINAL_Click", form => shown |= form is SalesTerminalWindow);
            Assert.Equal(new[] { "You do not have permission to do this." }, messages);
            Assert.False(shown);
        }
    }
}
