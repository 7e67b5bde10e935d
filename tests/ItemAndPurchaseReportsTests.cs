using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;
using Xunit;
using static LinkedPOS.Tests.ReportDriver;

namespace LinkedPOS.Tests
{
    /// <summary>
    /// The item and purchase reports, run from the main windows' menu handlers on rows the tests
    /// put in: the dialogs that ask for them, the rows the report window shows and the printouts
    /// its Print button makes.
    /// </summary>
    public class ItemAndPurchaseReportsTests
    {
        private static readonly DateTime TODAY = DateTime.Today;

        public ItemAndPurchaseReportsTests()
        {
            TestDatabase.Use();
            TestDatabase.Execute(string.Format(TestDatabase.ADMIN_AND_CLERK + @"DELETE FROM AccountingStartEndOfDay;
                DELETE FROM OrgOffices WHERE OfficeIdPK > 1;
                INSERT INTO OrgOffices (OfficeIdPK, OfficeCode, OfficeName) VALUES (2, 'BR2', 'Branch Two');
                DELETE FROM Accounts WHERE SubHeadIdFK = 8;
                INSERT INTO Accounts (AccountIdPK, SubHeadIdFK, AccountCode, AccountNumber, AccountName) VALUES
                    ('sup-r1', 8, '2.2.1', 'S-100', 'Acme Traders'), ('sup-r2', 8, '2.2.2', 'S-200', 'Bolt Supplies');
                DELETE FROM ItemCategories;
                INSERT INTO ItemCategories (CategoryIdPK, CategoryCode, CategoryName) VALUES (1, 'FOOD', 'Food'), (2, 'DRINK', 'Drinks');
                DELETE FROM Items; DELETE FROM ItemStock; DELETE FROM PurchaseOrders; DELETE FROM PurchaseReturns;
                INSERT INTO Items (ItemIdPK, ItemCode, ItemName, ItemType, IsVariant, CommonSKU, PurchasePricePerUnit, SellingPricePerUnit, ReOrderLevel) VALUES
                    ('it-1', 'RPT-001', 'Rice Bag', 1, 0, NULL, 40, 50, 10),
                    ('it-2', 'RPT-002', 'Salt Pack', 1, 0, NULL, 4, 5, 5),
                    ('it-3', 'RPT-003', 'Delivery Fee', 2, 0, NULL, 0, 3, 0),
                    ('it-4', 'RPT-101-S', 'Tee Small', 1, 1, 'TEE', 6, 12, 0),
                    ('it-5', 'RPT-101-M', 'Tee Medium', 1, 1, 'TEE', 6, 12, 0);
                INSERT INTO ItemStock (ItemStockIdPK, ItemIdFK, OfficeIdFK, PurchaseReferenceNumber, CostNetPerUnit, StockReceived, StockAvailable, StockInShop, StockInStoreroom, CreatedDate, ExpiryDate) VALUES
                    ('st-1', 'it-1', 1, 'PO-R1', 40, 20, 8, 5, 3, '{0:yyyy-MM-dd} 10:00', '{2:yyyy-MM-dd}'),
                    ('st-2', 'it-2', 1, 'PO-R1', 4, 10, 2, 2, 0, '{0:yyyy-MM-dd} 10:00', '{3:yyyy-MM-dd}'),
                    ('st-3', 'it-1', 2, 'PO-R9', 40, 100, 100, 100, 0, '{0:yyyy-MM-dd} 10:00', '{4:yyyy-MM-dd}'),
                    ('st-4', 'it-2', 1, 'PO-R2', 4.5, 20, 20, 10, 10, '{1:yyyy-MM-dd} 10:00', NULL);
                INSERT INTO PurchaseOrders (PurchaseOrderIdPK, PurchaseOrderNumber, SupplierAccountIdFK, OrderDate, OrderTotal, IsAutoOrder, OfficeIdFK) VALUES
                    ('po-r1', 'PO-R1', 'sup-r1', '{0:yyyy-MM-dd} 09:00', 840, false, 1),
                    ('po-r2', 'PO-R2', 'sup-r2', '{1:yyyy-MM-dd} 09:00', 90, true, 1),
                    ('po-r9', 'PO-R9', 'sup-r1', '{0:yyyy-MM-dd} 09:00', 4000, false, 2),
                    ('po-r0', 'PO-R0', 'sup-r1', '{5:yyyy-MM-dd} 09:00', 77, false, 1);
                INSERT INTO PurchaseReturns (PurchaseReturnIdPK, ReturnNumber, PurchaseOrderIdFK, SupplierAccountIdFK, ReturnDate, ReturnTotal, OfficeIdFK) VALUES
                    ('pr-1', 'PR-R1', 'po-r1', 'sup-r1', '{6:yyyy-MM-dd} 11:00', 80, 1),
                    ('pr-0', 'PR-R0', 'po-r0', 'sup-r1', '{5:yyyy-MM-dd} 11:00', 7, 1);",
                TODAY.AddDays(-13), TODAY.AddDays(-9), TODAY.AddDays(6), TODAY.AddDays(60), TODAY.AddDays(5), TODAY.AddDays(-100), TODAY.AddDays(-5)));
            MainWindowTests.SignIn("Admin", "Admin");
            CRuntimeSettings.EnableRegisterStartEndOfDay = false;
        }

        private static void SetDates(Form _Dialog, string _From, string _To, DateTime _FromDate, DateTime _ToDate)
        {
            UiDriver.Field<DateTimeField>(_Dialog, _From)._Value = _FromDate;
            UiDriver.Field<DateTimeField>(_Dialog, _To)._Value = _ToDate;
        }

        /// <summary>
        /// The dialog's OK with dates that end before they start, then with the dates given.
        /// </summary>
        private static void EndBeforeStartThenOK(Form _Dialog, string _From, string _To, DateTime _FromDate, DateTime _ToDate)
        {
            SetDates(_Dialog, _From, _To, TODAY, TODAY.AddDays(-1));
            PressOK(_Dialog);
            Assert.Equal(DialogResult.None, _Dialog.DialogResult);
            SetDates(_Dialog, _From, _To, _FromDate, _ToDate);
            PressOK(_Dialog);
        }

        /// <summary>
        /// Shows the dialog and acts on it once it is up; gives the messages it showed.
        /// </summary>
        private static string[] RunDialog(Form _Dialog, Action<Form> _Act)
        {
            Exception failure = null;
            string[] messages = UiDriver.Run(() => _Dialog.ShowDialog(), form =>
            {
                if ((form != _Dialog) || !form.Visible)
                {
                    return false;
                }
                form.BeginInvoke((MethodInvoker)(() =>
                {
                    try
                    {
                        _Act(form);
                    }
                    catch (Exception ex)
                    {
                        failure = ex;
                        form.Close();
                    }
                }));
                return true;
            }, answer: text => DialogResult.OK).ToArray();
            if (failure != null)
            {
                throw new InvalidOperationException("The test's act failed: " + failure);
            }
            return messages;
        }

        private static void Check(CheckedListBox _List, string _Text)
        {
            _List.SetItemChecked(_List.Items.Cast<CListBoxInt32Item>().ToList().FindIndex(i => i.Text == _Text), true);
        }

        private const string END_BEFORE_START = "The end date is before the start date.";

        [Fact]
        public void ItemsListShowsTheStockItemsAndPrintsThem()
        {
            ReportRun run = RunReport(new AppMainWindowEx(), "mnuReports_ItemsReports_ItemListReports_Click");
            Assert.Equal("Items List", run.Title);
            Assert.Equal(new[] { "RPT-001", "RPT-002", "RPT-101-M", "RPT-101-S" }, run.Column("ItemCode"));
            Assert.Contains("Rice Bag", run.Printout("ItemsList"));
            Assert.Contains("Tee Medium", run.Printout("ItemsList"));
            Assert.DoesNotContain("Delivery Fee", run.Printout("ItemsList"));
        }

        [Fact]
        public void NonStockItemsListShowsOnlyTheNonStockItems()
        {
            ReportRun run = RunReport(new AppMainWindow(), "mnuReports_ItemsReports_ItemNonStockListReports_Click");
            Assert.Equal("Items (Non-Stock) List", run.Title);
            Assert.Equal(new[] { "Delivery Fee" }, run.Column("ItemName"));
            Assert.Contains("RPT-003\tDelivery Fee", run.Printout("ItemsList"));
        }

        [Fact]
        public void ProductsListShowsEachProductWithItsVariants()
        {
            ReportRun run = RunReport(new AppMainWindowEx(), "mnuReports_ItemsReports_ProductListReports_Click");
            Assert.Equal(new[] { "TEE" }, run.Column("CommonSKU"));
            Assert.Equal("2", run.Column("VariantsCount").Single());
            Assert.Contains("TEE\t", run.Printout("ProductsList"));
        }

        [Fact]
        public void ItemsStockCountsTheStockOfTheUsersOfficeOnly()
        {
            ReportRun run = RunReport(new AppMainWindow(), "mnuReports_ItemsReports_ItemsStockReports_Click");
            DataRow rice = run.Rows.Single(r => (string)r["ItemCode"] == "RPT-001");
            Assert.Equal(8m, Convert.ToDecimal(rice["StockAvailable"]));
            Assert.Equal(5m, Convert.ToDecimal(rice["StockInShop"]));
            Assert.Equal(22m, Convert.ToDecimal(run.Rows.Single(r => (string)r["ItemCode"] == "RPT-002")["StockAvailable"]));
            Assert.Contains("RPT-002\tSalt Pack", run.Printout("ItemsStock"));
        }

        [Fact]
        public void ItemsUnderStockAreThoseDownToTheirReOrderLevel()
        {
            ReportRun run = RunReport(new AppMainWindow(), "mnuReports_ItemsReports_ItemsUnderStockReports_Click");
            Assert.Equal("Items Under Stock", run.Title);
            Assert.Equal(new[] { "RPT-001" }, run.Column("ItemCode"));
            string printout = run.Printout("ItemsUnderStock");
            Assert.Contains("Rice Bag", printout);
            Assert.DoesNotContain("Salt Pack", printout);
        }

        [Fact]
        public void ItemsExpiringInThirtyDaysAreTheBatchesLeftThatExpireSoon()
        {
            ReportRun run = RunReport(new AppMainWindowEx(), "mnuReports_ItemsReports_ItemsExpiry_Click");
            Assert.Equal(new[] { "RPT-001" }, run.Column("ItemCode"));
            Assert.Equal("Head Office", run.Column("OfficeName").Single());
            Assert.Contains("Rice Bag\tHead Office\tPO-R1", run.Printout("ItemsExpiry"));

            run = RunReport(new AppMainWindow(), "mnuReports_ItemsReports_ItemsExpiry_Click");
            Assert.Equal(new[] { "RPT-001" }, run.Column("ItemCode"));
            Assert.DoesNotContain("Salt Pack", run.Printout("ItemsExpiry"));
        }

        [Fact]
        public void ItemsExpiringByADateShowAndPrintTheBatchesToThatDate()
        {
            ReportRun run = RunReport(new AppMainWindow(), "mnuReports_ItemsReports_ItemsExpiryByDate_Click", dialog =>
            {
                Assert.Equal(TODAY.AddDays(30), UiDriver.Field<DateTimeField>(dialog, "fldSelectedDate")._Value);
                UiDriver.Field<DateTimeField>(dialog, "fldSelectedDate")._Value = TODAY.AddDays(90);
                PressOK(dialog);
            });
            Assert.Equal(new[] { "RPT-001", "RPT-002" }, run.Column("ItemCode"));
            Assert.Contains("Salt Pack", run.Printout("ItemsExpiry"));
        }

        [Fact]
        public void ItemsMovementShowsWhatCameInAndWentOutInTheDays()
        {
            ReportRun run = RunReport(new AppMainWindowEx(), "mnuReports_ItemsReports_ItemsMovement_Click",
                dialog => EndBeforeStartThenOK(dialog, "fldStartDate", "fldEndDate", TODAY.AddDays(-20), TODAY));
            Assert.Equal(new[] { END_BEFORE_START }, run.Messages);
            Assert.Equal("Items Movement", run.Title);
            DataRow salt = run.Rows.Single(r => (string)r["ItemCode"] == "RPT-002");
            Assert.Equal(new[] { 30m, 8m, 22m }, new[] { "StockReceived", "StockOut", "StockAvailable" }.Select(c => Convert.ToDecimal(salt[c])));
            Assert.Equal(20m, Convert.ToDecimal(run.Rows.Single(r => (string)r["ItemCode"] == "RPT-001")["StockReceived"]));
            Assert.Contains("valFromDate = " + CFormatHelper.FormDateTime(TODAY.AddDays(-20), CLocale.DateFormat), run.Printout("ItemsMovement"));

            run = RunReport(new AppMainWindow(), "mnuReports_ItemsReports_ItemsMovement_Click",
                dialog => EndBeforeStartThenOK(dialog, "fldStartDate", "fldEndDate", TODAY.AddDays(-20), TODAY));
            Assert.Equal(new[] { "RPT-001", "RPT-002" }, run.Column("ItemCode"));
            Assert.Contains("RPT-002\tSalt Pack\t30", run.Printout("ItemsMovement"));
        }

        [Fact]
        public void PurchaseOrdersListShowsTheOrdersOfTheTypeAndDays()
        {
            ReportRun run = RunReport(new AppMainWindow(), "mnuReports_PurchaseReports_PurchaseOrderListReport_Click", dialog =>
            {
                UiDriver.Field<ComboBoxInt32ValueField>(dialog, "cboOrderType")._SelectedValue = 0;
                EndBeforeStartThenOK(dialog, "fldFromDate", "fldToDate", TODAY.AddDays(-30), TODAY);
            });
            Assert.Equal(new[] { END_BEFORE_START }, run.Messages);
            Assert.Equal(new[] { "PO-R1" }, run.Column("PurchaseOrderNumber"));
            Assert.Equal("Acme Traders", run.Column("SupplierName").Single());
            string printout = run.Printout("PurchaseOrdersList");
            Assert.Contains("PO-R1", printout);
            Assert.DoesNotContain("PO-R2", printout);
        }

        [Fact]
        public void SupplierPurchaseOrdersShowTheOrdersOfTheSupplierChosen()
        {
            ReportRun run = RunReport(new AppMainWindowEx(), "mnuReports_PurchsesReports_SupplierPurchaseOrders_Click", dialog =>
            {
                SetDates(dialog, "fldFromDate", "fldToDate", TODAY.AddDays(-30), TODAY);
                PressOK(dialog);
                Assert.Equal(DialogResult.None, dialog.DialogResult);
                UiDriver.Field<ComboBoxStringValueField>(dialog, "cboAccount")._SelectedValue = "sup-r2";
                PressOK(dialog);
            });
            Assert.Equal(new[] { "Select a supplier." }, run.Messages);
            Assert.Equal(new[] { "PO-R2" }, run.Column("PurchaseOrderNumber"));
            string printout = run.Printout("DefaultRptTemplate");
            Assert.Contains("lblHeading = Purchase Orders List", printout);
            Assert.Contains("PO-R2", printout);
            Assert.DoesNotContain("PO-R1", printout);

            run = RunReport(new AppMainWindow(), "mnuReports_PurchsesReports_SupplierPurchaseOrders_Click", dialog =>
            {
                UiDriver.Field<ComboBoxStringValueField>(dialog, "cboAccount")._SelectedValue = "sup-r1";
                SetDates(dialog, "fldFromDate", "fldToDate", TODAY.AddDays(-30), TODAY);
                PressOK(dialog);
            });
            Assert.Equal(new[] { "PO-R1" }, run.Column("PurchaseOrderNumber"));
            Assert.Contains("valSupplier = Acme Traders", run.Printout("SupplierPurchaseOrders"));
            Assert.Contains("PO-R1", run.Printout("SupplierPurchaseOrders"));
        }

        [Fact]
        public void OnePurchaseOrderIsPrintedWithTheItemsItBroughtIn()
        {
            ReportRun run = RunReport(new AppMainWindow(), "mnuRepoets_PurchaseReports_SinglePurchseOrderReport_Click", dialog =>
            {
                PressOK(dialog);
                Assert.Equal(DialogResult.None, dialog.DialogResult);
                UiDriver.Field<TextBoxField>(dialog, "fldPurchaseOrderNum")._Value = "PO-R1";
                PressOK(dialog);
            });
            Assert.Equal(new[] { "Enter the number of the purchase order." }, run.Messages);
            string printout = run.Printout("PurchaseOrder");
            Assert.Contains("valPurchaseOrderNumber = PO-R1", printout);
            Assert.Contains("valSupplier = Acme Traders", printout);
            Assert.Contains("RPT-001\tRice Bag\t20", printout);
            Assert.Contains("RPT-002\tSalt Pack\t10", printout);
        }

        [Fact]
        public void PurchaseReturnsShowTheReturnsOfTheDays()
        {
            ReportRun run = RunReport(new AppMainWindowEx(), "mnuRepoets_PurchaseReports_PurchaseReturnsReport_Click",
                dialog => EndBeforeStartThenOK(dialog, "fldStartDate", "fldEndDate", TODAY.AddDays(-30), TODAY));
            Assert.Equal(new[] { END_BEFORE_START }, run.Messages);
            Assert.Equal(new[] { "PR-R1" }, run.Column("ReturnNumber"));
            Assert.Equal("PO-R1", run.Column("PurchaseOrderNumber").Single());
            Assert.Contains("PR-R1", run.Printout("DefaultRptTemplate"));

            run = RunReport(new AppMainWindow(), "mnuRepoets_PurchaseReports_PurchaseReturnsReport_Click",
                dialog => EndBeforeStartThenOK(dialog, "fldStartDate", "fldEndDate", TODAY.AddDays(-30), TODAY));
            Assert.Equal(new[] { "PR-R1" }, run.Column("ReturnNumber"));
            Assert.Contains("PR-R1", run.Printout("PurchaseOrdersReturnedList"));
            Assert.DoesNotContain("PR-R0", run.Printout("PurchaseOrdersReturnedList"));
        }

        [Fact]
        public void ItemsPurchasesAreSummedByItemAndPrintedInDetail()
        {
            ReportRun run = RunReport(new AppMainWindow(), "mnuRepoets_PurchaseReports_ItemsPurchasesReport_Click", dialog =>
            {
                if (dialog is SummaryOrDetailOptionDialog)
                {
                    UiDriver.Field<RadioButton>(dialog, "rbDetail").Checked = true;
                    PressOK(dialog);
                    return;
                }
                UiDriver.Field<ComboBoxInt32ValueField>(dialog, "cboReportType")._SelectedValue = (int)enItemSalesReportType.GroupedByItems;
                EndBeforeStartThenOK(dialog, "fldFromDate", "fldToDate", TODAY.AddDays(-30), TODAY);
            });
            Assert.Equal(new[] { END_BEFORE_START }, run.Messages);
            Assert.Equal(new[] { "Rice Bag", "Salt Pack" }, run.Column("ItemName"));
            DataRow salt = run.Rows[1];
            Assert.Equal(new[] { 30m, 130m }, new[] { "Quantity", "TotalCost" }.Select(c => Convert.ToDecimal(salt[c])));
            // The detail: a row for each batch received on an order.
            string printout = run.Printout("ItemsPurchases");
            Assert.Contains("PO-R1", printout);
            Assert.Contains("PO-R2", printout);
            Assert.Contains("Bolt Supplies", printout);
        }

        [Fact]
        public void ItemsPurchasesOfItemAndSupplierShowARowForEach()
        {
            ReportRun run = RunReport(new AppMainWindowEx(), "mnuRepoets_PurchaseReports_ItemsPurchasesReport_Click", dialog =>
            {
                UiDriver.Field<ComboBoxInt32ValueField>(dialog, "cboReportType")._SelectedValue = (int)enItemSalesReportType.ItemAndSupplier;
                SetDates(dialog, "fldFromDate", "fldToDate", TODAY.AddDays(-30), TODAY);
                PressOK(dialog);
            });
            Assert.Equal(new[] { "Rice Bag|Acme Traders", "Salt Pack|Acme Traders", "Salt Pack|Bolt Supplies" }, run.Rows.Select(r => r["ItemName"] + "|" + r["SupplierName"]));
            string printout = run.Printout("DefaultRptTemplate");
            Assert.Contains("Salt Pack\tBolt Supplies", printout);
        }

        [Fact]
        public void PurchaseReportsAreRefusedWithoutThePermission()
        {
            MainWindowTests.SignIn("Clerk", "pw");
            ReportRun run = RunReport(new AppMainWindowEx(), "mnuReports_PurchaseReports_PurchaseOrderListReport_Click", dialog => dialog.Close());
            Assert.Equal(new[] { "You do not have permission to do this." }, run.Messages);
            Assert.Null(run.Rows);
        }
    
        [Fact]
        public void OfficeAndCategoryDialogsRefuseNoChoiceAndGiveWhatWasChosen()
        {
            using (SelectOfficesDialog dialog = new SelectOfficesDialog())
            {
                string[] messages = RunDialog(dialog, form =>
                {
                    PressOK(form);
                    Check(UiDriver.Field<CheckedListBox>(form, "lstOffices"), "Branch Two");
                    PressOK(form);
                });
                Assert.Equal(new[] { "Select an office." }, messages);
                Assert.Equal(new[] { 2 }, dialog.SelectedOffices);
            }

            using (OfficeLookupDialogEx dialog = new OfficeLookupDialogEx())
            {
                string[] messages = RunDialog(dialog, form =>
                {
                    UiDriver.Field<ComboBoxInt32ValueField>(form, "cboOffice")._SelectedValue = 2;
                    EndBeforeStartThenOK(form, "fldFromDate", "fldToDate", TODAY.AddDays(-7), TODAY);
                });
                Assert.Equal(new[] { END_BEFORE_START }, messages);
                Assert.Equal("Branch Two", dialog._SelectedOffice.OfficeName);
                Assert.Equal(new[] { TODAY.AddDays(-7), TODAY.AddDays(1).AddSeconds(-1) }, new[] { dialog._FromDate, dialog._ToDate });
            }

            using (ItemCategoryLookupDialog dialog = new ItemCategoryLookupDialog())
            {
                string[] messages = RunDialog(dialog, form =>
                {
                    PressOK(form);
                    Check(UiDriver.Field<CheckedListBox>(form, "lstCategories"), "Drinks");
                    PressOK(form);
                });
                Assert.Equal(new[] { "Select an item category." }, messages);
                Assert.Equal(new[] { 2 }, dialog.SelectedItemCategories.Select(c => c.CategoryIdPK));
            }
        }
    
        [Fact]
        public void RestaurantReceiptIsPrintedWithItsItemsAndNothingForNoOrder()
        {
            string printouts = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Printouts");
            Directory.CreateDirectory(printouts);
            string[] before = Directory.GetFiles(printouts);
            CReportManagerEx.PrintRestuOrderReceipt(null, "", null, false);
            Assert.Empty(Directory.GetFiles(printouts).Except(before));

            VMRestuOrder order = new VMRestuOrder
            {
                RestuOrderIdPK = "ro-1", FloorName = "Ground", TableOrRoomName = "T4", CreatedDate = TODAY, GrandTotal = 20, PaidSettled = 25,
                SoldItems = new List<VMRestuOrderItemSold> { new VMRestuOrderItemSold { SerialNumber = 1, ItemCode = "RPT-001", ItemName = "Rice Bag", QuantitySold = 2, EditedPricePerUnit = 10, ItemTotal = 20 } },
            };
            CReportManagerEx.PrintRestuOrderReceipt(order, "", null, false);
            string printout = File.ReadAllText(Directory.GetFiles(printouts).Except(before).Single());
            Assert.Contains("Report: RestuOrderReceipt", printout);
            Assert.Contains("valTable = Ground T4", printout);
            Assert.Contains("valPaid = 25", printout);
            Assert.Contains("1\tRPT-001\tRice Bag\t2\t10\t20", printout);
        }
    }
}
