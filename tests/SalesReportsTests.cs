using System;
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
    /// The sales reports, run from the main windows' menu handlers on sales, returns, restaurant
    /// orders and deliveries the tests put in: the dialogs that ask for them, the rows the report
    /// window shows and the printouts its Print button makes.
    /// </summary>
    public class SalesReportsTests
    {
        private static readonly DateTime TODAY = DateTime.Today;

        public SalesReportsTests()
        {
            TestDatabase.Use();
            TestDatabase.Execute(string.Format(TestDatabase.ADMIN_AND_CLERK + @"DELETE FROM AccountingStartEndOfDay;
                DELETE FROM OrgOffices WHERE OfficeIdPK > 1;
                INSERT INTO OrgOffices (OfficeIdPK, OfficeCode, OfficeName) VALUES (2, 'BR2', 'Branch Two');
                DELETE FROM Accounts WHERE SubHeadIdFK = 7;
                INSERT INTO Accounts (AccountIdPK, SubHeadIdFK, AccountCode, AccountNumber, AccountName) VALUES
                    ('cus-s1', 7, '1.3.1', 'C-100', 'Cora Buyer'), ('cus-s2', 7, '1.3.2', 'C-200', 'Dan Walker');
                DELETE FROM ItemDepartments WHERE DepartmentIdPK = 71;
                INSERT INTO ItemDepartments (DepartmentIdPK, DepartmentCode, DepartmentName) VALUES (71, 'GRO', 'Grocery');
                DELETE FROM Items WHERE ItemIdPK LIKE 'sr-it-%';
                INSERT INTO Items (ItemIdPK, ItemCode, ItemName, ItemType, DepartmentIdFK) VALUES ('sr-it-1', 'SR-001', 'Rice Bag', 1, 71), ('sr-it-2', 'SR-002', 'Salt Pack', 1, 0);
                DELETE FROM SaleOrders; DELETE FROM SaleOrderItems; DELETE FROM SaleOrderReturns;
                INSERT INTO SaleOrders (SaleOrderIdPK, InvoiceNumber, AccountIdFK, CreatedDate, GrandTaxAmount, GrandTotal, PaidSettled, PaymentModeIdFK, OfficeIdFK, SalesDeskIdFK, CreatedBy) VALUES
                    ('so-1', 'INV-101', 'cus-s1', '{0:yyyy-MM-dd} 10:00', 0, 100, 100, 1, 1, 1, 1),
                    ('so-2', 'INV-102', 'cus-s2', '{1:yyyy-MM-dd} 11:00', 0, 60, 40, 7, 1, 1, 8),
                    ('so-3', 'INV-103', 'cus-s1', '{2:yyyy-MM-dd} 10:00', 0, 70, 70, 1, 1, 1, 1),
                    ('so-9', 'INV-901', 'cus-s1', '{1:yyyy-MM-dd} 10:00', 0, 500, 500, 1, 2, 1, 1);
                INSERT INTO SaleOrderItems (SaleOrderItemIdPK, SaleOrderIdFK, SerialNumber, ItemIdFK, ItemCode, ItemName, QuantitySold, ItemSubTotal, ItemTotalDiscount, ItemTotalTax, ItemTotal) VALUES
                    ('soi-1', 'so-1', 1, 'sr-it-1', 'SR-001', 'Rice Bag', 2, 50, 0, 0, 50),
                    ('soi-2', 'so-1', 2, 'sr-it-2', 'SR-002', 'Salt Pack', 10, 55, 5, 0, 50),
                    ('soi-3', 'so-2', 1, 'sr-it-1', 'SR-001', 'Rice Bag', 1, 25, 0, 0, 25),
                    ('soi-4', 'so-2', 2, 'sr-it-2', 'SR-002', 'Salt Pack', 7, 35, 0, 0, 35),
                    ('soi-9', 'so-3', 1, 'sr-it-1', 'SR-001', 'Rice Bag', 3, 70, 0, 0, 70);
                INSERT INTO SaleOrderReturns (SaleOrderReturnIdPK, ReturnNumber, SaleOrderIdFK, AccountIdFK, ReturnDate, ReturnTotal, OfficeIdFK, SalesDeskIdFK, CreatedBy) VALUES
                    ('sr-1', 'RET-201', 'so-2', 'cus-s2', '{1:yyyy-MM-dd} 15:00', 20, 1, 1, 1);
                DELETE FROM SaleOrderPayments;
                INSERT INTO SaleOrderPayments (SaleOrderPaymentIdPK, SaleOrderIdFK, PaymentMode, DueAmount, SettledAmount, BalAmount) VALUES ('sp-1', 'so-1', 1, 100, 100, 5);
                DELETE FROM SaleOrderOnLayby;
                INSERT INTO SaleOrderOnLayby (SaleOrderOnLaybyIdPK, InvoiceNumber, AccountIdFK, GrandTotal, AmountPaid, CreatedDate, CreatedBy, LaybyExpiryDate, LaybyStatusIdPK, OfficeIdFK, SalesDeskIdFK) VALUES
                    ('lb-1', 'LB-601', 'cus-s1', 80, 30, '{3:yyyy-MM-dd} 10:00', 1, '{1:yyyy-MM-dd}', 0, 1, 1),
                    ('lb-2', 'LB-602', 'cus-s2', 50, 10, '{0:yyyy-MM-dd} 10:00', 1, '{4:yyyy-MM-dd}', 0, 1, 1),
                    ('lb-3', 'LB-603', 'cus-s1', 40, 40, '{5:yyyy-MM-dd} 10:00', 8, '{0:yyyy-MM-dd}', 1, 1, 1),
                    ('lb-9', 'LB-609', 'cus-s1', 40, 0, '{5:yyyy-MM-dd} 10:00', 1, '{0:yyyy-MM-dd}', 0, 2, 1);
                DELETE FROM SaleOrderOnLaybyItems;
                INSERT INTO SaleOrderOnLaybyItems (SaleOrderOnLaybyItemIdPK, SaleOrderOnLaybyIdFK, ItemIdFK, QuantitySold) VALUES
                    ('lbi-1', 'lb-1', 'sr-it-1', 2), ('lbi-2', 'lb-2', 'sr-it-1', 1), ('lbi-3', 'lb-3', 'sr-it-2', 4), ('lbi-9', 'lb-9', 'sr-it-2', 9);
                DELETE FROM ItemStock WHERE ItemIdFK LIKE 'sr-it-%';
                INSERT INTO ItemStock (ItemStockIdPK, ItemIdFK, OfficeIdFK, StockAvailable) VALUES ('sr-st-1', 'sr-it-1', 1, 10), ('sr-st-2', 'sr-it-1', 2, 50);
                DELETE FROM RestuOrders; DELETE FROM RestuOrderItems;
                INSERT INTO RestuOrders (RestuOrderIdPK, InvoiceNumber, AccountIdFK, CreatedDate, CreatedBy, CreatedByName, TableOrRoomName, GrandTotal, Tip, PaidSettled, PaymentModeIdFK, OfficeIdFK, SalesDeskIdFK) VALUES
                    ('ro-1', 'R-301', 'cus-s1', '{1:yyyy-MM-dd} 12:00', 1, 'Administrator', 'T1', 45, 5, 45, 1, 1, 1),
                    ('ro-2', 'R-302', NULL, '{0:yyyy-MM-dd} 13:00', 8, 'Counter Clerk', 'T2', 30, 0, 30, 1, 1, 1);
                INSERT INTO RestuOrderItems (RestuOrderItemIdPK, RestuOrderIdFK, SerialNumber, ItemIdFK, ItemCode, ItemName, QuantitySold, ItemSubTotal, ItemTotal) VALUES
                    ('roi-1', 'ro-1', 1, 'm-1', 'BRG', 'Burger', 2, 30, 30),
                    ('roi-2', 'ro-1', 2, 'm-2', 'SOD', 'Soda', 3, 15, 15),
                    ('roi-3', 'ro-2', 1, 'm-1', 'BRG', 'Burger', 1, 15, 15),
                    ('roi-4', 'ro-2', 2, 'm-2', 'SOD', 'Soda', 3, 15, 15);
                DELETE FROM RestuOrderReturns;
                INSERT INTO RestuOrderReturns (RestuOrderReturnIdPK, ReturnNumber, RestuOrderIdFK, ReturnDate, ReturnTotal, OfficeIdFK, SalesDeskIdFK, CreatedBy) VALUES
                    ('rr-1', 'RR-351', 'ro-1', '{1:yyyy-MM-dd} 18:00', 5, 1, 1, 1);
                DELETE FROM SaleOrderOnDelivery; DELETE FROM OrderDeliveryDetails; DELETE FROM OrderDeliveryAddress;
                INSERT INTO SaleOrderOnDelivery (SaleOrderForDeliveryIdPK, DeliveryOrderNumber, AccountIdFK, City, Total, CreatedDate, CreatedBy, DeliveredBy, DeliveredByFullName, OfficeIdFK, SalesDeskIdFK) VALUES
                    ('so-1', 'DO-401', 'cus-s1', 'Lakeside', 100, '{0:yyyy-MM-dd} 10:05', 1, 8, 'Counter Clerk', 1, 1);
                INSERT INTO OrderDeliveryAddress (OrderDeliveryAddressIdPK, City, Address) VALUES (1, 'Hilltop', '4 Elm Road');
                INSERT INTO OrderDeliveryDetails (OrderDeliveryDetailIdPK, DeliveryOrderNumber, OrderIdFK, OrderDeliveryAddressIdFK, CreatedBy, DeliveredBy, DeliveredByFullName) VALUES
                    (1, 'DO-501', 'ro-1', 1, 1, 8, 'Counter Clerk');",
                TODAY.AddDays(-2), TODAY.AddDays(-1), TODAY.AddDays(-40), TODAY.AddDays(-5), TODAY.AddDays(10), TODAY.AddDays(-20)));
            MainWindowTests.SignIn("Admin", "Admin");
            CRuntimeSettings.EnableRegisterStartEndOfDay = false;
        }

        private static void SetDates(Form _Dialog, string _From, string _To, DateTime _FromDate, DateTime _ToDate)
        {
            UiDriver.Field<DateTimeField>(_Dialog, _From)._Value = _FromDate;
            UiDriver.Field<DateTimeField>(_Dialog, _To)._Value = _ToDate;
        }

        /// <summary>
        /// The last thirty days in the dialog's date fields, and OK.
        /// </summary>
        private static void LastMonthOK(Form _Dialog, string _From = "fldFromDate", string _To = "fldToDate")
        {
            SetDates(_Dialog, _From, _To, TODAY.AddDays(-30), TODAY);
            PressOK(_Dialog);
        }

        /// <summary>
        /// The sale orders report dialog with the order type and user given, over the last month.
        /// </summary>
        private static Action<Form> SaleOrders(int _OrderType, int _UserId = -1)
        {
            return dialog =>
            {
                UiDriver.Field<ComboBoxInt32ValueField>(dialog, "cboOrderType")._SelectedValue = _OrderType;
                UiDriver.Field<ComboBoxInt32ValueField>(dialog, "cboUser")._SelectedValue = _UserId;
                LastMonthOK(dialog);
            };
        }

        /// <summary>
        /// The dialog's choices, and OK on the receipt printer's options that the print asks for.
        /// </summary>
        private static Action<Form> ThenPrintOptions(Action<Form> _OnDialog)
        {
            return dialog =>
            {
                if (dialog is EditRWAOptionsDialog)
                {
                    PressOK(dialog);
                    return;
                }
                _OnDialog(dialog);
            };
        }

        private static Action<Form> Customer(string _CustomerId)
        {
            return dialog =>
            {
                UiDriver.Field<ComboBoxStringValueField>(dialog, "cboAccount")._SelectedValue = _CustomerId;
                LastMonthOK(dialog);
            };
        }

        private static Action<Form> ItemSales(enItemSalesReportType _Type, bool _Summary = true)
        {
            return dialog =>
            {
                if (dialog is SummaryOrDetailOptionDialog)
                {
                    UiDriver.Field<RadioButton>(dialog, _Summary ? "rbSummary" : "rbDetail").Checked = true;
                    PressOK(dialog);
                    return;
                }
                UiDriver.Field<ComboBoxInt32ValueField>(dialog, "cboReportType")._SelectedValue = (int)_Type;
                LastMonthOK(dialog);
            };
        }

        [Fact]
        public void SaleOrdersListShowsTheSalesOfTheOfficeTypeAndUser()
        {
            ReportRun run = RunReport(new AppMainWindow(), "mnuReports_SaleOrderReports_SaleOrderListReport_Click", SaleOrders(1));
            Assert.Equal(new[] { "INV-101", "INV-102" }, run.Column("InvoiceNumber"));
            Assert.Equal(new[] { "Cora Buyer", "Dan Walker" }, run.Column("CustomerName"));
            string printout = run.Printout("SaleOrderList");
            Assert.Contains("valFromDate = " + CFormatHelper.FormDateTime(TODAY.AddDays(-30), CLocale.DateFormat), printout);
            Assert.Contains("INV-102", printout);
            Assert.DoesNotContain("INV-901", printout);

            run = RunReport(new AppMainWindow(), "mnuReports_SaleOrderReports_SaleOrderListReport_Click", SaleOrders(-1, 8));
            Assert.Equal(new[] { "INV-102" }, run.Column("InvoiceNumber"));

            run = RunReport(new AppMainWindowEx(), "mnuReports_SaleOrderReports_SaleOrderListReport_Click", dialog => LastMonthOK(dialog));
            Assert.Equal(new[] { "INV-101", "INV-102", "RET-201" }, run.Column("InvoiceNumber"));
            Assert.Contains("INV-101", run.Printout("SaleOrderList"));
        }

        [Fact]
        public void SalesAndReturnsAreListedAndTotalledByPaymentMode()
        {
            ReportRun run = RunReport(new AppMainWindow(), "mnuReports_SaleOrderReports_SaleAndSaleReturnsReport_Click", SaleOrders(-1));
            Assert.Equal(new[] { "INV-101", "INV-102", "RET-201" }, run.Column("InvoiceNumber"));
            Assert.Equal(new[] { "1", "1", "-1" }, run.Column("OrderType"));
            Assert.Equal(new[] { "Cash", "Partial", "None" }, run.Column("PaymentModeName"));
            string printout = run.Printout("SalesAndSaleReturnsList");
            Assert.Contains("valPaymentModeCash = Cash", printout);
            Assert.Contains("valPaymentModePartialTotalUnpaid = 20", printout);
            // The return is taken off: 100 + 60 - 20 due, 100 + 40 - 20 paid.
            Assert.Contains("valSumOfTotalDue = 140", printout);
            Assert.Contains("valSumOfTotalPaid = 120", printout);

            run = RunReport(new AppMainWindow(), "mnuReports_SaleOrderReports_SaleAndSaleReturnsReport_Click", SaleOrders(0));
            Assert.Equal(new[] { "RET-201" }, run.Column("InvoiceNumber"));

            run = RunReport(new AppMainWindowEx(), "mnuReports_SaleOrderReports_SaleAndSaleReturnsReport_Click", dialog => LastMonthOK(dialog));
            Assert.Equal(new[] { "INV-101", "INV-102", "RET-201" }, run.Column("InvoiceNumber"));
            Assert.Contains("RET-201\t", run.Printout("SalesAndSaleReturnsList"));
        }

        [Fact]
        public void SaleReturnsShowTheReturnsWithTheSaleTheyGaveBack()
        {
            ReportRun run = RunReport(new AppMainWindow(), "mnuReports_SaleOrderReports_SaleReturnsReport_Click",
                dialog => LastMonthOK(dialog, "fldStartDate", "fldEndDate"));
            Assert.Equal(new[] { "RET-201" }, run.Column("ReturnNumber"));
            Assert.Equal("INV-102", run.Column("InvoiceNumber").Single());
            Assert.Contains("RET-201\t", run.Printout("SaleOrdersReturnedList"));

            run = RunReport(new AppMainWindowEx(), "mnuReports_SaleOrderReports_SaleReturnsReport_Click",
                dialog => LastMonthOK(dialog, "fldStartDate", "fldEndDate"));
            Assert.Equal(new[] { "RET-201" }, run.Column("InvoiceNumber"));
            Assert.Contains("RET-201\t", run.Printout("SaleOrdersReturnedList"));
        }

        [Fact]
        public void CustomerSaleOrdersShowTheSalesOfTheCustomerChosen()
        {
            ReportRun run = RunReport(new AppMainWindow(), "mnuReports_SaleOrderReports_CustomerSaleOrderListReport_Click", dialog =>
            {
                LastMonthOK(dialog);
                Assert.Equal(DialogResult.None, dialog.DialogResult);
                Customer("cus-s1")(dialog);
            });
            Assert.Equal(new[] { "Select a customer." }, run.Messages);
            Assert.Equal(new[] { "INV-101" }, run.Column("InvoiceNumber"));
            Assert.Contains("valCustomerId = cus-s1", run.Printout("CustomerSaleOrderList"));

            run = RunReport(new AppMainWindowEx(), "mnuReports_SaleOrderReports_CustomerSaleOrderListReport_Click", Customer("cus-s2"));
            Assert.Equal(new[] { "INV-102", "RET-201" }, run.Column("InvoiceNumber"));
            Assert.Contains("Dan Walker", run.Printout("CustomerSaleOrderList"));
        }

        [Fact]
        public void BranchesSummarySetsTheSalesAgainstTheReturnsOfEachBranch()
        {
            ReportRun run = RunReport(new AppMainWindowEx(), "mnuReports_SaleOrderReports_BranchesSaleAndSaleReturnsReport_Click", dialog => LastMonthOK(dialog));
            Assert.Contains("Head Office\t160.0000\t20.0000\t140.0000", run.Printout("BranchesSaleAndSaleReturnSummaryReport"));
        }

        [Fact]
        public void ItemsSalesAreSummedPerItemOrListedPerSale()
        {
            ReportRun run = RunReport(new AppMainWindow(), "mnuReports_SaleOrderReports_ItemsSalesReport_Click", ItemSales(enItemSalesReportType.Basic));
            Assert.Equal(new[] { "SR-001", "SR-002" }, run.Column("ItemCode"));
            Assert.Equal(new[] { 3m, 17m }, run.Rows.Select(r => Convert.ToDecimal(r["Quantity"])));
            Assert.Equal(new[] { 0m, 5m }, run.Rows.Select(r => Convert.ToDecimal(r["TotalDiscount"])));
            Assert.Equal(new[] { 75m, 85m }, run.Rows.Select(r => Convert.ToDecimal(r["Total"])));
            Assert.Contains("SR-002\tSalt Pack\t17", run.Printout("ItemSalesSummary"));

            run = RunReport(new AppMainWindow(), "mnuReports_SaleOrderReports_ItemsSalesReport_Click", ItemSales(enItemSalesReportType.Basic, false));
            Assert.Equal(new[] { "INV-101|SR-001", "INV-101|SR-002", "INV-102|SR-001", "INV-102|SR-002" }, run.Rows.Select(r => r["InvoiceNumber"] + "|" + r["ItemCode"]));
            Assert.Contains("INV-102\t", run.Printout("ItemsSalesReport"));

            run = RunReport(new AppMainWindowEx(), "mnuReports_SaleOrderReports_ItemsSalesReport_Click", ItemSales(enItemSalesReportType.Basic));
            Assert.Equal(new[] { "SR-001", "SR-002" }, run.Column("ItemCode"));
            Assert.Contains("SR-001\tRice Bag\t3", run.Printout("ItemSalesSummary"));
        }

        [Fact]
        public void ItemsSalesAndReturnsListTheLinesSoldAndTheReturnsTakenOff()
        {
            ReportRun run = RunReport(new AppMainWindow(), "mnuReports_SaleOrderReports_ItemsSalesAndReturnsReport_Click", ItemSales(enItemSalesReportType.Basic));
            Assert.Equal(new[] { "INV-101|SR-001", "INV-101|SR-002", "INV-102|SR-001", "INV-102|SR-002", "RET-201|" }, run.Rows.Select(r => r["InvoiceNumber"] + "|" + r["ItemCode"]));
            Assert.Equal(-20m, Convert.ToDecimal(run.Rows.Last()["Total"]));
            string printout = run.Printout("ItemsSalesAndReturnsReport");
            Assert.Contains("INV-102\t", printout);
            Assert.Contains("RET-201\t", printout);

            run = RunReport(new AppMainWindow(), "mnuReports_RestuSaleOrderReports_ItemsSalesAndReturnsReport_Click", ItemSales(enItemSalesReportType.Basic));
            Assert.Equal(new[] { "R-302|BRG", "R-302|SOD", "R-301|BRG", "R-301|SOD", "RR-351|" }, run.Rows.Select(r => r["InvoiceNumber"] + "|" + r["ItemCode"]));
            Assert.Contains("RR-351\t", run.Printout("ItemsSalesAndReturnsReport"));
        }

        [Fact]
        public void DeliveryOrdersListTheDeliveriesOfTheSalesAndOfTheRestaurant()
        {
            ReportRun run = RunReport(new AppMainWindow(), "mnuReports_SaleOrderReports_DeliveryOrderListReport_Click",
                dialog => UiDriver.Field<ButtonEx>(dialog, "btnOKt").PerformClick());
            Assert.Equal(new[] { "DO-401" }, run.Column("DeliveryOrderNumber"));
            Assert.Equal("INV-101", run.Column("InvoiceNumber").Single());
            Assert.Contains("DO-401\tINV-101\tC-100\tCora Buyer", run.Printout("DeliveryOrdersList"));

            run = RunReport(new AppMainWindow(), "mnuReports_RestuSaleOrderReports_DeliveryOrderListReport_Click",
                dialog => UiDriver.Field<ButtonEx>(dialog, "btnOKt").PerformClick());
            Assert.Equal(new[] { "DO-501" }, run.Column("DeliveryOrderNumber"));
            Assert.Equal("Hilltop", run.Column("City").Single());
            Assert.Contains("DO-501\tR-301", run.Printout("RestuDeliveryOrdersList"));
        }

        [Fact]
        public void RestaurantOrdersAreListedForAllOrOneCustomer()
        {
            ReportRun run = RunReport(new AppMainWindow(), "mnuReports_RestuSaleOrderReports_SaleOrderListReport_Click", SaleOrders(-1));
            Assert.Equal(new[] { "R-302", "R-301" }, run.Column("InvoiceNumber"));
            Assert.Contains("R-302\t", run.Printout("SaleOrderList"));

            run = RunReport(new AppMainWindow(), "mnuReports_RestuSaleOrderReports_CustomerSaleOrderListReport_Click", Customer("cus-s1"));
            Assert.Equal(new[] { "R-301" }, run.Column("InvoiceNumber"));
            string printout = run.Printout("CustomerSaleOrdersList");
            Assert.Contains("valCustomer = Cora Buyer", printout);
            Assert.DoesNotContain("R-302", printout);
        }

        [Fact]
        public void RestaurantItemsSalesAreSummedPerItem()
        {
            ReportRun run = RunReport(new AppMainWindow(), "mnuReports_RestuSaleOrderReports_ItemsSalesReport_Click", ItemSales(enItemSalesReportType.Basic));
            Assert.Equal(new[] { "Burger", "Soda" }, run.Column("ItemName"));
            Assert.Equal(new[] { 3m, 6m }, run.Rows.Select(r => Convert.ToDecimal(r["Quantity"])));
            Assert.Contains("SOD\tSoda\t6", run.Printout("RestuItemsSaleReport"));
        }

        [Fact]
        public void TipsListTheOrdersGivenATipWithTheirWaiter()
        {
            ReportRun run = RunReport(new AppMainWindow(), "mnuReports_RestuSaleOrderReports_Tips_Click",
                dialog => LastMonthOK(dialog, "fldStartDate", "fldEndDate"));
            Assert.Equal(new[] { "R-301" }, run.Column("InvoiceNumber"));
            Assert.Equal("Administrator", run.Column("CreatedByName").Single());
            string printout = run.Printout("DefaultRptTemplate");
            Assert.Contains("lblHeading = Tips", printout);
            Assert.Contains("R-301\t", printout);
        }

        [Fact]
        public void OneSaleOrderIsReprintedWithItsItemsAndPayment()
        {
            ReportRun run = RunReport(new AppMainWindow(), "mnuReports_SaleOrderReports_SingleSaleOrderReport_Click", dialog =>
            {
                PressOK(dialog);
                Assert.Equal(DialogResult.None, dialog.DialogResult);
                UiDriver.Field<TextBoxField>(dialog, "fldSaleOrderNumber")._Value = "INV-101";
                PressOK(dialog);
            });
            Assert.Equal(new[] { "Enter the number of the sale order." }, run.Messages);
            string printout = run.Printout("RetailSaleReceipt");
            Assert.Contains("valInvoiceNumber = INV-101", printout);
            Assert.Contains("valChange = 5", printout);
            Assert.Contains("SR-001\tRice Bag", printout);
            Assert.Contains("SR-002\tSalt Pack", printout);
            // The ticket of the department of the rice; the salt is of none.
            printout = run.Printout("RetailSaleDepartmentTicket");
            Assert.Contains("valDepartment = Grocery", printout);
            Assert.Contains("SR-001\tRice Bag\t2", printout);
            Assert.DoesNotContain("Salt Pack", printout);
        }

        [Fact]
        public void OneRestaurantOrderIsReprintedWithItsItems()
        {
            ReportRun run = RunReport(new AppMainWindowEx(), "mnuReports_RestuSaleOrderReports_SingleSaleOrderReport_Click", dialog =>
            {
                UiDriver.Field<TextBoxField>(dialog, "fldSaleOrderNumber")._Value = "R-301";
                PressOK(dialog);
            });
            string printout = run.Printout("RestuOrderReceipt");
            Assert.Contains("valOrder = R-301", printout);
            Assert.Contains("valTable = T1", printout);
            Assert.Contains("valTotal = 45", printout);
            Assert.Contains("BRG\tBurger\t2", printout);
            Assert.Contains("SOD\tSoda\t3", printout);
        }

        [Fact]
        public void LaybyListShowsTheSalesOnLaybyOfTheStatusAndUser()
        {
            ReportRun run = RunReport(new AppMainWindow(), "mnuReports_LaybyReports_LaybyListReport_Click", dialog =>
            {
                UiDriver.Field<ComboBoxInt32ValueField>(dialog, "cboOrderType")._SelectedValue = 0;
                LastMonthOK(dialog);
            });
            Assert.Equal(new[] { "LB-601", "LB-602" }, run.Column("InvoiceNumber"));
            Assert.Equal(new[] { "Cora Buyer", "Dan Walker" }, run.Column("CustomerName"));
            Assert.Contains("LB-602", run.Printout("SaleOrderOnLaybyList"));

            run = RunReport(new AppMainWindow(), "mnuReports_LaybyReports_LaybyListReport_Click", dialog =>
            {
                UiDriver.Field<ComboBoxInt32ValueField>(dialog, "cboUser")._SelectedValue = 8;
                LastMonthOK(dialog);
            });
            Assert.Equal(new[] { "LB-603" }, run.Column("InvoiceNumber"));
        }

        [Fact]
        public void LaybyOverdueAreTheOutstandingOnesPastTheirExpiry()
        {
            ReportRun run = RunReport(new AppMainWindow(), "mnuReports_LaybyReports_SaleOrderOnLaybyOverdueListReport_Click");
            Assert.Equal(new[] { "LB-601" }, run.Column("InvoiceNumber"));
            string printout = run.Printout("SaleOrderOnLaybyOverdueList");
            Assert.Contains("LB-601", printout);
            Assert.DoesNotContain("LB-602", printout);
        }

        [Fact]
        public void ReportsOfTheSecondMainWindowPrintOnTheReceiptPrinter()
        {
            ReportRun run = RunReport(new AppMainWindowEx(), "mnuReports_SaleOrderReports_ItemsSalesAndReturnsReport_Click", ThenPrintOptions(ItemSales(enItemSalesReportType.Detail)));
            Assert.Equal(new[] { "INV-101|SR-001", "INV-101|SR-002", "INV-102|SR-001", "INV-102|SR-002", "RET-201|" }, run.Rows.Select(r => r["InvoiceNumber"] + "|" + r["ItemCode"]));
            string printout = run.Printout("ItemsSalesReport");
            Assert.Contains("INV-102\t", printout);
            Assert.Contains("SR-002\tSalt Pack\t7", printout);

            run = RunReport(new AppMainWindowEx(), "mnuReports_LaybyReports_SaleOrderOnLaybyListReport_Click", ThenPrintOptions(dialog => LastMonthOK(dialog)));
            Assert.Equal(new[] { "LB-603", "LB-601", "LB-602" }, run.Column("InvoiceNumber"));
            Assert.Contains("LB-602\t", run.Printout("SaleOrderOnLaybyList"));

            run = RunReport(new AppMainWindowEx(), "mnuReports_RestuSaleOrderReports_SaleOrderListReport_Click", ThenPrintOptions(dialog => LastMonthOK(dialog)));
            Assert.Equal(new[] { "R-302", "R-301" }, run.Column("InvoiceNumber"));
            Assert.Contains("R-301\t", run.Printout("RestuSaleOrdersList"));

            run = RunReport(new AppMainWindowEx(), "mnuReports_RestuSaleOrderReports_CustomerSaleOrderListReport_Click", ThenPrintOptions(Customer("cus-s1")));
            Assert.Equal(new[] { "R-301" }, run.Column("InvoiceNumber"));
            Assert.Contains("valCustomer = Cora Buyer", run.Printout("RestuSaleOrdersList"));

            run = RunReport(new AppMainWindowEx(), "mnuReports_RestuSaleOrderReports_ItemsSalesReport_Click", ThenPrintOptions(ItemSales(enItemSalesReportType.Basic)));
            Assert.Equal(new[] { "Burger", "Soda" }, run.Column("ItemName"));
            Assert.Contains("BRG\tBurger\t3", run.Printout("RestuItemsSaleReport"));
        }

        [Fact]
        public void LaybyItemsStockSetsTheItemsHeldAgainstTheirStock()
        {
            ReportRun run = RunReport(new AppMainWindow(), "mnuReports_LaybyReports_SaleOrderOnLaybyItemsStockReport_Click");
            Assert.Equal(new[] { "SR-001" }, run.Column("ItemCode"));
            Assert.Equal(new[] { 10m, 3m, 7m }, new[] { "InStockQuantity", "OutstandingLaybyQuantity", "FreeQuantity" }.Select(c => Convert.ToDecimal(run.Rows[0][c])));
            Assert.Contains("SR-001\tRice Bag\t10", run.Printout("SaleOrderOnLaybyItemsStockList"));
        }

        [Fact]
        public void SalesReportsAreRefusedWithoutThePermissionAndEndBeforeStart()
        {
            MainWindowTests.SignIn("Clerk", "pw");
            ReportRun run = RunReport(new AppMainWindowEx(), "mnuReports_SaleOrderReports_SaleOrderListReport_Click", dialog => dialog.Close());
            Assert.Equal(new[] { "You do not have permission to do this." }, run.Messages);
            Assert.Null(run.Rows);

            MainWindowTests.SignIn("Admin", "Admin");
            run = RunReport(new AppMainWindow(), "mnuReports_SaleOrderReports_SaleOrderListReport_Click", dialog =>
            {
                SetDates(dialog, "fldFromDate", "fldToDate", TODAY, TODAY.AddDays(-1));
                PressOK(dialog);
                Assert.Equal(DialogResult.None, dialog.DialogResult);
                dialog.Close();
            });
            Assert.Equal(new[] { "The end date is before the start date." }, run.Messages);
            Assert.Null(run.Rows);
        }
    }
}
