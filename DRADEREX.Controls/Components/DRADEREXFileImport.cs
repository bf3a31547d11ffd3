// Reads a file into a table of a given shape and writes a table to a file: .xls/.xlsx (first
// sheet, through NPOI), .csv (comma separated) and .txt (tab, or comma when the first line has
// no tab). The first row holds the column captions. Both methods return 0 on success, -1 when
// the user cancels the file dialog and -2 on failure.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;
using FAF.Common.Data;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace DRADEREX.Controls.Components
{
    public class DRADEREXFileImport : Component
    {
        private const string FileFilter = "Excel 통합 문서 (*.xlsx)|*.xlsx|Excel 97-2003 통합 문서 (*.xls)|*.xls|CSV 쉼표로 분리 (*.csv)|*.csv|텍스트 탭으로 분리 (*.txt)|*.txt";

        /// <summary>The file OpenFile reads; when empty, OpenFile asks for one and keeps it here.</summary>
        public string FileName { get; set; }

        /// <summary>
        /// Reads the file into dtOut, a copy of dtShape's columns. useCols (null: all columns)
        /// names the columns filled. A file column goes to the column whose name, caption or
        /// alias (aliasCols[column name] = caption in the file) equals its header; when no
        /// header matches, the first row is data and the file columns fill useCols in order.
        /// </summary>
        public int OpenFile(DataTable dtShape, string[] useCols, GeneralDictionary aliasCols, ref DataTable dtOut)
        {
            if (string.IsNullOrEmpty(FileName))
            {
                using (OpenFileDialog dialog = new OpenFileDialog())
                {
                    dialog.Filter = "지원 파일 (*.xlsx;*.xls;*.csv;*.txt)|*.xlsx;*.xls;*.csv;*.txt|" + FileFilter;
                    if (dialog.ShowDialog() != DialogResult.OK) return -1;
                    FileName = dialog.FileName;
                }
            }

            try
            {
                List<DataColumn> columns = GetColumns(dtShape, useCols);
                List<object[]> rows = ReadFile(FileName);

                // The header row maps file columns to table columns by caption.
                DataColumn[] map = new DataColumn[0];
                int first = 0;
                if (rows.Count > 0)
                {
                    map = new DataColumn[rows[0].Length];
                    for (int i = 0; i < map.Length; i++)
                        map[i] = columns.Find(c => IsHeaderOf(Convert.ToString(rows[0][i]).Trim(), c, aliasCols));
                    if (Array.Exists(map, c => c != null)) first = 1;
                    else map = columns.ToArray();
                }

                DataTable table = dtShape.Clone();
                for (int r = first; r < rows.Count; r++)
                {
                    DataRow row = table.NewRow();
                    bool empty = true;
                    for (int i = 0; i < Math.Min(map.Length, rows[r].Length); i++)
                    {
                        if (map[i] == null) continue;
                        object value = ToColumnValue(rows[r][i], map[i].DataType);
                        if (value == DBNull.Value) continue;
                        row[map[i].ColumnName] = value;
                        empty = false;
                    }
                    if (!empty) table.Rows.Add(row);
                }
                dtOut = table;
                return 0;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                return -2;
            }
        }

        /// <summary>
        /// Writes the useCols columns of dt (null: all) under a caption row to fileName, or to a
        /// file the user picks when fileName is empty (fileName then gives the file written).
        /// </summary>
        public int SaveFile(DataTable dt, string[] useCols, ref string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                using (SaveFileDialog dialog = new SaveFileDialog())
                {
                    dialog.Filter = FileFilter;
                    if (dialog.ShowDialog() != DialogResult.OK) return -1;
                    fileName = dialog.FileName;
                }
            }

            try
            {
                List<DataColumn> columns = GetColumns(dt, useCols);
                string ext = Path.GetExtension(fileName).ToLowerInvariant();
                if (ext == ".xls" || ext == ".xlsx")
                    WriteWorkbook(fileName, ext == ".xlsx", dt, columns);
                else if (ext == ".csv" || ext == ".txt")
                    WriteText(fileName, ext == ".csv" ? ',' : '\t', dt, columns);
                else
                    throw new NotSupportedException("Unsupported file type: " + fileName);
                return 0;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                return -2;
            }
        }

        private static List<DataColumn> GetColumns(DataTable dt, string[] useCols)
        {
            List<DataColumn> columns = new List<DataColumn>();
            if (useCols == null)
            {
                foreach (DataColumn column in dt.Columns) columns.Add(column);
                return columns;
            }
            foreach (string name in useCols)
            {
                DataColumn column = dt.Columns[name];
                if (column == null) throw new ArgumentException("No column " + name + " in " + dt.TableName);
                columns.Add(column);
            }
            return columns;
        }

        private static bool IsHeaderOf(string header, DataColumn column, GeneralDictionary aliasCols)
        {
            if (header.Length == 0) return false;
            return header == column.ColumnName || header == column.Caption
                || (aliasCols != null && header == aliasCols.ValueString(column.ColumnName).Trim());
        }

        /// <summary>The file's rows, each cell a string or, in a workbook, the cell's typed value.</summary>
        private static List<object[]> ReadFile(string fileName)
        {
            string ext = Path.GetExtension(fileName).ToLowerInvariant();
            if (ext == ".xls" || ext == ".xlsx") return ReadWorkbook(fileName);
            if (ext != ".csv" && ext != ".txt") throw new NotSupportedException("Unsupported file type: " + fileName);

            string text = ReadAllText(fileName);
            int lineEnd = text.IndexOfAny(new[] { '\r', '\n' });
            string firstLine = lineEnd < 0 ? text : text.Substring(0, lineEnd);
            char separator = ext == ".txt" && firstLine.IndexOf('\t') >= 0 ? '\t' : ',';
            return ParseText(text, separator);
        }

        /// <summary>Text with a byte order mark or valid UTF-8 is read as such, other text as Korean ANSI (code page 949).</summary>
        private static string ReadAllText(string fileName)
        {
            byte[] bytes = File.ReadAllBytes(fileName);
            using (StreamReader reader = new StreamReader(new MemoryStream(bytes), new UTF8Encoding(false, true), true))
            {
                try { return reader.ReadToEnd(); }
                catch (DecoderFallbackException) { return Encoding.GetEncoding(949).GetString(bytes); }
            }
        }

        /// <summary>Splits separated text into rows; a quoted field may hold separators, line breaks and doubled quotes.</summary>
        private static List<object[]> ParseText(string text, char separator)
        {
            List<object[]> rows = new List<object[]>();
            List<object> fields = new List<object>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                char ch = text[i];
                if (quoted)
                {
                    if (ch != '"') field.Append(ch);
                    else if (i + 1 < text.Length && text[i + 1] == '"') { field.Append('"'); i++; }
                    else quoted = false;
                }
                else if (ch == '"' && field.Length == 0) quoted = true;
                else if (ch == separator) { fields.Add(field.ToString()); field.Clear(); }
                else if (ch == '\r' || ch == '\n')
                {
                    if (ch == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                    fields.Add(field.ToString());
                    field.Clear();
                    rows.Add(fields.ToArray());
                    fields.Clear();
                }
                else field.Append(ch);
            }
            if (field.Length > 0 || fields.Count > 0)
            {
                fields.Add(field.ToString());
                rows.Add(fields.ToArray());
            }
            return rows;
        }

        /// <summary>
        /// The first sheet's rows. Numeric cells stay numbers (or dates where the cell is date
        /// formatted) for the header pass and the typed columns; the rest are the shown text.
        /// </summary>
        private static List<object[]> ReadWorkbook(string fileName)
        {
            List<object[]> rows = new List<object[]>();
            IWorkbook book;
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                book = WorkbookFactory.Create(stream);

            ISheet sheet = book.GetSheetAt(0);
            IFormulaEvaluator evaluator = book.GetCreationHelper().CreateFormulaEvaluator();
            DataFormatter formatter = new DataFormatter(CultureInfo.CurrentCulture);
            for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
            {
                IRow sheetRow = sheet.GetRow(r);
                if (sheetRow == null || sheetRow.LastCellNum <= 0)
                {
                    rows.Add(new object[0]);
                    continue;
                }
                object[] cells = new object[sheetRow.LastCellNum];
                for (int c = 0; c < cells.Length; c++)
                {
                    ICell cell = sheetRow.GetCell(c);
                    if (cell == null) continue;
                    CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
                    if (type == CellType.Numeric && DateUtil.IsCellDateFormatted(cell)) cells[c] = cell.DateCellValue;
                    else if (type == CellType.Numeric) cells[c] = new NumericCell(cell.NumericCellValue, formatter.FormatCellValue(cell, evaluator));
                    else if (type == CellType.Boolean) cells[c] = cell.BooleanCellValue;
                    else cells[c] = formatter.FormatCellValue(cell, evaluator);
                }
                rows.Add(cells);
            }
            return rows;
        }

        /// <summary>A numeric workbook cell: its number, and its shown text for text columns and headers.</summary>
        private class NumericCell
        {
            public readonly double Value;
            private readonly string text;

            public NumericCell(double value, string text)
            {
                Value = value;
                this.text = text;
            }

            public override string ToString() { return text; }
        }

        private static object ToColumnValue(object value, Type type)
        {
            if (value == null) return DBNull.Value;
            NumericCell number = value as NumericCell;
            if (number != null) value = type == typeof(string) ? (object)number.ToString() : number.Value;

            string text = value as string;
            if (text != null)
            {
                text = text.Trim();
                if (text.Length == 0) return DBNull.Value;
                if (type == typeof(string)) return text;
                if (type == typeof(bool)) return bool.Parse(text);
                if (type == typeof(DateTime)) return DateTime.Parse(text, CultureInfo.CurrentCulture);
                // Numbers may be written with group separators ("1,000").
                value = decimal.Parse(text, NumberStyles.Any, CultureInfo.CurrentCulture);
            }
            return Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
        }

        private static void WriteWorkbook(string fileName, bool xlsx, DataTable dt, List<DataColumn> columns)
        {
            IWorkbook book = xlsx ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            string sheetName = string.IsNullOrEmpty(dt.TableName) ? "Sheet1" : dt.TableName;
            ISheet sheet = book.CreateSheet(WorkbookUtil.CreateSafeSheetName(sheetName));
            ICellStyle dateStyle = book.CreateCellStyle();
            dateStyle.DataFormat = book.CreateDataFormat().GetFormat("yyyy-mm-dd hh:mm:ss");

            IRow header = sheet.CreateRow(0);
            for (int c = 0; c < columns.Count; c++)
                header.CreateCell(c).SetCellValue(columns[c].Caption);

            for (int r = 0; r < dt.Rows.Count; r++)
            {
                IRow sheetRow = sheet.CreateRow(r + 1);
                for (int c = 0; c < columns.Count; c++)
                {
                    object value = dt.Rows[r][columns[c]];
                    if (value == DBNull.Value || value == null) continue;
                    ICell cell = sheetRow.CreateCell(c);
                    if (value is DateTime) { cell.SetCellValue((DateTime)value); cell.CellStyle = dateStyle; }
                    else if (value is bool) cell.SetCellValue((bool)value);
                    else if (IsNumber(value)) cell.SetCellValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
                    else cell.SetCellValue(Convert.ToString(value, CultureInfo.CurrentCulture));
                }
            }

            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                book.Write(stream);
        }

        private static bool IsNumber(object value)
        {
            switch (Type.GetTypeCode(value.GetType()))
            {
                case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16:
                case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
                case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>Writes UTF-8 text with a byte order mark, quoting fields that hold the separator, quotes or line breaks.</summary>
        private static void WriteText(string fileName, char separator, DataTable dt, List<DataColumn> columns)
        {
            using (StreamWriter writer = new StreamWriter(fileName, false, new UTF8Encoding(true)))
            {
                List<string> fields = new List<string>();
                foreach (DataColumn column in columns) fields.Add(column.Caption);
                WriteLine(writer, separator, fields);

                foreach (DataRow row in dt.Rows)
                {
                    fields.Clear();
                    foreach (DataColumn column in columns)
                    {
                        object value = row[column];
                        fields.Add(value is DateTime ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(value, CultureInfo.CurrentCulture));
                    }
                    WriteLine(writer, separator, fields);
                }
            }
        }

        private static void WriteLine(TextWriter writer, char separator, List<string> fields)
        {
            for (int i = 0; i < fields.Count; i++)
            {
                if (i > 0) writer.Write(separator);
                string field = fields[i];
                if (field.IndexOfAny(new[] { separator, '"', '\r', '\n' }) >= 0)
                    field = "\"" + field.Replace("\"", "\"\"") + "\"";
                writer.Write(field);
            }
            writer.WriteLine();
        }
    }
}
