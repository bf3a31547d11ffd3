// Stand-in for the DevExpress library (DevExpress.XtraPrinting): export options and the
// writer of .xls/.xlsx files that grid views and reports export to (through NPOI).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace DevExpress.XtraPrinting
{
    /// <summary>Value writes numbers, dates and booleans as such; Text writes every cell as its text.</summary>
    public enum TextExportMode
    {
        Value,
        Text
    }

    /// <summary>
    /// Keeps only the text mode, grid lines and sheet name, which are the settings the writer below
    /// reads; the library's export options carry many more.
    /// </summary>
    public abstract class XlExportOptionsBase
    {
        protected XlExportOptionsBase(TextExportMode textExportMode, bool showGridLines)
        {
            TextExportMode = textExportMode;
            ShowGridLines = showGridLines;
        }

        public TextExportMode TextExportMode { get; set; }

        /// <summary>Whether the sheet shows Excel's cell grid lines.</summary>
        public bool ShowGridLines { get; set; }

        /// <summary>Name of the (first) sheet; empty gives a default name.</summary>
        public string SheetName { get; set; }
    }

    /// <summary>Options of an export to an Excel 97-2003 (.xls) file.</summary>
    public class XlsExportOptions : XlExportOptionsBase
    {
        public XlsExportOptions(TextExportMode textExportMode, bool showGridLines) : base(textExportMode, showGridLines) { }
    }

    /// <summary>Options of an export to an Excel 2007 (.xlsx) file.</summary>
    public class XlsxExportOptions : XlExportOptionsBase
    {
        public XlsxExportOptions(TextExportMode textExportMode, bool showGridLines) : base(textExportMode, showGridLines) { }
    }

    /// <summary>One sheet to write: an optional title row, a header row and the data rows.</summary>
    internal class ExportSheet
    {
        public string Name;
        public string Title;
        public string[] Headers;
        public int[] Widths;            // column widths in pixels, or null for the default width
        public List<object[]> Rows = new List<object[]>();
    }

    /// <summary>
    /// Writes the workbook itself through NPOI instead of the library's own export engine, so the
    /// file's layout follows this code rather than the library's rendering of a grid or report.
    /// </summary>
    internal static class XlExporter
    {
        public static void Write(string path, XlExportOptionsBase options, IList<ExportSheet> sheets)
        {
            IWorkbook book = options is XlsxExportOptions ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            ICellStyle bold = book.CreateCellStyle();
            IFont boldFont = book.CreateFont();
            boldFont.Boldweight = (short)FontBoldWeight.Bold;
            bold.SetFont(boldFont);
            ICellStyle date = book.CreateCellStyle();
            date.DataFormat = book.CreateDataFormat().GetFormat("yyyy-mm-dd");
            ICellStyle dateTime = book.CreateCellStyle();
            dateTime.DataFormat = book.CreateDataFormat().GetFormat("yyyy-mm-dd hh:mm:ss");

            for (int s = 0; s < sheets.Count; s++)
            {
                ExportSheet data = sheets[s];
                string name = s == 0 && !string.IsNullOrEmpty(options.SheetName) ? options.SheetName : data.Name;
                if (string.IsNullOrEmpty(name)) name = "Sheet" + (s + 1);
                name = WorkbookUtil.CreateSafeSheetName(name);
                for (int n = 2; book.GetSheet(name) != null; n++)
                    name = WorkbookUtil.CreateSafeSheetName(name.Substring(0, Math.Min(name.Length, 26)) + " (" + n + ")");
                ISheet sheet = book.CreateSheet(name);
                sheet.DisplayGridlines = options.ShowGridLines;

                int r = 0;
                if (!string.IsNullOrEmpty(data.Title))
                {
                    ICell title = sheet.CreateRow(r++).CreateCell(0);
                    title.SetCellValue(data.Title);
                    title.CellStyle = bold;
                }
                IRow header = sheet.CreateRow(r++);
                for (int c = 0; c < data.Headers.Length; c++)
                {
                    ICell cell = header.CreateCell(c);
                    cell.SetCellValue(data.Headers[c]);
                    cell.CellStyle = bold;
                    if (data.Widths != null)
                        sheet.SetColumnWidth(c, Math.Min(255 * 256, Math.Max(1, data.Widths[c]) * 256 / 7));
                }
                foreach (object[] values in data.Rows)
                {
                    IRow row = sheet.CreateRow(r++);
                    for (int c = 0; c < values.Length; c++)
                        SetCell(row.CreateCell(c), values[c], options.TextExportMode, date, dateTime);
                }
            }

            using (var stream = new FileStream(path, FileMode.Create, FileAccess.Write))
                book.Write(stream);
        }

        private static void SetCell(ICell cell, object value, TextExportMode mode, ICellStyle date, ICellStyle dateTime)
        {
            if (value == null || value is DBNull) return;
            if (mode == TextExportMode.Value)
            {
                switch (Type.GetTypeCode(value.GetType()))
                {
                    case TypeCode.Byte: case TypeCode.SByte: case TypeCode.Int16: case TypeCode.UInt16:
                    case TypeCode.Int32: case TypeCode.UInt32: case TypeCode.Int64: case TypeCode.UInt64:
                    case TypeCode.Single: case TypeCode.Double: case TypeCode.Decimal:
                        cell.SetCellValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
                        return;
                    case TypeCode.Boolean:
                        cell.SetCellValue((bool)value);
                        return;
                    case TypeCode.DateTime:
                        var when = (DateTime)value;
                        cell.SetCellValue(when);
                        cell.CellStyle = when.TimeOfDay == TimeSpan.Zero ? date : dateTime;
                        return;
                }
            }
            cell.SetCellValue(Convert.ToString(value, CultureInfo.CurrentCulture));
        }
    }
}
