/*
 * Base form for the application's screens. It builds its layout in English or Korean when
 * constructed and hosts a bottom description dock panel whose visibility is saved per screen code
 * in the user's PC settings. It turns F1–F12 presses into broadcast screen events, which the
 * active screen maps onto overridable command hooks. It also offers report preview and Excel
 * export from DataTables, printing of the base area, and create-once child screens for
 * approval-line selection and transaction verification. Toolbar styling relies on two static
 * caption dictionaries that every instance shares: the first constructor builds them, and a
 * culture change drops the localized one so a later constructor rebuilds it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using FAF.Common.Localization;
using FAF.Common.Utility;
using FAF.Controls.Print;
using FAF.Screen.Base;
using FAF.Screen.Base.Types;

using DRADEREX.Common.Application;
using DRADEREX.Common.Code;
using DRADEREX.Common.Interface;
using DRADEREX.Common.Session;
using DRADEREX.Common.Utility;
using DRADEREX.Common.MultiResources;
using DRADEREX.Controls.Bars;

using DRADEREX.Common.Authority;


namespace DRADEREX.Common.Screen
{
    public partial class AMSOScreen : FScreen
    {
        #region 툴바
        /// <summary>
        /// Static map from toolbar caption (spaces removed) to image index, shared by every
        /// AMSOScreen. It is filled once by 툴바이미지구성 and never cleared, so its indexes stay fixed
        /// for the whole process. 툴바초기화 falls back to the "미지정" entry, index 0, for any caption the
        /// map lacks.
        /// </summary>
        private static Dictionary<string, int> 툴바이미지인덱스사전;
        /// <summary>
        /// Static map from Korean toolbar caption (spaces removed) to localized text, with the
        /// ResLib values read at the moment it is built. OnCultureInfoChanged sets it to null so
        /// the next constructed screen rebuilds it from the then-current resources. 툴바초기화 needs it
        /// to be non-null when it runs.
        /// </summary>
        private static Dictionary<string, string> 툴바다국어사전;
        #endregion

        #region 설명 Property 선언

        /// <summary>
        /// Backing value for ShowDescriptionPanel, true by default. AMSOScreen_Load reads it to
        /// decide whether the description dock is cleared or restored from saved settings.
        /// </summary>
        private bool _ShowDescriptionPanel = true;
        /// <summary>
        /// Backing value for SelectedDescriptionPanel. The setter keeps it within 0..7 and maps it
        /// onto Page1..Page8 of the description multi-panel.
        /// </summary>
        private int _SelectedDescriptionPanel = 0;
        #endregion

        #region 결재선정보
        /// <summary>
        /// Approval-line data for this screen. It is replaced when a 결재선선택 event addressed to this
        /// instance arrives, and because the payload is cast with as, it can become null.
        /// </summary>
        protected ApprovalLineInfo 결재선정보 = new ApprovalLineInfo();
        #endregion

        #region 생성자

        /// <summary>
        /// Order matters here. InitLocalizer is virtual and runs before the derived constructor
        /// body, so an override sees only its own field initializers. The culture is then read
        /// once: English picks the English layout, and any other culture picks the Korean one.
        /// Last, the shared toolbar dictionaries are built if this is the first instance, or, for
        /// captions, the first since a culture change.
        /// </summary>
        public AMSOScreen()
        {
            //다국어화초기화(화면이 표시되기전에 다국어화되어있을수 있도록 우선초기화)
            this.InitLocalizer();

            //화면초기화
            if (Localizer.ActiveCultureInfo.Name == Localizer.CultureCode.English) this.InitializeComponent_en_US();
            else this.InitializeComponent_ko_KR();

            //툴바화면이미지 구성
            this.툴바이미지구성();

            //툴바다국어화 구성
            this.툴바다국어사전구성();
        }
        #endregion

        #region 화면 이벤트

        /// <summary>
        /// Only defers to the base. The designer code attaches AMSOScreen_Load to the Load event,
        /// so that handler runs when the base raises it.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        public override bool OnBeforeCallScreen(ScreenOption option)
        {
            string 업무코드 = this.업무코드(option);
            if (string.IsNullOrEmpty(업무코드)) return true;

            DialogResult dr = this.MessageBoxYn(ResLib.AMSFScreen_0001);  //"업무가 실행중입니다.\n\n검증 과정에서 에러가 발생할수 있습니다.\n그래도 이동하시겠습니까?"
            if (dr == DialogResult.Yes) return true;

            return false;
        }

        protected string 업무코드(ScreenOption option)
        {
            if (option == null) return string.Empty;
            return option.Data.ValueString("@upmu_cd");
        }
        #endregion

        #region 설명 Property 코드

        /// <summary>
        /// 화면의 설명을 나타내는 패널의 표시여부를 지정합니다.
        /// </summary>
        [System.ComponentModel.Category("AMSOScreen")]
        [System.ComponentModel.Description("설명패널 표시여부를 지정합니다.")]
        public bool ShowDescriptionPanel
        {
            get { return this._ShowDescriptionPanel; }
            set
            {
                // The flag is stored before the dock panel is touched, so it keeps the requested
                // value even when the panel does not exist yet and the catch below swallows the
                // failure. AMSOScreen_Load later acts on the stored flag.
                this._ShowDescriptionPanel = value;
                try
                {
                    // Visible shows the docked description and Hidden hides it; no other
                    // DockVisibility value is set by this property.
                    if (value) this.FSCR_DockPanel_설명.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
                    else this.FSCR_DockPanel_설명.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                }
                catch
                {
                    //초기화되기 전에 오류발생 방지
                }
            }
        }

        /// <summary>
        /// 표시할 설명패널의 인덱스를 지정합니다.
        /// </summary>
        [System.ComponentModel.Category("AMSOScreen")]
        [System.ComponentModel.Description("표시 할 설명패널의 인덱스를 지정합니다.")]
        public int SelectedDescriptionPanel
        {
            get { return this._SelectedDescriptionPanel; }
            set
            {
                // Out-of-range input is normalized rather than rejected: setting 8 or -1 stores 0
                // and shows Page1. As a result the getter never returns a value outside 0..7.
                this._SelectedDescriptionPanel = value;
                if (this._SelectedDescriptionPanel < 0 || this._SelectedDescriptionPanel >= 8) this._SelectedDescriptionPanel = 0;
                // Index n selects FSCR_Page{n+1}_설명; for example, 2 selects FSCR_Page3_설명. The
                // switch covers every value the clamp above can leave.
                switch (this._SelectedDescriptionPanel)
                {
                    case 0: this.FSCR_MultiPanel_설명.SelectedPage = this.FSCR_Page1_설명; break;
                    case 1: this.FSCR_MultiPanel_설명.SelectedPage = this.FSCR_Page2_설명; break;
                    case 2: this.FSCR_MultiPanel_설명.SelectedPage = this.FSCR_Page3_설명; break;
                    case 3: this.FSCR_MultiPanel_설명.SelectedPage = this.FSCR_Page4_설명; break;
                    case 4: this.FSCR_MultiPanel_설명.SelectedPage = this.FSCR_Page5_설명; break;
                    case 5: this.FSCR_MultiPanel_설명.SelectedPage = this.FSCR_Page6_설명; break;
                    case 6: this.FSCR_MultiPanel_설명.SelectedPage = this.FSCR_Page7_설명; break;
                    case 7: this.FSCR_MultiPanel_설명.SelectedPage = this.FSCR_Page8_설명; break;
                }
            }
        }

        /// <summary>
        /// With the panel turned off, the dock manager is cleared and nothing is restored.
        /// Otherwise, outside design mode and with I_BLS present, the panel's last visibility for
        /// this ScreenCode is read from the user's PC settings. That value is cast straight to
        /// DockVisibility, so the stored number must be a valid member of that enum.
        /// </summary>
        private void AMSOScreen_Load(object sender, EventArgs e)
        {
            if (ShowDescriptionPanel == false) { FSCR_DockManager.Clear(); return; }
            if (this.I_BLS != null && ShowDescriptionPanel)
            {
                if (!base.DesignMode)
                {
                    SessionUser SessionUser = SessionHelper.ActiveUserSession(this.I_BLS.I_SSM);
                    // The session and its PC settings may each be missing; in either case the
                    // designer's default visibility stays.
                    if (SessionUser != null && SessionUser.PC사용자별환경설정 != null)
                        FSCR_DockPanel_설명.Visibility = (DevExpress.XtraBars.Docking.DockVisibility)SessionUser.PC사용자별환경설정.화면설명패널상태읽기(this.ScreenCode);
                }
            }
        }

        /// <summary>
        /// Saves every visibility change of the description panel under this ScreenCode, so the
        /// next load of the same screen restores that state. A change applied by AMSOScreen_Load
        /// may also pass through here and store the same value back. Nothing is saved in design
        /// mode, without I_BLS, or while ShowDescriptionPanel is false.
        /// </summary>
        private void FSCR_DockPanel_설명_VisibilityChanged(object sender, DevExpress.XtraBars.Docking.VisibilityChangedEventArgs e)
        {
            if (this.I_BLS != null && ShowDescriptionPanel)
            {
                if (!base.DesignMode)
                {
                    SessionUser SessionUser = SessionHelper.ActiveUserSession(this.I_BLS.I_SSM);
                    if (SessionUser != null && SessionUser.PC사용자별환경설정 != null)
                        SessionUser.PC사용자별환경설정.화면설명패널상태저장(this.ScreenCode, e.Visibility);
                }
            }
        }
        #endregion

        #region 기본화면 지정

        /// <summary>
        /// Assigns Visible only when it differs from the request, so repeated calls from
        /// CheckMDIClientArea leave the control untouched.
        /// </summary>
        internal void ShowBaseArea(bool bShow)
        {
            if (this.__BaseArea == null) return;
            if (this.__BaseArea.Visible != bShow) this.__BaseArea.Visible = bShow;
        }

        /// <summary>
        /// Acts on the application main form, not on this screen. When that form is an AMSOScreen
        /// and not disposed, its __BaseArea is shown if it has no MDI children and hidden
        /// otherwise.
        /// </summary>
        internal void CheckMDIClientArea()
        {
            AMSOScreen draderex = this.ApplicationMainForm as AMSOScreen;
            if (draderex == null || draderex.IsDisposed) return;

            // BeginInvoke queues the check on the main form's message loop. The child count is
            // therefore read after the Activated or Closed handling that triggered it, not during
            // it.
            draderex.BeginInvoke(new MethodInvoker(delegate
            {
                if (draderex.MdiChildren.Length == 0) draderex.ShowBaseArea(true);
                else draderex.ShowBaseArea(false);
            }));
        }

        /// <summary>
        /// Every activation of any AMSOScreen refreshes the main form's base area, including
        /// activations of the main form itself.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            this.CheckMDIClientArea();
        }

        /// <summary>
        /// Closing a screen refreshes the main form's base area, so the area can reappear once the
        /// last child is gone.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            this.CheckMDIClientArea();
        }
        #endregion

        #region 출력 Function
        /// <summary>
        /// The preview overloads all funnel into ReportPreview(string, DataSet); the overloads
        /// without a code pass "0000".
        /// </summary>
        protected void ReportPreview(DataTable Table)
        {
            this.ReportPreview("0000", Table);
        }

        protected void ReportPreview(string szCode, DataTable Table)
        {
            this.ReportPreview(szCode, new DataTable[] { Table });
        }

        protected void ReportPreview(DataTable[] arTable)
        {
            this.ReportPreview("0000", arTable);
        }

        /// <summary>
        /// The tables are packed into one DataSet by GetReportDataSet. An empty array yields null,
        /// and then nothing is previewed.
        /// </summary>
        protected void ReportPreview(string szCode, DataTable[] arTable)
        {
            DataSet ds = AMSOScreen.GetReportDataSet(arTable);
            if (ds == null) return;
            this.ReportPreview(szCode, ds);
        }

        protected void ReportPreview(DataSet ds)
        {
            this.ReportPreview("0000", ds);
        }

        /// <summary>
        /// The export overloads funnel into ReportExport(string, DataSet, TextExportMode); the
        /// overloads without a code pass "0000".
        /// </summary>
        protected void ReportExport(DataTable Table)
        {
            this.ReportExport("0000", Table);
        }

        protected void ReportExport(string szCode, DataTable Table)
        {
            this.ReportExport(szCode, new DataTable[] { Table });
        }

        protected void ReportExport(DataTable[] arTable)
        {
            this.ReportExport("0000", arTable);
        }

        /// <summary>
        /// An empty array yields a null DataSet, and then nothing is exported.
        /// </summary>
        protected void ReportExport(string szCode, DataTable[] arTable)
        {
            DataSet ds = AMSOScreen.GetReportDataSet(arTable);
            if (ds == null) return;
            this.ReportExport(szCode, ds);
        }

        protected void ReportExport(DataSet ds)
        {
            this.ReportExport("0000", ds);
        }

        /// <summary>
        /// Uses TextExportMode.Text when no mode is given.
        /// </summary>
        protected void ReportExport(string szCode, DataSet ds)
        {
            this.ReportExport(szCode, ds, TextExportMode.Text);
        }

        /// <summary>
        /// Loads the layout file {AppReportDirectory}\{ScreenCode}_{szCode}.repx; under the English
        /// culture, a subfolder named after that culture code is inserted before the file name. The
        /// DataSet is bound to the report, which is then handed to DRADEREXFileExport.엑셀저장. For
        /// example, ScreenCode "S100" with the default code loads S100_0000.repx. Any exception
        /// along the way is caught and shown with the exception's full text.
        /// </summary>
        protected void ReportExport(string szCode, DataSet ds, TextExportMode ExportMode)
        {
            try
            {
                //화면인쇄( ScreenCode + 000 )
                string szReportPath = Configuration.AppReportDirectory;
                if (Localizer.ActiveCultureInfo.Name == Localizer.CultureCode.English)
                    szReportPath = szReportPath + @"\" + Localizer.CultureCode.English;

                XtraReport xtraReport = XtraReport.FromFile(string.Format(@"{0}\{1}_{2}.repx", szReportPath, this.ScreenCode, szCode), true);
                xtraReport.DataSource = ds;

                //Excel Export
                DRADEREXFileExport.엑셀저장(this, xtraReport, ExportMode, true);
            }
            catch (Exception exp)
            {
                this.MessageBoxStop("리포트 출력 중 오류가 발생했습니다.\n\n" + "내용 : " + exp);
            }
        }

        /// <summary>
        /// Single-table convenience: wraps the table in a one-element array.
        /// </summary>
        protected static DataSet GetReportDataSet(DataTable Table)
        {
            return AMSOScreen.GetReportDataSet(new DataTable[] { Table });
        }

        /// <summary>
        /// A null array throws at Length, while an empty array returns null, which the preview and
        /// export overloads treat as nothing to do. Tables keep their array order, so { orders,
        /// items } become TABLE_0 and TABLE_1 respectively.
        /// </summary>
        protected static DataSet GetReportDataSet(DataTable[] arTable)
        {
            if (arTable.Length == 0) return null;
            DataSet ds = new DataSet();

            int n = 0;
            foreach (DataTable Table in arTable)
            {
                // Renames every passed table in place to TABLE_0, TABLE_1 and so on by array
                // position, so report layouts bind by position rather than by the caller's table
                // names. The caller's table objects are renamed too.
                Table.TableName = "TABLE_" + n;
                // A table that already belongs to another DataSet is added as a copy.
                ds.Tables.Add(Table.DataSet != null ? Table.Copy() : Table);
                n++;
            }

            return ds;
        }
        #endregion

        #region 인쇄 Function
        /// <summary>
        /// Defaults to GDI draw mode, which also captures a bitmap of the control below.
        /// </summary>
        protected virtual void PrintControl(Control ctrl) { this.PrintControl(ctrl, true); }

        /// <summary>
        /// Builds the print settings: header from ScreenName with a ResLib fallback, footer from
        /// ApplicationName, fonts chosen by culture, and a watermark in test mode. It then opens a
        /// modal PrintDocumentForm for the control and disposes it after the dialog closes.
        /// </summary>
        protected virtual void PrintControl(Control ctrl, bool UseGdiDrawMode)
        {
            PrintDocumentSettings pds = new PrintDocumentSettings();
            PrintDocumentForm pdf = null;

            // The wait cursor covers only the preparation; it is reset just before the dialog
            // opens, because ShowDialog blocks until the user closes it.
            this.Cursor = Cursors.WaitCursor;

            string ProgramName = this.ScreenName;
            if (string.IsNullOrEmpty(ProgramName)) ProgramName = ResLib.DRADEREXScreens_0001;

            pds.UseGdiDrawMode = UseGdiDrawMode;
            pds.HeaderText = ProgramName;
            pds.FooterText = this.ApplicationName;
            pds.FooterExtraText = ResLib.DRADEREXScreens_0002;

            // The English culture uses Tahoma; any other culture uses 굴림, with the footer extra
            // text one point larger (7 instead of 6).
            if (Localizer.ActiveCultureInfo.Name == Localizer.CultureCode.English)
            {
                pds.HeaderFont = new Font("Tahoma", 10, FontStyle.Bold);
                pds.FooterExtraFont = new Font("Tahoma", 6, FontStyle.Regular);
                pds.PageNumberFont = new Font("Tahoma", 8, FontStyle.Regular);
                pds.DateFont = new Font("Tahoma", 8, FontStyle.Regular);
            }
            else
            {
                pds.HeaderFont = new Font("굴림", 10, FontStyle.Bold);
                pds.FooterExtraFont = new Font("굴림", 7, FontStyle.Regular);
                pds.PageNumberFont = new Font("굴림", 8, FontStyle.Regular);
                pds.DateFont = new Font("굴림", 8, FontStyle.Regular);
            }

            // Test mode turns on a watermark whose text is the application name.
            if (Configuration.IsAppModeTest)
            {
                pds.EnableWaterMark = true;
                pds.WaterMarkText = Configuration.AppName;
            }

            // The bitmap is captured only in GDI draw mode. When a main form exists, it is first
            // made topmost, brought to the front and repainted, so the control is on screen when
            // captured.
            if (UseGdiDrawMode)
            {
                if (this.ApplicationMainForm != null)
                {
                    // The current TopMost value is kept so the temporary change can be undone
                    // right after the capture.
                    bool bTopMost = this.ApplicationMainForm.TopMost;

                    this.ApplicationMainForm.TopMost = true;
                    this.ApplicationMainForm.BringToFront();
                    this.ApplicationMainForm.Update();

                    pds.GdiDrawModeBitmap = ImageUtility.DrawToBitmap(ctrl);

                    this.ApplicationMainForm.TopMost = bTopMost;
                }
                else
                {
                    pds.GdiDrawModeBitmap = ImageUtility.DrawToBitmap(ctrl);
                }
            }

            pdf = new PrintDocumentForm(ctrl, pds);

            this.Cursor = Cursors.Default;
            // ShowDialog blocks until the print window closes, and the form is disposed
            // immediately afterwards.
            pdf.ShowDialog();
            pdf.Dispose();
        }

        /// <summary>
        /// Prints the __BaseArea panel, not the whole form, so the description dock is left out of
        /// the printout.
        /// </summary>
        public override void PrintScreen()
        {
            this.PrintControl(this.__BaseArea);
        }
        #endregion

        #region 시스템 메시지

        /// <summary>
        /// Receives screen events broadcast by other screens, handling them only when the sender is
        /// a ScreenBase. Four 업무구분 values are handled: 단축키입력 from ProcessCmdKey, 결재선선택 addressed by
        /// hash code, and two list-change notices that go to empty virtual hooks.
        /// </summary>
        protected override void OnSystemRecvScreen(object sender, ScreenEventArgs e)
        {
            ScreenBase sb = sender as ScreenBase;
            if (sb == null) return;

            string 업무구분 = e.Data.ValueString(DRADEREXCode.화면.이벤트.업무구분);

            if (업무구분 == DRADEREXCode.화면.이벤트.단축키입력)
            {
                ScreenBase ActiveScreen = e.Data.ValueObject("ActiveScreen") as ScreenBase;
                // The key arrives boxed and is unboxed straight to Keys; ProcessCmdKey always
                // stores a Keys value under "Keys".
                Keys pressedKey = (Keys)e.Data.ValueObject("Keys");

                // Every open screen receives the key event, so each one compares the ActiveScreen
                // carried in it with itself, and only the match runs a command.
                if (ActiveScreen == null || !ActiveScreen.Equals(this)) return;

                #region 기능키 입력 처리
                // F1 and F5–F9 map onto the command hooks. F2–F4 and F10–F12 are still broadcast
                // by ProcessCmdKey but do nothing here.
                switch (pressedKey)
                {
                    #region 도움말 - F1
                    case Keys.F1:
                        this.OnCommandHelp();
                        break;
                    #endregion

                    #region 조회 - F5
                    case Keys.F5:
                        this.OnCommandInquiry();
                        break;
                    #endregion

                    #region 등록 - F6
                    case Keys.F6:
                        this.OnCommandRegistration();
                        break;
                    #endregion

                    #region 수정 - F7
                    case Keys.F7:
                        this.OnCommandModification();
                        break;
                    #endregion

                    #region 삭제 - F8
                    case Keys.F8:
                        this.OnCommandDeletion();
                        break;
                    #endregion

                    #region 인쇄 - F9
                    case Keys.F9:
                        this.OnCommandPrint();
                        break;
                    #endregion
                }
                #endregion
            }
            else if(업무구분 == DRADEREXCode.화면.이벤트.결재선선택)
            {
                // The hash is the value 결재선선택화면생성 put into the child's options. This lets only the
                // screen that opened the approval-line child accept the result.
                int TargetScreenHashCode = (int)e.Data["TargetScreenHashCode", 0];
                if (TargetScreenHashCode != GetHashCode()) return;

                // Replaces the whole ApprovalLineInfo, then calls 결재선정보변경 so the derived screen
                // can react to it.
                this.결재선정보 = e.Data["ApprovalLineInfo"] as ApprovalLineInfo;
                this.결재선정보변경();                
            }
            else if (업무구분 == DRADEREXCode.화면.이벤트.은행계좌목록정보변경)
            {
                this.은행계좌목록정보변경();
            }
            else if (업무구분 == DRADEREXCode.화면.이벤트.카드목록정보변경)
            {
                this.카드목록정보변경();
            }
        }

        /// <summary>
        /// Empty hook, called when a 은행계좌목록정보변경 event arrives; derived screens override it.
        /// </summary>
        protected virtual void 은행계좌목록정보변경()
        {
        }
        /// <summary>
        /// Empty hook, called when a 카드목록정보변경 event arrives; derived screens override it.
        /// </summary>
        protected virtual void 카드목록정보변경()
        {
        }
        #endregion

        #region 사용자 Key 입력처리

        /// <summary>
        /// Keys are handled in this order: the OnProcessCmdKey hook, then Ctrl+Shift+Q, then plain
        /// F1–F12, and anything else goes to the base. Keys with modifiers fall through: Shift+F5
        /// arrives as Keys.F5 | Keys.Shift, matches no case and reaches the base. Returning true
        /// marks the key as handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (this.OnProcessCmdKey(keyData))
            {
                return true;
            }
            // 개발자 전용 쿼리 디버깅 기능(CTRL+SHIFT+Q)
            else if (keyData == (Keys.Q | Keys.Shift | Keys.Control))
            {
                // Toggles the query debug flag and reports the new state, "[ON]" or "[OFF]", in a
                // message box. The combination must match exactly, so Ctrl+Q alone does nothing
                // here.
                bool ON = QueryDebugHelper.toggleQueryDebug();
                string msg_ = "ERP송수신쿼리 DEBUG MODE ";
                msg_ += (ON ? "[ON]" : "[OFF]");
                this.MessageBox(msg_);
                return true;
            }
            else
            {
                switch (keyData)
                {
                    #region 기능키 - F1 ~ F12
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
                            // F-keys are not executed directly. An event naming the key and
                            // this.ActiveScreen is broadcast through OnSendScreen, and
                            // OnSystemRecvScreen on the matching screen runs the command. The key
                            // is consumed even when no screen acts on it.
                            ScreenEventArgs screenEventArgs = new ScreenEventArgs();
                            screenEventArgs.Data[DRADEREXCode.화면.이벤트.업무구분] = DRADEREXCode.화면.이벤트.단축키입력;
                            screenEventArgs.Data["ActiveScreen"] = this.ActiveScreen;
                            screenEventArgs.Data["Keys"] = keyData;
                            base.OnSendScreen(screenEventArgs);

                            return true;
                        }
                    #endregion

                    #region 기본 명령입력
                    default:
                        return base.ProcessCmdKey(ref msg, keyData);
                    #endregion
                }
            }
        }

        /// <summary>
        /// An override returns true to consume a key before any built-in handling, including
        /// Ctrl+Shift+Q and the F-key broadcast.
        /// </summary>
        protected virtual bool OnProcessCmdKey(Keys keyData)
        {
            return false;
        }
        #endregion

        #region 기본 명령

        #region 도움말

        /// <summary>
        /// F1 handler. It takes IApplication from the option data and opens help under
        /// ScreenCodeAlias when set, or ScreenCode otherwise. It does nothing when the application
        /// is missing or both codes are empty.
        /// </summary>
        protected virtual void OnCommandHelp()
        {
            IApplication DRADEREXApplication = this.Option.Data["IApplication"] as IApplication;
            if (DRADEREXApplication == null) return;

            string szScreenCode = string.IsNullOrEmpty(this.ScreenCodeAlias) ? this.ScreenCode : this.ScreenCodeAlias;
            if (!string.IsNullOrEmpty(szScreenCode)) DRADEREXApplication.ShowHelp(szScreenCode, this.ScreenName);
        }
        #endregion

        #region 조회
        /// <summary>
        /// F5 hook; empty by default.
        /// </summary>
        protected virtual void OnCommandInquiry()
        {
        }
        #endregion

        #region 등록
        /// <summary>
        /// F6 hook; empty by default.
        /// </summary>
        protected virtual void OnCommandRegistration()
        {
        }
        #endregion

        #region 수정
        /// <summary>
        /// F7 hook; empty by default.
        /// </summary>
        protected virtual void OnCommandModification()
        {
        }
        #endregion

        #region 삭제
        /// <summary>
        /// F8 hook; empty by default.
        /// </summary>
        protected virtual void OnCommandDeletion()
        {
        }
        #endregion

        #region 인쇄
        /// <summary>
        /// F9 handler. The MDI container form skips printing; any other screen prints its base area
        /// through PrintScreen.
        /// </summary>
        protected virtual void OnCommandPrint()
        {
            if (this.IsMdiContainer == false) this.PrintScreen();
        }
        #endregion

        #endregion

        #region 결재선선택 Code
        /// <summary>
        /// Child approval-line screen, created once by 결재선선택화면생성 and disposed together with this
        /// form in Dispose.
        /// </summary>
        protected ScreenBase 결재선선택화면 { get; set; }
        /// <summary>
        /// Creates the child only on the first successful call; later calls do nothing, even with a
        /// different parent. It runs the 결재선선택 screen through the menu manager, passing this
        /// screen's TargetScreenCode and hash code. It then places the child in ParentControl and
        /// links its tab order to NextTabStopControl.
        /// </summary>
        protected void 결재선선택화면생성(Control ParentControl, Control NextTabStopControl)
        {
            if (this.결재선선택화면 == null)
            {
                // Without a parent nothing is created, and a later call can still try again.
                if (ParentControl == null) return;
                IApplication DRADEREXApplication = this.Option.Data["IApplication"] as IApplication;
                if (DRADEREXApplication == null) return;

                ScreenOption screenoption = new ScreenOption();
                
                screenoption.Data["TargetScreenCode"] = this.TargetScreenCode;
                // OnSystemRecvScreen compares this value against GetHashCode() when the selection
                // comes back.
                screenoption.Data["TargetScreenHashCode"] = this.GetHashCode();

                ScreenResult result;
                // Any result other than RunMenuInfo.Success means the screen did not open,
                // so no child is attached.
                if (DRADEREXApplication.MenuManager.RunScreen(DRADEREXCode.화면.코드.결재선선택, screenoption, out result) != DRADEREX.Common.Menu.DRADEREXMenuManager.RunMenuInfo.Success) return;

                this.결재선선택화면 = result.ScreenBase;
                // Parent is set before Show, so the child is shown inside ParentControl.
                this.결재선선택화면.Parent = ParentControl;
                this.결재선선택화면.NextTabStopControl = NextTabStopControl;
                this.결재선선택화면.Show();
            }
        }

        /// <summary>
        /// Forwards the flag to the child's IApprovalLine implementation. With no child, or a child
        /// that lacks the interface, it does nothing.
        /// </summary>
        public void 결재선정보초기화(bool 첫번째항목선택)
        {
            if (this.결재선선택화면 == null) return;

            IApprovalLine approvalline = this.결재선선택화면 as IApprovalLine;
            if (approvalline == null) return;

            approvalline.결재선정보초기화(첫번째항목선택);
        }

        /// <summary>
        /// Resets the approval line without selecting its first entry.
        /// </summary>
        protected void 결재선선택초기화()
        {
            this.결재선정보초기화(false);
        }

        /// <summary>
        /// Hook called after 결재선정보 has been replaced by an incoming event.
        /// </summary>
        protected virtual void 결재선정보변경()
        {
        }
        #endregion

        #region 거래인증정보 Code
        /// <summary>
        /// Child transaction-verification screen, created once by 거래인증정보화면생성.
        /// </summary>
        protected ScreenBase 거래인증정보화면 { get; set; }
        /// <summary>
        /// Follows the same create-once pattern as the approval-line child, but returns the child
        /// as ISHBTRVerifyInfo. It returns null when either control argument is null, the
        /// application is missing, or the screen fails to run. On later calls the existing child is
        /// returned and the arguments are not used.
        /// </summary>
        protected ISHBTRVerifyInfo 거래인증정보화면생성(DevExpress.XtraLayout.LayoutControl LayoutControl, Control ParentControl, Control NextTabStopControl)
        {
            if (this.거래인증정보화면 == null)
            {
                if (LayoutControl == null || ParentControl == null) return null;
                IApplication DRADEREXApplication = this.Option.Data["IApplication"] as IApplication;
                if (DRADEREXApplication == null) return null;

                ScreenOption screenoption = new ScreenOption();

                ScreenResult result;
                if (DRADEREXApplication.MenuManager.RunScreen(DRADEREXCode.화면.코드.거래인증정보, screenoption, out result) != DRADEREX.Common.Menu.DRADEREXMenuManager.RunMenuInfo.Success) return null;

                this.거래인증정보화면 = result.ScreenBase;
                // Cast with as, so a child without ISHBTRVerifyInfo is still stored and shown, but
                // null is returned.
                ISHBTRVerifyInfo verifyinfo = this.거래인증정보화면 as ISHBTRVerifyInfo;

                this.거래인증정보화면.Parent = ParentControl;
                this.거래인증정보화면.NextTabStopControl = NextTabStopControl;
                this.거래인증정보화면.Show();

                return verifyinfo;
            }
            else
            {
                return this.거래인증정보화면 as ISHBTRVerifyInfo;
            }
        }
        #endregion

        #region 툴바지원 Code
        /// <summary>
        /// Runs only for the first AMSOScreen built in the process. Several captions share one
        /// image; for example, "결재", "결재상신" and the two 자동이체 상신 captions all use 41. Keys must be
        /// unique, since a duplicate Add would throw ArgumentException from the constructor.
        /// </summary>
        private void 툴바이미지구성()
        {
            if (AMSOScreen.툴바이미지인덱스사전 != null) return;

            AMSOScreen.툴바이미지인덱스사전 = new Dictionary<string, int>();
            AMSOScreen.툴바이미지인덱스사전.Add("미지정", 0);

            AMSOScreen.툴바이미지인덱스사전.Add("간편집금실행", 131);
            
            AMSOScreen.툴바이미지인덱스사전.Add("결재", 41);
            AMSOScreen.툴바이미지인덱스사전.Add("결재상신", 41);
            AMSOScreen.툴바이미지인덱스사전.Add("자동이체해지상신", 41);
            AMSOScreen.툴바이미지인덱스사전.Add("자동이체변경상신", 41);

            AMSOScreen.툴바이미지인덱스사전.Add("이전", 82);
            AMSOScreen.툴바이미지인덱스사전.Add("다음", 83);

            AMSOScreen.툴바이미지인덱스사전.Add("화면인쇄", 56);
            AMSOScreen.툴바이미지인덱스사전.Add("인증서관리자", 120);
            AMSOScreen.툴바이미지인덱스사전.Add("엑셀저장", 95);

            AMSOScreen.툴바이미지인덱스사전.Add("조회", 1);

            AMSOScreen.툴바이미지인덱스사전.Add("전체잔액조회", 20);

            AMSOScreen.툴바이미지인덱스사전.Add("신한계좌목록갱신", 54);
            AMSOScreen.툴바이미지인덱스사전.Add("계좌목록갱신", 54);
            AMSOScreen.툴바이미지인덱스사전.Add("실시간상태조회", 54);
            AMSOScreen.툴바이미지인덱스사전.Add("계좌정렬순서설정", 28);

            AMSOScreen.툴바이미지인덱스사전.Add("양식인쇄", 58);
            AMSOScreen.툴바이미지인덱스사전.Add("과거거래내역저장", 30);
            AMSOScreen.툴바이미지인덱스사전.Add("이용안내", 134);

            AMSOScreen.툴바이미지인덱스사전.Add("최근거래내역", 4);

            AMSOScreen.툴바이미지인덱스사전.Add("미기장내역", 5);

            AMSOScreen.툴바이미지인덱스사전.Add("즉시이체신청", 93);
            AMSOScreen.툴바이미지인덱스사전.Add("전자어음교부신청", 93);
            AMSOScreen.툴바이미지인덱스사전.Add("신청", 93);

            AMSOScreen.툴바이미지인덱스사전.Add("실행번호조회", 12);

            AMSOScreen.툴바이미지인덱스사전.Add("삭제", 35);

            AMSOScreen.툴바이미지인덱스사전.Add("상신", 89);

            AMSOScreen.툴바이미지인덱스사전.Add("확인증(개별)", 62);
            AMSOScreen.툴바이미지인덱스사전.Add("확인증(전체)", 63);
            AMSOScreen.툴바이미지인덱스사전.Add("영수증(전체)", 63);

            AMSOScreen.툴바이미지인덱스사전.Add("초기화", 106);

            AMSOScreen.툴바이미지인덱스사전.Add("그룹등록/수정", 74);
            AMSOScreen.툴바이미지인덱스사전.Add("자주쓰는입금계좌등록", 24);

            AMSOScreen.툴바이미지인덱스사전.Add("계좌명조회", 13);
            AMSOScreen.툴바이미지인덱스사전.Add("계좌확인", 13);
            AMSOScreen.툴바이미지인덱스사전.Add("저장", 26);

            AMSOScreen.툴바이미지인덱스사전.Add("파일변환", 111);
            AMSOScreen.툴바이미지인덱스사전.Add("파일수신", 112);
            AMSOScreen.툴바이미지인덱스사전.Add("목록지정", 127);
            AMSOScreen.툴바이미지인덱스사전.Add("목록선택", 128);
            AMSOScreen.툴바이미지인덱스사전.Add("목록조회", 2);

            AMSOScreen.툴바이미지인덱스사전.Add("계산서", 58);
            AMSOScreen.툴바이미지인덱스사전.Add("계산서출력", 58);
            AMSOScreen.툴바이미지인덱스사전.Add("입금증출력", 58);
            AMSOScreen.툴바이미지인덱스사전.Add("납부취소", 110);
            AMSOScreen.툴바이미지인덱스사전.Add("취소", 110);

            AMSOScreen.툴바이미지인덱스사전.Add("실시간잔액조회", 8);

            AMSOScreen.툴바이미지인덱스사전.Add("비밀번호일괄적용", 40);
            AMSOScreen.툴바이미지인덱스사전.Add("집금액일괄적용", 40);
            AMSOScreen.툴바이미지인덱스사전.Add("거래처일괄등록", 40);
            AMSOScreen.툴바이미지인덱스사전.Add("대량납부", 40);

            AMSOScreen.툴바이미지인덱스사전.Add("집금실행", 131);
            AMSOScreen.툴바이미지인덱스사전.Add("목록저장", 27);

            AMSOScreen.툴바이미지인덱스사전.Add("실행", 130);

            AMSOScreen.툴바이미지인덱스사전.Add("자동이체해지", 130);
            AMSOScreen.툴바이미지인덱스사전.Add("자동이체변경", 130);

            AMSOScreen.툴바이미지인덱스사전.Add("이자납입의뢰", 130);
            AMSOScreen.툴바이미지인덱스사전.Add("이자율조회", 10);
            AMSOScreen.툴바이미지인덱스사전.Add("전자어음발행", 61);
            AMSOScreen.툴바이미지인덱스사전.Add("영수증출력", 58);
            AMSOScreen.툴바이미지인덱스사전.Add("할인실행", 132);
            AMSOScreen.툴바이미지인덱스사전.Add("대출재약정", 60);
            AMSOScreen.툴바이미지인덱스사전.Add("대출약정", 59);
            AMSOScreen.툴바이미지인덱스사전.Add("미납수수료납부", 59);

            AMSOScreen.툴바이미지인덱스사전.Add("대출약정방법안내", 134);
            AMSOScreen.툴바이미지인덱스사전.Add("전자외담대채권취소동의사용방법", 134);

            AMSOScreen.툴바이미지인덱스사전.Add("등록", 22);

            AMSOScreen.툴바이미지인덱스사전.Add("전화면", 84);

            AMSOScreen.툴바이미지인덱스사전.Add("카드정렬순서설정", 29);

            AMSOScreen.툴바이미지인덱스사전.Add("과세유형조회", 11);

            AMSOScreen.툴바이미지인덱스사전.Add("과거이용내역저장", 31);

            AMSOScreen.툴바이미지인덱스사전.Add("일괄결재", 42);
            AMSOScreen.툴바이미지인덱스사전.Add("일괄반려", 48);
            AMSOScreen.툴바이미지인덱스사전.Add("일괄승인", 45);

            AMSOScreen.툴바이미지인덱스사전.Add("영수증", 58);

            AMSOScreen.툴바이미지인덱스사전.Add("수정", 32);
            AMSOScreen.툴바이미지인덱스사전.Add("기본정보변경", 32);
            AMSOScreen.툴바이미지인덱스사전.Add("별명수정", 32);
            AMSOScreen.툴바이미지인덱스사전.Add("별칭수정", 32);
            AMSOScreen.툴바이미지인덱스사전.Add("재편집", 32);
            AMSOScreen.툴바이미지인덱스사전.Add("변경", 32);
            AMSOScreen.툴바이미지인덱스사전.Add("사업장그룹관리", 74);

            AMSOScreen.툴바이미지인덱스사전.Add("시작", 91);
            AMSOScreen.툴바이미지인덱스사전.Add("중지", 92);

            AMSOScreen.툴바이미지인덱스사전.Add("거래처그룹관리", 74);
            AMSOScreen.툴바이미지인덱스사전.Add("분류그룹관리", 74);

            AMSOScreen.툴바이미지인덱스사전.Add("매출등록", 136);
            AMSOScreen.툴바이미지인덱스사전.Add("매입등록", 137);
            AMSOScreen.툴바이미지인덱스사전.Add("매출내역불러오기", 138);
            AMSOScreen.툴바이미지인덱스사전.Add("매입내역불러오기", 139);
            AMSOScreen.툴바이미지인덱스사전.Add("입금내역불러오기", 140);
            AMSOScreen.툴바이미지인덱스사전.Add("출금내역불러오기", 141);

            AMSOScreen.툴바이미지인덱스사전.Add("등록(입금)", 142);
            AMSOScreen.툴바이미지인덱스사전.Add("등록(출금)", 143);
            AMSOScreen.툴바이미지인덱스사전.Add("입금등록", 142);
            AMSOScreen.툴바이미지인덱스사전.Add("출금등록", 143);
            AMSOScreen.툴바이미지인덱스사전.Add("승인", 43);

            AMSOScreen.툴바이미지인덱스사전.Add("행추가", 121);
            AMSOScreen.툴바이미지인덱스사전.Add("행삭제", 122);
            AMSOScreen.툴바이미지인덱스사전.Add("일괄수정", 33);
            AMSOScreen.툴바이미지인덱스사전.Add("일괄삭제", 36);
            AMSOScreen.툴바이미지인덱스사전.Add("일괄복구", 38);
            AMSOScreen.툴바이미지인덱스사전.Add("반려", 47);
            AMSOScreen.툴바이미지인덱스사전.Add("일괄적용", 40);
            AMSOScreen.툴바이미지인덱스사전.Add("일괄확인", 40);

            AMSOScreen.툴바이미지인덱스사전.Add("계산서조회", 6);
            AMSOScreen.툴바이미지인덱스사전.Add("상세조회", 6);
            AMSOScreen.툴바이미지인덱스사전.Add("과거송금내역조회", 6);

            AMSOScreen.툴바이미지인덱스사전.Add("잔액조회", 7);
            AMSOScreen.툴바이미지인덱스사전.Add("수수료계좌잔액조회", 7);

            AMSOScreen.툴바이미지인덱스사전.Add("대량이체목록조회", 14);

            AMSOScreen.툴바이미지인덱스사전.Add("보증내역조회", 15);

            AMSOScreen.툴바이미지인덱스사전.Add("수취내역조회", 16);

            AMSOScreen.툴바이미지인덱스사전.Add("이체내역조회", 17);

            AMSOScreen.툴바이미지인덱스사전.Add("자동이체등록내역조회", 18);

            AMSOScreen.툴바이미지인덱스사전.Add("처리결과조회", 19);

            AMSOScreen.툴바이미지인덱스사전.Add("총괄조회", 21);

            AMSOScreen.툴바이미지인덱스사전.Add("계좌등록", 23);
            AMSOScreen.툴바이미지인덱스사전.Add("카드등록", 25);

            AMSOScreen.툴바이미지인덱스사전.Add("복구", 37);

            AMSOScreen.툴바이미지인덱스사전.Add("적용", 39);

            AMSOScreen.툴바이미지인덱스사전.Add("승인취소", 44);
            AMSOScreen.툴바이미지인덱스사전.Add("검색", 55);
            AMSOScreen.툴바이미지인덱스사전.Add("전체인쇄", 57);

            AMSOScreen.툴바이미지인덱스사전.Add("납부확인증", 64);
            AMSOScreen.툴바이미지인덱스사전.Add("확인증", 64);
            AMSOScreen.툴바이미지인덱스사전.Add("해외송금확인증", 64);

            AMSOScreen.툴바이미지인덱스사전.Add("수수료영수증", 65);

            AMSOScreen.툴바이미지인덱스사전.Add("원천징수영수증", 66);

            AMSOScreen.툴바이미지인덱스사전.Add("계속", 67);
            AMSOScreen.툴바이미지인덱스사전.Add("다른계좌납입", 67);
            AMSOScreen.툴바이미지인덱스사전.Add("이체계속", 67);

            AMSOScreen.툴바이미지인덱스사전.Add("계속납부", 68);
            AMSOScreen.툴바이미지인덱스사전.Add("계속입금", 68);
            AMSOScreen.툴바이미지인덱스사전.Add("계속환매", 68);
            AMSOScreen.툴바이미지인덱스사전.Add("계속해지", 68);

            AMSOScreen.툴바이미지인덱스사전.Add("그룹기본", 75);

            AMSOScreen.툴바이미지인덱스사전.Add("그룹목록편집", 76);

            AMSOScreen.툴바이미지인덱스사전.Add("그룹전체", 77);

            AMSOScreen.툴바이미지인덱스사전.Add("그룹편집", 78);

            AMSOScreen.툴바이미지인덱스사전.Add("기간선택", 79);

            AMSOScreen.툴바이미지인덱스사전.Add("나의메뉴", 80);
            AMSOScreen.툴바이미지인덱스사전.Add("신규작성", 80);

            AMSOScreen.툴바이미지인덱스사전.Add("내려받기", 81);

            AMSOScreen.툴바이미지인덱스사전.Add("확인", 116);
            AMSOScreen.툴바이미지인덱스사전.Add("환매", 116);
            AMSOScreen.툴바이미지인덱스사전.Add("해지", 116);

            AMSOScreen.툴바이미지인덱스사전.Add("동의함", 124);

            AMSOScreen.툴바이미지인덱스사전.Add("지정", 126);
            AMSOScreen.툴바이미지인덱스사전.Add("선택", 135);
            AMSOScreen.툴바이미지인덱스사전.Add("발행사이트바로가기", 144);
            AMSOScreen.툴바이미지인덱스사전.Add("DB조회", 145);
            AMSOScreen.툴바이미지인덱스사전.Add("ERP수신", 146);
            AMSOScreen.툴바이미지인덱스사전.Add("ERP전송", 147);
            AMSOScreen.툴바이미지인덱스사전.Add("결재기한유예설정", 32);

            AMSOScreen.툴바이미지인덱스사전.Add("재등록", 22);
            AMSOScreen.툴바이미지인덱스사전.Add("판매기업신규등록", 22);
            AMSOScreen.툴바이미지인덱스사전.Add("확인서인쇄", 58);
        }

        /// <summary>
        /// Follows the same build-once pattern, but is rebuilt after OnCultureInfoChanged sets the
        /// map to null, and each value is the ResLib string current at build time. Some image keys,
        /// such as "계좌목록갱신" and "미지정", have no entry here, so those captions keep their text in
        /// 툴바초기화.
        /// </summary>
        private void 툴바다국어사전구성()
        {
            if (AMSOScreen.툴바다국어사전 != null) return;

            AMSOScreen.툴바다국어사전 = new Dictionary<string, string>();

            AMSOScreen.툴바다국어사전.Add("간편집금실행", ResLib.AMSFScreen_TB0001);
            
            AMSOScreen.툴바다국어사전.Add("결재", ResLib.AMSFScreen_TB0002);
            AMSOScreen.툴바다국어사전.Add("결재상신", ResLib.AMSFScreen_TB0003);
            AMSOScreen.툴바다국어사전.Add("자동이체해지상신", ResLib.AMSFScreen_TB0004);
            AMSOScreen.툴바다국어사전.Add("자동이체변경상신", ResLib.AMSFScreen_TB0005);

            AMSOScreen.툴바다국어사전.Add("이전", ResLib.AMSFScreen_TB0006);
            AMSOScreen.툴바다국어사전.Add("다음", ResLib.AMSFScreen_TB0007);

            AMSOScreen.툴바다국어사전.Add("화면인쇄", ResLib.AMSFScreen_TB0008);
            AMSOScreen.툴바다국어사전.Add("인증서관리자", ResLib.AMSFScreen_TB0009);
            AMSOScreen.툴바다국어사전.Add("엑셀저장", ResLib.AMSFScreen_TB0010);

            AMSOScreen.툴바다국어사전.Add("조회", ResLib.AMSFScreen_TB0011);

            AMSOScreen.툴바다국어사전.Add("전체잔액조회", ResLib.AMSFScreen_TB0012);

            AMSOScreen.툴바다국어사전.Add("신한계좌목록갱신", ResLib.AMSFScreen_TB0013);
            AMSOScreen.툴바다국어사전.Add("실시간상태조회", ResLib.AMSFScreen_TB0014);
            AMSOScreen.툴바다국어사전.Add("계좌정렬순서설정", ResLib.AMSFScreen_TB0015);

            AMSOScreen.툴바다국어사전.Add("양식인쇄", ResLib.AMSFScreen_TB0016);
            AMSOScreen.툴바다국어사전.Add("과거거래내역저장", ResLib.AMSFScreen_TB0017);
            AMSOScreen.툴바다국어사전.Add("이용안내", ResLib.AMSFScreen_TB0018);

            AMSOScreen.툴바다국어사전.Add("최근거래내역", ResLib.AMSFScreen_TB0019);

            AMSOScreen.툴바다국어사전.Add("미기장내역", ResLib.AMSFScreen_TB0020);

            AMSOScreen.툴바다국어사전.Add("즉시이체신청", ResLib.AMSFScreen_TB0021);
            AMSOScreen.툴바다국어사전.Add("전자어음교부신청", ResLib.AMSFScreen_TB0022);
            AMSOScreen.툴바다국어사전.Add("신청", ResLib.AMSFScreen_TB0023);

            AMSOScreen.툴바다국어사전.Add("실행번호조회", ResLib.AMSFScreen_TB0024);

            AMSOScreen.툴바다국어사전.Add("삭제", ResLib.AMSFScreen_TB0025);

            AMSOScreen.툴바다국어사전.Add("상신", ResLib.AMSFScreen_TB0026);

            AMSOScreen.툴바다국어사전.Add("확인증(개별)", ResLib.AMSFScreen_TB0027);
            AMSOScreen.툴바다국어사전.Add("확인증(전체)", ResLib.AMSFScreen_TB0028);
            AMSOScreen.툴바다국어사전.Add("영수증(전체)", ResLib.AMSFScreen_TB0029);

            AMSOScreen.툴바다국어사전.Add("초기화", ResLib.AMSFScreen_TB0030);

            AMSOScreen.툴바다국어사전.Add("그룹등록/수정", ResLib.AMSFScreen_TB0031);
            AMSOScreen.툴바다국어사전.Add("자주쓰는입금계좌등록", ResLib.AMSFScreen_TB0032);

            AMSOScreen.툴바다국어사전.Add("계좌명조회", ResLib.AMSFScreen_TB0033);
            AMSOScreen.툴바다국어사전.Add("계좌확인", ResLib.AMSFScreen_TB0034);
            AMSOScreen.툴바다국어사전.Add("저장", ResLib.AMSFScreen_TB0035);

            AMSOScreen.툴바다국어사전.Add("파일변환", ResLib.AMSFScreen_TB0036);
            AMSOScreen.툴바다국어사전.Add("파일수신", ResLib.AMSFScreen_TB0037);
            AMSOScreen.툴바다국어사전.Add("목록지정", ResLib.AMSFScreen_TB0038);
            AMSOScreen.툴바다국어사전.Add("목록선택", ResLib.AMSFScreen_TB0039);
            AMSOScreen.툴바다국어사전.Add("목록조회", ResLib.AMSFScreen_TB0040);

            AMSOScreen.툴바다국어사전.Add("계산서", ResLib.AMSFScreen_TB0041);
            AMSOScreen.툴바다국어사전.Add("계산서출력", ResLib.AMSFScreen_TB0042);
            AMSOScreen.툴바다국어사전.Add("입금증출력", ResLib.AMSFScreen_TB0043);
            AMSOScreen.툴바다국어사전.Add("납부취소", ResLib.AMSFScreen_TB0044);
            AMSOScreen.툴바다국어사전.Add("취소", ResLib.AMSFScreen_TB0045);

            AMSOScreen.툴바다국어사전.Add("실시간잔액조회", ResLib.AMSFScreen_TB0046);

            AMSOScreen.툴바다국어사전.Add("비밀번호일괄적용", ResLib.AMSFScreen_TB0047);
            AMSOScreen.툴바다국어사전.Add("집금액일괄적용", ResLib.AMSFScreen_TB0048);
            AMSOScreen.툴바다국어사전.Add("거래처일괄등록", ResLib.AMSFScreen_TB0049);
            AMSOScreen.툴바다국어사전.Add("대량납부", ResLib.AMSFScreen_TB0050);

            AMSOScreen.툴바다국어사전.Add("집금실행", ResLib.AMSFScreen_TB0051);
            AMSOScreen.툴바다국어사전.Add("목록저장", ResLib.AMSFScreen_TB0052);

            AMSOScreen.툴바다국어사전.Add("실행", ResLib.AMSFScreen_TB0053);

            AMSOScreen.툴바다국어사전.Add("자동이체해지", ResLib.AMSFScreen_TB0054);
            AMSOScreen.툴바다국어사전.Add("자동이체변경", ResLib.AMSFScreen_TB0055);

            AMSOScreen.툴바다국어사전.Add("이자납입의뢰", ResLib.AMSFScreen_TB0056);
            AMSOScreen.툴바다국어사전.Add("이자율조회", ResLib.AMSFScreen_TB0057);
            AMSOScreen.툴바다국어사전.Add("전자어음발행", ResLib.AMSFScreen_TB0058);
            AMSOScreen.툴바다국어사전.Add("영수증출력", ResLib.AMSFScreen_TB0059);
            AMSOScreen.툴바다국어사전.Add("할인실행", ResLib.AMSFScreen_TB0060);
            AMSOScreen.툴바다국어사전.Add("대출재약정", ResLib.AMSFScreen_TB0061);
            AMSOScreen.툴바다국어사전.Add("대출약정", ResLib.AMSFScreen_TB0062);
            AMSOScreen.툴바다국어사전.Add("미납수수료납부", ResLib.AMSFScreen_TB0063);

            AMSOScreen.툴바다국어사전.Add("대출약정방법안내", ResLib.AMSFScreen_TB0064);
            AMSOScreen.툴바다국어사전.Add("전자외담대채권취소동의사용방법", ResLib.AMSFScreen_TB0065);

            AMSOScreen.툴바다국어사전.Add("등록", ResLib.AMSFScreen_TB0066);

            AMSOScreen.툴바다국어사전.Add("전화면", ResLib.AMSFScreen_TB0067);

            AMSOScreen.툴바다국어사전.Add("카드정렬순서설정", ResLib.AMSFScreen_TB0068);

            AMSOScreen.툴바다국어사전.Add("과세유형조회", ResLib.AMSFScreen_TB0069);

            AMSOScreen.툴바다국어사전.Add("과거이용내역저장", ResLib.AMSFScreen_TB0070);

            AMSOScreen.툴바다국어사전.Add("일괄결재", ResLib.AMSFScreen_TB0071);
            AMSOScreen.툴바다국어사전.Add("일괄반려", ResLib.AMSFScreen_TB0072);
            AMSOScreen.툴바다국어사전.Add("일괄승인", ResLib.AMSFScreen_TB0073);

            AMSOScreen.툴바다국어사전.Add("영수증", ResLib.AMSFScreen_TB0074);

            AMSOScreen.툴바다국어사전.Add("수정", ResLib.AMSFScreen_TB0075);
            AMSOScreen.툴바다국어사전.Add("기본정보변경", ResLib.AMSFScreen_TB0076);
            AMSOScreen.툴바다국어사전.Add("별명수정", ResLib.AMSFScreen_TB0077);
            AMSOScreen.툴바다국어사전.Add("별칭수정", ResLib.AMSFScreen_TB0078);
            AMSOScreen.툴바다국어사전.Add("재편집", ResLib.AMSFScreen_TB0079);
            AMSOScreen.툴바다국어사전.Add("변경", ResLib.AMSFScreen_TB0080);
            AMSOScreen.툴바다국어사전.Add("사업장그룹관리", ResLib.AMSFScreen_TB0081);

            AMSOScreen.툴바다국어사전.Add("시작", ResLib.AMSFScreen_TB0082);
            AMSOScreen.툴바다국어사전.Add("중지", ResLib.AMSFScreen_TB0083);

            AMSOScreen.툴바다국어사전.Add("거래처그룹관리", ResLib.AMSFScreen_TB0084);
            AMSOScreen.툴바다국어사전.Add("분류그룹관리", ResLib.AMSFScreen_TB0085);

            AMSOScreen.툴바다국어사전.Add("매출등록", ResLib.AMSFScreen_TB0086);
            AMSOScreen.툴바다국어사전.Add("매입등록", ResLib.AMSFScreen_TB0087);
            AMSOScreen.툴바다국어사전.Add("매출내역불러오기", ResLib.AMSFScreen_TB0088);
            AMSOScreen.툴바다국어사전.Add("매입내역불러오기", ResLib.AMSFScreen_TB0089);
            AMSOScreen.툴바다국어사전.Add("입금내역불러오기", ResLib.AMSFScreen_TB0090);
            AMSOScreen.툴바다국어사전.Add("출금내역불러오기", ResLib.AMSFScreen_TB0091);

            AMSOScreen.툴바다국어사전.Add("등록(입금)", ResLib.AMSFScreen_TB0092);
            AMSOScreen.툴바다국어사전.Add("등록(출금)", ResLib.AMSFScreen_TB0093);
            AMSOScreen.툴바다국어사전.Add("입금등록", ResLib.AMSFScreen_TB0094);
            AMSOScreen.툴바다국어사전.Add("출금등록", ResLib.AMSFScreen_TB0095);
            AMSOScreen.툴바다국어사전.Add("승인", ResLib.AMSFScreen_TB0096);

            AMSOScreen.툴바다국어사전.Add("행추가", ResLib.AMSFScreen_TB0097);
            AMSOScreen.툴바다국어사전.Add("행삭제", ResLib.AMSFScreen_TB0098);
            AMSOScreen.툴바다국어사전.Add("일괄수정", ResLib.AMSFScreen_TB0099);
            AMSOScreen.툴바다국어사전.Add("일괄삭제", ResLib.AMSFScreen_TB0100);
            AMSOScreen.툴바다국어사전.Add("일괄복구", ResLib.AMSFScreen_TB0101);
            AMSOScreen.툴바다국어사전.Add("반려", ResLib.AMSFScreen_TB0102);
            AMSOScreen.툴바다국어사전.Add("일괄적용", ResLib.AMSFScreen_TB0103);
            AMSOScreen.툴바다국어사전.Add("일괄확인", ResLib.AMSFScreen_TB0104);

            AMSOScreen.툴바다국어사전.Add("계산서조회", ResLib.AMSFScreen_TB0105);
            AMSOScreen.툴바다국어사전.Add("상세조회", ResLib.AMSFScreen_TB0106);
            AMSOScreen.툴바다국어사전.Add("과거송금내역조회", ResLib.AMSFScreen_TB0107);

            AMSOScreen.툴바다국어사전.Add("잔액조회", ResLib.AMSFScreen_TB0108);
            AMSOScreen.툴바다국어사전.Add("수수료계좌잔액조회", ResLib.AMSFScreen_TB0109);
            AMSOScreen.툴바다국어사전.Add("대량이체목록조회", ResLib.AMSFScreen_TB0110);

            AMSOScreen.툴바다국어사전.Add("보증내역조회", ResLib.AMSFScreen_TB0111);

            AMSOScreen.툴바다국어사전.Add("수취내역조회", ResLib.AMSFScreen_TB0112);

            AMSOScreen.툴바다국어사전.Add("이체내역조회", ResLib.AMSFScreen_TB0113);

            AMSOScreen.툴바다국어사전.Add("자동이체등록내역조회", ResLib.AMSFScreen_TB0114);

            AMSOScreen.툴바다국어사전.Add("처리결과조회", ResLib.AMSFScreen_TB0115);

            AMSOScreen.툴바다국어사전.Add("총괄조회", ResLib.AMSFScreen_TB0116);

            AMSOScreen.툴바다국어사전.Add("계좌등록", ResLib.AMSFScreen_TB0117);
            AMSOScreen.툴바다국어사전.Add("카드등록", ResLib.AMSFScreen_TB0118);

            AMSOScreen.툴바다국어사전.Add("복구", ResLib.AMSFScreen_TB0119);

            AMSOScreen.툴바다국어사전.Add("적용", ResLib.AMSFScreen_TB0120);

            AMSOScreen.툴바다국어사전.Add("승인취소", ResLib.AMSFScreen_TB0121);

            AMSOScreen.툴바다국어사전.Add("검색", ResLib.AMSFScreen_TB0122);
            AMSOScreen.툴바다국어사전.Add("전체인쇄", ResLib.AMSFScreen_TB0123);

            AMSOScreen.툴바다국어사전.Add("납부확인증", ResLib.AMSFScreen_TB0124);
            AMSOScreen.툴바다국어사전.Add("확인증", ResLib.AMSFScreen_TB0125);
            AMSOScreen.툴바다국어사전.Add("해외송금확인증", ResLib.AMSFScreen_TB0126);

            AMSOScreen.툴바다국어사전.Add("수수료영수증", ResLib.AMSFScreen_TB0127);

            AMSOScreen.툴바다국어사전.Add("원천징수영수증", ResLib.AMSFScreen_TB0128);

            AMSOScreen.툴바다국어사전.Add("계속", ResLib.AMSFScreen_TB0129);
            AMSOScreen.툴바다국어사전.Add("다른계좌납입", ResLib.AMSFScreen_TB0130);
            AMSOScreen.툴바다국어사전.Add("이체계속", ResLib.AMSFScreen_TB0131);

            AMSOScreen.툴바다국어사전.Add("계속납부", ResLib.AMSFScreen_TB0132);
            AMSOScreen.툴바다국어사전.Add("계속입금", ResLib.AMSFScreen_TB0149);
            AMSOScreen.툴바다국어사전.Add("계속환매", ResLib.AMSFScreen_TB0150);
            AMSOScreen.툴바다국어사전.Add("계속해지", ResLib.AMSFScreen_TB0151);

            AMSOScreen.툴바다국어사전.Add("그룹기본", ResLib.AMSFScreen_TB0133);

            AMSOScreen.툴바다국어사전.Add("그룹목록편집", ResLib.AMSFScreen_TB0134);

            AMSOScreen.툴바다국어사전.Add("그룹전체", ResLib.AMSFScreen_TB0135);

            AMSOScreen.툴바다국어사전.Add("그룹편집", ResLib.AMSFScreen_TB0136);

            AMSOScreen.툴바다국어사전.Add("기간선택", ResLib.AMSFScreen_TB0137);

            AMSOScreen.툴바다국어사전.Add("나의메뉴", ResLib.AMSFScreen_TB0138);
            AMSOScreen.툴바다국어사전.Add("신규작성", ResLib.AMSFScreen_TB0139);

            AMSOScreen.툴바다국어사전.Add("내려받기", ResLib.AMSFScreen_TB0140);

            AMSOScreen.툴바다국어사전.Add("확인", ResLib.AMSFScreen_TB0141);
            AMSOScreen.툴바다국어사전.Add("환매", ResLib.AMSFScreen_TB0152);
            AMSOScreen.툴바다국어사전.Add("해지", ResLib.AMSFScreen_TB0153);

            AMSOScreen.툴바다국어사전.Add("동의함", ResLib.AMSFScreen_TB0142);

            AMSOScreen.툴바다국어사전.Add("지정", ResLib.AMSFScreen_TB0143);
            AMSOScreen.툴바다국어사전.Add("선택", ResLib.AMSFScreen_TB0144);
            AMSOScreen.툴바다국어사전.Add("발행사이트바로가기", ResLib.AMSFScreen_TB0145);
            AMSOScreen.툴바다국어사전.Add("DB조회", ResLib.AMSFScreen_TB0146);
            AMSOScreen.툴바다국어사전.Add("ERP수신", ResLib.AMSFScreen_TB0147);
            AMSOScreen.툴바다국어사전.Add("ERP전송", ResLib.AMSFScreen_TB0148);
            AMSOScreen.툴바다국어사전.Add("결재기한유예설정", ResLib.AMSFScreen_TB0154);

            AMSOScreen.툴바다국어사전.Add("재등록", ResLib.AMSFScreen_TB0155);
            AMSOScreen.툴바다국어사전.Add("판매기업신규등록", ResLib.AMSFScreen_TB0156);
            AMSOScreen.툴바다국어사전.Add("확인서인쇄", ResLib.AMSFScreen_TB0157);
        }

        /// <summary>
        /// Styles a toolbar, moves six particular buttons to its right end, then sets each visible
        /// link's image and each link's localized caption from the shared dictionaries. It must run
        /// after the items exist and while captions still hold the Korean key text, because all
        /// matching is done by caption.
        /// </summary>
        protected void 툴바초기화(DRADEREXToolBar Tools)
        {
            Tools.BarItemVertIndent = 4;
            Tools.OptionsBar.AllowQuickCustomization = false;	//Hide - Customization Context Menu
            Tools.OptionsBar.DisableClose = true;					//Hide - Close Button
            Tools.OptionsBar.DisableCustomization = true;			//Hide - Customization Window
            Tools.OptionsBar.UseWholeRow = true;					//Set As Parent
            Tools.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top | DevExpress.XtraBars.BarCanDockStyle.Bottom;       //Set Direction

            Tools.Appearance.Font = new System.Drawing.Font("Tahoma", 9F, FontStyle.Regular);
            Tools.Appearance.Options.UseFont = true;
            Tools.Appearance.Options.UseForeColor = false;

            // The sorted keys 5–10 fix the right-hand order ERP수신, ERP전송, 엑셀저장, 양식인쇄, 화면인쇄, 이용안내,
            // whatever the buttons' original positions. Two visible links with the same one of
            // these captions would make Add throw ArgumentException.
            SortedDictionary<int, DevExpress.XtraBars.BarItemLink> sd = new SortedDictionary<int, DevExpress.XtraBars.BarItemLink>();
            DevExpress.XtraBars.BarButtonItem bbi;
            foreach (DevExpress.XtraBars.BarItemLink bil in Tools.ItemLinks)
            {
                // Hidden links are never moved.
                if (!bil.Visible) continue;

                #region ERP수신, ERP전송, 엑셀저장, 양식인쇄, 화면인쇄, 이용안내 위치 이동
                // These matches compare the exact caption without the space stripping done later,
                // so "엑셀 저장" would not be moved.
                if (bil.Caption == "ERP수신")
                {
                    sd.Add(5, bil);
                    continue;
                }
                if (bil.Caption == "ERP전송")
                {
                    sd.Add(6, bil);
                    continue;
                }

                if (bil.Caption == "엑셀저장")
                {
                    sd.Add(7, bil);
                    continue;
                }
                if (bil.Caption == "양식인쇄")
                {
                    sd.Add(8, bil);
                    continue;
                }
                if (bil.Caption == "화면인쇄")
                {
                    sd.Add(9, bil);
                    continue;
                }
                if (bil.Caption == "이용안내")
                {
                    sd.Add(10, bil);
                    continue;
                }
                #endregion
            }

            // Each collected link is removed and its item added again at the end, aligned right.
            // Items that are not BarButtonItems stay where they were.
            foreach (DevExpress.XtraBars.BarItemLink bil in sd.Values)
            {
                bbi = bil.Item as DevExpress.XtraBars.BarButtonItem;
                if (bbi == null) continue;

                bbi.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;

                Tools.RemoveLink(bil);
                Tools.AddItem(bbi);
            }
            sd.Clear();

            string szCaption = string.Empty;
            foreach (DevExpress.XtraBars.BarItemLink bil in Tools.ItemLinks)
            {
                // These settings apply to every link, hidden ones included, because they come
                // before the visibility check.
                bil.MostRecentlyUsed = false;
                // BeginGroup on every link puts a group separator in front of each button.
                bil.BeginGroup = true;

                bbi = bil.Item as DevExpress.XtraBars.BarButtonItem;
                if (bbi != null) bbi.Border = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;

                if (!bil.Visible) continue;

                bil.UserPaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;

                // Spaces are stripped before the lookup, so "엑셀 저장" finds "엑셀저장" and gets index
                // 95; unknown captions get the "미지정" index 0.
                szCaption = bil.Item.Caption.Replace(" ", string.Empty);
                if (AMSOScreen.툴바이미지인덱스사전.ContainsKey(szCaption)) bil.ImageIndex = AMSOScreen.툴바이미지인덱스사전[szCaption];
                else bil.ImageIndex = AMSOScreen.툴바이미지인덱스사전["미지정"];
            }

            szCaption = string.Empty;
            // The key comes from bil.Item.Caption with spaces removed, and the localized text is
            // written to bil.Caption. Hidden links are included, and captions without an entry are
            // left unchanged.
            foreach (DevExpress.XtraBars.BarItemLink bil in Tools.ItemLinks)
            {
                szCaption = bil.Item.Caption.Replace(" ", string.Empty);
                if (!AMSOScreen.툴바다국어사전.ContainsKey(szCaption)) continue;
                bil.Caption = AMSOScreen.툴바다국어사전[szCaption];
            }
        }
        #endregion

        #region ResizeBegin, ResizeEnd 이벤트

        /// <summary>
        /// Suspends layout on the form and on the description-panel chain while the user drags the
        /// size. They lay out only when ResizeEnd resumes them.
        /// </summary>
        private void AMSOScreen_ResizeBegin(object sender, EventArgs e)
        {
            this.SuspendLayout();
            this.FSCR_MultiPanel_설명.SuspendLayout();
            this.FSCR_DockPanelContainer_설명.SuspendLayout();
            this.FSCR_DockPanel_설명.SuspendLayout();
        }

        /// <summary>
        /// Resumes in the reverse order of ResizeBegin, the dock panel first and the form last.
        /// Each resume must stay paired with its suspend.
        /// </summary>
        private void AMSOScreen_ResizeEnd(object sender, EventArgs e)
        {
            this.FSCR_DockPanel_설명.ResumeLayout();
            this.FSCR_DockPanelContainer_설명.ResumeLayout();
            this.FSCR_MultiPanel_설명.ResumeLayout();
            this.ResumeLayout();
        }
        #endregion

        /// <summary>
        /// Called from the constructor before InitializeComponent, so the designer fields are still
        /// null when an override runs.
        /// </summary>
        protected virtual void InitLocalizer()
        {
        }

        /// <summary>
        /// Passes the new culture to the overridable overload, then drops the shared caption
        /// dictionary so the next AMSOScreen constructed rebuilds it from ResLib. Toolbars already
        /// set up keep their captions.
        /// </summary>
        protected void OnCultureInfoChanged(CultureInfoChangedEventArgs e)
        {
            this.OnCultureInfoChanged(e.cultureInfo.Name, e.cultureInfo);

            if (AMSOScreen.툴바다국어사전 != null)
            {
                AMSOScreen.툴바다국어사전.Clear();
                AMSOScreen.툴바다국어사전 = null;
            }
        }

        /// <summary>
        /// Empty hook for derived screens; it receives the culture name alongside the CultureInfo.
        /// </summary>
        protected virtual void OnCultureInfoChanged(string cultureCode, System.Globalization.CultureInfo cultureInfo)
        {
        }
    }
}
