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
