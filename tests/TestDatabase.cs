using System.Data;
using ElteRio.Common;
using ElteRio.LinkedPOS.DbContext;
using ElteRio.LinkedPOS.Exceptions;
using Npgsql;

namespace LinkedPOS.Tests
{
    /// <summary>
    /// The tests' own database on the loopback server, made anew once a run with the program's
    /// schema; CAppConfig points the program at it.
    /// </summary>
    public static class TestDatabase
    {
        /// <summary>
        /// linkedpos_test, or the database LINKEDPOS_TEST_DB names, so that test runs can go on side
        /// by side.
        /// </summary>
        public static readonly string NAME = System.Environment.GetEnvironmentVariable("LINKEDPOS_TEST_DB") ?? "linkedpos_test";
        private static bool m_Ready;

        public static void Use()
        {
            if (m_Ready)
            {
                return;
            }
            CAppConfig.PrimaryDbName = "postgres";
            using (var connection = new NpgsqlConnection(CDbContext.PrimaryDbSettings))
            {
                connection.Open();
                new NpgsqlCommand("DROP DATABASE IF EXISTS " + NAME, connection).ExecuteNonQuery();
                new NpgsqlCommand("CREATE DATABASE " + NAME, connection).ExecuteNonQuery();
            }
            CAppConfig.PrimaryDbName = NAME;
            using (var db = new CDbContext())
            {
                if (db.CreateOrUpgradeApplication() != enReturnCode.Success)
                {
                    throw new System.InvalidOperationException("The schema could not be created; see Logs.");
                }
            }
            m_Ready = true;
        }

        /// <summary>
        /// The administrator (password Admin) and a clerk of the head office (Clerk, password pw),
        /// the only users, with no roles.
        /// </summary>
        public const string ADMIN_AND_CLERK = @"DELETE FROM UserProfile WHERE ProfileIdPK > 1;
            DELETE FROM UserProfileRoles; DELETE FROM RolePermissions;
            UPDATE UserProfile SET Password = encode(sha256(convert_to('admin:Admin', 'UTF8')), 'hex'), IsLockedOut = false WHERE ProfileIdPK = 1;
            INSERT INTO UserProfile (ProfileIdPK, UserName, FullName, Password, IsActive, OfficeIdFK)
                VALUES (8, 'Clerk', 'Counter Clerk', encode(sha256(convert_to('clerk:pw', 'UTF8')), 'hex'), true, 1);
            ";

        public static DataTable Query(string sql)
        {
            using (var connection = new NpgsqlConnection(CDbContext.PrimaryDbSettings))
            {
                DataTable table = new DataTable();
                new NpgsqlDataAdapter(sql, connection).Fill(table);
                return table;
            }
        }

        public static void Execute(string sql)
        {
            Use();
            using (var connection = new NpgsqlConnection(CDbContext.PrimaryDbSettings))
            {
                connection.Open();
                new NpgsqlCommand(sql, connection).ExecuteNonQuery();
            }
        }
    }
}
