using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using FAF.Common.Data;
using FAF.Database.Management;
using FAF.DbService.Interface;
using FAF.Service.DBService.Interface;

namespace FAF.Service.DBService
{
    /// <summary>
    /// Runs named queries through a DatabaseManager. The SQL of a query is the UTF-8 file
    /// "&lt;name&gt;.sql" in the query directory; each <c>@key</c> in it is bound, as a parameter,
    /// to that key's value in the GeneralDictionary passed in.
    /// </summary>
    public class DBService : IDBService
    {
        public DatabaseManager DbManager { get; private set; }
        public string QueryDirectory { get; private set; }
        public IDbCryptoProvider I_DBCP { get; set; }
        public string LastErrorMessage { get; private set; }

        public DBService(DatabaseManager dbManager, string queryDirectory, IDbCryptoProvider dbcp = null)
        {
            DbManager = dbManager;
            QueryDirectory = queryDirectory;
            I_DBCP = dbcp;
        }

        /// <summary>
        /// Runs the named query. inTransaction runs its statements in one transaction; tableName
        /// names the result tables (empty: the query name; later tables get 1, 2, ... appended).
        /// 0 on success, -1 when there is no such query, -2 when the database fails.
        /// </summary>
        public int ExecuteAUX(string name, GeneralDictionary param, out DataSet ds, bool inTransaction = true, string tableName = "")
        {
            ds = null;
            LastErrorMessage = string.Empty;

            string file = Path.Combine(QueryDirectory, name + ".sql");
            if (!File.Exists(file))
            {
                LastErrorMessage = "Query '" + name + "' is not defined (" + file + ").";
                return -1;
            }

            if (DbManager.ExecuteReader(File.ReadAllText(file, Encoding.UTF8), param ?? new GeneralDictionary(), inTransaction, out ds) < 0)
            {
                LastErrorMessage = "Query '" + name + "' failed: " + DbManager.LastErrorMessage;
                return -2;
            }

            if (string.IsNullOrEmpty(tableName)) tableName = name;
            for (int i = 0; i < ds.Tables.Count; i++)
                ds.Tables[i].TableName = i == 0 ? tableName : tableName + i;

            // A result whose first column is "#table" gives one table per value of it, named by
            // that value, with the other columns.
            if (ds.Tables.Count == 1 && ds.Tables[0].Columns.Count > 0 && ds.Tables[0].Columns[0].ColumnName == "#table")
            {
                DataTable all = ds.Tables[0];
                ds.Tables.Clear();
                foreach (DataRow r in all.Rows)
                {
                    string table = r[0].ToString();
                    if (!ds.Tables.Contains(table))
                    {
                        DataTable part = all.Clone();
                        part.Columns.RemoveAt(0);
                        part.TableName = table;
                        ds.Tables.Add(part);
                    }
                    ds.Tables[table].Rows.Add(r.ItemArray.Skip(1).ToArray());
                }
                ds.AcceptChanges();
            }
            return 0;
        }

        /// <summary>
        /// Runs the named query in one transaction and adds its result tables to ds (a new DataSet
        /// when null). Same return codes as ExecuteAUX.
        /// </summary>
        public int Execute(string name, GeneralDictionary param, ref DataSet ds)
        {
            DataSet result;
            int ret = ExecuteAUX(name, param, out result);
            if (ret < 0) return ret;

            if (ds == null) ds = new DataSet();
            while (result.Tables.Count > 0)
            {
                DataTable t = result.Tables[0];
                result.Tables.Remove(t);
                if (ds.Tables.Contains(t.TableName)) ds.Tables.Remove(t.TableName);
                ds.Tables.Add(t);
            }
            return 0;
        }
    }
}
