using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using DevExpress.XtraReports.UI;
using DRADEREX.Common.Application;
using FAF.Common.Localization;
using FAF.Screen.Base;

namespace DRADEREX.Common.Screen
{
    /// <summary>
    /// 화면 리포트 미리보기: the screen's report layout ({AppReportDirectory}[\en-US]\{ScreenCode}_{szCode}.repx,
    /// the file ReportExport reads) filled with ds, written to a temporary .xlsx file and opened with
    /// the program the system has for it. Errors are shown to the user, as ReportExport does.
    /// </summary>
    public static class DRADEREXReportPreview
    {
        public static void Show(ScreenBase screen, string szCode, DataSet ds)
        {
            try
            {
                string dir = Configuration.AppReportDirectory;
                if (Localizer.ActiveCultureInfo.Name == Localizer.CultureCode.English)
                    dir += "\\" + Localizer.CultureCode.English;
                XtraReport report = XtraReport.FromFile(string.Format("{0}\\{1}_{2}.repx", dir, screen.ScreenCode, szCode), true);
                report.DataSource = ds;

                string file = Path.Combine(Path.GetTempPath(), string.Format("{0}_{1}_{2:yyyyMMddHHmmss}.xlsx", screen.ScreenCode, szCode, DateTime.Now));
                report.ExportToXlsx(file);
                Process.Start(file);
            }
            catch (Exception ex)
            {
                screen.MessageBoxStop("리포트 미리보기 중 오류가 발생했습니다.\n\n내용 : " + ex);
            }
        }
    }
}
