/*
 * Shows a save dialog and writes a DevExpress GridView or XtraReport to an .xls or .xlsx file,
 * then optionally opens the saved file. Each 엑셀저장 overload fills in defaults (dialog title,
 * TextExportMode.Text, the remembered folder, a name built from the screen name and the current
 * date-time) and calls one of the two ExportToExcel methods, which do the work. Both report their
 * outcome as a number: -1 for a null source, 100 when the dialog is cancelled, -91 when the export
 * throws, and 0 on success. Both also write the chosen folder to
 * Configuration.AppSaveDocumentsDirectory, which the overloads pass back in as the starting folder
 * next time.
 */
using System;

using System.Windows.Forms;

using FAF.Common;
using FAF.Common.Utility;


using DevExpress.XtraGrid;
using DevExpress.XtraPrinting;

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DRADEREX.Common.Utility
{
	public static class DRADEREXFileExport
	{
		/// <summary>
		/// Before exporting, temporarily hides ExceptCols and turns off print auto-width, then puts
		/// both back in finally, so the caller's view looks the same whether the export succeeds or
		/// throws.
		/// </summary>
		public static Int32 ExportToExcel(GridView view, String Title, String SaveFilePath, String SaveFileName, String SheetName, TextExportMode ExportMode, Boolean OpenSavedFile, GridColumn[] ExceptCols) {
			if(view == null)
				return -1;

			// The dialog is disposed at the end of this block, but the chosen path stays in
			// SaveFileName, which the open-file step below reads.
			using(var SFD = new SaveFileDialog()) {
				// FilterIndex is 1-based, so 1 is the .xls entry and 2 is the .xlsx entry; both
				// the extension and the export call below branch on this value.
				SFD.Filter = "Excel 파일|*.xls|Excel 2007 파일|*.xlsx";
				SFD.FilterIndex = 1;
				SFD.RestoreDirectory = true;
				SFD.OverwritePrompt = true;

				if(!String.IsNullOrEmpty(Title)) {
					SFD.Title = Title;
				}
				if(!String.IsNullOrEmpty(SaveFilePath)) {
					SFD.InitialDirectory = SaveFilePath;
				}
				if(!String.IsNullOrEmpty(SaveFileName)) {
					SFD.FileName = SaveFileName;
				}

				// Returning here leaves the remembered folder and the view untouched.
				if(SFD.ShowDialog() != DialogResult.OK) {
					return 100; //사용자 취소
				}

				// 파일 경로 저장
				DRADEREX.Common.Application.Configuration.AppSaveDocumentsDirectory = System.IO.Path.GetDirectoryName(SFD.FileName);
				// Replaces any extension the user typed with the one matching the chosen filter;
				// for example, "data.txt" saved under the second filter becomes "data.xlsx".
				SaveFileName = System.IO.Path.ChangeExtension(SFD.FileName, SFD.FilterIndex == 1 ? "xls" : "xlsx");
				Boolean AutoWidth = view.OptionsPrint.AutoWidth;
				int[] tmpArr = null;

				try {
					if(ExceptCols != null) {
						// Each column's VisibleIndex is recorded before any column is hidden,
						// because hiding one column shifts the VisibleIndex of the columns after
						// it.
						tmpArr = new Int32[ExceptCols.Length];
						int Idx = 0;
						foreach(GridColumn column in ExceptCols) {
							tmpArr[Idx++] = column.VisibleIndex;
						}

						// Column hiding runs inside try, so the finally block restores columns
						// even if a later step throws.
						foreach(GridColumn column in ExceptCols) {
							column.Visible = false;
						}
					}

					// AutoWidth is turned off for the export so columns keep their own widths; the
					// saved value is restored in finally.
					view.OptionsPrint.AutoWidth = false;
					if(SFD.FilterIndex == 1) {
						// Grid exports pass true as the second options argument where the report
						// export passes false.
						view.ExportToXls(SaveFileName, new XlsExportOptions(ExportMode, true) { SheetName = SheetName });
					} else {
						view.ExportToXlsx(SaveFileName, new XlsxExportOptions(ExportMode, true) { SheetName = SheetName });
					}
				} catch(Exception e) {
					System.Diagnostics.Trace.WriteLine(e.ToString());
					// The exception is written only to the trace output; the caller sees just -91.
					return -91;
				} finally {
					// 원래 설정으로 복원
					view.OptionsPrint.AutoWidth = AutoWidth;

					// Restores the recorded VisibleIndex values in array order and shows every
					// listed column, whatever its visibility was before the call.
					if(ExceptCols != null) {
						int Idx = 0;
						foreach(GridColumn column in ExceptCols) {
							column.VisibleIndex = tmpArr[Idx++];
							column.Visible = true;
						}
					}
				}
			} // End using(var SFD = new SaveFileDialog())

			// 저장한 파일 열기
			if(OpenSavedFile == false) return 0;

			// Hands the saved path to Process.Start so the file opens outside this program; any
			// exception from Start is not caught here.
			using(var process = new System.Diagnostics.Process()) {
				process.StartInfo.FileName = SaveFileName;
				process.Start();
			}

			return 0; // 정상
		}

		/// <summary>
		/// Uses the remembered folder from Configuration as the dialog's starting folder.
		/// </summary>
		public static Int32 엑셀저장(GridView view, String SaveTitle, String FileName, String SheetName, TextExportMode ExportMode, Boolean OpenSavedFile, GridColumn[] ExceptCols) {
			return ExportToExcel(view, SaveTitle, DRADEREX.Common.Application.Configuration.AppSaveDocumentsDirectory, FileName, SheetName, ExportMode, OpenSavedFile, ExceptCols);
		}

		public static Int32 엑셀저장(GridView view, String SaveTitle, String FileName, String SheetName, TextExportMode ExportMode, Boolean OpenSavedFile) {
			return ExportToExcel(view, SaveTitle, DRADEREX.Common.Application.Configuration.AppSaveDocumentsDirectory, FileName, SheetName, ExportMode, OpenSavedFile, null);
		}
		/// <summary>
		/// Overloads without a title use "엑셀저장" as the dialog title.
		/// </summary>
		public static Int32 엑셀저장(GridView view, String FileName, String SheetName, TextExportMode ExportMode, Boolean OpenSavedFile, GridColumn[] ExceptCols) {
			return 엑셀저장(view, "엑셀저장", FileName, SheetName, ExportMode, OpenSavedFile, ExceptCols);
		}
		public static Int32 엑셀저장(GridView view, String FileName, String SheetName, TextExportMode ExportMode, Boolean OpenSavedFile) {
			return 엑셀저장(view, "엑셀저장", FileName, SheetName, ExportMode, OpenSavedFile);
		}

		/// <summary>
		/// Overloads without an ExportMode use TextExportMode.Text.
		/// </summary>
		public static Int32 엑셀저장(GridView view, String FileName, String SheetName, Boolean OpenSavedFile, GridColumn[] ExceptCols) {
			return 엑셀저장(view, FileName, SheetName, TextExportMode.Text, OpenSavedFile, ExceptCols);
		}

		public static Int32 엑셀저장(GridView view, String FileName, String SheetName, Boolean OpenSavedFile) {
			return 엑셀저장(view, FileName, SheetName, TextExportMode.Text, OpenSavedFile);
		}
		/// <summary>
		/// Builds a default file name from the screen name and the current date-time and passes an
		/// empty sheet name.
		/// </summary>
		public static Int32 엑셀저장(FAF.Screen.Base.Interface.IScreenBase SB, GridView view, TextExportMode ExportMode, Boolean OpenSavedFile, GridColumn[] ExceptCols) {
            String ScreenName = SB != null ? SB.ScreenName : String.Empty;
            // Removes \ / : * ? " < > |, the characters Windows forbids in file names; for
            // example, a ScreenName of "A/B:C" becomes "ABC".
            ScreenName = ScreenName.Replace("\\", String.Empty);
            ScreenName = ScreenName.Replace("/", String.Empty);
            ScreenName = ScreenName.Replace(":", String.Empty);
            ScreenName = ScreenName.Replace("*", String.Empty);
            ScreenName = ScreenName.Replace("?", String.Empty);
            ScreenName = ScreenName.Replace("\"", String.Empty);
            ScreenName = ScreenName.Replace("<", String.Empty);
            ScreenName = ScreenName.Replace(">", String.Empty);
            ScreenName = ScreenName.Replace("|", String.Empty);
			// With a screen, the name is "ScreenName-" followed by DateHelper.CurrentDateTime();
			// with a null SB, it is the date-time alone.
			var FileName = String.Format("{0}{1}", SB != null ? ScreenName + "-" : String.Empty, DateHelper.CurrentDateTime());
			return 엑셀저장(view, FileName, String.Empty, ExportMode, OpenSavedFile, ExceptCols);
		}

		public static Int32 엑셀저장(FAF.Screen.Base.Interface.IScreenBase SB, GridView view, TextExportMode ExportMode, Boolean OpenSavedFile) {
			return 엑셀저장(SB, view, ExportMode, OpenSavedFile, null);
		}

		public static Int32 엑셀저장(FAF.Screen.Base.Interface.IScreenBase SB, GridView view, Boolean OpenSavedFile, GridColumn[] ExceptCols) {
            return 엑셀저장(SB, view, TextExportMode.Text, OpenSavedFile, ExceptCols);
		}

		public static Int32 엑셀저장(FAF.Screen.Base.Interface.IScreenBase SB, GridView view, Boolean OpenSavedFile) {
            return 엑셀저장(SB, view, TextExportMode.Text, OpenSavedFile);
		}

        /// <summary>
        /// Exports with TextExportMode.Value, a fixed dialog title and sheet name "매입", and a file
        /// name of the fixed prefix plus the two dates; for example, FromDate "A" and ToDate "B"
        /// give "세계매입내역_A-B".
        /// </summary>
        public static Int32 엑셀저장_세금계산서매입내역(
			GridView view,
			String FromDate,
			String ToDate,
			Boolean OpenSavedFile
			) {
			var FileName = String.Format("세계매입내역_{0}-{1}", FromDate, ToDate);
			return 엑셀저장(view, "세금계산서 매입내역저장", FileName, "매입", TextExportMode.Value, OpenSavedFile);
		}

		/// <summary>
		/// Same as the method above, but with its own prefix, title and sheet name "매출".
		/// </summary>
		public static Int32 엑셀저장_세금계산서매출내역(
			GridView view,
			String FromDate,
			String ToDate,
			Boolean OpenSavedFile
			) {
			var FileName = String.Format("세계매출내역_{0}-{1}", FromDate, ToDate);
			return 엑셀저장(view, "세금계산서 매출내역저장", FileName, "매출", TextExportMode.Value, OpenSavedFile);
		}

		/// <summary>
		/// Same dialog, extension, folder and return-code flow as the GridView version, but with no
		/// column hiding or width handling, and no finally block because there is no view state to
		/// restore.
		/// </summary>
		public static Int32 ExportToExcel(DevExpress.XtraReports.UI.XtraReport Report, String Title, String SaveFilePath, String SaveFileName, String SheetName, TextExportMode ExportMode, Boolean OpenSavedFile) {
			if(Report == null)
				return -1;

			using(var SFD = new SaveFileDialog()) {
				SFD.Filter = "Excel 파일|*.xls|Excel 2007 파일|*.xlsx";
				SFD.FilterIndex = 1;
				SFD.RestoreDirectory = true;
				SFD.OverwritePrompt = true;

				if(!String.IsNullOrEmpty(Title)) {
					SFD.Title = Title;
				}
				if(!String.IsNullOrEmpty(SaveFilePath)) {
					SFD.InitialDirectory = SaveFilePath;
				}
				if(!String.IsNullOrEmpty(SaveFileName)) {
					SFD.FileName = SaveFileName;
				}

				if(SFD.ShowDialog() != DialogResult.OK) {
					return 100; //사용자 취소
				}

				// 파일 경로 저장
				DRADEREX.Common.Application.Configuration.AppSaveDocumentsDirectory = System.IO.Path.GetDirectoryName(SFD.FileName);
				SaveFileName = System.IO.Path.ChangeExtension(SFD.FileName, SFD.FilterIndex == 1 ? "xls" : "xlsx");

				try {
					if(SFD.FilterIndex == 1) {
						Report.ExportToXls(SaveFileName, new XlsExportOptions(ExportMode, false) { SheetName = SheetName });
					} else {
						Report.ExportToXlsx(SaveFileName, new XlsxExportOptions(ExportMode, false) { SheetName = SheetName });
					}
				} catch(Exception e) {
					System.Diagnostics.Trace.WriteLine(e.ToString());
					return -91;
				}
			} // End using(var SFD = new SaveFileDialog())

			// 저장한 파일 열기
			if(OpenSavedFile == false) return 0;

			using(var process = new System.Diagnostics.Process()) {
				process.StartInfo.FileName = SaveFileName;
				process.Start();
			}

			return 0; // 정상
		}

		public static Int32 엑셀저장(DevExpress.XtraReports.UI.XtraReport Report, String SaveTitle, String FileName, String SheetName, TextExportMode ExportMode, Boolean OpenSavedFile) {
			return ExportToExcel(Report, SaveTitle, DRADEREX.Common.Application.Configuration.AppSaveDocumentsDirectory, FileName, SheetName, ExportMode, OpenSavedFile);
		}

		public static Int32 엑셀저장(DevExpress.XtraReports.UI.XtraReport Report, String FileName, String SheetName, TextExportMode ExportMode, Boolean OpenSavedFile) {
			return 엑셀저장(Report, "엑셀저장", FileName, SheetName, ExportMode, OpenSavedFile);
		}

		public static Int32 엑셀저장(DevExpress.XtraReports.UI.XtraReport Report, String FileName, String SheetName, Boolean OpenSavedFile) {
			return 엑셀저장(Report, FileName, SheetName, TextExportMode.Text, OpenSavedFile);
		}

		/// <summary>
		/// Builds the same sanitized "ScreenName-date-time" name as the GridView overload, with an
		/// empty sheet name.
		/// </summary>
		public static Int32 엑셀저장(FAF.Screen.Base.Interface.IScreenBase SB, DevExpress.XtraReports.UI.XtraReport Report, TextExportMode ExportMode, Boolean OpenSavedFile) {
            String ScreenName = SB != null ? SB.ScreenName : String.Empty;
            ScreenName = ScreenName.Replace("\\", String.Empty);
            ScreenName = ScreenName.Replace("/", String.Empty);
            ScreenName = ScreenName.Replace(":", String.Empty);
            ScreenName = ScreenName.Replace("*", String.Empty);
            ScreenName = ScreenName.Replace("?", String.Empty);
            ScreenName = ScreenName.Replace("\"", String.Empty);
            ScreenName = ScreenName.Replace("<", String.Empty);
            ScreenName = ScreenName.Replace(">", String.Empty);
            ScreenName = ScreenName.Replace("|", String.Empty);
			var FileName = String.Format("{0}{1}", SB != null ? ScreenName + "-" : String.Empty, DateHelper.CurrentDateTime());
			return 엑셀저장(Report, FileName, String.Empty, ExportMode, OpenSavedFile);
		}

		public static Int32 엑셀저장(FAF.Screen.Base.Interface.IScreenBase SB, DevExpress.XtraReports.UI.XtraReport Report, Boolean OpenSavedFile) {
			return 엑셀저장(SB, Report, TextExportMode.Text, OpenSavedFile);
		}
	}
}
