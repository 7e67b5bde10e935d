#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using ElteRio.Common;
using Npgsql;

#endregion

namespace ElteRio.DbClient
{
    /// <summary>
    /// The connection to the PostgreSQL database. BuildWhereClause turns filters into conditions
    /// whose values become parameters of the client's next Query or Execute.
    /// </summary>
    public class CDbClient : CDisposable
    {
        private readonly NpgsqlConnection m_Connection;
        private readonly List<NpgsqlParameter> m_Parameters = new List<NpgsqlParameter>();
        private NpgsqlTransaction m_Transaction;

        public CDbClient(string connectionString)
        {
            m_Connection = new NpgsqlConnection(connectionString);
        }

        private void Open()
        {
            if (m_Connection.State != ConnectionState.Open)
            {
                m_Connection.Open();
                // The given SQL writes dates as '12/13/2026 23:59:59'.
                using (NpgsqlCommand dateStyle = new NpgsqlCommand("SET DateStyle TO 'ISO, MDY'", m_Connection))
                {
                    dateStyle.ExecuteNonQuery();
                }
            }
        }

        private NpgsqlCommand Command(string sql, IEnumerable<NpgsqlParameter> parameters)
        {
            Open();
            NpgsqlCommand cmd = new NpgsqlCommand(sql, m_Connection, m_Transaction);
            cmd.Parameters.AddRange(m_Parameters.Concat(parameters ?? Enumerable.Empty<NpgsqlParameter>()).ToArray());
            m_Parameters.Clear();
            return cmd;
        }

        /// <summary>
        /// The rows of a query. PostgreSQL gives column names in lower case; each comes back
        /// spelled as it stands in the SQL text.
        /// </summary>
        public DataTable Query(string sql, IEnumerable<NpgsqlParameter> parameters = null)
        {
            DataTable table = new DataTable();
            using (NpgsqlCommand cmd = Command(sql, parameters))
            using (NpgsqlDataReader reader = cmd.ExecuteReader())
            {
                table.Load(reader);
            }

            Dictionary<string, string> spellings = new Dictionary<string, string>();
            foreach (Match word in Regex.Matches(sql, @"\b[A-Za-z_]\w*\b"))
            {
                if (!spellings.ContainsKey(word.Value.ToLowerInvariant()))
                {
                    spellings.Add(word.Value.ToLowerInvariant(), word.Value);
                }
            }
            foreach (DataColumn column in table.Columns)
            {
                if (spellings.TryGetValue(column.ColumnName, out string spelling))
                {
                    column.ColumnName = spelling;
                }
            }
            return table;
        }

        /// <summary>
        /// Runs a statement; gives the number of rows it touched.
        /// </summary>
        public int Execute(string sql, IEnumerable<NpgsqlParameter> parameters = null)
        {
            using (NpgsqlCommand cmd = Command(sql, parameters))
            {
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The first column of the first row, or null.
        /// </summary>
        public object ExecuteScalar(string sql, IEnumerable<NpgsqlParameter> parameters = null)
        {
            using (NpgsqlCommand cmd = Command(sql, parameters))
            {
                object value = cmd.ExecuteScalar();
                return (value == DBNull.Value) ? null : value;
            }
        }

        /// <summary>
        /// The conditions of the filters joined with AND, without the WHERE word.
        /// </summary>
        public string BuildWhereClause(List<CDbFilter> filters)
        {
            List<string> conditions = new List<string>();
            foreach (CDbFilter filter in filters)
            {
                switch (filter.Operator)
                {
                    case "EqualTo":
                        conditions.Add(string.Format("{0} = {1}", filter.FieldName, AddParameter(filter.Values[0])));
                        break;
                    case "Between":
                        conditions.Add(string.Format("{0} BETWEEN {1} AND {2}", filter.FieldName, AddParameter(filter.Values[0]), AddParameter(filter.Values[1])));
                        break;
                    default:
                        throw new NotSupportedException("Filter operator " + filter.Operator);
                }
            }
            return string.Join(" AND ", conditions);
        }

        private string AddParameter(object value)
        {
            string name = "@w" + m_Parameters.Count;
            NpgsqlParameter parameter = new NpgsqlParameter(name, value ?? DBNull.Value);
            if (value is string)
            {
                // Text is passed untyped, so that '1' compares with a number column too.
                parameter.NpgsqlDbType = NpgsqlTypes.NpgsqlDbType.Unknown;
            }
            m_Parameters.Add(parameter);
            return name;
        }

        public void BeginTransaction()
        {
            Open();
            m_Transaction = m_Connection.BeginTransaction();
        }

        public void Commit()
        {
            m_Transaction.Commit();
            m_Transaction = null;
        }

        public void Rollback()
        {
            m_Transaction?.Rollback();
            m_Transaction = null;
        }

        protected override void DisposeManaged()
        {
            m_Transaction?.Dispose();
            m_Connection.Dispose();
        }
    }
}
