using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Text.RegularExpressions;
using FAF.Common.Data;
using Npgsql;

namespace FAF.Database.Management
{
    /// <summary>
    /// The kind of database a manager connects to; the profile stores it as a number.
    /// </summary>
    public enum DatabaseType
    {
        /// <summary>OLE DB (Excel workbooks through the ACE/Jet providers).</summary>
        OleDb = 1,
        /// <summary>PostgreSQL through Npgsql; the profile's default value 6.</summary>
        PostgreSQL = 6
    }

    /// <summary>
    /// How the column names of a result table are written.
    /// </summary>
    public enum ColumnNameType
    {
        /// <summary>As the database returns them.</summary>
        AsIs = 0,
        /// <summary>The first letter of every column name is made lower-case.</summary>
        AlwaysStartWithLowerCase = 1
    }

    /// <summary>
    /// The family of the database behind the manager.
    /// </summary>
    public enum DatabasePlatform
    {
        /// <summary>A relational database.</summary>
        RDB = 0
    }

    /// <summary>
    /// Opens connections by DbType and runs queries into DataSets. The settings are plain
    /// properties so that a manager can also be handed to the local agent as JSON.
    /// </summary>
    [Serializable]
    public class DatabaseManager
    {
        public static string DbUserID { get; set; }
        public static string DbUserPassword { get; set; }
        public static string DbName { get; set; }
        public static string DbServerIP { get; set; }
        public static string DbServerPort { get; set; }
        /// <summary>
        /// The provider factory (assembly-qualified type name with a static Instance field) that
        /// serves DbType OleDb in place of System.Data.OleDb; empty: System.Data.OleDb. Mono has no
        /// OLE DB, so there it is the Excel stand-in (stubs/ExcelOleDb).
        /// </summary>
        public static string OleDbProviderFactory { get; set; } = Type.GetType("Mono.Runtime") != null ? "DRADEREX.ExcelOleDb.ExcelOleDbFactory, DRADEREX.ExcelOleDb" : null;

        public bool ServerMode { get; set; }
        public DatabaseType DbType { get; set; } = DatabaseType.PostgreSQL;
        /// <summary>Keep one connection open for the manager's life instead of one per call.</summary>
        public bool UsePermanentConnection { get; set; }
        /// <summary>Command timeout in seconds.</summary>
        public int DbCommandTimeout { get; set; } = 30;
        /// <summary>Used as given when not empty; otherwise built from the static server settings.</summary>
        public string ConnectionString { get; set; }
        public ColumnNameType DbColumnNameType { get; set; }
        public DatabasePlatform DbPlatform { get; set; }
        public string LastErrorMessage { get; set; }

        [NonSerialized]
        private DbConnection _connection;

        /// <summary>
        /// True when a connection opens with the current settings.
        /// </summary>
        public bool TestConnection()
        {
            return Run(conn => true);
        }

        /// <summary>
        /// Runs the query and returns its result sets; 0 on success, -1 on failure (LastErrorMessage).
        /// </summary>
        public int ExecuteReader(string query, out DataSet ds)
        {
            return ExecuteReader(query, null, false, out ds);
        }

        /// <summary>
        /// Runs the query with each <c>@key</c> it names bound to that key's value in param (a
        /// missing key binds NULL), optionally inside one transaction. 0 on success, -1 on failure.
        /// </summary>
        public int ExecuteReader(string query, GeneralDictionary param, bool useTransaction, out DataSet ds)
        {
            DataSet result = new DataSet();
            bool ok = Run(conn =>
            {
                using (DbTransaction tran = useTransaction ? conn.BeginTransaction() : null)
                using (DbCommand cmd = conn.CreateCommand())
                using (DbDataAdapter adapter = CreateAdapter(cmd))
                {
                    cmd.CommandText = query;
                    cmd.CommandTimeout = DbCommandTimeout;
                    cmd.Transaction = tran;
                    if (param != null) AddParameters(cmd, query, param);
                    adapter.Fill(result);
                    if (tran != null) tran.Commit();
                }
                return true;
            });

            ds = ok ? result : null;
            if (ok && DbColumnNameType == ColumnNameType.AlwaysStartWithLowerCase)
            {
                foreach (DataTable t in ds.Tables)
                    foreach (DataColumn c in t.Columns)
                        if (c.ColumnName.Length > 0)
                            c.ColumnName = char.ToLowerInvariant(c.ColumnName[0]) + c.ColumnName.Substring(1);
            }
            return ok ? 0 : -1;
        }

        /// <summary>
        /// The tables of the database (for a workbook: its sheets), with a TABLE_NAME column; null on
        /// failure.
        /// </summary>
        public DataTable GetSchemaTable()
        {
            DataTable schema = null;
            Run(conn => { schema = conn.GetSchema("Tables"); return true; });
            return schema;
        }

        private static void AddParameters(DbCommand cmd, string query, GeneralDictionary param)
        {
            HashSet<string> names = new HashSet<string>();
            foreach (Match m in Regex.Matches(query, @"(?<![@\w])@(\w+)"))
            {
                string name = m.Groups[1].Value;
                if (!names.Add(name)) continue;
                object value = param[name];
                if (value is Enum) value = value.ToString();
                DbParameter p = cmd.CreateParameter();
                p.ParameterName = name;
                p.Value = value ?? DBNull.Value;
                cmd.Parameters.Add(p);
            }
        }

        private DbConnection CreateConnection()
        {
            switch (DbType)
            {
                case DatabaseType.OleDb:
                    if (string.IsNullOrEmpty(OleDbProviderFactory)) return new OleDbConnection(ConnectionString);
                    DbConnection conn = ((DbProviderFactory)Type.GetType(OleDbProviderFactory, true).GetField("Instance").GetValue(null)).CreateConnection();
                    conn.ConnectionString = ConnectionString;
                    return conn;
                case DatabaseType.PostgreSQL:
                    if (!string.IsNullOrEmpty(ConnectionString)) return new NpgsqlConnection(ConnectionString);
                    NpgsqlConnectionStringBuilder sb = new NpgsqlConnectionStringBuilder();
                    sb.Host = DbServerIP;
                    if (!string.IsNullOrEmpty(DbServerPort)) sb.Port = int.Parse(DbServerPort);
                    sb.Database = DbName;
                    sb.Username = DbUserID;
                    sb.Password = DbUserPassword;
                    return new NpgsqlConnection(sb.ConnectionString);
                default:
                    throw new NotSupportedException("Database type " + DbType + " is not supported.");
            }
        }

        private static DbDataAdapter CreateAdapter(DbCommand cmd)
        {
            if (cmd is OleDbCommand) return new OleDbDataAdapter((OleDbCommand)cmd);
            if (cmd is NpgsqlCommand) return new NpgsqlDataAdapter((NpgsqlCommand)cmd);
            DbDataAdapter adapter = DbProviderFactories.GetFactory(cmd.Connection).CreateDataAdapter();
            adapter.SelectCommand = cmd;
            return adapter;
        }

        /// <summary>
        /// Runs work on an open connection (the permanent one, or a new one closed afterwards);
        /// false with LastErrorMessage set when anything fails.
        /// </summary>
        private bool Run(Func<DbConnection, bool> work)
        {
            lock (this)
            {
                DbConnection conn = null;
                try
                {
                    LastErrorMessage = string.Empty;
                    if (UsePermanentConnection && _connection != null && _connection.State == ConnectionState.Open)
                        conn = _connection;
                    else
                    {
                        conn = CreateConnection();
                        conn.Open();
                    }
                    return work(conn);
                }
                catch (Exception e)
                {
                    LastErrorMessage = e.Message;
                    if (conn != null) conn.Dispose();
                    conn = null;
                    return false;
                }
                finally
                {
                    if (_connection != null && _connection != conn) _connection.Dispose();
                    _connection = UsePermanentConnection ? conn : null;
                    if (!UsePermanentConnection && conn != null) conn.Dispose();
                }
            }
        }
    }
}
