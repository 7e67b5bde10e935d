using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ElteRio.Common;
using ElteRio.LinkedPOS;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using ElteRio.Windows;
using Xunit;
using static LinkedPOS.Tests.ReportDriver;

namespace LinkedPOS.Tests
{
    /// <summary>
    /// The accounting reports, run from the main windows' menu handlers over a ledger that the
    /// program's own accounting writes: a sale through the sales terminal's SaveSaleOrder, an
    /// expense (the cash found short at the end of the register's day) and an owner investment.
    /// </summary>
    public class AccountingReportsTests
    {
        private const string OWNERS_CAPITAL = "30000000-1000-1000-0000-000000000000";
        private const string SALES_TAX_PAYABLE = "20000000-1000-1000-0000-000000000000";
        private const string SALES_TAX_RECEIVABLE = "10000000-1000-3000-0000-000000000000";

        public AccountingReportsTests()
        {
            TestDatabase.Use();
            TestDatabase.Execute(TestDatabase.ADMIN_AND_CLERK + @"DELETE FROM AccountingStartEndOfDay; DELETE FROM LedgerGeneral; DELETE FROM AuditTrail;
                DELETE FROM SaleOrders; DELETE FROM SaleOrderItems; DELETE FROM SaleOrderPayments;
                DELETE FROM Items WHERE ItemIdPK = 'acc-it'; DELETE FROM ItemStock WHERE ItemIdFK = 'acc-it';
                INSERT INTO Items (ItemIdPK, ItemCode, ItemName, ItemType, SellingPricePerUnit, PurchasePricePerUnit) VALUES ('acc-it', 'ACC-1', 'Lamp', 1, 50, 20);
                INSERT INTO ItemStock (ItemStockIdPK, ItemIdFK, OfficeIdFK, CostNetPerUnit, StockReceived, StockAvailable, StockInShop, StockInStoreroom, CreatedDate)
                    VALUES ('acc-st', 'acc-it', 1, 20, 10, 10, 10, 0, now());
                DELETE FROM TaxDefinitions WHERE TaxDefinitionIdPK = 'acc-tax';
                INSERT INTO TaxDefinitions (TaxDefinitionIdPK, RuleSetIdFK, TaxDefinitionName, TaxTypeIdFK, TaxAmountOrPercent, AccountIdFK)
                    VALUES ('acc-tax', 1, 'Standard Sales Tax', 1, 9, '" + SALES_TAX_PAYABLE + @"');
                INSERT INTO AuditTrail (AuditIdPK, ActionDate, OfficeIdFK, SalesDeskIdFK, ActionByUser, AuditEntity, Actions, Description)
                    VALUES ('acc-audit', now(), 1, 1, 'Admin', 'BACKOFFICE', 'ITEM_SAVED', 'Lamp price changed');");
            MainWindowTests.SignIn("Admin", "Admin");
            CClientContext.Current.LinkedPOS.CurrentUser.CurrentSaleDesk = 1;
            CRuntimeSettings.EnableRegisterStartEndOfDay = false;
            CRuntimeSettings.StartEndOfDayId = null;
        }

        /// <summary>
        /// Posts the day's business as the program does: the register's day starts, the lamp is
        /// sold twice over (sub-total 100, discount 10, tax 9, paid 99 in cash, cost 40), the owner
        /// invests 500 in cash, and the day ends with 84 counted of the 99 expected: 15 short.
        /// </summary>
        private static void PostTheDay()
        {
            ILinkedPOS pos = CClientContext.Current.LinkedPOS;
            Assert.Equal(enReturnCode.Success, pos.StartRegisterDay(0m, out string dayId));
            CRuntimeSettings.StartEndOfDayId = dayId;
            VMSaleOrder sale = new VMSaleOrder { OrderSubTotal = 100m, GrandDiscountAmount = 10m, GrandTaxAmount = 9m, GrandTotal = 99m };
            sale.SoldItems.Add(new VMSaleOrderItemSold
            {
                Item = new VMItem { ItemIdPK = "acc-it", ItemCode = "ACC-1", ItemName = "Lamp", ItemType = (int)enItemType.Inventory, PurchasePricePerUnitAfterDiscount = 20m },
                QuantitySold = 2m, PricePerUnit = 50m, ItemSubTotal = 100m, ItemTotalDiscount = 10m, ItemTotalTax = 9m, ItemTotal = 99m,
                AppliedTaxRuleList = new List<VMTaxDefinitionSold> { new VMTaxDefinitionSold(null) { TotalTaxAmountCalculated = 9m } }
            });
            sale.PaymentInfoList.Add(new VMPaymentInfo { PaymentMode = (int)enPaymentMode.Cash, SettledAmount = 99m, StartEndOfDayId = dayId });
            Assert.Equal(enReturnCode.Success, pos.SaveSaleOrder(sale));
            Assert.Equal(enReturnCode.Success, pos.SaveOwnerInvestment(null, new VMPaymentInfo { PaymentMode = (int)enPaymentMode.Cash, SettledAmount = 500m, PaidToOrReceiptFromId = OWNERS_CAPITAL }));
            Assert.Equal(enReturnCode.Success, pos.SaveEndOfDay(new VMAccountingEndOfDay { StartEndOfDayId = dayId, CountedCash = 84m }));
            CRuntimeSettings.StartEndOfDayId = null;
        }

        [Fact]
        public void IncomeStatementBalanceSheetAndCashFlowAgreeWithTheLedger()
        {
            PostTheDay();

            string income = RunReport(new AppMainWindow(), "mnuReports_FinancialStatements_IncomeStatementReport_Click").Printout("IncomeStatement");
            Assert.Contains("valCurrentRevenue = 90.00", income);
            Assert.Contains("valCurrentExpenses = 55.00", income);
            Assert.Contains("valCurrentNetIncome = 35.00", income);
            Assert.Contains("Cash Short Over", income);

            string balance = RunReport(new AppMainWindowEx(), "mnuReports_FinancialStatements_BalanceSheetReport_Click").Printout("BalanceSheet");
            Assert.Contains("valCurrentAssets = 544.00", balance);
            Assert.Contains("valCurrentLiabilities = 9.00", balance);
            Assert.Contains("valCurrentEquity = 535.00", balance);
            Assert.Contains("valPreviousAssets = 0.00", balance);

            string cashflow = RunReport(new AppMainWindowEx(), "mnuReports_FinancialStatements_CashFlowStatementReport_Click").Printout("CashflowStatement");
            Assert.Contains("valCurrentOpeningCash = 0.00", cashflow);
            Assert.Contains("valCurrentCashIn = 599.00", cashflow);
            Assert.Contains("valCurrentCashOut = 15.00", cashflow);
            Assert.Contains("valCurrentClosingCash = 584.00", cashflow);
            Assert.Contains("Owner Investment", cashflow);
        }

        [Fact]
        public void CashFlowCoversTheOfficesChosen()
        {
            PostTheDay();
            TestDatabase.Execute("DELETE FROM OrgOffices WHERE OfficeIdPK > 1; INSERT INTO OrgOffices (OfficeIdPK, OfficeCode, OfficeName) VALUES (2, 'BR2', 'Branch Two');");
            CClientContext.Current.LinkedPOS.CurrentUser.Offices.Add(2);
            string cashflow = RunReport(new AppMainWindow(), "mnuReports_FinancialStatements_CashFlowStatementReport_Click", dialog =>
            {
                if (dialog is SelectOfficesDialog)
                {
                    CheckedListBox offices = UiDriver.Field<CheckedListBox>(dialog, "lstOffices");
                    offices.SetItemChecked(offices.Items.Cast<CListBoxInt32Item>().ToList().FindIndex(i => i.Text == "Branch Two"), true);
                }
                PressOK(dialog);
            }).Printout("CashflowStatement");
            // The day's cash was all taken at the head office.
            Assert.Contains("valCurrentCashIn = 0.00", cashflow);
            Assert.Contains("valCurrentClosingCash = 0.00", cashflow);
        }

        [Fact]
        public void DayCashFlowShowsTheCashHeldAtTheEndOfTheDay()
        {
            PostTheDay();
            string cashflow = RunReport(new AppMainWindow(), "mnuReports_FinancialStatements_DayCashFlowStatementReport_Click").Printout("CashflowStatement");
            Assert.Contains("lblHeading = Day Cashflow Statement", cashflow);
            Assert.Contains("valCurrentClosingCash = 584.00", cashflow);
            Assert.Contains("valPreviousClosingCash = 0.00", cashflow);
        }

        [Fact]
        public void DayCashFlowComparesTheDayWithTheDayBefore()
        {
            PostTheDay();
            TestDatabase.Execute("UPDATE LedgerGeneral SET CreatedDate = CreatedDate - interval '1 day'");
            Assert.Equal(enReturnCode.Success, CClientContext.Current.LinkedPOS.SaveOwnerInvestment(null, new VMPaymentInfo { PaymentMode = (int)enPaymentMode.Cash, SettledAmount = 100m, PaidToOrReceiptFromId = OWNERS_CAPITAL }));
            string cashflow = RunReport(new AppMainWindow(), "mnuReports_FinancialStatements_DayCashFlowStatementReport_Click").Printout("CashflowStatement");
            Assert.Contains("valCurrentClosingCash = 684.00", cashflow);
            Assert.Contains("valPreviousClosingCash = 584.00", cashflow);
        }

        [Fact]
        public void ExpensesReportShowsTheCostOfSalesAndTheCashShort()
        {
            PostTheDay();
            ReportRun run = RunReport(new AppMainWindowEx(), "mnuReports_ExpenseReport_Click");
            Assert.Equal("Expenses", run.Title);
            Assert.Equal(new[] { "Cost Of Goods And Services Sold", "Cash Short Over" }, run.Column("AccountName"));
            Assert.Equal(new[] { 40m, 15m }, run.Rows.Select(r => Convert.ToDecimal(r["Debit"])));
            Assert.Contains("Cash Short Over", run.Printout("DefaultRptTemplate"));
        }

        [Fact]
        public void DiscountsReportShowsTheSaleDiscountNumbered()
        {
            PostTheDay();
            ReportRun run = RunReport(new AppMainWindow(), "mnuReports_DiscountReport_Click");
            Assert.Equal(10m, Convert.ToDecimal(run.Rows.Single()["Debit"]));
            Assert.Equal("1", run.Column("SerNo").Single());
            Assert.Contains("Merchandise sold to customer.", run.Printout("DefaultRptTemplate"));
        }

        [Fact]
        public void SalesTaxOnSalesListsTheTaxCollectedOnTheChosenTax()
        {
            PostTheDay();
            ReportRun run = RunReport(new AppMainWindowEx(), "mnuReports_SalesTaxOnSalesReport_Click", dialog =>
            {
                ComboBox taxes = UiDriver.Field<ComboBox>(dialog, "cboTaxDefinition");
                taxes.SelectedIndex = taxes.Items.Cast<CListBoxInt32Item>().ToList().FindIndex(i => i.Text == "Standard Sales Tax");
                PressOK(dialog);
            });
            Assert.Equal(9m, Convert.ToDecimal(run.Rows.Single()["Credit"]));
            Assert.Equal("Sales Tax Payable", run.Column("AccountName").Single());
            Assert.Contains("Sales Tax: #", run.Printout("DefaultRptTemplate"));
        }

        [Fact]
        public void SalesTaxOnPurchasesListsTheTaxReceivable()
        {
            TestDatabase.Execute(@"INSERT INTO LedgerGeneral (LedgerIdPK, AccountIdFK, EntryDescription, Debit, Credit, OfficeIdFK, CreatedDate)
                VALUES ('acc-tx', '" + SALES_TAX_RECEIVABLE + "', 'Tax paid on purchase', 6, 0, 1, now())");
            ReportRun run = RunReport(new AppMainWindowEx(), "mnuReports_SalesTaxOnPurchasesReport_Click");
            Assert.Equal(new[] { "Tax paid on purchase" }, run.Column("EntryDescription"));
            Assert.Contains("Sale Tax On Purchases", run.Printout("DefaultRptTemplate"));
        }

        [Fact]
        public void AccountingTransactionsListTheLedgerOfTheChosenUser()
        {
            PostTheDay();
            ReportRun run = RunReport(new AppMainWindow(), "mnuReports_Accounting_Transactions_Click", dialog =>
            {
                ComboBox users = UiDriver.Field<ComboBox>(dialog, "cboUser");
                users.SelectedIndex = users.Items.Cast<CListBoxInt32Item>().ToList().FindIndex(i => i.Text == "Admin");
                PressOK(dialog);
            });
            Assert.Equal("Transactions", run.Title);
            Assert.Contains("Owner Investment", run.Column("EntryDescription"));
            Assert.Equal(run.Rows.Sum(r => Convert.ToDecimal(r["Debit"])), run.Rows.Sum(r => Convert.ToDecimal(r["Credit"])));
            Assert.Contains("End of Day Cash Short", run.Printout("AccountTransactions"));
        }

        [Fact]
        public void ActivityReportShowsTheAuditEntries()
        {
            ReportRun run = RunReport(new AppMainWindow(), "mnuReports_ActivityReport_Click");
            Assert.Equal("Activity Report", run.Title);
            Assert.Contains("Lamp price changed", run.Column("Description"));
            Assert.Contains("Lamp price changed", run.Printout("ActivityReport"));
        }

        [Fact]
        public void ReportLayoutsListTheTemplates()
        {
            string[] layouts = null;
            RunReport(new AppMainWindow(), "mnuReports_ReportsOptions_Click", dialog =>
            {
                layouts = UiDriver.Field<ListBox>(dialog, "lstLayouts").Items.Cast<string>().ToArray();
                dialog.Close();
            });
            Assert.Contains("IncomeStatement", layouts);
            Assert.Contains("DefaultRptTemplate", layouts);
        }

        [Fact]
        public void FinancialStatementsAreRefusedWithoutThePermission()
        {
            MainWindowTests.SignIn("Clerk", "pw");
            ReportRun run = RunReport(new AppMainWindowEx(), "mnuReports_FinancialStatements_IncomeStatementReport_Click");
            Assert.Single(run.Messages);
            Assert.Empty(run.Printouts);
        }

        [Fact]
        public void SalesTaxDialogRefusesNoTaxAndAnEndBeforeTheStart()
        {
            string[] messages = null;
            using (SaleTaxPayableReportDialog dialog = new SaleTaxPayableReportDialog())
            {
                messages = UiDriver.Run(() => dialog.ShowDialog(), form =>
                {
                    if ((form != dialog) || !form.Visible)
                    {
                        return false;
                    }
                    form.BeginInvoke((MethodInvoker)(() =>
                    {
                        PressOK(form);
                        Assert.Equal(DialogResult.None, form.DialogResult);
                        ComboBox taxes = UiDriver.Field<ComboBox>(form, "cboTaxDefinition");
                        taxes.SelectedIndex = 0;
                        UiDriver.Field<DateTimeField>(form, "fldFromDate")._Value = DateTime.Today;
                        UiDriver.Field<DateTimeField>(form, "fldToDate")._Value = DateTime.Today.AddDays(-1);
                        PressOK(form);
                        Assert.Equal(DialogResult.None, form.DialogResult);
                        form.Close();
                    }));
                    return true;
                }, answer: text => DialogResult.OK).ToArray();
            }
            Assert.Equal(new[] { "Select a tax.", "The end date is before the start date." }, messages);
        }
    }
}
