/*
 * Serves as the base form for the program's screens in a Windows Forms MDI application. It hosts a
 * white, fill-docked base panel and switches a global small-screen flag from the virtual desktop
 * size. It routes F1 to F12 by broadcasting a key event that the matching screen turns into help,
 * inquiry, registration, modification, deletion or print commands. Helper screens (transaction
 * verification, transaction control, account and product combos, EC control) are loaded through
 * the menu manager of the IApplication held in Option.Data. It also builds report DataSets,
 * exports .repx reports, prints the screen and wires the top panel's menu, print and bookmark
 * buttons.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Reflection;
using FAF.Screen;
using FAF.Common;
using FAF.Common.Data;
using FAF.Common.Localization;
using FAF.Common.Utility;
using FAF.Screen.Base;
using DRADEREX.Common.Code;
using DRADEREX.Common.Application;
using DRADEREX.Common.Session;
using DRADEREX.Common.Utility;
using DRADEREX.Common.Authority;
using DRADEREX.Common.Interface;
using DRADEREX.Common.Menu;
using DRADEREX.Controls;
using DRADEREX.Controls.Panels;
using FAF.Controls.Panels;
using LocalizeResources = DRADEREX.Common.MultiResources.ResLib;

namespace DRADEREX.Common.Screen
{
    public partial class AMSFScreenN : FAF.Screen.Base.Types.FScreen
    {
        #region [멤버변수]

        /// <summary>
        /// Panel that the small-screen layout pins to the top. It stays null until MainArea is
        /// assigned, and the resize handler returns early while it is null.
        /// </summary>
        private DRADEREXPanelControl _MainArea;
        /// <summary>
        /// Write-only. A null value is ignored and the previous panel is kept. A non-null value is
        /// stored and the resize logic runs at once with null sender and args, so the small-screen
        /// sizing reaches the new panel without waiting for a Resize event.
        /// </summary>
        public DRADEREXPanelControl MainArea
        {
            set
            {
                if (value != null)
                {
                    _MainArea = value;
                    this.AMSFScreenN_Resize(null, null);
                }
            }
        }

        /// <summary>
        /// Set to true in OnShown and never reset by this class.
        /// </summary>
        public bool isShown = false;
        /// <summary>
        /// Replaced whenever an approval-line selection event addressed to this screen arrives. The
        /// "as" cast stores null if the event carries some other type.
        /// </summary>
        protected DRADEREX.Common.Authority.ApprovalLineInfo 결재선정보 = new DRADEREX.Common.Authority.ApprovalLineInfo();
        /// <summary>
        /// One transaction verification screen per parent control, keyed by the parent's Name.
        /// 거래인증정보화면생성 fills it and shows only the entry for the requested parent.
        /// </summary>
        protected Dictionary<string, FAF.Screen.Base.ScreenBase> dic거래인증정보 = new Dictionary<string, FAF.Screen.Base.ScreenBase>();


        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Created in InitializeComponent and docked to fill the form. PrintScreen prints it, and
        /// ShowBaseArea toggles its visibility on the main form.
        /// </summary>
        protected GeneralPanel __BaseArea;
        /// <summary>
        /// Filled only by the two-argument InitializeCommonPanel. An entry is null when the guide
        /// control passed there is not a DRADEREXScreenGuidePanel.
        /// </summary>
        public List<DRADEREXScreenGuidePanel> listDRADEREXGuidePanel = new List<DRADEREXScreenGuidePanel>();
        #endregion [멤버변수]

      
        #region [생성자]
        /// <summary>
        /// 기본생성자.
        /// </summary>
        public AMSFScreenN()
        {
            // Runs before InitializeComponent, so an override must not touch __BaseArea or other
            // designer-created controls, which are still null at this point.
            InitLocalizer();
            this.InitializeComponent();
            //
            this.Resize += new System.EventHandler(this.AMSFScreenN_Resize);
        }

        #endregion [생성자]


        #region [Overrided  Methods]

        /// <summary>
        /// The decision uses the virtual screen, the bounding box of all monitors, not the form's
        /// size. A single 1280x1024 monitor gives width 1280 ≤ 1330, so small mode applies. Two
        /// 1920x1080 monitors side by side give 3840x1080, which is large. Both limits are
        /// inclusive, so a width of exactly 1330 counts as small.
        /// </summary>
        void AMSFScreenN_Resize(object sender, EventArgs e)
        {

            int nScreenWidth = SystemInformation.VirtualScreen.Width;

  
            int nScreenHeight = SystemInformation.VirtualScreen.Height;

           

            if (nScreenWidth <= 1330 || nScreenHeight <= 800)
            {
                    // A global flag that every screen rewrites on each resize. It depends only on
                    // the virtual screen size, so every screen computes the same value.
                    Configuration.AppScreenSmall = true;

                if (this.ApplicationMainForm != null)
                {
                    // Clears the main form's minimum size so it can shrink to fit a small desktop.
                    this.ApplicationMainForm.MinimumSize = new Size(0, 0);
                }

                // The flag and the main form's minimum are applied even when no MainArea has been
                // set. Only the panel sizing is skipped.
                if (_MainArea == null)
                    return;

                // Docked to the top at a floor of 860x650, so the panel keeps at least that size
                // even when the window is smaller.
                _MainArea.MinimumSize = new Size(860, 650);
                _MainArea.Dock = DockStyle.Top;
                _MainArea.Location = new Point(0, 0);
            }
            else
            {
                Configuration.AppScreenSmall = false;
            }
        }


        protected override void OnLoad(EventArgs e)
        {
            // Padding is cleared before base.OnLoad, so the base area is already flush when the
            // load handlers run.
            __BaseArea.Padding = new Padding(0);
            base.OnLoad(e);
        }

        /// <summary>
        /// 화면 오픈 전의 메시지 처리
        /// </summary>
        /// <param name="option">화면 파라미터</param>
        /// <returns>true : 실행, false : 취소</returns>
        public override bool OnBeforeCallScreen(FAF.Screen.Base.ScreenOption option)
        {
            // A null option or one without "@upmu_cd" opens the screen without asking. Otherwise
            // the user must answer Yes to the confirmation, and any other answer cancels the
            // opening.
            string szUpmu = 업무코드(option);

            if (string.IsNullOrEmpty(szUpmu))
                return true;

            if (MessageBoxYn(LocalizeResources.AMSFScreen_0001) == DialogResult.Yes)
                return true;

            return false;
        }

        /// <summary>
        /// ToolBar Click 이벤트 업무코드 가져오기.
        /// </summary>
        /// <param name="option"></param>
        /// <returns></returns>
        protected string 업무코드(FAF.Screen.Base.ScreenOption option)
        {
            // Gives an empty string for a null option, which OnBeforeCallScreen reads as "no
            // business code".
            if (option == null)
                return string.Empty;

            return option.Data.ValueString("@upmu_cd");
        }

        internal void ShowBaseArea(Boolean bShow)
        {
            if (__BaseArea == null)
                return;

            // Visible is written only when it differs from the requested value, which avoids a
            // layout pass when nothing changes.
            if (__BaseArea.Visible != bShow)
                __BaseArea.Visible = bShow;
        }

        internal void CheckMDIClientArea()
        {
            // Acts on the application main form, not on this screen. If the main form is not an
            // AMSFScreen, or is already disposed, nothing happens.
            AMSFScreen main = this.ApplicationMainForm as AMSFScreen;

            if (main == null || main.IsDisposed)
                return;

            // BeginInvoke queues the check on the main form's message loop instead of running it
            // inside the current activation or close handler, so MdiChildren is read after that
            // handler has returned.
            main.BeginInvoke(new MethodInvoker(() =>
             {
                 // The main form's base area shows only when no MDI child remains open and is
                 // hidden as soon as any child exists.
                 if (main.MdiChildren.Length == 0)
                     main.ShowBaseArea(true);
                 else
                     main.ShowBaseArea(false);
             }));
        }


        /// <summary>
        /// 화면 Activated Event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            // Publishes the activated screen's code and name to shared fields, so they always
            // describe the most recently activated screen.
            ApplicationResources.currentScreenCode = this.ScreenCode;
            ApplicationResources.currentScreenName = this.ScreenName;

            this.CheckMDIClientArea();
        }

        protected override void OnShown(EventArgs e)
        {
            // Set before base.OnShown, so Shown event handlers already see true.
            isShown = true;
            
            base.OnShown(e);
        }
        /// <summary>
        /// 화면 Close Event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            // The screen-alias entry is removed by screen code after the base close logic has run.
            // It is skipped when I_BLS is null.
            if (this.I_BLS != null)
            {
                this.I_BLS.I_SCM.RemoveScreenAliasInfo(this.ScreenCode);
            }

            // Re-run on close so the main form's base area reappears once the last child has gone.
            this.CheckMDIClientArea();
        }


        #region [리포트 출력 ( Preview & Excel ) ]

        /// <summary>
        /// 리포트 미리보기
        /// </summary>
        /// <param name="Table">출력 DataTable</param>
        protected void ReportPreview(DataTable Table)
        {
            // "0000" is the default report code. It becomes the suffix of the layout file name
            // ScreenCode_code.repx used by ReportExport.
            this.ReportPreview("0000", Table);
        }

        /// <summary>
        /// 리포트 미리보기
        /// </summary>
        /// <param name="szCode">리포트 코드( 단일 화면에서 여러개의 리포트를 출력해야 할 때 사용함, 기본은 "0000" )</param>
        /// <param name="Table">출력 DataTable</param>
        protected void ReportPreview(string szCode, DataTable Table)
        {
            this.ReportPreview(szCode, new DataTable[] { Table });
        }

        /// <summary>
        /// 리포트 미리보기
        /// </summary>
        /// <param name="arTable">출력 DataTable Array</param>
        protected void ReportPreview(DataTable[] arTable)
        {
            this.ReportPreview("0000", arTable);
        }

        /// <summary>
        /// 리포트 미리보기
        /// </summary>
        /// <param name="szCode">리포트 코드( 단일 화면에서 여러개의 리포트를 출력해야 할 때 사용함, 기본은 "0000" )</param>
        /// <param name="arTable">출력 DataTable Array</param>
        protected void ReportPreview(string szCode, DataTable[] arTable)
        {
            // An empty array makes GetReportDataSet return null, and the preview then ends
            // silently without any message.
            DataSet ds = GetReportDataSet(arTable);

            if (ds == null)
                return;

            this.ReportPreview(szCode, ds);
        }

        /// <summary>
        /// 리포트 미리보기
        /// </summary>
        /// <param name="ds">DataTable Array로 생성된 DataSet( GetReportDataSet() 메소드로 생성 )</param>
        protected void ReportPreview(DataSet ds)
        {
            this.ReportPreview("0000", ds);
        }

        /// <summary>
        /// 리포트 엑셀 저장
        /// </summary>
        /// <param name="Table">출력 DataTable</param>
        protected void ReportExport(DataTable Table)
        {
            this.ReportExport("0000", Table);
        }

        /// <summary>
        /// 리포트 엑셀 저장
        /// </summary>
        /// <param name="szCode">리포트 코드( 단일 화면에서 여러개의 리포트를 출력해야 할 때 사용함, 기본은 "0000" )</param>
        /// <param name="Table">출력 DataTable</param>
        protected void ReportExport(string szCode, DataTable Table)
        {
            this.ReportExport(szCode, new DataTable[] { Table });
        }

        /// <summary>
        /// 리포트 엑셀 저장
        /// </summary>
        /// <param name="arTable">출력 DataTable Array</param>
        protected void ReportExport(DataTable[] arTable)
        {
            this.ReportExport("0000", arTable);
        }

        /// <summary>
        /// 리포트 엑셀 저장
        /// </summary>
        /// <param name="szCode">리포트 코드( 단일 화면에서 여러개의 리포트를 출력해야 할 때 사용함, 기본은 "0000" )</param>
        /// <param name="arTable">출력 DataTable Array</param>
        protected void ReportExport(string szCode, DataTable[] arTable)
        {
            // As with preview, an empty table array ends the export silently.
            DataSet ds = GetReportDataSet(arTable);

            if (ds == null)
                return;

            this.ReportExport(szCode, ds);
        }

        /// <summary>
        /// 리포트 엑셀 저장
        /// </summary>
        /// <param name="ds">출력 DataSet</param>
        protected void ReportExport(DataSet ds)
        {
            this.ReportExport("0000", ds);
        }


        /// <summary>
        /// 리포트 엑셀 저장
        /// </summary>
        /// <param name="szCode">리포트 코드( 단일 화면에서 여러개의 리포트를 출력해야 할 때 사용함, 기본은 "0000" )</param>
        /// <param name="ds">출력 DataSet</param>
        protected void ReportExport(string szCode, DataSet ds)
        {
            // Uses TextExportMode.Text by default. Pass a different mode through the
            // three-argument overload.
            this.ReportExport(szCode, ds, DevExpress.XtraPrinting.TextExportMode.Text);
        }

        protected void ReportExport(string szCode, DataSet ds, DevExpress.XtraPrinting.TextExportMode ExportMode)
        {
            try
            {
                // Builds the path <AppReportDirectory>[\<English culture
                // code>]\<ScreenCode>_<code>.repx. For example, screen S100 with code "0000" under
                // the Korean UI loads Reports\S100_0000.repx, and under English it loads
                // Reports\<English code>\S100_0000.repx.
                string szReportDir = Configuration.AppReportDirectory;

                if (Localizer.ActiveCultureInfo.Name == Localizer.CultureCode.English)
                    szReportDir = szReportDir + "\\" + Localizer.CultureCode.English;

                DevExpress.XtraReports.UI.XtraReport report = DevExpress.XtraReports.UI.XtraReport.FromFile(string.Format("{0}\\{1}_{2}.repx", szReportDir, this.ScreenCode, szCode), true);

               report.DataSource = ds;

                DRADEREXFileExport.엑셀저장(this, report, ExportMode, true);
            }
            catch (Exception ex)
            {
                // A missing layout file or any export error ends here. The full exception text is
                // shown in a stop message, and nothing is rethrown to the caller.
                MessageBoxStop("리포트 출력 중 오류가 발생했습니다.\n\n내용 : " + ex);
                return;
            }
        }



        #endregion [리포트 출력 ( Preview & Excel ) ]

        #region [DataSet 구하기]

        protected static DataSet GetReportDataSet(DataTable Table)
        {
            return GetReportDataSet(new DataTable[] { Table });
        }

        /// <summary>
        /// Every table is renamed in place to TABLE_0, TABLE_1 and so on, in array order, because
        /// the report layouts bind to these names. A table that already belongs to another DataSet,
        /// for example from an earlier call, is added as a copy. An empty array gives null, and a
        /// null array throws.
        /// </summary>
        protected static DataSet GetReportDataSet(DataTable[] arTable)
        {
            if (arTable.Length == 0)
                return null;

            DataSet ds = new DataSet();
            int nCnt = 0;

            foreach (DataTable table in arTable)
            {
                table.TableName = "TABLE_" + nCnt;
                // A DataTable can belong to only one DataSet, and Tables.Add throws for a table
                // that already has one. The rename above still happens on the caller's original
                // table before any copy is made.
                ds.Tables.Add(table.DataSet != null ? table.Copy() : table);
                nCnt++;
            }

            return ds;
        }

        #endregion [DataSet 구하기]



        #region [화면 프린트 ]

        /// <summary>
        /// 화면 PrintPreview 호출 
        /// </summary>
        /// <param name="ctrl"> GdiModeDraw로 동작하면 GdiModeDraw방식으로 Preview화면을 
        /// 생성하기 위해서 반드시 화면 내에 있으면서 보이는 최상위 Control을 
        /// Parameter로 넣어줘야 합니다.
        /// </param>
        protected virtual void PrintControl(Control ctrl)
        {
            // Defaults to GDI draw mode, which captures the control as a bitmap.
            this.PrintControl(ctrl, true);
        }

        /// <summary>
        /// 화면 PrintPreview 호출 
        /// </summary>
        /// <param name="ctrl"> GdiModeDraw로 동작하면 GdiModeDraw방식으로 Preview화면을 
        /// 생성하기 위해서 반드시 화면 내에 있으면서 보이는 최상위 Control을 
        /// Parameter로 넣어줘야 합니다.
        /// </param>
        /// <param name="UseGdiDrawMode">False로 설정하면 PrintDocument를 활용하고,
        /// True로 설정하면 ImageUtility.DrawToBitmap을 한 값을 사용한다.
        /// </param> 
        protected virtual void PrintControl(Control ctrl, Boolean UseGdiDrawMode)
        {
            FAF.Controls.Print.PrintDocumentSettings PrintDocInfo = new FAF.Controls.Print.PrintDocumentSettings();
            FAF.Controls.Print.PrintDocumentForm PrintDocForm = null;

            // The wait cursor covers building the settings and the capture. It is reset to the
            // default just before the modal preview opens.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

            string szScreenName = this.ScreenName;

            // Falls back to a localized resource text for the header when the screen has no name.
            if (string.IsNullOrEmpty(szScreenName))
                szScreenName = LocalizeResources.DRADEREXScreens_0001;

            PrintDocInfo.UseGdiDrawMode = UseGdiDrawMode;
            PrintDocInfo.HeaderText = szScreenName;
            PrintDocInfo.FooterText = ApplicationName;
            PrintDocInfo.FooterExtraText = LocalizeResources.DRADEREXScreens_0002;

            // English uses Tahoma and other cultures use 굴림. The footer extra text is 6pt in
            // Tahoma and 7pt in 굴림, while the other sizes match.
            if (Localizer.ActiveCultureInfo.Name == Localizer.CultureCode.English)
            {
                PrintDocInfo.HeaderFont = new System.Drawing.Font("Tahoma", 10F, FontStyle.Bold);
                PrintDocInfo.FooterExtraFont = new System.Drawing.Font("Tahoma", 6F, FontStyle.Regular);
                PrintDocInfo.PageNumberFont = new System.Drawing.Font("Tahoma", 8F, FontStyle.Regular);
                PrintDocInfo.DateFont = new System.Drawing.Font("Tahoma", 8F, FontStyle.Regular);
            }
            else
            {
                PrintDocInfo.HeaderFont = new System.Drawing.Font("굴림", 10F, FontStyle.Bold);
                PrintDocInfo.FooterExtraFont = new System.Drawing.Font("굴림", 7F, FontStyle.Regular);
                PrintDocInfo.PageNumberFont = new System.Drawing.Font("굴림", 8F, FontStyle.Regular);
                PrintDocInfo.DateFont = new System.Drawing.Font("굴림", 8F, FontStyle.Regular);
            }

            // In test mode the application name is printed as a watermark on the output.
            if (Configuration.IsAppModeTest)
            {
                PrintDocInfo.EnableWaterMark = true;
                PrintDocInfo.WaterMarkText = Configuration.AppName;
            }

            if (UseGdiDrawMode)
            {
                // The main form is briefly made topmost, brought to front and repainted with
                // Update() before the capture, so the control is drawn uncovered. Its original
                // TopMost value is restored straight after.
                if (this.ApplicationMainForm != null)
                {
                    bool bMainTopMost = this.ApplicationMainForm.TopMost;
                    this.ApplicationMainForm.TopMost = true;
                    this.ApplicationMainForm.BringToFront();
                    this.ApplicationMainForm.Update();

                    PrintDocInfo.GdiDrawModeBitmap = ImageUtility.DrawToBitmap(ctrl);
                    this.ApplicationMainForm.TopMost = bMainTopMost;
                }
                else
                {
                    PrintDocInfo.GdiDrawModeBitmap = ImageUtility.DrawToBitmap(ctrl);
                }
            }

            PrintDocInfo.UseGdiDrawMode = false;
            // The preview form receives both the control and the settings. It is disposed right
            // after its modal dialog closes.
            PrintDocForm = new FAF.Controls.Print.PrintDocumentForm(ctrl, PrintDocInfo);

            this.Cursor = System.Windows.Forms.Cursors.Default;

            PrintDocForm.ShowDialog();
            PrintDocForm.Dispose();
        }

        /// <summary>
        /// 화면 PrintPreview 호출 
        /// </summary>
        public override void PrintScreen()
        {
            // Prints the whole base area, which is the top container holding the screen's content.
            this.PrintControl(__BaseArea);
        }

        #endregion [화면 프린트 ]


        protected override void OnSystemRecvScreen(object sender, FAF.Screen.Base.ScreenEventArgs e)
        {
            // Every screen receives these system events. A sender that is not a ScreenBase is
            // ignored, and each branch below filters by the event's business-type value.
            FAF.Screen.Base.ScreenBase screen = sender as FAF.Screen.Base.ScreenBase;

            if (screen == null)
                return;

            string szUpmuGbn = e.Data.ValueString(DRADEREXCode.화면.이벤트.업무구분);

            //단축키 입력 통지 이벤트
            if (szUpmuGbn == DRADEREXCode.화면.이벤트.단축키입력)
            {
                // Only the screen recorded as active in the broadcast runs the command, so one key
                // press triggers one command even though all screens receive it. F2 to F4 and F10
                // to F12 arrive here but match no case.
                FAF.Screen.Base.ScreenBase activeScreen = e.Data.ValueObject("ActiveScreen") as FAF.Screen.Base.ScreenBase;
                // Direct unboxing cast, so the "Keys" entry must hold a Keys value.
                Keys key = (Keys)e.Data.ValueObject("Keys");

                if ((activeScreen == null) || (activeScreen != this))
                    return;

                switch (key)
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
            //결재선 선택 통지 이벤트
            else if (szUpmuGbn == DRADEREXCode.화면.이벤트.결재선선택)
            {
                // Approval-line events are addressed by hash code. Only the screen whose
                // GetHashCode matches the target stores the info and calls its hook.
                int nHashCode = (int)e.Data["TargetScreenHashCode", 0];

                if (nHashCode != this.GetHashCode())
                    return;

                결재선정보 = e.Data["ApprovalLineInfo"] as DRADEREX.Common.Authority.ApprovalLineInfo;
                결재선정보변경();
            }
            else if (szUpmuGbn == DRADEREXCode.화면.이벤트.은행계좌목록정보변경)
            {
                // Bank-account and card list changes are not addressed to one screen, so every
                // receiving screen calls its virtual hook.
                은행계좌목록정보변경();
            }
            else if (szUpmuGbn == DRADEREXCode.화면.이벤트.카드목록정보변경)
            {
                카드목록정보변경();
            }
        }

        /// <summary>
        /// 은행계좌 목록 변경 이벤트 처리부
        /// </summary>
        protected virtual void 은행계좌목록정보변경()
        {
        }

        /// <summary>
        /// 카드 목록 변경 이벤트 처리부
        /// </summary>
        protected virtual void 카드목록정보변경()
        {
        }

        /// <summary>
        /// The order matters: the subclass hook goes first and may consume any key, then
        /// Ctrl+Shift+Q, then bare function keys. keyData includes modifier bits, so F5 (0x74) lies
        /// in the F1..F12 range 0x70..0x7B, but Ctrl+F5 (0x20074) does not and falls through to
        /// base.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (OnProcessCmdKey(keyData))
                return true;
            else if (keyData == (Keys.Control | Keys.Shift | Keys.Q))
            {
                // Toggles the query debug mode and reports its new state in a message box. The key
                // is marked as handled.
                bool queryDebug = QueryDebugHelper.toggleQueryDebug();
                string message = "ERP송수신쿼리 DEBUG MODE ";
                message += queryDebug ? "[ON]" : "[OFF]";
                this.MessageBox(message);
                return true;
            }
            else if (keyData >= Keys.F1 && keyData <= Keys.F12)
            {
                FAF.Screen.Base.ScreenEventArgs e = new FAF.Screen.Base.ScreenEventArgs();
                e.Data[DRADEREXCode.화면.이벤트.업무구분] = DRADEREXCode.화면.이벤트.단축키입력;
                e.Data["ActiveScreen"] = base.ActiveScreen;
                e.Data["Keys"] = keyData;
                // The command is not run here. It is sent as a screen event that carries the
                // active screen, and OnSystemRecvScreen on that screen performs it. Returning true
                // keeps function keys away from the base handler.
                this.OnSendScreen(e);

                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Subclasses return true to consume a key before any built-in handling.
        /// </summary>
        protected virtual bool OnProcessCmdKey(Keys keyData)
        {
            return false;
        }

        protected virtual void OnCommandHelp()
        {
            // Help needs the IApplication entry in Option.Data. The screen alias is preferred over
            // the screen code, and nothing opens when both are empty.
            IApplication app = this.Option.Data["IApplication"] as IApplication;

            if (app == null)
                return;

            string szHelpCode = string.IsNullOrEmpty(this.ScreenCodeAlias) ? this.ScreenCode : this.ScreenCodeAlias;

            if (!string.IsNullOrEmpty(szHelpCode))
                app.ShowHelp(szHelpCode, this.ScreenName);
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
            // A form that is an MDI container does not print itself. Only the screens inside it
            // do.
            if (!this.IsMdiContainer)
                this.PrintScreen();
        }

        protected virtual void OnShowMenuInfo()
        {
            // The popup receives the screen name, the form Name, and a build time taken from the
            // last write time of <AppDirectory>\<Name>.dll.
            FAF.Screen.Base.ScreenOption option = new FAF.Screen.Base.ScreenOption();
            FAF.Screen.Base.ScreenResult result;

            IApplication app = Option.Data.ValueObject("IApplication") as IApplication;

            string szMenuName = this.ScreenName;
            string szMenuID = this.Name;

            string szFileName = app.AppDirectory + "\\" + this.Name + ".dll";

            string szBuildTime = "";

            FileInfo fi = new FileInfo(szFileName);

            if (fi != null)
            {
                szBuildTime = fi.LastWriteTime.ToLongDateString() + " " + fi.LastWriteTime.ToLongTimeString();
            }

            option.Data["메뉴이름"] = szMenuName;
            option.Data["메뉴ID"] = szMenuID;
            option.Data["빌드정보"] = szBuildTime;

            // The result of the popup is not used. A failed launch just returns.
            if (app.MenuManager.RunScreen(DRADEREXCode.화면.코드.메뉴정보팝업, option, out result) != DRADEREXMenuManager.RunMenuInfo.Success)
            {
                return;
            }
        }

        #endregion [Overrided  Methods]


        #region [결재선 선택]

        protected FAF.Screen.Base.ScreenBase 결재선선택화면
        {
            get;
            set;
        }

        protected void 결재선선택화면생성(Control ParentControl, Control NextTabStopControl)
        {
            this.MessageBox("이 함수는 더 이상 사용 하지 않습니다.");
        }

        public void 결재선정보초기화(bool 첫번째항목선택)
        {
            this.MessageBox("이 함수는 더 이상 사용 하지 않습니다.");
        }


        protected void 결재선선택초기화()
        {
            this.MessageBox("이 함수는 더 이상 사용 하지 않습니다.");
        }

        protected virtual void 결재선정보변경()
        {
            this.MessageBox("이 함수는 더 이상 사용 하지 않습니다.");
        }

        /// <summary>
        /// When the user's 단독다단계구분 is "1", the approval-line selection screen runs with the given
        /// business type and its result is returned. Otherwise an OK result is built locally, and
        /// the approval fields in this screen's own Result are set to empty strings.
        /// </summary>
        protected virtual FAF.Screen.Base.ScreenResult 결재선선택(string 업무타입)
        {
            FAF.Screen.Base.ScreenResult result;
            SessionUser user = SessionHelper.ActiveUserSession(this.I_BLS.I_SSM);

            // 결재구분 단독,다단계 구분
            if (user.RALDATEC.단독다단계구분.Equals("1"))
            {
                FAF.Screen.Base.ScreenOption option = new FAF.Screen.Base.ScreenOption();

                option.Data["업무타입"] = 업무타입;

                IApplication app = this.Option.Data.ValueObject("IApplication") as IApplication;

                app.MenuManager.RunScreen(DRADEREXCode.화면.코드.결재선선택, option, out result);
            }
            else
            {
                result = new FAF.Screen.Base.ScreenResult();
                result.DialogResult = DialogResult.OK;
                this.Result.Data["결재선번호"] = string.Empty;
                this.Result.Data["단독실행구분"] = string.Empty;
                this.Result.Data["유예신청여부"] = string.Empty;
                this.Result.Data["결재메모"] = string.Empty;
                this.Result.Data["ApprovalExecValue"] = string.Empty;
            }

            return result;
        }

        #endregion [결재선 선택]

        #region [거래 인증 정보 화면]
        /// <summary>
        ///거래인증정보  Screen
        /// </summary>
        protected FAF.Screen.Base.ScreenBase sb거래인증정보화면
        {
            get;
            set;
        }
        protected ISHBTRVerifyInfo 거래인증정보화면생성(Control ParentControl, Control NextTabStopControl)
        {
            // If a verification screen already exists for this parent's Name, it is shown, every
            // other registered one is hidden, and it is returned without launching anything.
            if (dic거래인증정보.ContainsKey(ParentControl.Name))
            {
                foreach(String key in dic거래인증정보.Keys)
                {
                    ScreenBase sb = dic거래인증정보[key];
                     if (ParentControl.Name.Equals(key))
                    {
                        sb.Show();
                    }
                    else
                    {
                        sb.Hide();
                    }
                }
                return dic거래인증정보[ParentControl.Name] as ISHBTRVerifyInfo;
            }
            else if (this.sb거래인증정보화면 == null || ParentControl != sb거래인증정보화면.Parent )
            {
                IApplication app = this.Option.Data["IApplication"] as IApplication;

                if (app == null)
                    return null;


                FAF.Screen.Base.ScreenOption option = new FAF.Screen.Base.ScreenOption();


                FAF.Screen.Base.ScreenResult result;

                DRADEREXMenuManager.RunMenuInfo runResult = app.MenuManager.RunScreen(
                        DRADEREXCode.화면.코드.거래인증정보
                        , option, out result);

                if (runResult != DRADEREXMenuManager.RunMenuInfo.Success)
                    return null;

               
                this.sb거래인증정보화면 = result.ScreenBase;
                // The ContainsKey check above prevents a duplicate-key exception here. sb거래인증정보화면
                // always points to the most recently created screen.
                dic거래인증정보.Add(ParentControl.Name, sb거래인증정보화면);
                ISHBTRVerifyInfo si = sb거래인증정보화면 as ISHBTRVerifyInfo;
                this.sb거래인증정보화면.Parent = ParentControl;
                this.sb거래인증정보화면.NextTabStopControl = NextTabStopControl;
                // Each new parent adds a SizeChanged handler, and that handler resizes every
                // registered verification screen, not only the one on this parent.
                ParentControl.SizeChanged += new EventHandler(거래인증정보_SizeChanged);
                return si;
            }
            else
            {
                return this.sb거래인증정보화면 as ISHBTRVerifyInfo;
            }
        }

        private void 거래인증정보_SizeChanged(object sender, EventArgs e)
        {
            foreach(String key in dic거래인증정보.Keys)
            {
                ScreenBase sb = dic거래인증정보[key];
                // Direct cast, so each stored screen must implement ISHBTRVerifyInfo or an
                // InvalidCastException is thrown.
                ISHBTRVerifyInfo si = (ISHBTRVerifyInfo)sb;
                si.changeSize();
            }
        }

        #endregion [거래 인증 정보 화면]

        #region [거래컨트롤 화면]

        /// <summary>
        /// 거래컨트롤 Screen
        /// </summary>
        protected FAF.Screen.Base.ScreenBase sb거래컨트롤
        {
            get;
            set;
        }

        /// <summary>
        /// Created once and cached. A failed launch returns null and leaves the cache empty, so the
        /// next call tries again.
        /// </summary>
        protected ISHBTranControl 거래컨트롤생성()
        {
            if (this.sb거래컨트롤 == null )
            {
                IApplication app = this.Option.Data["IApplication"] as IApplication;

                if (app == null)
                    return null;

                 
                FAF.Screen.Base.ScreenOption option = new FAF.Screen.Base.ScreenOption();

                FAF.Screen.Base.ScreenResult result;

                DRADEREXMenuManager.RunMenuInfo runResult = app.MenuManager.RunScreen(
                        DRADEREXCode.화면.코드.거래컨트롤
                        , option, out result);

                if (runResult != DRADEREXMenuManager.RunMenuInfo.Success)
                    return null;


                this.sb거래컨트롤 = result.ScreenBase;
                ISHBTranControl st = this.sb거래컨트롤 as ISHBTranControl;

                return st;
            }
            else
            {
                return this.sb거래컨트롤 as ISHBTranControl;
            }
        }
 


        #region 계좌선택Combo

        /// <summary>
        /// A new combo screen is launched on every call and is not cached. The option carries this
        /// screen's TargetScreenCode and hash code, the same pair used to address events back to a
        /// screen. Any exception, including a failed cast, returns null.
        /// </summary>
        protected IAccountInfo 계좌선택콤보박스생성(System.Windows.Forms.Control ParentControl,DataTable 계좌목록,string 계좌번호표시방식)
        {
            try
            {
                FAF.Screen.Base.ScreenBase ScreenBase = new FAF.Screen.Base.ScreenBase();

                if (ParentControl == null)
                    return null;

                IApplication app = this.Option.Data["IApplication"] as IApplication;

                if (app == null)
                    return null;


                FAF.Screen.Base.ScreenOption option = new FAF.Screen.Base.ScreenOption();

                option.Data["TargetScreenCode"] = this.TargetScreenCode;
                option.Data["TargetScreenHashCode"] = this.GetHashCode();


                FAF.Screen.Base.ScreenResult result;

                DRADEREXMenuManager.RunMenuInfo runResult = app.MenuManager.RunScreen(
                        DRADEREXCode.화면.코드.계좌선택콤보박스
                        , option, out result);

                if (runResult != DRADEREXMenuManager.RunMenuInfo.Success)
                    return null;


                ScreenBase = result.ScreenBase;

                IAccountInfo iSangpum = (IAccountInfo)ScreenBase;
                // The account list and display mode are set before the combo is parented and
                // shown.
                iSangpum._계좌목록 = 계좌목록;
                iSangpum._계좌번호표시방식 = 계좌번호표시방식;
                ScreenBase.Parent = ParentControl;
                ScreenBase.Show();

                return iSangpum;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
    



        #endregion

        #region 상품선택Combo

        /// <summary>
        /// Works like the account combo but passes page, product and vendor type values plus a
        /// read-only flag. It returns null on a null parent, a missing IApplication, a failed
        /// launch or any exception.
        /// </summary>
        protected IProductInfo 상품선택콤보박스생성(System.Windows.Forms.Control ParentControl, string sPageGbn, string sSangpumGbn, string UpcheGbn, Boolean bReadOnly)
        {
            try
            {
                FAF.Screen.Base.ScreenBase ScreenBase = new FAF.Screen.Base.ScreenBase();

                if (ParentControl == null)
                    return null;

                IApplication app = this.Option.Data["IApplication"] as IApplication;

                if (app == null)
                    return null;


                FAF.Screen.Base.ScreenOption option = new FAF.Screen.Base.ScreenOption();

                option.Data["TargetScreenCode"] = this.TargetScreenCode;
                option.Data["TargetScreenHashCode"] = this.GetHashCode();


                FAF.Screen.Base.ScreenResult result;

                DRADEREXMenuManager.RunMenuInfo runResult = app.MenuManager.RunScreen(
                        DRADEREXCode.화면.코드.상품선택콤보박스
                        , option, out result);

                if (runResult != DRADEREXMenuManager.RunMenuInfo.Success)
                    return null;


                ScreenBase = result.ScreenBase;

                IProductInfo iSangpum = (IProductInfo)ScreenBase;
                iSangpum._PageGbn = sPageGbn;
                iSangpum._SangPumGbn = sSangpumGbn;
                iSangpum._UpcheGbn = UpcheGbn;
                iSangpum._bReadOnly = bReadOnly;
                ScreenBase.Parent = ParentControl;
                ScreenBase.Show();

                return iSangpum;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion
        #region 상품선택Combo2
        protected IProductInfo2 상품선택콤보박스생성2(System.Windows.Forms.Control ParentControl, string sName,string sSangPumCode,string sUpcheCode ,string 구매판매구분)
        {
            try
            {
                FAF.Screen.Base.ScreenBase ScreenBase = new FAF.Screen.Base.ScreenBase();

                if (ParentControl == null)
                    return null;

                IApplication app = this.Option.Data["IApplication"] as IApplication;

                if (app == null)
                    return null;


                FAF.Screen.Base.ScreenOption option = new FAF.Screen.Base.ScreenOption();

                option.Data["TargetScreenCode"] = this.TargetScreenCode;
                option.Data["TargetScreenHashCode"] = this.GetHashCode();


                FAF.Screen.Base.ScreenResult result;

                DRADEREXMenuManager.RunMenuInfo runResult = app.MenuManager.RunScreen(
                        DRADEREXCode.화면.코드.상품선택콤보박스2
                        , option, out result);

                if (runResult != DRADEREXMenuManager.RunMenuInfo.Success)
                    return null;


                ScreenBase = result.ScreenBase;

                IProductInfo2 iSangpum = (IProductInfo2)ScreenBase;
                // Initialized through InitSangPum before it is parented and shown.
                iSangpum.InitSangPum( sName, sSangPumCode, sUpcheCode, 구매판매구분);
                ScreenBase.Parent = ParentControl;
                ScreenBase.Show();

                return iSangpum;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion

        #region EC 컨트롤
        protected IECControlnfo EC컨트롤생성(System.Windows.Forms.Control ParentControl)
        {
            try
            {
                FAF.Screen.Base.ScreenBase ScreenBase = new FAF.Screen.Base.ScreenBase();

                if (ParentControl == null)
                    return null;

                IApplication app = this.Option.Data["IApplication"] as IApplication;

                if (app == null)
                    return null;


                FAF.Screen.Base.ScreenOption option = new FAF.Screen.Base.ScreenOption();

                option.Data["TargetScreenCode"] = this.TargetScreenCode;
                option.Data["TargetScreenHashCode"] = this.GetHashCode();


                FAF.Screen.Base.ScreenResult result;

                DRADEREXMenuManager.RunMenuInfo runResult = app.MenuManager.RunScreen(
                        DRADEREXCode.화면.코드.EC컨트롤
                        , option, out result);

                if (runResult != DRADEREXMenuManager.RunMenuInfo.Success)
                    return null;


                ScreenBase = result.ScreenBase;

                // Unlike the combos, the EC control is not parented or shown here. The caller has
                // to place it.
                IECControlnfo iEC = (IECControlnfo)ScreenBase;

                return iEC;
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        #endregion

        #endregion


        #region [Control events]
        private void AMSFScreen_ResizeBegin(object sender, System.EventArgs e)
        {
            // Layout is suspended while the user drags the window edge and resumed at ResizeEnd,
            // so the controls lay out once instead of on every step.
            this.SuspendLayout();
        }

        private void AMSFScreen_ResizeEnd(object sender, System.EventArgs e)
        {
            this.ResumeLayout();
        }

        #endregion [Control events]

        #region Localizer
        protected virtual void InitLocalizer()
        {

        }

        protected void OnCultureInfoChanged(FAF.Common.Localization.CultureInfoChangedEventArgs e)
        {
            // Unpacks the culture name and forwards it to the virtual overload that screens
            // override.
            this.OnCultureInfoChanged(e.cultureInfo.Name, e.cultureInfo);
        }

        protected virtual void OnCultureInfoChanged(string cultureCode, System.Globalization.CultureInfo cultureInfo)
        {

        }
        #endregion


        #region [사용자 정의 Common Panel 관련]

        /// <summary>
        /// Assigned only by InitializeCommonPanel when the top panel is not "INSERVICE", so it
        /// stays null otherwise.
        /// </summary>
        protected DRADEREXMenuManager MenuManager { get; set; }
        protected DRADEREXScreenTopPanel DRADEREXTopPanel { get; set; }

        public void InitializeCommonPanel(Control TopPanel)
        {
      

            if (TopPanel == null)
                return;

            // The "as" cast gives null for a control that is not an DRADEREXScreenTopPanel. The
            // property read on the next line then throws, so callers must pass that type.
            DRADEREXTopPanel = TopPanel as DRADEREXScreenTopPanel;

            // A top panel whose DRADEREXScreenName is "INSERVICE" in any letter case is kept but gets
            // no menu wiring. MenuManager stays unset and no click handlers are attached.
            if (DRADEREXTopPanel.DRADEREXScreenName.ToUpper().Equals("INSERVICE"))
                return;

            MenuManager = (this.Option.Data.ValueObject("IApplication") as IApplication).MenuManager;
            DRADEREXTopPanel.DRADEREXScreenCode = this.ScreenCodeAlias;
            DRADEREXTopPanel.SetLevel(MenuManager.DT_전체메뉴2);
            DRADEREXTopPanel.AMSbtnMuenuInfoClick += new EventHandler(DraderexTopPanel_AMSbtnMuenuInfoClick);
            DRADEREXTopPanel.AMSbtnScreenPrintClick += new EventHandler(DraderexTopPanel_AMSbtnScreenPrintClick);
            DRADEREXTopPanel.AMSbtnBookMarkClick += new EventHandler<DRADEREXScreenTopPanelEventArgs>(DraderexTopPanel_AMSbtnBookMarkClick);
            DRADEREXTopPanel.DRADEREXMenuClick += new EventHandler<EventArgs>(DraderexTopPanel_DRADEREXMenuClick);

            IApplication app = this.Option.Data.ValueObject("IApplication") as IApplication;

            // DRADEREXIsBookMark is set here from the stored bookmark list, so the star shows the saved
            // state when the screen opens, before the user has clicked anything.
            if (app.MenuManager.isRegMymenuMenuCd(DRADEREXTopPanel.DRADEREXScreenCode))
            {
                DRADEREXTopPanel.DRADEREXIsBookMark = true;
            }
            else
            {
                DRADEREXTopPanel.DRADEREXIsBookMark = false;
            }

            // DataTable.Select filter syntax needs single quotes doubled, so a code such as O'K
            // becomes 'O''K' and a null code becomes ''. When no visible menu row matches, the
            // bookmark star is hidden. This method never sets it back to visible.
            if (MenuManager.DT_전체메뉴2.Select(String.Format("menu_cd = '{0}' AND MENU_VIEW_YN = 'Y'", (DRADEREXTopPanel.DRADEREXScreenCode ?? string.Empty).Replace("'", "''"))).Length == 0)
            {
                DRADEREXTopPanel.DRADEREXIsBookMarkVisible = false;
            }
            
            
        }
         
        public void InitializeCommonPanel(Control TopPanel, Control GuidePanel)
        {
          // The guide panel is recorded before the top panel is initialized. A control of another
          // type is added as null.
          if (GuidePanel != null) listDRADEREXGuidePanel.Add(GuidePanel as DRADEREXScreenGuidePanel);
            InitializeCommonPanel(TopPanel);
        }
    
        private void DraderexTopPanel_DRADEREXMenuClick(object sender, EventArgs e)
        {
            ScreenEventArgs args = new ScreenEventArgs();
            // Addressed to the main screen's code with the 메뉴실행 business type, so the main screen
            // opens the menu code chosen in the top panel.
            args.TargetScreenCode = DRADEREXCode.화면.코드.메인;

            args.Data[DRADEREXCode.화면.이벤트.업무구분] = DRADEREXCode.화면.이벤트.메뉴실행;
            args.Data["menu_cd"] = DRADEREXTopPanel.s메뉴코드;

            this.OnSendScreen(args);
        }

        private void DraderexTopPanel_AMSbtnBookMarkClick(object sender, DRADEREXScreenTopPanelEventArgs e)
        {
            if (string.IsNullOrEmpty(DRADEREXTopPanel.DRADEREXScreenCode))
                return;

            IApplication app = this.Option.Data.ValueObject("IApplication") as IApplication;

            // The click toggles registration. A return value of 0 from 마이메뉴등록 or 마이메뉴삭제 is treated
            // as success, so the star follows the new state on success and keeps the old one
            // otherwise.
            if (!app.MenuManager.isRegMymenuMenuCd(DRADEREXTopPanel.DRADEREXScreenCode))
            {

                GeneralDictionary dic = new GeneralDictionary();

                dic["idx_pa"] = "0";
                dic["menu_type_id"] = "U";
                dic["view_nm"] = app.MenuManager.GetMenuName(DRADEREXTopPanel.DRADEREXScreenCode);
                dic["menu_cd"] = DRADEREXTopPanel.DRADEREXScreenCode;
                dic["view_odr"] = "0";



                if (app.MenuManager.마이메뉴등록(dic) != 0)
                {
                    DRADEREXTopPanel.DRADEREXIsBookMark = false;
                }
                else
                {
                    DRADEREXTopPanel.DRADEREXIsBookMark = true;
                }
            }
            else
            {
                GeneralDictionary dic = new GeneralDictionary();

                // Deletion is by the bookmark index looked up from the screen code, not by the
                // code itself.
                dic["idx"] = app.MenuManager.GetMyMenuIdx(DRADEREXTopPanel.DRADEREXScreenCode).ToString();

                if (app.MenuManager.마이메뉴삭제(dic) != 0)
                {
                    DRADEREXTopPanel.DRADEREXIsBookMark = true;
                }
                else
                {
                    DRADEREXTopPanel.DRADEREXIsBookMark = false;
                }
            }
        }

        private void DraderexTopPanel_AMSbtnScreenPrintClick(object sender, EventArgs e)
        {
            this.OnCommandPrint();
        }

        private void DraderexTopPanel_AMSbtnMuenuInfoClick(object sender, EventArgs e)
        {
            this.OnShowMenuInfo();
        }


        ///  Screen 클래스에 virtual 함수 만들고
        /// 화면에서 Override
        ///  메뉴 DataSet에 권한코드 체크하도록
        protected virtual bool GetScreenAuthority()
        {
            // The default grants access. Screens override it, and GetScreenAuthority_F exposes the
            // result to the framework.
            return true;
        }

        public override bool GetScreenAuthority_F()
        {
            return GetScreenAuthority();
        }
        public int GetServiceStatus(string  szServiceAuthCode)
        {
            // Each service check reads the active session user's service authority table and
            // delegates the decision to CMSHelper.
            SessionUser user = SessionHelper.ActiveUserSession(this.I_BLS.I_SSM);

            return CMSHelper.GetServiceStatus(user.RALDATEC.IBFSession.DT_서비스권한, szServiceAuthCode);
        }
        public int GetServiceStatusByServiceCode(string szServiceAuthCode)
        {
            SessionUser user = SessionHelper.ActiveUserSession(this.I_BLS.I_SSM);

            return CMSHelper.GetServiceStatusByServiceCode(user.RALDATEC.IBFSession.DT_서비스권한, szServiceAuthCode);
        }
        public bool IsServiceAvailable(string szServiceAuthCode)
        {
            SessionUser user = SessionHelper.ActiveUserSession(this.I_BLS.I_SSM);

            return CMSHelper.IsServiceAvailable(user.RALDATEC.IBFSession.DT_서비스권한, szServiceAuthCode);
        }

        public bool IsServiceUnpaid(DataTable dt , string szServiceAuthCode)
        {
            // The status is looked up in the session's own service authority table.
            SessionUser user = SessionHelper.ActiveUserSession(this.I_BLS.I_SSM);

            return CMSHelper.IsServiceUnpaid(user.RALDATEC.IBFSession.DT_서비스권한, szServiceAuthCode);
        }

        public bool IsCustServiceAvailable(string szServiceCode)
        {
            SessionUser user = SessionHelper.ActiveUserSession(this.I_BLS.I_SSM);

            return CMSHelper.IsCustServiceAvailable(user.RALDATEC.IBFSession.DT_맞춤서비스권한, szServiceCode);
        }

        protected bool 맞춤서비스권한체크(String szServiceCode)
        {
            // On refusal the user sees a stop message and the caller gets false.
            if(IsCustServiceAvailable(szServiceCode))
            {
                return true;
            }
            else
            {
                MessageBoxStop("본 서비스는 고객님께서 가입하신 맞춤서비스에 등록된 서비스가 아닙니다.\n맞춤서비스 약정 내용을 확인하신 후 이용하시기 바랍니다.");
                return false;
            }
        }
        #endregion [사용자 정의 Common Panel 관련]


        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();

                if (this.결재선선택화면 != null)
                    this.결재선선택화면.Dispose();
            }
            base.Dispose(disposing);
        }

        #region [ Designer Created Code ]

             

        /// <summary>
        /// Builds the base area filled inside a 1-pixel form padding. ResizeBegin and ResizeEnd are
        /// wired here, while Resize is wired in the constructor.
        /// </summary>
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AMSFScreenN));
      
            this.__BaseArea = new global::FAF.Controls.Panels.GeneralPanel();
     
       
            this.SuspendLayout();
     

            //
            //__BaseArea
            //
            
            this.__BaseArea.AutoScroll = true;
            this.__BaseArea.BackColor = System.Drawing.Color.White;
            this.__BaseArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.__BaseArea.Location = new System.Drawing.Point(1, 1);
            this.__BaseArea.Name = "__BaseArea";
            this.__BaseArea.Size = new System.Drawing.Size(878, 618);
            this.__BaseArea.TabIndex = 1;
            //
            // AMSFScreenN
            //
            this.ClientSize = new System.Drawing.Size(880, 620);
            this.Controls.Add(this.__BaseArea);
            this.DoubleBuffered = true;
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("AMSFScreenN.IconOptions.Icon")));
            this.Name = "AMSFScreenN";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.ResizeBegin += new System.EventHandler(this.AMSFScreen_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.AMSFScreen_ResizeEnd);
            this.ResumeLayout(false);

        }
        #endregion [ Designer Created Code ]
    }
}
