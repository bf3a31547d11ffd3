// Stand-in for the DevExpress library (DevExpress.XtraReports.UI, DevExpress.XtraReports.Native):
// reports loaded from the stand-in's own layout files, previewed and exported to .xls/.xlsx, and the
// capture of a control's image.
//
// Layout file (.repx) of the stand-in, plain XML:
//   <Report Title="title shown above the data">
//     <Table Name="TABLE_0" Sheet="sheet name" Title="own title">
//       <Column Field="column name" Caption="header text" />
//     </Table>
//   </Report>
// Tables are written in this order, one sheet each; with no Table element every table of the
// data source is written. A Table with no Column element writes all its columns.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component
    {
        private XElement layout = new XElement("Report");

        /// <summary>The report's data: a DataSet (each table a sheet) or a DataTable.</summary>
        public object DataSource { get; set; }

        /// <summary>
        /// Loads a layout file. The stand-in's files hold only the layout, so loadState has no
        /// more to load.
        /// </summary>
        public static XtraReport FromFile(string path, bool loadState)
        {
            XElement root = XDocument.Load(path).Root;
            if (root == null || root.Name != "Report")
                throw new FormatException("Not a report layout: " + path);
            return new XtraReport { layout = root };
        }

        public void ExportToXls(string path, XlsExportOptions options)
        {
            XlExporter.Write(path, options, BuildSheets());
        }

        public void ExportToXlsx(string path, XlsxExportOptions options)
        {
            XlExporter.Write(path, options, BuildSheets());
        }

        /// <summary>
        /// Shows the report's data in a window, one tab per table (as each would be exported),
        /// with its title above the rows; returns when the window is closed.
        /// </summary>
        public DialogResult ShowPreviewDialog()
        {
            using (var form = new Form { Text = (string)layout.Attribute("Title") ?? "Report", Width = 800, Height = 600, StartPosition = FormStartPosition.CenterParent })
            {
                var tabs = new TabControl { Dock = DockStyle.Fill };
                foreach (ExportSheet sheet in BuildSheets())
                {
                    var grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, ColumnCount = sheet.Headers.Length };
                    for (int i = 0; i < sheet.Headers.Length; i++) grid.Columns[i].HeaderText = sheet.Headers[i];
                    foreach (object[] row in sheet.Rows) grid.Rows.Add(row);
                    var page = new TabPage(sheet.Name);
                    page.Controls.Add(grid);
                    if (!string.IsNullOrEmpty(sheet.Title)) page.Controls.Add(new Label { Text = sheet.Title, Dock = DockStyle.Top, Font = new Font(form.Font, FontStyle.Bold) });
                    tabs.TabPages.Add(page);
                }
                form.Controls.Add(tabs);
                return form.ShowDialog();
            }
        }

        private List<ExportSheet> BuildSheets()
        {
            var tables = new List<DataTable>();
            var set = DataSource as DataSet;
            if (set != null) tables.AddRange(set.Tables.Cast<DataTable>());
            else if (DataSource is DataTable) tables.Add((DataTable)DataSource);
            else if (DataSource != null) throw new NotSupportedException("A report's data source must be a DataSet or a DataTable.");

            string title = (string)layout.Attribute("Title");
            var sheets = new List<ExportSheet>();
            List<XElement> specs = layout.Elements("Table").ToList();
            if (specs.Count == 0)
            {
                foreach (DataTable table in tables) sheets.Add(BuildSheet(table, null, title));
                return sheets;
            }
            foreach (XElement spec in specs)
            {
                string name = (string)spec.Attribute("Name");
                DataTable table = tables.FirstOrDefault(t => t.TableName == name);
                if (table == null) throw new ArgumentException("The report's data has no table " + name + ".");
                sheets.Add(BuildSheet(table, spec, (string)spec.Attribute("Title") ?? title));
            }
            return sheets;
        }

        private static ExportSheet BuildSheet(DataTable table, XElement spec, string title)
        {
            var columns = new List<DataColumn>();
            var captions = new List<string>();
            List<XElement> fields = spec == null ? new List<XElement>() : spec.Elements("Column").ToList();
            if (fields.Count == 0)
            {
                foreach (DataColumn column in table.Columns) { columns.Add(column); captions.Add(column.Caption); }
            }
            foreach (XElement field in fields)
            {
                string name = (string)field.Attribute("Field");
                if (name == null || !table.Columns.Contains(name))
                    throw new ArgumentException("Table " + table.TableName + " has no column " + name + ".");
                columns.Add(table.Columns[name]);
                captions.Add((string)field.Attribute("Caption") ?? table.Columns[name].Caption);
            }

            var sheet = new ExportSheet
            {
                Name = spec == null ? table.TableName : (string)spec.Attribute("Sheet") ?? table.TableName,
                Title = title,
                Headers = captions.ToArray()
            };
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;
                sheet.Rows.Add(columns.Select(c => row[c]).ToArray());
            }
            return sheet;
        }
    }

    /// <summary>How a control is asked to paint itself for a capture (with its children).</summary>
    public enum WinControlDrawMethod_Utils
    {
        UseWMPaintRecursive,
        UseWMPrintRecursive
    }

    public enum WinControlImageType_Utils
    {
        Bitmap
    }
}

namespace DevExpress.XtraReports.Native
{
    using DevExpress.XtraReports.UI;

    public static class XRControlPaint
    {
        /// <summary>
        /// The control's image with its children (both draw methods paint the children
        /// recursively; Mono's DrawToBitmap paints the control alone, so its shown children are
        /// drawn over it, back to front).
        /// </summary>
        public static Image GetControlImage(Control control, WinControlDrawMethod_Utils drawMethod, WinControlImageType_Utils imageType)
        {
            if (control == null) throw new ArgumentNullException("control");
            var bitmap = new Bitmap(Math.Max(1, control.Width), Math.Max(1, control.Height));
            control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
            if (Type.GetType("Mono.Runtime") != null)
                using (var g = Graphics.FromImage(bitmap))
                    for (int i = control.Controls.Count - 1; i >= 0; i--)
                        if (control.Controls[i].Visible)
                            using (var child = GetControlImage(control.Controls[i], drawMethod, imageType)) g.DrawImage(child, control.Controls[i].Location);
            return bitmap;
        }
    }
}
