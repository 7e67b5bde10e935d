using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using ElteRio.Common;
using ElteRio.DbClient;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;
using ElteRio.LinkedPOS.IntegrationKit;
using Xunit;

namespace LinkedPOS.Tests
{
    public class DataLayerTests
    {
        public DataLayerTests()
        {
            TestDatabase.Use();
            TestDatabase.Execute("DELETE FROM Accounts WHERE AccountIdPK LIKE 'TEST%'; DELETE FROM LedgerGeneral; DELETE FROM UserRoles; DELETE FROM UserDesignations");
        }

        [Fact]
        public void SchemaIsValidatedCreatedAndUpgraded()
        {
            TestDatabase.Execute("DROP DATABASE IF EXISTS " + TestDatabase.NAME + "_new");
            CAppConfig.PrimaryDbName = TestDatabase.NAME + "_new";
            try
            {
                using (var db = new CDbContext())
                {
                    Assert.Equal(enReturnCode.DBInitFailed, db.ValidateLinkedPOS());
                }
                CAppConfig.PrimaryDbName = TestDatabase.NAME;
                TestDatabase.Execute("CREATE DATABASE " + TestDatabase.NAME + "_new");
                CAppConfig.PrimaryDbName = TestDatabase.NAME + "_new";
                using (var db = new CDbContext())
                {
                    Assert.Equal(enReturnCode.DBConfigFileNotExists, db.ValidateLinkedPOS());
                    Assert.Equal(enReturnCode.Success, db.CreateOrUpgradeApplication());
                    Assert.Equal(enReturnCode.Success, db.ValidateLinkedPOS());

                    // An older schema, without a table that this one has, is brought up to date.
                    TestDatabase.Execute("DROP TABLE OrderDeliveryAddress; UPDATE SchemaInfo SET SchemaHash = 'old'");
                    Assert.Equal(enReturnCode.DBConfigFileNotExists, db.ValidateLinkedPOS());
                    Assert.Equal(enReturnCode.Success, db.CreateOrUpgradeApplication());
                    Assert.Equal(enReturnCode.Success, db.ValidateLinkedPOS());
                    var seeded = new List<Accounts>();
                    Assert.Equal(enReturnCode.Success, db.GetList(ref seeded));
                    Assert.Equal(19, seeded.Count);
                }
            }
            finally
            {
                CAppConfig.PrimaryDbName = TestDatabase.NAME;
            }
        }

        [Fact]
        public void EntityIsSavedReadBackAndUpdatedByKey()
        {
            using (var db = new CDbContext())
            {
                var role = new UserRoles { RoleName = "Cashier" };
                Assert.Equal(enReturnCode.Success, db.SaveUpdate(role));
                Assert.Equal(enReturnCode.Success, db.SaveUpdate(new UserRoles { RoleName = "Waiter" }));
                Assert.Equal(1, role.RoleIdPK);

                UserRoles read = null;
                Assert.Equal(enReturnCode.Success, db.GetFirstOrDefault(ref read, new { RoleName = "Waiter" }));
                Assert.Equal(2, read.RoleIdPK);

                read.RoleName = "Head Waiter";
                Assert.Equal(enReturnCode.Success, db.SaveUpdate(read));
                var all = new List<UserRoles>();
                db.GetList(ref all);
                Assert.Equal(new[] { "Cashier", "Head Waiter" }, all.OrderBy(r => r.RoleIdPK).Select(r => r.RoleName));

                UserRoles none = new UserRoles();
                Assert.Equal(enReturnCode.Success, db.GetFirstOrDefault(ref none, new { RoleName = "Chef" }));
                Assert.Null(none);
            }
        }

        [Fact]
        public void TransactionWithAFailingStatementLeavesNothingBehind()
        {
            string cashId = POSConstants.ACCOUNT_Cash.AccountIdPK;
            using (var db = new CDbContext())
            {
                var list = new DbEntityList();
                list.Insert(new Accounts { AccountIdPK = "TEST-BANK", AccountCode = "1.1.8", AccountName = "Bank" });
                list.Update(new Accounts { AccountIdPK = cashId, SubHeadIdFK = 1, AccountCode = "1.1.1", AccountName = "Cash In Hand" });
                list.Insert(new Accounts { AccountIdPK = "TEST-BANK", AccountCode = "1.1.8", AccountName = "Bank again" });

                Assert.Equal(enReturnCode.ERR_DATA_OPERATION_FAILED, db.SaveUpdateTransaction(list));

                Accounts bank = null, cash = null;
                db.GetFirstOrDefault(ref bank, new { AccountIdPK = "TEST-BANK" });
                db.GetFirstOrDefault(ref cash, new { AccountIdPK = cashId });
                Assert.Null(bank);
                Assert.Equal("Cash", cash.AccountName);

                list.RemoveAt(2);
                list.Delete(new Accounts { AccountIdPK = "TEST-BANK" });
                Assert.Equal(enReturnCode.Success, db.SaveUpdateTransaction(list));
                db.GetFirstOrDefault(ref bank, new { AccountIdPK = "TEST-BANK" });
                db.GetFirstOrDefault(ref cash, new { AccountIdPK = cashId });
                Assert.Null(bank);
                Assert.Equal("Cash In Hand", cash.AccountName);
                TestDatabase.Execute("UPDATE Accounts SET AccountName = 'Cash' WHERE AccountCode = '1.1.1'");
            }
        }

        [Fact]
        public void MaxIdOfAnEmptyTableLeavesTheValueAsItWas()
        {
            using (var db = new CDbContext())
            {
                int maxId = -1;
                Assert.Equal(enReturnCode.Success, db.GetMaxId("UserDesignations", "DesignationIdPK", ref maxId));
                Assert.Equal(-1, maxId);

                TestDatabase.Execute("INSERT INTO UserDesignations VALUES (7, 'Manager'), (12, 'Clerk')");
                Assert.Equal(enReturnCode.Success, db.GetMaxId("UserDesignations", "DesignationIdPK", ref maxId));
                Assert.Equal(12, maxId);
            }
        }

        [Fact]
        public void WhereClauseTakesItsValuesAsParameters()
        {
            TestDatabase.Execute(@"INSERT INTO LedgerGeneral (LedgerIdPK, OfficeIdFK, CreatedDate, EntryDescription) VALUES
                ('L1', 1, '2026-03-01 10:00', 'it''s early'), ('L2', 1, '2026-03-05 10:00', 'in range'), ('L3', 2, '2026-03-05 11:00', 'other office')");
            var filters = new List<CDFilter>
            {
                new CDFilter { FieldName = "CreatedDate", ContentType = enContentType.Date, CLRDataType = typeof(DateTime).ToString(), Operator = "Between" },
                new CDFilter { FieldName = "OfficeIdFK", ContentType = enContentType.Number, CLRDataType = typeof(int).ToString(), Operator = "EqualTo" },
            };
            filters[0].Values.Add(new DateTime(2026, 3, 2));
            filters[0].Values.Add(new DateTime(2026, 3, 31));
            filters[1].Values.Add("1");
            filters[1].Values.Add("1");
            var text = new CDFilter { FieldName = "EntryDescription", ContentType = enContentType.NarrowChar, CLRDataType = typeof(string).ToString(), Operator = "EqualTo" };
            text.Values.Add("it's early");

            using (var dbc = new CDbClient(ElteRio.LinkedPOS.DbContext.CDbContext.PrimaryDbSettings))
            {
                string where = dbc.BuildWhereClause(CDbContextUtility.ToDbFilter(filters));
                Assert.DoesNotContain("2026", where);
                Assert.DoesNotContain("WHERE", where);
                var rows = dbc.Query("SELECT LedgerIdPK FROM LedgerGeneral WHERE " + where);
                Assert.Equal("L2", Assert.Single(rows.Rows.Cast<DataRow>())["LedgerIdPK"]);

                rows = dbc.Query("SELECT LedgerIdPK FROM LedgerGeneral WHERE " + dbc.BuildWhereClause(CDbContextUtility.ToDbFilter(text)));
                Assert.Equal("L1", Assert.Single(rows.Rows.Cast<DataRow>())["LedgerIdPK"]);
            }
        }
    }
}
