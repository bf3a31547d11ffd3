/*
 * Base screen that adds report output, control printing, function-key routing, approval line
 * selection and an embedded transaction verification screen to GScreen. Function keys leave
 * ProcessCmdKey as a screen event through OnSendScreen and come back in OnSystemRecvScreen. There,
 * the matching virtual OnCommand method runs only on the screen the event names as active. Report
 * overloads gather tables into one DataSet with fixed table names before a repx layout is loaded
 * and filled. Derived screens customise behaviour by overriding the empty virtual hooks for
 * commands, list changes, key handling and culture changes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

using FAF.Common;
using FAF.Screen.Base;
using FAF.Screen.Base.Interface;
using FAF.Screen.Base.Types;
using FAF.Common.Localization;
using DRADEREX.Common.Interface;
using DRADEREX.Common.Session;
using DRADEREX.Common.Code;
using DRADEREX.Common.Authority;
using DRADEREX.Common.Application;
using System.Drawing.Drawing2D;
using FAF.Controls.Print;
using FAF.Common.Utility;
using DRADEREX.Common.Utility;
using DRADEREX.Common.MultiResources;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using FAF.Common.Data;

namespace DRADEREX.Common.Screen
{
  public partial class AMSGScreen : GScreen
  {
    /// <summary>
    /// Replaced, not merged, when an approval line event aimed at this screen arrives, and becomes
    /// null if that event carries no ApprovalLineInfo.
    /// </summary>
    protected ApprovalLineInfo 결재선정보 = new ApprovalLineInfo();

    private System.ComponentModel.IContainer components = null;

    public AMSGScreen()
    {
      // 언어관련
      this.InitLocalizer();

      // InitLocalizer runs first, so a derived override executes before this component setup and
      // before the derived constructor body.
      this.InitializeComponent();
    }

    #region Report Method

    protected void ReportPreview(DataTable Table)
    {
      ReportPreview("0000", Table);
    }

    protected void ReportPreview(string szCode, DataTable Table)
    {
      this.ReportPreview(szCode, new DataTable[] { Table });
    }

    protected void ReportPreview(DataTable[] arTable)
    {
      ReportPreview("0000", arTable);
    }

    /// <summary>
    /// An empty array makes GetReportDataSet return null, and the call then ends silently.
    /// </summary>
    protected void ReportPreview(string szCode, DataTable[] arTable)
    {
      DataSet ds = GetReportDataSet(arTable);

      if (ds == null)
        return;

      ReportPreview(szCode, ds);
    }

    protected void ReportPreview(DataSet ds)
    {
      ReportPreview("0000", ds);
    }

    protected void ReportExport(DataTable Table)
    {
      ReportExport("0000", Table);
    }

    protected void ReportExport(string szCode, DataTable Table)
    {
      this.ReportExport(szCode, new DataTable[] { Table });
    }

    protected void ReportExport(DataTable[] arTable)
    {
      ReportExport("0000", arTable);
    }

    protected void ReportExport(string szCode, DataTable[] arTable)
    {
      DataSet ds = GetReportDataSet(arTable);

      if (ds == null)
        return;

      ReportExport(szCode, ds);
    }

    protected void ReportExport(DataSet ds)
    {
      ReportExport("0000", ds);
    }

    protected void ReportExport(string szCode, DataSet ds)
    {
      this.ReportExport(szCode, ds, TextExportMode.Text);
    }

    /// <summary>
    /// The layout is read from {directory}\{ScreenCode}_{code}.repx, with an extra subfolder named
    /// after the English culture code when English is active. For screen code S100 and the default
    /// code 0000 that is ...\S100_0000.repx. Any failure, including a missing file, is shown in a
    /// message box instead of being thrown.
    /// </summary>
    protected void ReportExport(string szCode, DataSet ds, TextExportMode ExportMode)
    {
      try
      {
        string szReportDirectory = Configuration.AppReportDirectory;
        if (Localizer.ActiveCultureInfo.Name == Localizer.CultureCode.English)
          szReportDirectory += "\\" + Localizer.CultureCode.English;
        XtraReport report = XtraReport.FromFile(string.Format("{0}\\{1}_{2}.repx", szReportDirectory, this.ScreenCode, szCode), true);
        report.DataSource = ds;
        DRADEREXFileExport.엑셀저장(this, report, ExportMode, true);
      }
      catch (Exception ex)
      {
        this.MessageBoxStop("리포트 출력 중 오류가 발생했습니다.\n\n내용 : " + ex);
      }
    }

    protected static DataSet GetReportDataSet(DataTable Table)
    {
      return GetReportDataSet(new DataTable[] { Table });
    }

    /// <summary>
    /// Every table is renamed TABLE_0, TABLE_1 and so on in array order, so report layouts must
    /// bind to those names. The caller's tables are renamed and attached to the new DataSet; a
    /// table that already belongs to another DataSet is added as a copy.
    /// </summary>
    protected static DataSet GetReportDataSet(DataTable[] arTable)
    {
      if (arTable.Length == 0)
        return null;

      DataSet ds = new DataSet();

      int i = 0;
      foreach (DataTable t in arTable)
      {
        t.TableName = "TABLE_" + i;
        // A DataTable can belong to only one DataSet, so adding one that already has an owner
        // would throw. Such a table is copied after the rename, which leaves both the copy and the
        // caller's table named TABLE_n.
        ds.Tables.Add(t.DataSet != null ? t.Copy() : t);
        i++;
      }

      return ds;
    }

    #endregion

    protected virtual void PrintControl(Control ctrl)
    {
      PrintControl(ctrl, true);
    }

    protected virtual void PrintControl(Control ctrl, bool UseGdiDrawMode)
    {
      PrintDocumentSettings printSettings = new PrintDocumentSettings();
      PrintDocumentForm printDocumentForm;

      this.Cursor = Cursors.WaitCursor;

      string szScreenName = this.ScreenName;

      if (string.IsNullOrEmpty(szScreenName))
        szScreenName =  MultiResources.ResLib.DRADEREXScreens_0001;

      printSettings.UseGdiDrawMode = UseGdiDrawMode;

      printSettings.HeaderText = szScreenName;
      printSettings.FooterText = this.ApplicationName;
      printSettings.FooterExtraText = MultiResources.ResLib.DRADEREXScreens_0002;

      if (Localizer.ActiveCultureInfo.Name == Localizer.CultureCode.English)
      {
        printSettings.HeaderFont = new Font("Tahoma", 10F, FontStyle.Bold);
        printSettings.FooterExtraFont = new Font("Tahoma", 6F, FontStyle.Regular);
        printSettings.PageNumberFont = new Font("Tahoma", 8F, FontStyle.Regular);
        printSettings.DateFont = new Font("Tahoma", 8F, FontStyle.Regular);
      }
      else
      {
        printSettings.HeaderFont = new Font("굴림", 10F, FontStyle.Bold);
        printSettings.FooterExtraFont = new Font("굴림", 7F, FontStyle.Regular);
        printSettings.PageNumberFont = new Font("굴림", 8F, FontStyle.Regular);
        printSettings.DateFont = new Font("굴림", 8F, FontStyle.Regular);
      }

      // In test mode every printout carries the application name as a watermark.
      if (DRADEREX.Common.Application.Configuration.IsAppModeTest)
      {
        printSettings.EnableWaterMark = true;
        printSettings.WaterMarkText = DRADEREX.Common.Application.Configuration.AppName;
      }

      if (UseGdiDrawMode)
      {
        // The main form is made topmost, raised and repainted before the bitmap capture, and its
        // previous TopMost value is put back afterwards.
        if (this.ApplicationMainForm != null)
        {
          bool topMost = this.ApplicationMainForm.TopMost;
          this.ApplicationMainForm.TopMost = true;
          this.ApplicationMainForm.BringToFront();
          this.ApplicationMainForm.Update();

          printSettings.GdiDrawModeBitmap = ImageUtility.DrawToBitmap(ctrl);

          this.ApplicationMainForm.TopMost = topMost;
        }
        else
        {
          printSettings.GdiDrawModeBitmap = ImageUtility.DrawToBitmap(ctrl);
        }
      }

      printDocumentForm = new PrintDocumentForm(ctrl, printSettings);

      // The wait cursor is reset before ShowDialog, which blocks until the dialog closes.
      this.Cursor = Cursors.Default;

      printDocumentForm.ShowDialog();
      printDocumentForm.Dispose();
    }

    public override void PrintScreen()
    {
      PrintControl(this);
    }

    protected override void OnSystemRecvScreen(object sender, ScreenEventArgs e)
    {
      ScreenBase screen = sender as ScreenBase;

      if (screen == null)
        return;

      string szWorkGubun = e.Data.ValueString(DRADEREXCode.화면.이벤트.업무구분);

      if (szWorkGubun == DRADEREXCode.화면.이벤트.단축키입력)
      {
        // A screen acts on a shortcut only if it is the one named as active in the event. Only F1
        // and F5 to F9 map to commands; the other function keys do nothing here.
        ScreenBase activeScreen = e.Data.ValueObject("ActiveScreen") as ScreenBase;
        Keys keys = (Keys)e.Data.ValueObject("Keys");

        if (activeScreen == null || activeScreen != this)
          return;

        switch (keys)
        {
          case Keys.F1:
            this.OnCommandHelp();
            break;

          case Keys.F5:
            this.OnCommandInquiry();
            break;

          case Keys.F6:
            this.OnCommandRegistration();
            break;

          case Keys.F7:
            this.OnCommandModification();
            break;

          case Keys.F8:
            this.OnCommandDeletion();
            break;

          case Keys.F9:
            this.OnCommandPrint();
            break;
        }
      }
      else if (szWorkGubun == DRADEREXCode.화면.이벤트.결재선선택)
      {
        // The hash code identifies the screen that asked for an approval line, so any other screen
        // receiving the same event keeps its own info.
        int TargetScreenHashCode = (int)e.Data["TargetScreenHashCode", 0];

        if (TargetScreenHashCode != this.GetHashCode())
          return;

        this.결재선정보 = e.Data["ApprovalLineInfo"] as ApprovalLineInfo;
      }
      else if (szWorkGubun == DRADEREXCode.화면.이벤트.은행계좌목록정보변경)
      {
        // Both list change events only call virtual hooks that do nothing unless a derived screen
        // overrides them.
        은행계좌목록정보변경();
      }
      else if (szWorkGubun == DRADEREXCode.화면.이벤트.카드목록정보변경)
      {
        카드목록정보변경();
      }
    }


    protected virtual void 은행계좌목록정보변경()
    {

    }

    protected virtual void 카드목록정보변경()
    {

    }


    protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
    {
      // A derived screen's OnProcessCmdKey gets the first chance, and returning true from it
      // consumes the key.
      if (this.OnProcessCmdKey(keyData))
        return true;
      else if(keyData == (Keys.Q | Keys.Shift | Keys.Control))
      {
        // Ctrl+Shift+Q toggles a query debug flag and reports the new state, ON or OFF, in a
        // message box.
        bool enabled = QueryDebugHelper.toggleQueryDebug();
        string msg2 = "ERP송수신쿼리 DEBUG MODE ";
        msg2 += (enabled) ? "[ON]" : "[OFF]";
        this.MessageBox(msg2);
        return true;
      }

      switch (keyData)
      {
        case Keys.F1:
        case Keys.F2:
        case Keys.F3:
        case Keys.F4:
        case Keys.F5:
        case Keys.F6:
        case Keys.F7:
        case Keys.F8:
        case Keys.F9:
        case Keys.F10:
        case Keys.F11:
        case Keys.F12:
          {
            ScreenEventArgs args = new ScreenEventArgs();

            args.Data[DRADEREXCode.화면.이벤트.업무구분] = DRADEREXCode.화면.이벤트.단축키입력;

            // The active screen is this form when it is top-level. Otherwise it is the main
            // FScreen's ActiveScreen, falling back to the main form when that screen is null,
            // hidden or disposed, and to this screen when the main form is not an FScreen.
            // OnCommandHelp resolves the screen the same way.
            if (this.TopLevel)
              args.Data["ActiveScreen"] = this;
            else
            {
              if (this.ApplicationMainForm is FScreen)
              {
                ScreenBase activeScreen = (this.ApplicationMainForm as FScreen).ActiveScreen;

                if (activeScreen == null || !activeScreen.Visible || activeScreen.IsDisposed)
                  activeScreen = this.ApplicationMainForm as FScreen;

                args.Data["ActiveScreen"] = activeScreen;
              }
              else
                args.Data["ActiveScreen"] = this;
            }

            args.Data["Keys"] = keyData;

            this.OnSendScreen(args);
          }
          // Returning true marks all twelve function keys as handled, so base processing never
          // sees them, even those no screen maps to a command.
          return true;

        default:
          return base.ProcessCmdKey(ref msg, keyData);
      }
    }

    protected virtual bool OnProcessCmdKey(Keys keyData)
    {
      return false;
    }

    protected virtual void OnCommandHelp()
    {
      // Without an IApplication in the screen options, help cannot be shown and the command
      // returns.
      IApplication imain = this.Option.Data["IApplication"] as IApplication;

      if (imain == null)
        return;

      ScreenBase screen = null;

      if (this.TopLevel)
        screen = this;
      else
      {
        if (this.ApplicationMainForm is FScreen)
        {
          screen = (this.ApplicationMainForm as FScreen).ActiveScreen;

          if (screen == null || !screen.Visible || screen.IsDisposed)
            screen = this.ApplicationMainForm as FScreen;
        }
        else
          screen = this;
      }

      // The alias takes precedence over the screen code, and help is requested only when the
      // chosen value is not empty.
      string szCode = string.IsNullOrEmpty(screen.ScreenCodeAlias) ? screen.ScreenCode : screen.ScreenCodeAlias;

      if (!string.IsNullOrEmpty(szCode))
        imain.ShowHelp(szCode, screen.ScreenName);
    }

    protected virtual void OnCommandInquiry()
    {

    }

    protected virtual void OnCommandRegistration()
    {

    }

    protected virtual void OnCommandModification()
    {

    }

    protected virtual void OnCommandDeletion()
    {
    }

    protected virtual void OnCommandPrint()
    {
      this.PrintScreen();
    }

    //[사용하지마시오]
    protected ScreenBase 결재선선택화면 { get; set; }
    //[사용하지마시오]
    protected void 결재선선택화면생성(Control ParentControl, Control NextTabStopControl)
    {
      // These marked methods only display a message box and change no state.
      this.MessageBox("이 함수는 더 이상 사용 하지 않습니다.");
    }

    //[사용하지마시오] 
    public void 결재선정보초기화(bool 첫번째항목선택)
    {
      this.MessageBox("이 함수는 더 이상 사용 하지 않습니다.");
    }
    //[사용하지마시오]
    protected void 결재선선택초기화()
    {
      this.MessageBox("이 함수는 더 이상 사용 하지 않습니다.");
    }
    //[사용하지마시오]
    protected virtual void 결재선정보변경()
    {

    }

    /// <summary>
    /// When the session's 단독다단계구분 is "1", runs the selection screen with 업무타입 in its options and
    /// returns that screen's result. Otherwise it returns an OK result without showing anything and
    /// sets the five approval fields in this screen's Result to empty strings.
    /// </summary>
    protected virtual ScreenResult 결재선선택(string 업무타입)
    {
      ScreenResult result;

      SessionUser Session = SessionHelper.ActiveUserSession(this.I_BLS.I_SSM);

      if (Session.RALDATEC.단독다단계구분.Equals("1"))
      {
        ScreenOption option = new ScreenOption();

        option.Data["업무타입"] = 업무타입;

        IApplication app = this.Option.Data.ValueObject("IApplication") as IApplication;

        app.MenuManager.RunScreen(DRADEREXCode.화면.코드.결재선선택, option, out result);
      }
      else
      {
        result = new ScreenResult();
        result.DialogResult = System.Windows.Forms.DialogResult.OK;

        this.Result.Data["결재선번호"] = string.Empty;
        this.Result.Data["단독실행구분"] = string.Empty;
        this.Result.Data["유예신청여부"] = string.Empty;
        this.Result.Data["결재메모"] = string.Empty;
        this.Result.Data["ApprovalExecValue"] = string.Empty;
      }

      return result;
    }


    protected ScreenBase sb거래인증정보화면 { get; set; }
    /// <summary>
    /// The verification screen is cached and reused while it stays under the same parent, and a new
    /// one is created when none exists or another parent is passed. Null is returned when no
    /// IApplication is available or RunScreen returns anything but 0.
    /// </summary>
    protected ISHBTRVerifyInfo 거래인증정보화면생성(Control ParentControl, Control NextTabStopControl)
    {
      if (sb거래인증정보화면 == null || ParentControl != sb거래인증정보화면.Parent)
      {
        IApplication app = this.Option.Data["IApplication"] as IApplication;

        if (app == null)
          return null;

        ScreenOption option = new ScreenOption();

        ScreenResult result;

        if (app.MenuManager.RunScreen(DRADEREXCode.화면.코드.거래인증정보, option, out result) == 0)
        {
          sb거래인증정보화면 = result.ScreenBase;
          ISHBTRVerifyInfo sbtrverify = sb거래인증정보화면 as ISHBTRVerifyInfo;

          sb거래인증정보화면.Parent = ParentControl;

          sb거래인증정보화면.NextTabStopControl = NextTabStopControl;

          // Each resize of the parent then calls changeSize on the embedded screen.
          ParentControl.SizeChanged += new EventHandler(거래인증정보_SizeChanged);

          return sbtrverify;
        }
        else
        {
          return null;
        }
      }
      else
      {
        return sb거래인증정보화면 as ISHBTRVerifyInfo;
      }
    }

    private void 거래인증정보_SizeChanged(object sender, EventArgs e)
    {
      if (sb거래인증정보화면 == null)
        return;

      ISHBTRVerifyInfo ss = sb거래인증정보화면 as ISHBTRVerifyInfo;

      ss.changeSize();
    }

    protected virtual void InitLocalizer()
    {

    }

    /// <summary>
    /// Forwards the culture name and CultureInfo from the event to the virtual overload, which does
    /// nothing unless overridden.
    /// </summary>
    protected void OnCultureInfoChanged(CultureInfoChangedEventArgs e)
    {
      OnCultureInfoChanged(e.cultureInfo.Name, e.cultureInfo);
    }

    protected virtual void OnCultureInfoChanged(string cultureCode, CultureInfo cultureInfo)
    {

    }

    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();

          if (this.결재선선택화면 != null)
            this.결재선선택화면.Dispose();
        }
      }

      base.Dispose(disposing);
    }

    /// <summary>
    /// Sets a 640 by 560 client area, double buffering and the icon from the resource file, with
    /// layout suspended so the settings apply in one pass.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager resources = new ComponentResourceManager(typeof(AMSGScreen));

      this.SuspendLayout();

      // 
      // AMSGScreen
      // 
      this.ClientSize = new Size(640, 560);
      this.DoubleBuffered = true;
      this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
      this.Name = "AMSGScreen";

      this.ResumeLayout(false);
    }
  }
}
