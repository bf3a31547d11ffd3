/*
 * Exercises ExcelProvider reading workbooks into a DataTable or DataSet. Each test writes its own
 * temporary .xls or .xlsx with NPOI through Fill and Save, reads it back through ExcelProvider,
 * and deletes the file in finally. Fill writes doubles as numbers, DateTime values as dates with a
 * yyyy-mm-dd style and anything else as strings, so the tests can check both text and typed reads.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using DRADEREX.Common.Utility;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace DRADEREX.Tests
{
    // ExcelProvider reads workbooks through FAF's DatabaseManager (DbType OleDb), which under Mono
    // reaches the Excel OLE DB stand-in (stubs/ExcelOleDb).
    public class ExcelProviderTests
    {
        [Fact]
        public void ToDataTable_ReadsASheet_ByItsHeaderRow_OrAsF1ToFn_AndNullForAnUnknownSheet()
        {
            // Two inputs: an .xlsx with a header row and two sheets, and an .xls with no header.
            string withHeader = TwoSheetWorkbook();
            IWorkbook plain = new HSSFWorkbook();
            Fill(plain.CreateSheet("Sheet1"), new object[] { "110-123-456789", 1500.5 }, new object[] { "220-987-654321", 20.0 });
            string withoutHeader = Save(plain, ".xls");
            try
            {
                // IMEX=1 (the default overload): every value as text.
                DataTable accounts = ExcelProvider.ToDataTable(withHeader, "계좌", true);
                // With the header flag, names come from row 0 and data starts at row 1, leaving 2
                // rows.
                Assert.Equal(new[] { "계좌번호", "잔액", "기준일" }, Names(accounts));
                // As text, the number 110123456789.0 comes back without decimals, 1500.5 as
                // written, and the date as its yyyy-mm-dd text.
                Assert.Equal(new object[] { "110123456789", "1500.5", "2026-03-05" }, accounts.Rows[0].ItemArray);
                Assert.Equal(2, accounts.Rows.Count);
                // Without IMEX the values keep their types.
                DataTable typed = ExcelProvider.ToDataTable(withHeader, "계좌", true, "");
                // Typed, the account number is the double 110123456789.0 and the date a DateTime.
                Assert.Equal(new object[] { 110123456789.0, 1500.5, new DateTime(2026, 3, 5) }, typed.Rows[0].ItemArray);

                // Without the header flag the columns are named F1 to Fn, row 0 is data, and the
                // string cell keeps its hyphens.
                DataTable rows = ExcelProvider.ToDataTable(withoutHeader, "Sheet1", false);
                Assert.Equal(new[] { "F1", "F2" }, Names(rows));
                Assert.Equal(new object[] { "110-123-456789", "1500.5" }, rows.Rows[0].ItemArray);
                Assert.Equal(2, rows.Rows.Count);

                // An unknown sheet name gives null instead of an exception.
                Assert.Null(ExcelProvider.ToDataTable(withHeader, "없는시트", true));

                // Under Mono a half-built OleDbConnection ends the process in its finalizer.
                GC.Collect();
                // Runs the pending finalizers inside this test, then collects what they released.
                GC.WaitForPendingFinalizers();
                GC.Collect();
            }
            finally
            {
                File.Delete(withHeader);
                File.Delete(withoutHeader);
            }
        }

        [Fact]
        public void ToDataSet_ReadsEverySheet_IntoATableOfItsName()
        {
            string file = TwoSheetWorkbook();
            try
            {
                DataSet ds = ExcelProvider.ToDataSet(file, true);
                // Tables follow the sheet order, and each takes its sheet's name.
                Assert.Equal(new[] { "계좌", "메모" }, ds.Tables.Cast<DataTable>().Select(t => t.TableName));
                Assert.Equal(2, ds.Tables["계좌"].Rows.Count);
                Assert.Equal("월말 정산", ds.Tables["메모"].Rows[0]["내용"]);
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// Sheet 계좌: a header and two rows of number, number and date; sheet 메모: one text row.
        /// Saved as .xlsx.
        /// </summary>
        private static string TwoSheetWorkbook()
        {
            IWorkbook book = new XSSFWorkbook();
            Fill(book.CreateSheet("계좌"), new object[] { "계좌번호", "잔액", "기준일" },
                new object[] { 110123456789.0, 1500.5, new DateTime(2026, 3, 5) },
                new object[] { 220987654321.0, 20.0, new DateTime(2026, 3, 6) });
            Fill(book.CreateSheet("메모"), new object[] { "내용" }, new object[] { "월말 정산" });
            return Save(book, ".xlsx");
        }

        private static void Fill(ISheet sheet, params object[][] rows)
        {
            // One date style per call, shared by every date cell of the sheet.
            ICellStyle date = sheet.Workbook.CreateCellStyle();
            date.DataFormat = sheet.Workbook.CreateDataFormat().GetFormat("yyyy-mm-dd");
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                {
                    ICell cell = row.CreateCell(c);
                    object v = rows[r][c];
                    if (v is double) cell.SetCellValue((double)v);
                    else if (v is DateTime) { cell.SetCellValue((DateTime)v); cell.CellStyle = date; }
                    else cell.SetCellValue((string)v);
                }
            }
        }

        private static string Save(IWorkbook book, string extension)
        {
            // A GUID in the name makes each file unique; the caller deletes it.
            string file = Path.Combine(Path.GetTempPath(), "DRADEREX-" + Guid.NewGuid().ToString("N") + extension);
            using (FileStream fs = File.Create(file))
                book.Write(fs);
            return file;
        }

        private static string[] Names(DataTable table)
        {
            return table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
        }
    }
}
