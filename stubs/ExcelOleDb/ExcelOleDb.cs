// Stand-in for the Excel OLE DB providers (the ACE 12.0 and Jet 4.0 providers with "Excel ..."
// extended properties), which Mono's System.Data.OleDb cannot reach: a small ADO.NET provider that
// reads an .xls/.xlsx workbook with NPOI and answers the connection test, "SELECT * FROM
// [<sheet>$]" and the schema collection "Tables" (one row per sheet, TABLE_NAME "<sheet>$").
// HDR=YES (the default) takes the column names from the first used row, otherwise F1..Fn;
// IMEX=1 gives every value as text. FAF's DatabaseManager selects it for DbType OleDb under Mono.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using NPOI.SS.UserModel;

namespace DRADEREX.ExcelOleDb
{
    /// <summary>
    /// The provider's factory; DatabaseManager finds it by its static Instance field.
    /// </summary>
    public sealed class ExcelOleDbFactory : DbProviderFactory
    {
        public static readonly ExcelOleDbFactory Instance = new ExcelOleDbFactory();

        public override DbConnection CreateConnection() { return new ExcelOleDbConnection(); }
        public override DbCommand CreateCommand() { return new ExcelOleDbCommand(); }
        public override DbDataAdapter CreateDataAdapter() { return new ExcelOleDbDataAdapter(); }
    }

    /// <summary>Fills tables from an ExcelOleDbCommand (DbDataAdapter does the work).</summary>
    public sealed class ExcelOleDbDataAdapter : DbDataAdapter
    {
    }

    /// <summary>
    /// A connection to one workbook: Data Source names the file, Extended Properties carry HDR and
    /// IMEX. Open reads the workbook, so a missing file or one that is no workbook fails there.
    /// </summary>
    public sealed class ExcelOleDbConnection : DbConnection
    {
        private string connectionString = string.Empty;
        private string dataSource = string.Empty;
        private IWorkbook workbook;
        private bool header, asText;

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? string.Empty; }
        }
        public override string Database { get { return string.Empty; } }
        public override string DataSource { get { return dataSource; } }
        public override string ServerVersion { get { return string.Empty; } }
        public override ConnectionState State { get { return workbook == null ? ConnectionState.Closed : ConnectionState.Open; } }
        protected override DbProviderFactory DbProviderFactory { get { return ExcelOleDbFactory.Instance; } }

        public override void Open()
        {
            DbConnectionStringBuilder sb = new DbConnectionStringBuilder();
            sb.ConnectionString = connectionString;
            object file, props;
            sb.TryGetValue("Data Source", out file);
            sb.TryGetValue("Extended Properties", out props);
            header = true;
            asText = false;
            foreach (string part in Convert.ToString(props).Split(';'))
            {
                string[] kv = part.Split(new[] { '=' }, 2);
                if (kv.Length < 2) continue;
                string key = kv[0].Trim().ToUpperInvariant(), value = kv[1].Trim();
                if (key == "HDR") header = !value.Equals("NO", StringComparison.OrdinalIgnoreCase);
                else if (key == "IMEX") asText = value == "1";
            }
            dataSource = Convert.ToString(file);
            using (FileStream fs = new FileStream(dataSource, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                workbook = WorkbookFactory.Create(fs);
        }

        public override void Close()
        {
            workbook = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException("A workbook has no databases.");
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            throw new NotSupportedException("A workbook takes no transactions.");
        }

        protected override DbCommand CreateDbCommand()
        {
            return new ExcelOleDbCommand { Connection = this };
        }

        /// <summary>
        /// "Tables": one row per sheet in workbook order, TABLE_NAME "<sheet>$", TABLE_TYPE "TABLE".
        /// </summary>
        public override DataTable GetSchema(string collectionName)
        {
            if (!string.Equals(collectionName, "Tables", StringComparison.OrdinalIgnoreCase)) return base.GetSchema(collectionName);
            DataTable tables = new DataTable("Tables");
            tables.Columns.Add("TABLE_NAME");
            tables.Columns.Add("TABLE_TYPE");
            for (int i = 0; i < workbook.NumberOfSheets; i++)
                tables.Rows.Add(workbook.GetSheetName(i) + "$", "TABLE");
            return tables;
        }

        /// <summary>
        /// The used range of the sheet (from the first to the last non-empty row and column) as a
        /// table. With HDR its first row names the columns (an empty or repeated name becomes F<n>);
        /// a column takes the type its values share (double, DateTime, bool), else text; with
        /// IMEX=1 every column is text. An empty sheet gives one column F1 and no rows.
        /// </summary>
        internal DataTable ReadSheet(string name)
        {
            ISheet sheet = workbook.GetSheet(name);
            if (sheet == null) throw new InvalidOperationException("'" + name + "$' is no sheet of " + dataSource + ".");

            int top = int.MaxValue, bottom = -1, left = int.MaxValue, right = 0;
            for (IEnumerator rows = sheet.GetRowEnumerator(); rows.MoveNext(); )
            {
                IRow row = (IRow)rows.Current;
                foreach (ICell cell in row.Cells)
                {
                    if (Value(cell) == DBNull.Value) continue;
                    top = Math.Min(top, row.RowNum);
                    bottom = Math.Max(bottom, row.RowNum);
                    left = Math.Min(left, cell.ColumnIndex);
                    right = Math.Max(right, cell.ColumnIndex);
                }
            }
            if (bottom < 0) top = left = right = 0;
            int first = header ? top + 1 : top;

            DataTable table = new DataTable(name);
            for (int c = left; c <= right; c++)
            {
                string caption = header && bottom >= 0 ? Convert.ToString(Text(Value(Cell(sheet, top, c)))) : null;
                if (string.IsNullOrEmpty(caption) || table.Columns.Contains(caption)) caption = "F" + (c - left + 1);
                table.Columns.Add(caption, ColumnType(sheet, first, bottom, c));
            }
            for (int r = first; r <= bottom; r++)
            {
                DataRow row = table.NewRow();
                for (int c = left; c <= right; c++)
                {
                    object v = Value(Cell(sheet, r, c));
                    row[c - left] = table.Columns[c - left].DataType == typeof(string) ? Text(v) : v;
                }
                table.Rows.Add(row);
            }
            return table;
        }

        private Type ColumnType(ISheet sheet, int first, int last, int column)
        {
            Type type = null;
            for (int r = first; r <= last && !asText; r++)
            {
                object v = Value(Cell(sheet, r, column));
                if (v == DBNull.Value) continue;
                if (type == null) type = v.GetType();
                else if (type != v.GetType()) return typeof(string);
            }
            return type ?? typeof(string);
        }

        private static ICell Cell(ISheet sheet, int row, int column)
        {
            IRow r = sheet.GetRow(row);
            return r == null ? null : r.GetCell(column);
        }

        /// <summary>A cell's value (a formula's cached result): double, DateTime, bool, string or DBNull.</summary>
        private static object Value(ICell cell)
        {
            if (cell == null) return DBNull.Value;
            CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case CellType.Numeric:
                    if (DateUtil.IsCellDateFormatted(cell)) return cell.DateCellValue;
                    return cell.NumericCellValue;
                case CellType.Boolean:
                    return cell.BooleanCellValue;
                case CellType.String:
                    string s = cell.StringCellValue;
                    return string.IsNullOrEmpty(s) ? (object)DBNull.Value : s;
                default:
                    return DBNull.Value;
            }
        }

        /// <summary>A value as text: numbers in full without grouping, dates as yyyy-MM-dd[ HH:mm:ss].</summary>
        private static object Text(object v)
        {
            if (v is double) return ((double)v).ToString(CultureInfo.InvariantCulture);
            if (v is bool) return (bool)v ? "TRUE" : "FALSE";
            if (v is DateTime)
            {
                DateTime d = (DateTime)v;
                return d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            return v;
        }
    }

    /// <summary>
    /// Runs "SELECT * FROM [<sheet>$]" on its ExcelOleDbConnection; any other text fails.
    /// </summary>
    public sealed class ExcelOleDbCommand : DbCommand
    {
        private static readonly Regex SelectSheet = new Regex(@"^\s*SELECT\s+\*\s+FROM\s+\[(?<sheet>[^\]]+)\$\]\s*;?\s*$", RegexOptions.IgnoreCase);

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbTransaction DbTransaction { get; set; }
        protected override DbParameterCollection DbParameterCollection
        {
            get { throw new NotSupportedException("The sheet query takes no parameters."); }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            Match m = SelectSheet.Match(CommandText ?? string.Empty);
            if (!m.Success) throw new NotSupportedException("Only SELECT * FROM [<sheet>$] is served: " + CommandText);
            return ((ExcelOleDbConnection)Connection).ReadSheet(m.Groups["sheet"].Value).CreateDataReader();
        }

        public override int ExecuteNonQuery()
        {
            throw new NotSupportedException("The workbook is read only.");
        }

        public override object ExecuteScalar()
        {
            throw new NotSupportedException("Only SELECT * FROM [<sheet>$] is served.");
        }

        public override void Prepare()
        {
        }

        public override void Cancel()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            throw new NotSupportedException("The sheet query takes no parameters.");
        }
    }
}
