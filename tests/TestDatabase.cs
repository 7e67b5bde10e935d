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
        public const string NAME = "linkedpos_test";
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
