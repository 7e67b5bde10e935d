using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElteRio.DbClient;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using Xunit;

namespace LinkedPOS.Tests
{
    /// <summary>
    /// The report queries of 003 CDbContext, each on rows the test puts in.
    /// </summary>
    public class ReportQueryTests
    {
        private static readonly DateTime FROM = new DateTime(2026, 5, 1);
        private static readonly DateTime TO = new DateTime(2026, 5, 31, 23, 59, 59);

        public ReportQueryTests()
        {
            TestDatabase.Use();
            TestDatabase.Execute(@"DELETE FROM LedgerGeneral; DELETE FROM Accounts WHERE AccountIdPK LIKE 'TEST%'; DELETE FROM SaleOrderOnDelivery; DELETE FROM SaleOrders; DELETE FROM RestuOrders;
                DELETE FROM OrderDeliveryDetails; DELETE FROM OrderDeliveryAddress; DELETE FROM OrgOffices WHERE OfficeIdPK > 1;
                DELETE FROM OrgOfficeSalesDesks WHERE SalesDeskIdPK > 1; DELETE FROM UserProfile WHERE ProfileIdPK > 1;
                INSERT INTO OrgOffices VALUES (2, 'BR', 'Branch');
                INSERT INTO OrgOfficeSalesDesks VALUES (2, 2, 'Branch Desk');
                INSERT INTO UserProfile VALUES (2, 'cashier', 'Cashier One');");
        }

        private static CRequestContext Offices(params int[] offices)
        {
            var context = new CRequestContext();
            context.Offices.AddRange(offices);
            return context;
        }

        private static string[] Column(DataTable table, string column)
        {
            return table.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[column])).ToArray();
        }

        [Fact]
        public void RetailDeliveryOrdersFilterByDeskCreatorDelivererDatesAndOffices()
        {
            TestDatabase.Execute(@"INSERT INTO SaleOrders VALUES (1, 'INV-1'), (2, 'INV-2'), (3, 'INV-3');
                INSERT INTO SaleOrderOnDelivery (SaleOrderForDeliveryIdPK, DeliveryOrderNumber, AccountIdFK, Total, CreatedDate, CreatedBy, DeliveredBy, DeliveredByFullName, OrderDeliveryStatusIdFK, OfficeIdFK, SalesDeskIdFK) VALUES
                (1, 'D-1', 'A', 100, '2026-05-03 09:00', 1, 2, 'Cashier One', 3, 1, 1),
                (2, 'D-2', 'A', 200, '2026-05-02 09:00', 2, 1, 'Administrator', 1, 2, 2),
                (3, 'D-3', 'A', 300, '2026-06-02 09:00', 1, 2, 'Cashier One', 1, 1, 1)");
            using (var db = new CDbContext())
            {
                DataTable table = null;
                Assert.Equal(enReturnCode.Success, db.RetailDeliveryOrdersListReport(Offices(), 0, 0, 0, FROM, TO, ref table));
                // Oldest first; the order of June is out of the range.
                Assert.Equal(new[] { "D-2", "D-1" }, Column(table, "DeliveryOrderNumber"));
                Assert.Equal(new[] { "INV-2", "INV-1" }, Column(table, "InvoiceNumber"));
                Assert.Equal(new[] { "Cashier One", "Administrator" }, Column(table, "CreatedByFullName"));
                Assert.Equal(new[] { "Branch Desk", "Sales Desk 1" }, Column(table, "SalesDeskName"));

                db.RetailDeliveryOrdersListReport(Offices(), 1, 0, 0, FROM, TO, ref table);
                Assert.Equal(new[] { "D-1" }, Column(table, "DeliveryOrderNumber"));
                db.RetailDeliveryOrdersListReport(Offices(), 0, 2, 0, FROM, TO, ref table);
                Assert.Equal(new[] { "D-2" }, Column(table, "DeliveryOrderNumber"));
                db.RetailDeliveryOrdersListReport(Offices(), 0, 0, 2, FROM, TO, ref table);
                Assert.Equal(new[] { "D-1" }, Column(table, "DeliveryOrderNumber"));
                db.RetailDeliveryOrdersListReport(Offices(2), 0, 0, 0, FROM, TO, ref table);
                Assert.Equal(new[] { "D-2" }, Column(table, "DeliveryOrderNumber"));
                db.RetailDeliveryOrdersListReport(Offices(1, 2), 0, 0, 0, FROM, TO, ref table);
                Assert.Equal(2, table.Rows.Count);
            }
        }

        [Fact]
        public void RestaurantDeliveryOrdersFilterByDeskCreatorDelivererDatesAndOffices()
        {
            TestDatabase.Execute(@"INSERT INTO RestuOrders VALUES
                (1, 'R-1', 'A', 50, '2026-05-04 12:00', 1, 'Administrator', 1, 1),
                (2, 'R-2', 'A', 70, '2026-05-03 12:00', 2, 'Cashier One', 2, 2),
                (3, 'R-3', 'A', 90, '2026-04-30 12:00', 1, 'Administrator', 1, 1);
                INSERT INTO OrderDeliveryAddress (OrderDeliveryAddressIdPK, City) VALUES (1, 'Lahore');
                INSERT INTO OrderDeliveryDetails (OrderDeliveryDetailIdPK, DeliveryOrderNumber, OrderIdFK, OrderDeliveryAddressIdFK, CreatedBy, DeliveredBy, OrderDeliveryStatusIdFK) VALUES
                (1, 'RD-1', 1, 1, 1, 2, 1), (2, 'RD-2', 2, 1, 2, 1, 1), (3, 'RD-3', 3, 1, 1, 2, 1)");
            using (var db = new CDbContext())
            {
                DataTable table = null;
                Assert.Equal(enReturnCode.Success, db.RestuDeliveryOrdersListReport(Offices(), 0, 0, 0, FROM, TO, ref table));
                Assert.Equal(new[] { "RD-2", "RD-1" }, Column(table, "DeliveryOrderNumber"));
                Assert.Equal(new[] { "70.0000", "50.0000" }, Column(table, "Total"));
                Assert.Equal(new[] { "Lahore", "Lahore" }, Column(table, "City"));

                db.RestuDeliveryOrdersListReport(Offices(), 2, 0, 0, FROM, TO, ref table);
                Assert.Equal(new[] { "RD-2" }, Column(table, "DeliveryOrderNumber"));
                db.RestuDeliveryOrdersListReport(Offices(), 0, 1, 0, FROM, TO, ref table);
                Assert.Equal(new[] { "RD-1" }, Column(table, "DeliveryOrderNumber"));
                db.RestuDeliveryOrdersListReport(Offices(), 0, 0, 1, FROM, TO, ref table);
                Assert.Equal(new[] { "RD-2" }, Column(table, "DeliveryOrderNumber"));
                db.RestuDeliveryOrdersListReport(Offices(1), 0, 0, 0, FROM, TO, ref table);
                Assert.Equal(new[] { "RD-1" }, Column(table, "DeliveryOrderNumber"));
            }
        }

        [Fact]
        public void SalesTaxDiscountAndBalanceSheetReportsReadTheLedger()
        {
            TestDatabase.Execute(string.Format(@"INSERT INTO LedgerGeneral (LedgerIdPK, AccountIdFK, OfficeIdFK, CreatedDate, EntryDescription, Debit, Credit) VALUES
                ('1', '{0}', 1, '2026-05-02 10:00', 'tax paid on purchase', 15, 0),
                ('2', '{1}', 2, '2026-05-02 11:00', 'tax on sale', 0, 8),
                ('3', '{2}', 1, '2026-05-03 11:00', 'owner float', 0, 40),
                ('4', '{3}', 1, '2026-05-04 11:00', 'discount two', 5, 0),
                ('5', '{3}', 1, '2026-05-03 11:00', 'discount one', 3, 0),
                ('6', '{4}', 1, '2026-05-03 11:00', 'cash', 63, 0),
                ('7', '{0}', 1, '2026-06-02 10:00', 'tax paid in June', 99, 0),
                ('8', '{4}', 1, '2026-06-20 10:00', 'cash in June', 1000, 0)",
                POSConstants.ACCOUNT_Sales_Tax_Receivable.AccountIdPK, POSConstants.ACCOUNT_Sales_Tax_Payable.AccountIdPK,
                POSConstants.ACCOUNT_Advances_From_Owner_Cash_Float.AccountIdPK, POSConstants.ACCOUNT_Sale_Discounts.AccountIdPK, POSConstants.ACCOUNT_Cash.AccountIdPK));
            using (var db = new CDbContext())
            {
                DataTable table = null;
                Assert.Equal(enReturnCode.Success, db.SaleTaxOnPurchasesListReport(Offices(), FROM, TO, ref table));
                Assert.Equal(new[] { "tax paid on purchase" }, Column(table, "EntryDescription"));
                Assert.Equal("Head Office", table.Rows[0]["OfficeName"]);

                // Every account under the payable account's parent code, 2.1.
                Assert.Equal(enReturnCode.Success, db.SaleTaxOnSalesListReport(Offices(), FROM, TO, ref table));
                Assert.Equal(new[] { "owner float", "tax on sale" }, Column(table, "EntryDescription").OrderBy(d => d).ToArray());

                Assert.Equal(enReturnCode.Success, db.DiscountReportData(Offices(), FROM, TO, ref table));
                Assert.Equal(new[] { "discount one", "discount two" }, Column(table, "EntryDescription"));

                Assert.Equal(enReturnCode.Success, db.BalanceSheetReport(Offices(), FROM, TO, ref table));
                List<Accounts> accounts = null;
                db.GetList(ref accounts);
                Assert.Equal(accounts.Count, table.Rows.Count);
                DataRow cash = table.Rows.Cast<DataRow>().Single(r => (string)r["AccountCode"] == "1.1.1");
                Assert.Equal(1063m, cash["Debit"]);
                Assert.Equal(0m, Convert.ToDecimal(table.Rows.Cast<DataRow>().Single(r => (string)r["AccountCode"] == "3.1.1")["Debit"]));

                Assert.Equal(enReturnCode.Success, db.BalanceSheetMainHeadWiseReportData(Offices(), new DateTime(2026, 5, 31, 8, 0, 0), ref table));
                DataRow assets = table.Rows.Cast<DataRow>().Single(r => (string)r["MainHeadCode"] == "1");
                Assert.Equal(78m, assets["Debit"]);
                Assert.Equal(48m, table.Rows.Cast<DataRow>().Single(r => (string)r["MainHeadCode"] == "2")["Credit"]);
                Assert.DoesNotContain(table.Rows.Cast<DataRow>(), r => (string)r["MainHeadCode"] == "3");
            }
        }
    }
}
