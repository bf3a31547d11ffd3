/*
 * Drives DevExpress UI code for real: the Korean editors localizer set up by InitializeDevExpress,
 * and grid export to an .xlsx file through a save dialog. Modal windows are answered by callbacks
 * given to ScreenTests.WhenShown while the call that shows them blocks, and the exported file is
 * read back with NPOI.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DRADEREX.Common.Application;
using DRADEREX.Common.Localization;
using DRADEREX.Common.Utility;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;

namespace DRADEREX.Tests
{
    /// <summary>
    /// Joins the Culture collection because the first test sets the global culture.
    /// </summary>
    [Collection("Culture")]
    public class DevExpressTests
    {
        [Fact]
        public void InitializeDevExpress_PutsTheKoreanEditorsLocalizer_OnTheMessageBoxButtons()
        {
            // Korean is made active first, since the expected button text is the Korean one.
            FAF.Common.Localization.Localizer.ActiveCultureInfo = new CultureInfo(FAF.Common.Localization.Localizer.CultureCode.Korean);
            ApplicationProvider.InitializeDevExpress(true);
            Assert.IsType<EditorsLocalizer>(Localizer.Active);

            string cancel = null;
            // The text is read while the box is still shown; it carries the &C accelerator.
            using (ScreenTests.WhenShown<Form>(box => cancel = Buttons(box).Single(b => b.DialogResult == DialogResult.Cancel).Text))
                XtraMessageBox.Show("저장하시겠습니까?", "확인", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            Assert.Equal("취소(&C)", cancel);
        }

        /// <summary>
        /// Depth-first walk that also finds buttons inside nested containers.
        /// </summary>
        internal static System.Collections.Generic.IEnumerable<Button> Buttons(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is Button) yield return (Button)c;
                foreach (Button b in Buttons(c)) yield return b;
            }
        }

        [Fact]
        public void GridExport_WritesTheRowsToAnXlsxFile_WithoutTheExcludedColumn()
        {
            DataTable table = new DataTable();
            table.Columns.Add("계좌번호");
            table.Columns.Add("비고");
            table.Columns.Add("잔액", typeof(decimal));
            table.Rows.Add("110-123-456789", "메모1", 1500m);
            table.Rows.Add("140-987-654321", "메모2", 20m);
            // The view's columns come from the table's three columns, so memo starts at
            // VisibleIndex 1.
            GridView view = new GridView(new GridControl { DataSource = table });
            GridColumn memo = view.Columns["비고"];

            // A unique temp folder per run keeps runs apart; it is deleted at the end.
            string dir = Path.Combine(Path.GetTempPath(), "DRADEREX-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            int ret;
            // The save dialog: Excel 2007 (.xlsx) chosen, saved under the suggested name.
            using (ScreenTests.WhenShown<Form>(dialog =>
            {
                // The format list is the drop-down list with exactly two items; index 1 is taken
                // as .xlsx, and AcceptButton saves under the suggested name.
                dialog.Controls.OfType<ComboBox>().Single(c => c.Items.Count == 2 && c.DropDownStyle == ComboBoxStyle.DropDownList).SelectedIndex = 1;
                dialog.AcceptButton.PerformClick();
            }))
                ret = DRADEREXFileExport.ExportToExcel(view, "엑셀저장", dir, "계좌목록", "계좌", TextExportMode.Text, false, new[] { memo });

            Assert.Equal(0, ret);
            Assert.Equal(dir, Configuration.AppSaveDocumentsDirectory);     // the next save starts there
            // The memo column, left out of the export, is given VisibleIndex 1 again afterwards.
            Assert.Equal(1, memo.VisibleIndex);     // the excluded column is back in its place
            using (FileStream file = File.OpenRead(Path.Combine(dir, "계좌목록.xlsx")))
            {
                // Row 0 is the header without the memo column; 1500m reads back as "1500", and
                // LastRowNum 2 means the header plus two data rows.
                ISheet sheet = new XSSFWorkbook(file).GetSheet("계좌");
                Assert.Equal(new[] { "계좌번호", "잔액" }, sheet.GetRow(0).Cells.Select(c => c.ToString()).ToArray());
                Assert.Equal(new[] { "110-123-456789", "1500" }, sheet.GetRow(1).Cells.Select(c => c.ToString()).ToArray());
                Assert.Equal(new[] { "140-987-654321", "20" }, sheet.GetRow(2).Cells.Select(c => c.ToString()).ToArray());
                Assert.Equal(2, sheet.LastRowNum);
            }
            Directory.Delete(dir, true);
        }
    }
}
