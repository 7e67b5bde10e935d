#region

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using ElteRio.Common;
using ElteRio.DbClient;
using ElteRio.LinkedPOS.Exceptions;
using Npgsql;

#endregion

namespace ElteRio.LinkedPOS.DbContext
{
    /// <summary>
    /// The data access of the program over the PostgreSQL database that CAppConfig's Primary*
    /// settings name. Entity classes map to tables by name (ILinkedPOSDbEntity).
    /// </summary>
    public partial class CDbContext
    {
        /// <summary>
        /// The connection settings of the program's database.
        /// </summary>
        public static string PrimaryDbSettings
        {
            get
            {
                string[] host = (CAppConfig.PrimaryDBMSHost ?? "").Split(':');
                NpgsqlConnectionStringBuilder settings = new NpgsqlConnectionStringBuilder
                {
                    Host = host[0],
                    Database = CAppConfig.PrimaryDbName,
                    Username = CAppConfig.PrimaryDbUser,
                    Password = CAppConfig.PrimaryDbPwd
                };
                if (host.Length > 1)
                {
                    settings.Port = int.Parse(host[1]);
                }
                return settings.ConnectionString;
            }
        }

        /// <summary>
        /// Logs the failure and gives the code a caller sees.
        /// </summary>
        public enReturnCode HandleException(Exception ex)
        {
            CLoggingHelper.INSTANCE.Write(ex);
            return enReturnCode.ERR_DATA_OPERATION_FAILED;
        }

        #region Entities

        private static PropertyInfo[] Columns(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.CanWrite).ToArray();
        }

        private static PropertyInfo Key(Type type)
        {
            return Columns(type).First(p => p.Name.EndsWith("IdPK"));
        }

        /// <summary>
        /// "A = @A AND B = @B" over the properties of match, with its values as parameters.
        /// </summary>
        private static string MatchClause(object match, List<NpgsqlParameter> parameters)
        {
            if (match == null)
            {
                return "";
            }
            List<string> conditions = new List<string>();
            foreach (PropertyInfo property in match.GetType().GetProperties())
            {
                conditions.Add(string.Format("{0} = @{0}", property.Name));
                parameters.Add(new NpgsqlParameter("@" + property.Name, property.GetValue(match) ?? DBNull.Value));
            }
            return " WHERE " + string.Join(" AND ", conditions);
        }

        /// <summary>
        /// Writes every table of the database, with its schema, to an XML file of its name in the
        /// directory; _OnTable is told of each table after it is written.
        /// </summary>
        public enReturnCode BackupTables(string _Directory, Action<string, int, int> _OnTable)
        {
            try
            {
                Directory.CreateDirectory(_Directory);
                using (CDbClient dbc = new CDbClient(PrimaryDbSettings))
                {
                    List<string> tables = dbc.Query("SELECT table_name FROM information_schema.tables WHERE table_schema = 'public' ORDER BY table_name").Rows.Cast<DataRow>().Select(r => (string)r[0]).ToList();
                    for (int i = 0; i < tables.Count; i++)
                    {
                        DataTable table = dbc.Query("SELECT * FROM " + tables[i]);
                        table.TableName = tables[i];
                        table.WriteXml(Path.Combine(_Directory, tables[i] + ".xml"), XmlWriteMode.WriteSchema);
                        _OnTable(tables[i], table.Rows.Count, (i + 1) * 100 / tables.Count);
                    }
                }
                return enReturnCode.Success;
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
        }

        /// <summary>
        /// All rows of T's table, or those whose columns equal the properties of match.
        /// </summary>
        public enReturnCode GetList<T>(ref List<T> _List, object match = null) where T : ILinkedPOSDbEntity, new()
        {
            try
            {
                using (CDbClient dbc = new CDbClient(PrimaryDbSettings))
                {
                    List<NpgsqlParameter> parameters = new List<NpgsqlParameter>();
                    DataTable table = dbc.Query("SELECT * FROM " + typeof(T).Name + MatchClause(match, parameters), parameters);
                    _List = table.Rows.Cast<DataRow>().Select(row => CValueIjector.InjectFrom(new T(), row)).ToList();
                }
                return enReturnCode.Success;
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
        }

        /// <summary>
        /// The first row that matches, or the default of T when none does.
        /// </summary>
        public enReturnCode GetFirstOrDefault<T>(ref T _Entity, object match) where T : ILinkedPOSDbEntity, new()
        {
            List<T> list = null;
            enReturnCode rc = GetList(ref list, match);
            if (rc == enReturnCode.Success)
            {
                _Entity = list.FirstOrDefault();
            }
            return rc;
        }

        /// <summary>
        /// The largest value of the column; an empty table leaves _MaxId as it was.
        /// </summary>
        public enReturnCode GetMaxId(string _TableName, string _ColumnName, ref int _MaxId)
        {
            try
            {
                using (CDbClient dbc = new CDbClient(PrimaryDbSettings))
                {
                    object max = dbc.ExecuteScalar(string.Format("SELECT MAX({0}) FROM {1}", _ColumnName, _TableName));
                    if (max != null)
                    {
                        _MaxId = Convert.ToInt32(max);
                    }
                }
                return enReturnCode.Success;
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
        }

        /// <summary>
        /// Inserts the entity, or updates the row of its key when there is one. An entity saved
        /// without a key (0, or empty text) gets a new one, which is set on it.
        /// </summary>
        public enReturnCode SaveUpdate<T>(T _Entity) where T : ILinkedPOSDbEntity
        {
            DbEntityList list = new DbEntityList();
            list.Add(new KeyValuePair<ILinkedPOSDbEntity, enAction>(_Entity, enAction.Update));
            return SaveUpdateTransaction(list);
        }

        /// <summary>
        /// The inserts, updates and deletes of the list, in its order, in one transaction: all of
        /// them or none. An update of a key that has no row inserts it.
        /// </summary>
        public enReturnCode SaveUpdateTransaction(DbEntityList _DbEntityList)
        {
            try
            {
                using (CDbClient dbc = new CDbClient(PrimaryDbSettings))
                {
                    dbc.BeginTransaction();
                    try
                    {
                        foreach (KeyValuePair<ILinkedPOSDbEntity, enAction> pair in _DbEntityList)
                        {
                            Save(dbc, pair.Key, pair.Value);
                        }
                        dbc.Commit();
                    }
                    catch
                    {
                        dbc.Rollback();
                        throw;
                    }
                }
                return enReturnCode.Success;
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
        }

        private static void Save(CDbClient dbc, ILinkedPOSDbEntity entity, enAction action)
        {
            Type type = entity.GetType();
            PropertyInfo key = Key(type);
            if ((key.PropertyType == typeof(string)) && string.IsNullOrEmpty((string)key.GetValue(entity)))
            {
                // A text key left empty is given a new one, as the program makes them.
                key.SetValue(entity, Guid.NewGuid().ToString());
            }
            object keyValue = key.GetValue(entity);
            // A parameter belongs to one command, so each statement gets its own.
            Func<IEnumerable<NpgsqlParameter>> parameters = () => Columns(type).Select(p => new NpgsqlParameter("@" + p.Name, p.GetValue(entity) ?? DBNull.Value));
            string where = string.Format(" WHERE {0} = @{0}", key.Name);

            if (action == enAction.DELETE)
            {
                dbc.Execute("DELETE FROM " + type.Name + where, parameters().Where(p => p.ParameterName == "@" + key.Name));
                return;
            }

            string[] others = Columns(type).Where(p => p != key).Select(p => p.Name).ToArray();
            if ((action == enAction.Update) &&
                (dbc.Execute(string.Format("UPDATE {0} SET {1}{2}", type.Name, string.Join(", ", others.Select(c => c + " = @" + c)), where), parameters()) > 0))
            {
                return;
            }

            // A numeric key of 0 saved with SaveUpdate is a new row: it gets the next key.
            bool nextKey = (action == enAction.Update) && (key.PropertyType != typeof(string)) && (Convert.ToInt64(keyValue) == 0);
            string keySql = nextKey ? string.Format("(SELECT COALESCE(MAX({0}), 0) + 1 FROM {1})", key.Name, type.Name) : "@" + key.Name;
            object newKey = dbc.ExecuteScalar(string.Format("INSERT INTO {0} ({1}, {2}) VALUES ({3}, {4}) RETURNING {1}",
                                                            type.Name, key.Name, string.Join(", ", others), keySql, string.Join(", ", others.Select(c => "@" + c))),
                                              parameters());
            key.SetValue(entity, CValueIjector.ChangeType(newKey, key.PropertyType));
        }

        #endregion

        #region Schema

        /// <summary>
        /// The schema and its seed rows, written so that running it again adds only what is missing.
        /// </summary>
        private static string SchemaScript
        {
            get
            {
                using (Stream stream = typeof(CDbContext).Assembly.GetManifestResourceStream("ElteRio.LinkedPOS.DbContext.schema.sql"))
                using (StreamReader reader = new StreamReader(stream))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        private static string SchemaHash
        {
            get
            {
                using (SHA256 sha = SHA256.Create())
                {
                    return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(SchemaScript))).Replace("-", "");
                }
            }
        }

        /// <summary>
        /// Success when the database answers and holds this version of the schema;
        /// DBConfigFileNotExists when it answers without it (it is to be created or brought up to
        /// date); DBInitFailed when it cannot be reached.
        /// </summary>
        public enReturnCode ValidateLinkedPOS()
        {
            try
            {
                using (CDbClient dbc = new CDbClient(PrimaryDbSettings))
                {
                    if (dbc.ExecuteScalar("SELECT to_regclass('schemainfo')::text") == null)
                    {
                        return enReturnCode.DBConfigFileNotExists;
                    }
                    string hash = (string)dbc.ExecuteScalar("SELECT SchemaHash FROM SchemaInfo");
                    return (hash == SchemaHash) ? enReturnCode.Success : enReturnCode.DBConfigFileNotExists;
                }
            }
            catch (Exception ex)
            {
                HandleException(ex);
                return enReturnCode.DBInitFailed;
            }
        }

        /// <summary>
        /// Creates the schema in an empty database, or adds what an older one lacks, with the seed
        /// rows, in one transaction.
        /// </summary>
        public enReturnCode CreateOrUpgradeApplication()
        {
            try
            {
                using (CDbClient dbc = new CDbClient(PrimaryDbSettings))
                {
                    dbc.BeginTransaction();
                    dbc.Execute(SchemaScript);
                    dbc.Execute("DELETE FROM SchemaInfo");
                    dbc.Execute("INSERT INTO SchemaInfo (SchemaHash) VALUES (@SchemaHash)", new[] { new NpgsqlParameter("@SchemaHash", SchemaHash) });
                    dbc.Commit();
                }
                return enReturnCode.Success;
            }
            catch (Exception ex)
            {
                return HandleException(ex);
            }
        }

        #endregion
    }
}
