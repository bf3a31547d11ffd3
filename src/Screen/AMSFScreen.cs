/*
 * Base form for the application's screens. It builds a white, fill-docked __BaseArea panel with a
 * layout chosen by the active culture, and gives derived screens shared helpers for report export,
 * printing, shortcut keys, embedded sub-screens, toolbar styling, the common top panel and
 * service-permission checks. Function keys are broadcast as a 단축키입력 screen event, and
 * OnSystemRecvScreen turns that event into the matching virtual OnCommand… call only on the screen
 * named as active in it. Every embedded part is obtained by running a screen code through the
 * MenuManager of the IApplication stored under "IApplication" in Option.Data, and each helper
 * returns null when that entry is missing or the run fails. Two static dictionaries, built by the
 * first constructor and shared by all instances, map space-free toolbar captions to image indexes
 * and translated text for 툴바초기화. On activation and close, the main form is asked asynchronously to
 * show its background panel only when it has no MDI children.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DRADEREX.Common.Interface;
using FAF.Screen.Base.Types;
using FAF.Screen.Base;
using FAF.Controls;
using FAF.Controls.Panels;
using FAF.Controls.Print;
using DRADEREX.Common.Application;
using DRADEREX.Common.Authority;
using DRADEREX.Common.Session;
using DRADEREX.Common.Utility;
using System.IO;
using DevExpress.XtraGrid.Views.Grid;
using FAF.Common.Data;
using DRADEREX.Common.Code;
using DRADEREX.Controls.Panels;
using FAF.Common.Localization;
using DRADEREX.Controls.Bars;

namespace DRADEREX.Common.Screen
{
    public partial class AMSFScreen : FScreen
    {
        #region 변수선언
        /// <summary>
        /// OnShown sets this to true just before base.OnShown runs, and nothing in this class sets
        /// it back, so once a screen has been shown it stays true for the rest of the instance's
        /// life.
        /// </summary>
        public bool isShown = false;                                                // FAF에서 OnLoad시점에 MdiChildren 정보를 가져오지 못해 사용하는 Shown 체크 변수
        /// <summary>
        /// Created in the constructor by whichever InitializeComponent_* runs, so it is non-null
        /// after construction; OnLoad clears its padding, ShowBaseArea toggles it and PrintScreen
        /// prints it.
        /// </summary>
        protected GeneralPanel __BaseArea;

        /// <summary>
        /// OnSystemRecvScreen replaces this instance when a 결재선선택 event is addressed to this
        /// screen's hash code; the as-cast there leaves it null if the event's "ApprovalLineInfo"
        /// entry is missing or of another type.
        /// </summary>
        protected ApprovalLineInfo 결재선정보 = new ApprovalLineInfo();            // 결재요청시 화면에서 결재선 데이터 참고용
        /// <summary>
        /// Keyed by the parent control's Name, one sub-screen per name; two different parent
        /// controls that share a Name share one entry, because 거래인증정보화면생성 looks up by Name first.
        /// </summary>
        protected Dictionary<string, ScreenBase> dic거래인증정보 = new Dictionary<string, ScreenBase>();    // 거래인증정보 인스턴스 Key : Control Name

        // Mini Help
        public List<DRADEREXScreenGuidePanel> listDRADEREXGuidePanel = new List<DRADEREXScreenGuidePanel>();

        /// <summary>
        /// Static, so shared by every AMSFScreen instance; filled once by 툴바이미지구성 and read by 툴바초기화
        /// with captions whose spaces have been removed.
        /// </summary>
        private static Dictionary<string, int> 툴바이미지인덱스사전;               // 툴바별 아이콘 이미지의 인덱스정보 (Static)
        /// <summary>
        /// Filled once by 툴바다국어사전구성 from the resource strings of the culture active at that moment;
        /// OnCultureInfoChanged drops it so the next constructor rebuilds it for the new culture.
        /// </summary>
        private static Dictionary<string, string> 툴바다국어사전;                   // 툴바별 다국어 문자열 (Static)
        #endregion

        #region 생성자
        /// <summary>
        /// Construction order matters: a derived override of InitLocalizer runs first, before the
        /// derived class's own constructor body, then the culture picks the layout method that
        /// creates components and __BaseArea, and only then are the shared toolbar dictionaries
        /// built.
        /// </summary>
        public AMSFScreen()
            : base()
        {
            InitLocalizer();

            // Only an exact match of the culture Name with Localizer.CultureCode.English selects
            // the en_US layout; every other culture, including other English variants, gets the
            // ko_KR layout.
            if (Localizer.ActiveCultureInfo.Name == Localizer.CultureCode.English)
                InitializeComponent_en_US();
            else
                InitializeComponent_ko_KR();

            // Both builders return at once when their static dictionary already exists, so only
            // the first instance (or the first one after a culture change for the translation
            // table) pays for filling them.
            툴바이미지구성();
            툴바다국어사전구성();
        }
        #endregion

        #region 폼 처리
        protected override void OnLoad(EventArgs e)
        {
            // This clears the padding of the base panel itself, not of the form; the form padding
            // of 1 set by the layout methods stays, and the change is made before base.OnLoad
            // runs.
            __BaseArea.Padding = new Padding(0);

            base.OnLoad(e);
        }

        #endregion

        #region 화면 호출 전 처리
        public override bool OnBeforeCallScreen(ScreenOption option)
        {
            string s업무코드 = 업무코드(option);
            if (string.IsNullOrEmpty(s업무코드)) return true;

            DialogResult res = MessageBoxYn(DRADEREX.Common.MultiResources.ResLib.AMSFScreen_0001);
            if (res == DialogResult.Yes) return true;
            else return false;
        }

        protected string 업무코드(ScreenOption option)
        {
            // A null option yields an empty string, which OnBeforeCallScreen treats as "no
            // confirmation needed".
            if (option == null) return string.Empty;
            else return option.Data.ValueString("@upmu_cd");
        }
        #endregion

        #region 배경 처리
        internal void ShowBaseArea(bool bShow)
        {
            // Called on the main form from the deferred delegate in CheckMDIClientArea; Visible is
            // only written when it differs, so repeated checks do not touch the panel.
            if (__BaseArea == null) return;
            if (__BaseArea.Visible != bShow) __BaseArea.Visible = bShow;
        }

        internal void CheckMDIClientArea()
        {
            // ApplicationMainForm is only acted on when it is itself an AMSFScreen that is not
            // disposed; any other main form leaves the background panel alone.
            AMSFScreen main = this.ApplicationMainForm as AMSFScreen;
            if (main == null || main.IsDisposed) return;

            // 화면이 종료되는 과정에서 호출 될 떄도 있으므로 BeginInvoke를 사용해 비동기로 처리
            main.BeginInvoke((MethodInvoker)delegate
                {
                    // The count is read when the delegate runs on the main form's thread, not when
                    // CheckMDIClientArea was called. Example: zero MDI children shows the base
                    // panel; one or more hides it behind them.
                    if (main.MdiChildren.Length == 0) main.ShowBaseArea(true);
                    else main.ShowBaseArea(false);
                });
        }

        #endregion

        #region 폼 이벤트 처리
        protected override void OnActivated(EventArgs e)
        {
            // base.OnActivated runs first, then the static ApplicationResources fields are pointed
            // at this screen, so they always name the most recently activated screen.
            base.OnActivated(e);

            ApplicationResources.currentScreenCode = ScreenCode;
            ApplicationResources.currentScreenName = ScreenName;
            CheckMDIClientArea();
        }

        protected override void OnShown(EventArgs e)
        {
			// Set before base.OnShown so any Shown handler already sees isShown as true.
			isShown = true;
			base.OnShown(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            // The base close handling runs before the alias entry for this ScreenCode is removed,
            // and the removal is skipped when I_BLS is null; the background check comes last so it
            // reflects the closing state.
            base.OnClosed(e);
            if (this.I_BLS != null)
            {
                this.I_BLS.I_SCM.RemoveScreenAliasInfo(this.ScreenCode);
            }
            CheckMDIClientArea();
        }

        #endregion

        #region Report 처리
        /// <summary>
        /// The parameterless-code overloads all fill in the template code "0000", and single tables
        /// are wrapped into a one-element array, so every preview path ends in the DataSet
        /// overload.
        /// </summary>
        protected void ReportPreview(DataTable Table)
        {
            ReportPreview("0000", Table);
        }

        protected void ReportPreview(string szCode, DataTable Table)
        {
            ReportPreview(szCode, new DataTable[] { Table });
        }

        protected void ReportPreview(DataTable[] arTable)
        {
            ReportPreview("0000", arTable);
        }

        protected void ReportPreview(string szCode, DataTable[] arTable)
        {
            // An empty table array makes GetReportDataSet return null, and the preview is then
            // silently skipped.
            DataSet ds = GetReportDataSet(arTable);

            if (ds == null) return;
            ReportPreview(szCode, ds);
        }

        protected void ReportPreview(DataSet ds)
        {
            ReportPreview("0000", ds);
        }

        /// <summary>
        /// Export overloads mirror the preview ones: default code "0000", single table wrapped into
        /// an array, and plain-text export mode unless a mode is passed.
        /// </summary>
        protected void ReportExport(DataTable Table)
        {
            ReportExport("0000", Table);
        }

        protected void ReportExport(string szCode, DataTable Table)
        {
            ReportExport(szCode, new DataTable[] { Table });
        }

        protected void ReportExport(DataTable[] arTable)
        {
            ReportExport("0000", arTable);
        }

        protected void ReportExport(string szCode, DataTable[] arTable)
        {
            // Same empty-array rule as preview: a null DataSet ends the call without any message.
            DataSet ds = GetReportDataSet(arTable);
            if (ds == null) return;

            ReportExport(szCode, ds);
        }

        protected void ReportExport(DataSet ds)
        {
            ReportExport("0000", ds);
        }

        protected void ReportExport(string szCode, DataSet ds)
        {
            ReportExport(szCode, ds, DevExpress.XtraPrinting.TextExportMode.Text);
        }

        /// <summary>
        /// Loads a report template from the report directory, binds the DataSet and exports it
        /// through DRADEREXFileExport.엑셀저장. Any exception from loading, binding or exporting is
        /// caught here and shown with its full text in a stop message box; nothing is rethrown to
        /// the caller.
        /// </summary>
        protected void ReportExport(string szCode, DataSet ds, DevExpress.XtraPrinting.TextExportMode ExportMode)
        {
            try
            {
                string szReportDir = Configuration.AppReportDirectory;
                // Under the English culture the templates are looked up in a subfolder named by
                // Localizer.CultureCode.English inside the report directory; every other culture
                // uses the directory itself.
                if (Localizer.ActiveCultureInfo.Name == Localizer.CultureCode.English)
                    szReportDir = string.Concat(szReportDir, "\\", Localizer.CultureCode.English);

                // Example: ScreenCode "ABC" and code "0000" load "<report dir>\ABC_0000.repx"; a
                // missing file throws inside the try and ends in the stop message.
                DevExpress.XtraReports.UI.XtraReport rpt = DevExpress.XtraReports.UI.XtraReport.FromFile
                    (string.Format("{0}\\{1}_{2}.repx", szReportDir, this.ScreenCode, szCode), true);
                rpt.DataSource = ds;

                // 레포트 내보내고 닫기
                DRADEREXFileExport.엑셀저장(this, rpt, ExportMode, true);
            }
            catch (Exception e)
            {
                MessageBoxStop("리포트 출력 중 오류가 발생했습니다.\n\n내용 : " + e);
            }
        }

        protected static DataSet GetReportDataSet(DataTable Table)
        {
            // Wraps one table into an array so it becomes TABLE_0 in the resulting DataSet.
            return GetReportDataSet(new DataTable[] { Table });
        }

        /// <summary>
        /// Copies of the given tables are named TABLE_0, TABLE_1 and so on in array order, which is the
        /// naming the .repx templates bind to. For example, two tables become TABLE_0 and TABLE_1.
        /// An empty array returns null, and callers then do nothing.
        /// </summary>
        protected static DataSet GetReportDataSet(DataTable[] arTable)
        {
            // A null array is not checked and throws NullReferenceException on Length; only an
            // empty array yields null.
            if (arTable.Length == 0) return null;

            DataSet ds = new DataSet();

            int i = 0;
            foreach (DataTable tb in arTable)
            {
                // A copy of the caller's DataTable is renamed and joined to the new DataSet, so the
                // caller's table keeps its name and may already belong to another DataSet.
                DataTable tbCopy = tb.Copy();
                tbCopy.TableName = "TABLE_" + i;
                // Each copy is renamed before it is added, so the DataSet never sees two tables
                // with the same name even if the caller passes tables that share one.
                ds.Tables.Add(tbCopy);

                i++;
            }

            return ds;
        }
        #endregion

        #region Print 처리
        /// <summary>
        /// Print 처리 기능 (폼에 Print 타입 컨트롤 추가)
        /// </summary>
        /// <param name="ctrl"></param>
        protected virtual void PrintControl(Control ctrl)
        {
            // Printing defaults to capturing the control as a bitmap first.
            PrintControl(ctrl, true);
        }

        /// <summary>
        /// Builds PrintDocumentSettings (header, footer, fonts, optional watermark and an optional
        /// bitmap capture of ctrl), then shows a modal PrintDocumentForm for ctrl and disposes it
        /// after the dialog closes.
        /// </summary>
        protected virtual void PrintControl(Control ctrl, bool UseGdiDrawMode)
        {
            PrintDocumentSettings settings = new PrintDocumentSettings();
            PrintDocumentForm printDocumentForm = null;

            // The wait cursor stays on through the bitmap capture and the creation of the print
            // form, and is reset just before the modal dialog opens.
            this.Cursor = Cursors.WaitCursor;
            string szTitle = ScreenName;

            // Example: a screen with no ScreenName gets the DRADEREXScreens_0001 resource string
            // as its printed header.
            if (string.IsNullOrEmpty(szTitle))
                szTitle = DRADEREX.Common.MultiResources.ResLib.DRADEREXScreens_0001;

            settings.UseGdiDrawMode = UseGdiDrawMode;
            settings.HeaderText = szTitle;
            // The footer shows the application name plus the DRADEREXScreens_0002 resource text in
            // its own extra font.
            settings.FooterText = base.ApplicationName;
            settings.FooterExtraText = DRADEREX.Common.MultiResources.ResLib.DRADEREXScreens_0002;
            
            // English uses Tahoma and every other culture uses 굴림; sizes match except the
            // footer-extra text, which is 6 pt in English and 7 pt otherwise.
            if (Localizer.ActiveCultureInfo.Name == Localizer.CultureCode.English)
            {
                settings.HeaderFont = new Font("Tahoma", 10, FontStyle.Bold);
                settings.FooterExtraFont = new Font("Tahoma", 6, FontStyle.Regular);
                settings.PageNumberFont = new Font("Tahoma", 8, FontStyle.Regular);
                settings.DateFont = new Font("Tahoma", 8, FontStyle.Regular);
            }
            else
            {
                settings.HeaderFont = new Font("굴림", 10, FontStyle.Bold);
                settings.FooterExtraFont = new Font("굴림", 7, FontStyle.Regular);
                settings.PageNumberFont = new Font("굴림", 8, FontStyle.Regular);
                settings.DateFont = new Font("굴림", 8, FontStyle.Regular);
            }

            if (Configuration.IsAppModeTest)
            {
                // Only test-mode builds get a watermark, and its text is the configured
                // application name.
                settings.EnableWaterMark = true;
                settings.WaterMarkText = Configuration.AppName;
            }

            // GdiDraw 텍스쳐모드는 Control이 보이여야 가능하므로 체크하여 처리
            if (UseGdiDrawMode)
            {
                // Bringing the main form to the front as topmost and forcing an Update repaints
                // ctrl on screen just before DrawToBitmap reads it; the previous TopMost value is
                // put back right after the capture.
                if (ApplicationMainForm != null)
                {
                    // 프린트폼이 보이는 상태로 잡현이 되도록 임시 처리
                    bool oldTopmost = ApplicationMainForm.TopMost;
                    ApplicationMainForm.TopMost = true;
                    ApplicationMainForm.BringToFront();
                    ApplicationMainForm.Update();

                    settings.GdiDrawModeBitmap = FAF.Common.Utility.ImageUtility.DrawToBitmap(ctrl);

                    // 시스템 프린트폼이 종료되면서 메인폼을 다시 숨길 수 있으므로 다시 원복
                    ApplicationMainForm.TopMost = oldTopmost;
                }
                else
                {
                    // With no main form the capture is taken as the control currently appears,
                    // without bringing anything forward.
                    settings.GdiDrawModeBitmap = FAF.Common.Utility.ImageUtility.DrawToBitmap(ctrl);
                }
            }

            // GDI 텍스쳐 모드의 경우 Printing 시 Handle이 없으면 이미지 처리ㅣ가 되지 않음
            settings.UseGdiDrawMode = false;
            // The captured bitmap stays in GdiDrawModeBitmap while the flag handed to
            // PrintDocumentForm is always false, so the UseGdiDrawMode argument only decides
            // whether a capture is taken.
            printDocumentForm = new PrintDocumentForm(ctrl, settings);
            this.Cursor = Cursors.Default;

            // ShowDialog blocks until the user closes the print form; the form is disposed right
            // after.
            printDocumentForm.ShowDialog();
            printDocumentForm.Dispose();
        }

        /// <summary>
        /// Report Print 처리
        /// </summary>
        public override void PrintScreen()
        {
            // The whole base panel is printed with a bitmap capture; derived screens override this
            // to print something else.
            PrintControl(__BaseArea);
        }
        #endregion

        #region Event 처리
        /// <summary>
        /// Dispatches screen events by their 업무구분 value: shortcut keys, a chosen approval line, and
        /// account-list or card-list changes. Events whose sender is not a ScreenBase are ignored.
        /// </summary>
        protected override void OnSystemRecvScreen(object sender, ScreenEventArgs e)
        {
            ScreenBase objScreen = sender as ScreenBase;
            if (objScreen == null) return;

            // ValueString reads the 업무구분 entry; a value matching none of the four branches is
            // ignored.
            string szDivValue = e.Data.ValueString(DRADEREXCode.화면.이벤트.업무구분);

            // 단축키 입력
            if (szDivValue == DRADEREXCode.화면.이벤트.단축키입력)
            {
                // These "ActiveScreen" and "Keys" entries are the ones ProcessCmdKey writes into
                // its 단축키입력 event; the cast to Keys requires the entry to hold a Keys value.
                ScreenBase sbActiveScreen = e.Data.ValueObject("ActiveScreen") as ScreenBase;
                Keys key = (Keys)e.Data.ValueObject("Keys");

                // Every screen may receive the broadcast, but only the one named as active handles
                // it, so a key press runs one command once.
                if (sbActiveScreen == null || sbActiveScreen != this) return;

                // Only F1 and F5 to F9 map to commands; F2 to F4 and F10 to F12 are broadcast by
                // ProcessCmdKey but fall through here without effect.
                switch (key)
                {
                    case Keys.F1: OnCommandHelp(); break;
                    case Keys.F5: OnCommandInquiry(); break;
                    case Keys.F6: OnCommandRegistration(); break;
                    case Keys.F7: OnCommandModification(); break;
                    case Keys.F8: OnCommandDeletion(); break;
                    case Keys.F9: OnCommandPrint(); break;
                }
            }
            else if (szDivValue == DRADEREXCode.화면.이벤트.결재선선택)
            {
                // The event is for one specific screen: a missing entry defaults to 0, and the
                // hash must equal this instance's GetHashCode, the same value the combo helpers
                // below send as "TargetScreenHashCode".
                int targetHash = (int)e.Data["TargetScreenHashCode", 0];
                if (targetHash != this.GetHashCode()) return;

                결재선정보 = e.Data["ApprovalLineInfo"] as ApprovalLineInfo;
                // Called right after 결재선정보 is replaced, so an override can read the new approval
                // line; an override runs in place of the base message box.
                결재선정보변경();
            }
            else if (szDivValue == DRADEREXCode.화면.이벤트.은행계좌목록정보변경) // 계좌 선택 변경 이벤트
            {
                // Both list-change events go to virtual hooks that do nothing here; screens that
                // show account or card lists override them to reload.
                은행계좌목록정보변경();
            }
            else if (szDivValue == DRADEREXCode.화면.이벤트.카드목록정보변경) // 카드 선택 변경 이벤트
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
        #endregion

        #region 키보드 처리

        /// <summary>
        /// Key handling order: the derived OnProcessCmdKey hook first, then Ctrl+Shift+Q, then the
        /// plain function keys, and only what none of them consume reaches the base handler.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            bool isCommand = false;

            // Returning true from the hook swallows the key before any built-in handling in this
            // method.
            isCommand = OnProcessCmdKey(keyData);
            if (isCommand) return true;

			// Matches only this exact combination; each press flips the query debug state and
			// reports the new state ([ON] or [OFF]) in a message box.
			if (keyData == (Keys.Control | Keys.Shift | Keys.Q)) // for query log
			{
				bool bToogleValue = QueryDebugHelper.toggleQueryDebug();
				string mesgStr = "ERP송수신쿼리 DEBUG MODE ";
				mesgStr += bToogleValue ? "[ON]" : "[OFF]";
				this.MessageBox(mesgStr);
				return true;
			}

			Keys kyCode = keyData;

            // keyData includes modifier bits, so only unmodified function keys match these cases;
            // Shift+F5, for example, goes on to the base handler.
            switch (kyCode)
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
                    ScreenEventArgs e =
                        new ScreenEventArgs();
                    // The event names this screen's ActiveScreen, which OnSystemRecvScreen
                    // compares against the receiving screen.
                    e.Data[DRADEREXCode.화면.이벤트.업무구분] = DRADEREXCode.화면.이벤트.단축키입력;
                    e.Data["ActiveScreen"] = this.ActiveScreen;
                    e.Data["Keys"] = keyData;
                    this.OnSendScreen(e);
                    // Returning true marks the key as handled, so the base form never processes
                    // these function keys.
                    return true;
                default:
                    break;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected virtual bool OnProcessCmdKey(Keys keyData)
        {
            // Default consumes nothing; derived screens return true for keys they handle
            // themselves.
            return false;
        }
        #endregion

        #region 단축키 처리 On~~~~
        /// <summary>
        /// 도움말 기능 처리 (가능화면 : 메인화면)
        /// </summary>
        protected virtual void OnCommandHelp()
        {
            // Help requires an IApplication under "IApplication" in the screen option; without it
            // F1 does nothing.
            IApplication 시스템 = this.Option.Data["IApplication"] as IApplication;
            if (시스템 == null) return;

            // The alias, when set, takes precedence over ScreenCode, so a screen opened under an
            // alias shows the alias's help; with both empty no help opens.
            string szMenuCode = string.IsNullOrEmpty(this.ScreenCodeAlias) ? this.ScreenCode : this.ScreenCodeAlias;

            if (!string.IsNullOrEmpty(szMenuCode))
                시스템.ShowHelp(szMenuCode, this.ScreenName);
        }

        /// <summary>
        /// 조회 기능 처리 (가능화면 : 조회, 등록, 수정, 삭제)
        /// </summary>
        protected virtual void OnCommandInquiry()
        {
            // Empty default reached by F5 through OnSystemRecvScreen; screens that support inquiry
            // override it.
            return;
        }

        /// <summary>
        /// 등록 기능 처리 (가능화면 : 등록)
        /// </summary>
        protected virtual void OnCommandRegistration()
        {
            // Empty default reached by F6; override in screens that register data.
            return;
        }

        /// <summary>
        /// 수정 기능 처리 (가능화면 : 수정)
        /// </summary>
        protected virtual void OnCommandModification()
        {
            // Empty default reached by F7; override in screens that modify data.
            return;
        }

        /// <summary>
        /// 삭제 기능 처리 (가능화면 : 삭제)
        /// </summary>
        protected virtual void OnCommandDeletion()
        {
            // Empty default reached by F8; override in screens that delete data.
            return;
        }

        /// <summary>
        /// 출력 기능 처리 (가능화면 : 메인화면, 인쇄화면)
        /// </summary>
        protected virtual void OnCommandPrint()
        {
            // MDIContainer일 경우 광고화면이므로 제외 처리
            if (!IsMdiContainer)
                PrintScreen();
        }
        #endregion

        #region 기타 버튼 기능
        /// <summary>
        /// Opens the menu-information popup with this screen's name, its Name as the menu ID, and
        /// the write time of a DLL named after the screen in the application directory.
        /// </summary>
        protected virtual void OnShowMenuInfo()
        {
            ScreenOption 옵션 = new ScreenOption();
            ScreenResult 결과;

            IApplication applauncher = Option.Data.ValueObject("IApplication") as IApplication;
            string 메뉴이름 = ScreenName;
            string 메뉴ID = this.Name;
            // Example: a screen named XYZ looks for "<AppDirectory>\XYZ.dll"; applauncher must not
            // be null here since it is used without a check.
            string 파일명 = applauncher.AppDirectory + "\\" + this.Name + ".dll";
            string 빌드날짜 = "";

            FileInfo 파일정보 = new FileInfo(파일명);
            // The FileInfo constructor always returns an object, so this test always passes; a
            // missing file does not throw when LastWriteTime is read and instead yields a default
            // time.
            if (파일정보 != null)
            {
                빌드날짜 = 파일정보.LastWriteTime.ToLongDateString() + " " + 파일정보.LastWriteTime.ToLongTimeString();
            }

            옵션.Data["메뉴이름"] = 메뉴이름;
            옵션.Data["메뉴ID"] = 메뉴ID;
            옵션.Data["빌드정보"] = 빌드날짜;

            if ((int)applauncher.MenuManager.RunScreen(DRADEREXCode.화면.코드.메뉴정보팝업, 옵션, out 결과) != 0)
                return;

        }

        #endregion

        #region 결재선 처리용 멤버
        // 전자결재 업무 처리시 결재선대리(DLGate) 화면을 기본적으로 추가하여 사용 가능.
        protected ScreenBase 결재선선택화면 { get; set; }

        /// <summary> 결재선 처리용 화면을 추가한다.
        /// ParentControl에 컨트롤을 추가하고, NextTabStopControl은 탭순서조정 처리한다.
        /// </summary>
        /// <param name="objParentControl"></param>
        /// <param name="NextTabStopControl"></param>
        ///<remarks>
        /// 결재선 선택은 더 이상 인터페이스 함수가 아닙니다. 폼에서 처리 하지 마십시요.
        /// 결재신청전문을 보낼 때 BLS에서 새로 조합하여 보냅니다.
        ///</remarks>
        protected void 결재선선택화면생성(Control ParentControl, Control NextTabStopControl)
        {
            this.MessageBox("이 함수는 더 이상 사용 하지 않습니다.");
        }

        /// <summary> 결재선 정보 초기값을 설정한다.
        /// 첫번째 항목선택 설정을 TRUE로 했을 때 최초 1회 결번선번호를 READ한다.
        /// </summary>
        /// <remarks>
        /// 결재선 선택은 더 이상 인터페이스 함수가 아닙니다. 폼에서 처리 하지 마십시요.
        /// 결재신청전문을 보낼 때 BLS에서 새로 조합하여 보냅니다.
        ///</remarks>
        /// <returns></returns>
        public void 결재선정보초기화(bool 첫번째항목선택)
        {
            this.MessageBox("이 함수는 더 이상 사용 하지 않습니다.");
        }

        /// <summary>
        /// 결재선 선택 처리 초기화를 시킨다.
        /// </summary>
        protected void 결재선선택초기화()
        {
            this.MessageBox("이 함수는 더 이상 사용 하지 않습니다."); 
        }

        /// <summary> 결재선 정보가 화면에 설정 되었을 때 변경되는 이벤트 처리
        /// </summary>
        /// <remarks>
        /// 결재선 선택은 더 이상 인터페이스 함수가 아닙니다. 폼에서 처리 하지 마십시요.
        /// 결재신청전문을 보낼 때 BLS에서 새로 조합하여 보냅니다.
        ///</remarks>
        protected virtual void 결재선정보변경()
        {
            this.MessageBox("이 함수는 더 이상 사용 하지 않습니다.");
        }
        
        /// <summary>
        /// sb결재선선택화면 객체의 "업무타입"이라는 DataGroup에 문자열을 설정하여 Screenoption으로
        /// 생성된 화면을 호출한다.
        /// 생성된 결재선선택화면(MMA_153_001, MMA_156_001) 화면을 반환한다.
        /// </summary>
        /// <param name="업무타입"></param>
        /// <returns></returns>
        protected virtual ScreenResult 결재선선택(string 업무타입)
        {
            // Chooses how an approval line is obtained, depending on the active session user's
            // 단독다단계구분 flag.
            ScreenResult screenResult;

            SessionUser sectionUser = SessionHelper.ActiveUserSession(this.I_BLS.I_SSM);

            // Only the value "1" opens the selection screen, with 업무타입 passed through the option;
            // screenResult is whatever that screen returns, and the return code of RunScreen is
            // not inspected.
            if (sectionUser.RALDATEC.단독다단계구분.Equals("1"))
            {
                ScreenOption 옵션 = new ScreenOption();

                옵션.Data["업무타입"] = 업무타입;

                IApplication 어플 = Option.Data.ValueObject("IApplication") as IApplication;

                어플.MenuManager.RunScreen(DRADEREXCode.화면.코드.결재선선택, 옵션, out screenResult);
            }
            else
            {
                // For every other flag value no screen opens: an OK result is returned, and the
                // five entries listed below are cleared on this screen's own Result.Data.
                screenResult = new ScreenResult();

                screenResult.DialogResult = DialogResult.OK;

                Result.Data["결재선번호"] = string.Empty;
                Result.Data["단독실행구분"] = string.Empty;
                Result.Data["유예신청여부"] = string.Empty;
                Result.Data["결재메모"] = string.Empty;

                Result.Data["ApprovalExecValue"] = string.Empty;
            }

            return screenResult;
        }
        #endregion

        #region 거래인증정보 처리용 멤버
        // 거래인증정보
        protected ScreenBase sb거래인증정보화면 { get; set; }

        /// <summary>
        /// Returns the transaction-verification sub-screen hosted in ParentControl, reusing one per
        /// parent Name. A known name shows its sub-screen and hides every other registered one;
        /// otherwise a new sub-screen is run, registered, placed and hooked for resizing. Returns
        /// null when IApplication is missing or RunScreen returns non-zero.
        /// </summary>
        protected ISHBTRVerifyInfo 거래인증정보화면생성(Control ParentControl, Control NextTabStopControl)
        {
            if (dic거래인증정보.ContainsKey(ParentControl.Name))
            {
                // Showing only the entry for this parent and hiding all others means at most one
                // registered sub-screen stays visible after each call for a known name.
                foreach (string key거래인증정보 in dic거래인증정보.Keys)
                {
                    ScreenBase sb거래인증정보 = dic거래인증정보[key거래인증정보];

                    if (ParentControl.Name.Equals(key거래인증정보))
                    {
                        sb거래인증정보.Show();
                    }
                    else
                    {
                        sb거래인증정보.Hide();
                    }
                }

                return dic거래인증정보[ParentControl.Name] as ISHBTRVerifyInfo;
            }

            // A new sub-screen is created when none exists yet or the current one sits in a
            // different parent; the same parent with an unregistered Name falls to the else branch
            // and gets the current one back.
            if (sb거래인증정보화면 == null || ParentControl != sb거래인증정보화면.Parent)
            {
                IApplication mainApp = Option.Data["IApplication"] as IApplication;
                if (mainApp == null) return null;

                ScreenOption option = new ScreenOption();
                ScreenResult result;

                if ((int)mainApp.MenuManager.RunScreen(DRADEREXCode.화면.코드.거래인증정보, option, out result) != 0)
                    return null;

                sb거래인증정보화면 = result.ScreenBase;
                // Registered before it is placed, and ContainsKey above guarantees the Name is
                // new, so Add cannot hit a duplicate key here.
                dic거래인증정보.Add(ParentControl.Name, sb거래인증정보화면);

                ISHBTRVerifyInfo sb거래인증정보 = sb거래인증정보화면 as ISHBTRVerifyInfo;

                sb거래인증정보화면.Parent = ParentControl;
                sb거래인증정보화면.NextTabStopControl = NextTabStopControl;

                // One handler per new parent; a resize of any such parent calls changeSize on
                // every registered sub-screen, not just its own.
                ParentControl.SizeChanged += new EventHandler(거래인증정보_SizeChanged);

                return sb거래인증정보;

            }
            else
            {
                return sb거래인증정보화면 as ISHBTRVerifyInfo;
            }
        }

        private void 거래인증정보_SizeChanged(object sender, EventArgs e)
        {
            // Walks every registered sub-screen, so all of them resize together whichever parent
            // raised the event.
            foreach (string key거래인증정보 in dic거래인증정보.Keys)
            {
                ScreenBase sb거래인증정보 = dic거래인증정보[key거래인증정보];
                ISHBTRVerifyInfo sb거래인증정보2 = sb거래인증정보 as ISHBTRVerifyInfo;
                sb거래인증정보2.changeSize();
            }
        }
        #endregion

        #region 거래컨트롤 처리용 멤버
        // 거래컨트롤
        protected ScreenBase sb거래컨트롤 { get; set; }

        /// <summary>
        /// Created once and cached in sb거래컨트롤; later calls return the cached screen without running
        /// it again. A failed first attempt leaves the cache empty, so the next call tries again.
        /// </summary>
        protected ISHBTranControl 거래컨트롤생성()
        {
            if (sb거래컨트롤 == null)
            {
                IApplication mainApp = Option.Data["IApplication"] as IApplication;
                if (mainApp == null) return null;

                ScreenOption option = new ScreenOption();
                ScreenResult result;

                // Non-zero from RunScreen returns null and leaves sb거래컨트롤 unset.
                if ((int)mainApp.MenuManager.RunScreen(DRADEREXCode.화면.코드.거래컨트롤, option, out result) != 0)
                        return null;

                sb거래컨트롤 = result.ScreenBase;

                ISHBTranControl sb거래컨트롤2 = sb거래컨트롤 as ISHBTranControl;

                return sb거래컨트롤2;
            }
            else
            {
                return sb거래컨트롤 as ISHBTranControl;
            }
        }
        #endregion

        #region 계좌콤보 처리용 멤버
        // 계좌선택콤보
        protected IAccountInfo 계좌선택콤보박스생성(Control ParentControl, DataTable 계좌목록, string 계좌번호표시방식)
        {
            // Unlike the transaction helpers, every call runs a new account-combo screen; nothing
            // is cached or tracked here, so the caller owns the returned instance.
            try
            {
                ScreenBase sb계좌콤보 = new ScreenBase();
                if (ParentControl == null) return null;

                IApplication mainApp = Option.Data["IApplication"] as IApplication;
                if (mainApp == null) return null;

                ScreenOption option = new ScreenOption();
                ScreenResult result;
                // The caller's TargetScreenCode and hash code go to the combo so it can address
                // screen events back to this instance.
                option.Data["TargetScreenCode"] = this.TargetScreenCode;
                option.Data["TargetScreenHashCode"] = this.GetHashCode();

                if ((int)mainApp.MenuManager.RunScreen(DRADEREXCode.화면.코드.계좌선택콤보박스, option, out result) != 0)
                    return null;

                sb계좌콤보 = result.ScreenBase;
                IAccountInfo 계좌콤보 = sb계좌콤보 as IAccountInfo;

                // The list and display mode are set before the combo is parented and shown, so it
                // has its data when it first appears.
                계좌콤보._계좌목록 = 계좌목록;
                계좌콤보._계좌번호표시방식 = 계좌번호표시방식;

                sb계좌콤보.Parent = ParentControl;
                sb계좌콤보.Show();

                return 계좌콤보;
            }
            catch (Exception)
            {

                // Any exception, including a result that does not implement IAccountInfo, ends
                // here as null with no message.
                return null;
            }
        }

        #endregion

        #region 상품콤보 처리용 멤버
        // 상품선택콤보
        protected IProductInfo 상품선택콤보박스생성(Control ParentControl, string sPageGbn, string sSangpumGbn, string UpcheGbn, bool bReadOnly)
        {
            try
            {
                // Same flow as the account combo: a new screen per call, target code and hash
                // passed in, settings applied before Parent and Show, and any exception returning
                // null.
                ScreenBase sb상품콤보 = new ScreenBase();
                if (ParentControl == null) return null;

                IApplication mainApp = Option.Data["IApplication"] as IApplication;
                if (mainApp == null) return null;

                ScreenOption option = new ScreenOption();
                ScreenResult result;
                option.Data["TargetScreenCode"] = this.TargetScreenCode;
                option.Data["TargetScreenHashCode"] = this.GetHashCode();
                
                if ((int)mainApp.MenuManager.RunScreen(DRADEREXCode.화면.코드.상품선택콤보박스, option, out result) != 0)
                    return null;

                sb상품콤보 = result.ScreenBase;
                IProductInfo 상품콤보 = sb상품콤보 as IProductInfo;

                상품콤보._PageGbn = sPageGbn;               // 호출 화면
                상품콤보._SangPumGbn = sSangpumGbn;         // 상품 구분 (BLS 쿼리 : 보증보험상품 코드 - A037)
                상품콤보._UpcheGbn = UpcheGbn;              // 업체 구분 (BLS 쿼리 : 보험사 코드, 신보코드 - 33)
                상품콤보._bReadOnly = bReadOnly; 

                sb상품콤보.Parent = ParentControl;
                sb상품콤보.Show();

                return 상품콤보;
            }
            catch (Exception)
            {
                return null;
            }
        }

        //MSA220 인터넷 증명서 신청/발급 화면 용
        protected IProductInfo2 상품선택콤보박스생성2(Control ParentControl, string sName, string sSangPumCode, string sUpcheCode, string 구매판매구분)
        {
            try
            {
                // Uses its own screen code and hands all four values to InitSangPum before the
                // combo is parented and shown.
                ScreenBase sb상품콤보 = new ScreenBase();
                if (ParentControl == null) return null;

                IApplication mainApp = Option.Data["IApplication"] as IApplication;
                if (mainApp == null) return null;

                ScreenOption option = new ScreenOption();
                ScreenResult result;
                option.Data["TargetScreenCode"] = this.TargetScreenCode;
                option.Data["TargetScreenHashCode"] = this.GetHashCode();

                if ((int)mainApp.MenuManager.RunScreen(DRADEREXCode.화면.코드.상품선택콤보박스2, option, out result) != 0)
                    return null;

                sb상품콤보 = result.ScreenBase;
                IProductInfo2 상품콤보 = sb상품콤보 as IProductInfo2;

                상품콤보.InitSangPum(sName, sSangPumCode, sUpcheCode, 구매판매구분);
                sb상품콤보.Parent = ParentControl;
                sb상품콤보.Show();

                return 상품콤보;
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion

        #region EC컨트롤 처리용 멤버
        // EC컨트롤
        protected IECControlnfo EC컨트롤생성(Control ParentControl)
        {
            // The EC control is run but neither parented nor shown; ParentControl is only
            // null-checked, so placing the control is up to the caller.
            try
            {
                ScreenBase sbEC컨트롤 = new ScreenBase();
                if (ParentControl == null) return null;

                IApplication mainApp = Option.Data["IApplication"] as IApplication;
                if (mainApp == null) return null;

                ScreenOption option = new ScreenOption();
                ScreenResult result;
                option.Data["TargetScreenCode"] = this.TargetScreenCode;
                option.Data["TargetScreenHashCode"] = this.GetHashCode();

                if ((int)mainApp.MenuManager.RunScreen(DRADEREXCode.화면.코드.EC컨트롤, option, out result) != 0)
                    return null;

                sbEC컨트롤 = result.ScreenBase;
                IECControlnfo eC컨트롤 = sbEC컨트롤 as IECControlnfo;

                return eC컨트롤;
            }
            catch (Exception)
            {

                return null;
            }
        }

        #endregion

        #region 화면 툴바 및 버튼 처리 

        /// <summary>
        /// Filled only while the static table is null, so it runs once per process. Keys must stay
        /// unique, because Dictionary.Add throws ArgumentException on a repeated caption.
        /// </summary>
        private void 툴바이미지구성()
        {
            if (툴바이미지인덱스사전 != null) return;

            툴바이미지인덱스사전 = new Dictionary<string, int>();
            // "미지정" is the fallback 툴바초기화 uses for any caption not listed, so this key must not be
            // removed.
            툴바이미지인덱스사전.Add("미지정", 0);
            툴바이미지인덱스사전.Add("간편집금실행", 131);
            // Several captions share one index; for example "결재", "결재상신" and the two 자동이체 상신
            // captions all map to 41.
            툴바이미지인덱스사전.Add("결재", 41);
            툴바이미지인덱스사전.Add("결재상신", 41);
            툴바이미지인덱스사전.Add("자동이체해지상신", 41);
            툴바이미지인덱스사전.Add("자동이체변경상신", 41);
            툴바이미지인덱스사전.Add("이전", 82);
            툴바이미지인덱스사전.Add("다음", 83);
            툴바이미지인덱스사전.Add("화면인쇄", 56);
            툴바이미지인덱스사전.Add("인증서관리자", 120);
            툴바이미지인덱스사전.Add("엑셀저장", 95);
            툴바이미지인덱스사전.Add("조회", 1);
            툴바이미지인덱스사전.Add("전체잔액조회", 20);
            툴바이미지인덱스사전.Add("신한계좌목록갱신", 54);
            툴바이미지인덱스사전.Add("계좌목록갱신", 54);
            툴바이미지인덱스사전.Add("실시간상태조회", 54);
            툴바이미지인덱스사전.Add("계좌정렬순서설정", 28);
            툴바이미지인덱스사전.Add("양식인쇄", 58);
            툴바이미지인덱스사전.Add("과거거래내역저장", 30);
            툴바이미지인덱스사전.Add("이용안내", 134);
            툴바이미지인덱스사전.Add("최근거래내역", 4);
            툴바이미지인덱스사전.Add("미기장내역", 5);
            툴바이미지인덱스사전.Add("즉시이체신청", 93);
            툴바이미지인덱스사전.Add("전자어음교부신청", 93);
            툴바이미지인덱스사전.Add("신청", 93);
            툴바이미지인덱스사전.Add("실행번호조회", 12);
            툴바이미지인덱스사전.Add("삭제", 35);
            툴바이미지인덱스사전.Add("상신", 89);
            툴바이미지인덱스사전.Add("확인증(개별)", 62);
            툴바이미지인덱스사전.Add("확인증(전체)", 63);
            툴바이미지인덱스사전.Add("영수증(전체)", 63);
            툴바이미지인덱스사전.Add("초기화", 106);
            툴바이미지인덱스사전.Add("그룹등록/수정", 74);
            툴바이미지인덱스사전.Add("자주쓰는입금계좌등록", 24);
            툴바이미지인덱스사전.Add("계좌명조회", 13);
            툴바이미지인덱스사전.Add("계좌확인", 13);
            툴바이미지인덱스사전.Add("저장", 26);
            툴바이미지인덱스사전.Add("파일변환", 111);
            툴바이미지인덱스사전.Add("파일수신", 112);
            툴바이미지인덱스사전.Add("목록지정", 127);
            툴바이미지인덱스사전.Add("목록선택", 128);
            툴바이미지인덱스사전.Add("목록조회", 2);
            툴바이미지인덱스사전.Add("계산서", 58);
            툴바이미지인덱스사전.Add("계산서출력", 58);
            툴바이미지인덱스사전.Add("입금증출력", 58);
            툴바이미지인덱스사전.Add("납부취소", 110);
            툴바이미지인덱스사전.Add("취소", 110);
            툴바이미지인덱스사전.Add("실시간잔액조회", 8);
            툴바이미지인덱스사전.Add("비밀번호일괄적용", 40);
            툴바이미지인덱스사전.Add("집금액일괄적용", 40);
            툴바이미지인덱스사전.Add("거래처일괄등록", 40);
            툴바이미지인덱스사전.Add("대량납부", 40);
            툴바이미지인덱스사전.Add("집금실행", 131);
            툴바이미지인덱스사전.Add("목록저장", 27);
            툴바이미지인덱스사전.Add("실행", 130);
            툴바이미지인덱스사전.Add("자동이체해지", 130);
            툴바이미지인덱스사전.Add("자동이체변경", 130);
            툴바이미지인덱스사전.Add("이자납입의뢰", 130);
            툴바이미지인덱스사전.Add("이자율조회", 10);
            툴바이미지인덱스사전.Add("전자어음발행", 61);
            툴바이미지인덱스사전.Add("영수증출력", 58);
            툴바이미지인덱스사전.Add("할인실행", 132);
            툴바이미지인덱스사전.Add("대출재약정", 60);
            툴바이미지인덱스사전.Add("대출약정", 59);
            툴바이미지인덱스사전.Add("미납수수료납부", 59);
            툴바이미지인덱스사전.Add("대출약정방법안내", 134);
            툴바이미지인덱스사전.Add("전자외담대채권취소동의사용방법", 134);
            툴바이미지인덱스사전.Add("등록", 22);
            툴바이미지인덱스사전.Add("전화면", 84);
            툴바이미지인덱스사전.Add("카드정렬순서설정", 29);
            툴바이미지인덱스사전.Add("과세유형조회", 11);
            툴바이미지인덱스사전.Add("과거이용내역저장", 31);
            툴바이미지인덱스사전.Add("일괄결재", 42);
            툴바이미지인덱스사전.Add("일괄반려", 48);
            툴바이미지인덱스사전.Add("일괄승인", 45);
            툴바이미지인덱스사전.Add("영수증", 58);
            툴바이미지인덱스사전.Add("수정", 32);
            툴바이미지인덱스사전.Add("기본정보변경", 32);
            툴바이미지인덱스사전.Add("별명수정", 32);
            툴바이미지인덱스사전.Add("별칭수정", 32);
            툴바이미지인덱스사전.Add("재편집", 32);
            툴바이미지인덱스사전.Add("변경", 32);
            툴바이미지인덱스사전.Add("사업장그룹관리", 74);
            툴바이미지인덱스사전.Add("시작", 91);
            툴바이미지인덱스사전.Add("중지", 92);
            툴바이미지인덱스사전.Add("거래처그룹관리", 74);
            툴바이미지인덱스사전.Add("분류그룹관리", 74);
            툴바이미지인덱스사전.Add("매출등록", 136);
            툴바이미지인덱스사전.Add("매입등록", 137);
            툴바이미지인덱스사전.Add("매출내역불러오기", 138);
            툴바이미지인덱스사전.Add("매입내역불러오기", 139);
            툴바이미지인덱스사전.Add("입금내역불러오기", 140);
            툴바이미지인덱스사전.Add("출금내역불러오기", 141);
            툴바이미지인덱스사전.Add("등록(입금)", 142);
            툴바이미지인덱스사전.Add("등록(출금)", 143);
            툴바이미지인덱스사전.Add("입금등록", 142);
            툴바이미지인덱스사전.Add("출금등록", 143);
            툴바이미지인덱스사전.Add("승인", 43);
            툴바이미지인덱스사전.Add("행추가", 121);
            툴바이미지인덱스사전.Add("행삭제", 122);
            툴바이미지인덱스사전.Add("일괄수정", 33);
            툴바이미지인덱스사전.Add("일괄삭제", 36);
            툴바이미지인덱스사전.Add("일괄복구", 38);
            툴바이미지인덱스사전.Add("반려", 47);
            툴바이미지인덱스사전.Add("일괄적용", 40);
            툴바이미지인덱스사전.Add("일괄확인", 40);
            툴바이미지인덱스사전.Add("계산서조회", 6);
            툴바이미지인덱스사전.Add("상세조회", 6);
            툴바이미지인덱스사전.Add("과거송금내역조회", 6);
            툴바이미지인덱스사전.Add("잔액조회", 7);
            툴바이미지인덱스사전.Add("수수료계좌잔액조회", 7);
            툴바이미지인덱스사전.Add("대량이체목록조회", 14);
            툴바이미지인덱스사전.Add("보증내역조회", 15);
            툴바이미지인덱스사전.Add("수취내역조회", 16);
            툴바이미지인덱스사전.Add("이체내역조회", 17);
            툴바이미지인덱스사전.Add("자동이체등록내역조회", 18);
            툴바이미지인덱스사전.Add("처리결과조회", 19);
            툴바이미지인덱스사전.Add("총괄조회", 21);
            툴바이미지인덱스사전.Add("계좌등록", 23);
            툴바이미지인덱스사전.Add("카드등록", 25);
            툴바이미지인덱스사전.Add("복구", 37);
            툴바이미지인덱스사전.Add("적용", 39);
            툴바이미지인덱스사전.Add("승인취소", 44);
            툴바이미지인덱스사전.Add("검색", 55);
            툴바이미지인덱스사전.Add("전체인쇄", 57);
            툴바이미지인덱스사전.Add("납부확인증", 64);
            툴바이미지인덱스사전.Add("확인증", 64);
            툴바이미지인덱스사전.Add("해외송금확인증", 64);
            툴바이미지인덱스사전.Add("수수료영수증", 65);
            툴바이미지인덱스사전.Add("원천징수영수증", 66);
            툴바이미지인덱스사전.Add("계속", 67);
            툴바이미지인덱스사전.Add("다른계좌납입", 67);
            툴바이미지인덱스사전.Add("이체계속", 67);
            툴바이미지인덱스사전.Add("계속납부", 68);
            툴바이미지인덱스사전.Add("계속입금", 68);
            툴바이미지인덱스사전.Add("계속환매", 68);
            툴바이미지인덱스사전.Add("계속해지", 68);
            툴바이미지인덱스사전.Add("그룹기본", 75);
            툴바이미지인덱스사전.Add("그룹목록편집", 76);
            툴바이미지인덱스사전.Add("그룹전체", 77);
            툴바이미지인덱스사전.Add("그룹편집", 78);
            툴바이미지인덱스사전.Add("기간선택", 79);
            툴바이미지인덱스사전.Add("나의메뉴", 80);
            툴바이미지인덱스사전.Add("신규작성", 80);
            툴바이미지인덱스사전.Add("내려받기", 81);
            툴바이미지인덱스사전.Add("확인", 116);
            툴바이미지인덱스사전.Add("환매", 116);
            툴바이미지인덱스사전.Add("해지", 116);
            툴바이미지인덱스사전.Add("동의함", 124);
            툴바이미지인덱스사전.Add("지정", 126);
            툴바이미지인덱스사전.Add("선택", 135);
            툴바이미지인덱스사전.Add("발행사이트바로가기", 144);
            툴바이미지인덱스사전.Add("DB조회", 145);
            툴바이미지인덱스사전.Add("ERP수신", 146);
            툴바이미지인덱스사전.Add("ERP전송", 147);
            툴바이미지인덱스사전.Add("결재기한유예설정", 32);
            툴바이미지인덱스사전.Add("재등록", 22);
            툴바이미지인덱스사전.Add("판매기업신규등록", 22);
            툴바이미지인덱스사전.Add("확인서인쇄", 58);
        }

        /// <summary>
        /// Each value is read from the resource strings when the table is built, so the text
        /// reflects the culture active at that moment. There is no fallback key: captions not
        /// listed keep their own text.
        /// </summary>
        private void 툴바다국어사전구성()
        {
            if (툴바다국어사전 != null) return;

            툴바다국어사전 = new Dictionary<string, string>();
            툴바다국어사전.Add("간편집금실행", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0001);
            툴바다국어사전.Add("결재", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0002);
            툴바다국어사전.Add("결재상신", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0003);
            툴바다국어사전.Add("자동이체해지상신", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0004);
            툴바다국어사전.Add("자동이체변경상신", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0005);
            툴바다국어사전.Add("이전", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0006);
            툴바다국어사전.Add("다음", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0007);
            툴바다국어사전.Add("화면인쇄", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0008);
            툴바다국어사전.Add("인증서관리자", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0009);
            툴바다국어사전.Add("엑셀저장", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0010);
            툴바다국어사전.Add("조회", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0011);
            툴바다국어사전.Add("전체잔액조회", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0012);
            툴바다국어사전.Add("신한계좌목록갱신", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0013);
            툴바다국어사전.Add("실시간상태조회", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0014);
            툴바다국어사전.Add("계좌정렬순서설정", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0015);
            툴바다국어사전.Add("양식인쇄", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0016);
            툴바다국어사전.Add("과거거래내역저장", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0017);
            툴바다국어사전.Add("이용안내", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0018);
            툴바다국어사전.Add("최근거래내역", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0019);
            툴바다국어사전.Add("미기장내역", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0020);
            툴바다국어사전.Add("즉시이체신청", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0021);
            툴바다국어사전.Add("전자어음교부신청", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0022);
            툴바다국어사전.Add("신청", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0023);
            툴바다국어사전.Add("실행번호조회", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0024);
            툴바다국어사전.Add("삭제", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0025);
            툴바다국어사전.Add("상신", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0026);
            툴바다국어사전.Add("확인증(개별)", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0027);
            툴바다국어사전.Add("확인증(전체)", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0028);
            툴바다국어사전.Add("영수증(전체)", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0029);
            툴바다국어사전.Add("초기화", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0030);
            툴바다국어사전.Add("그룹등록/수정", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0031);
            툴바다국어사전.Add("자주쓰는입금계좌등록", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0032);
            툴바다국어사전.Add("계좌명조회", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0033);
            툴바다국어사전.Add("계좌확인", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0034);
            툴바다국어사전.Add("저장", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0035);
            툴바다국어사전.Add("파일변환", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0036);
            툴바다국어사전.Add("파일수신", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0037);
            툴바다국어사전.Add("목록지정", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0038);
            툴바다국어사전.Add("목록선택", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0039);
            툴바다국어사전.Add("목록조회", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0040);
            툴바다국어사전.Add("계산서", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0041);
            툴바다국어사전.Add("계산서출력", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0042);
            툴바다국어사전.Add("입금증출력", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0043);
            툴바다국어사전.Add("납부취소", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0044);
            툴바다국어사전.Add("취소", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0045);
            툴바다국어사전.Add("실시간잔액조회", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0046);
            툴바다국어사전.Add("비밀번호일괄적용", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0047);
            툴바다국어사전.Add("집금액일괄적용", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0048);
            툴바다국어사전.Add("거래처일괄등록", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0049);
            툴바다국어사전.Add("대량납부", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0050);
            툴바다국어사전.Add("집금실행", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0051);
            툴바다국어사전.Add("목록저장", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0052);
            툴바다국어사전.Add("실행", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0053);
            툴바다국어사전.Add("자동이체해지", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0054);
            툴바다국어사전.Add("자동이체변경", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0055);
            툴바다국어사전.Add("이자납입의뢰", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0056);
            툴바다국어사전.Add("이자율조회", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0057);
            툴바다국어사전.Add("전자어음발행", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0058);
            툴바다국어사전.Add("영수증출력", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0059);
            툴바다국어사전.Add("할인실행", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0060);
            툴바다국어사전.Add("대출재약정", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0061);
            툴바다국어사전.Add("대출약정", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0062);
            툴바다국어사전.Add("미납수수료납부", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0063);
            툴바다국어사전.Add("대출약정방법안내", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0064);
            툴바다국어사전.Add("전자외담대채권취소동의사용방법", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0065);
            툴바다국어사전.Add("등록", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0066);
            툴바다국어사전.Add("전화면", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0067);
            툴바다국어사전.Add("카드정렬순서설정", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0068);
            툴바다국어사전.Add("과세유형조회", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0069);
            툴바다국어사전.Add("과거이용내역저장", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0070);
            툴바다국어사전.Add("일괄결재", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0071);
            툴바다국어사전.Add("일괄반려", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0072);
            툴바다국어사전.Add("일괄승인", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0073);
            툴바다국어사전.Add("영수증", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0074);
            툴바다국어사전.Add("수정", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0075);
            툴바다국어사전.Add("기본정보변경", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0076);
            툴바다국어사전.Add("별명수정", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0077);
            툴바다국어사전.Add("별칭수정", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0078);
            툴바다국어사전.Add("재편집", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0079);
            툴바다국어사전.Add("변경", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0080);
            툴바다국어사전.Add("사업장그룹관리", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0081);
            툴바다국어사전.Add("시작", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0082);
            툴바다국어사전.Add("중지", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0083);
            툴바다국어사전.Add("거래처그룹관리", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0084);
            툴바다국어사전.Add("분류그룹관리", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0085);
            툴바다국어사전.Add("매출등록", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0086);
            툴바다국어사전.Add("매입등록", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0087);
            툴바다국어사전.Add("매출내역불러오기", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0088);
            툴바다국어사전.Add("매입내역불러오기", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0089);
            툴바다국어사전.Add("입금내역불러오기", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0090);
            툴바다국어사전.Add("출금내역불러오기", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0091);
            툴바다국어사전.Add("등록(입금)", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0092);
            툴바다국어사전.Add("등록(출금)", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0093);
            툴바다국어사전.Add("입금등록", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0094);
            툴바다국어사전.Add("출금등록", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0095);
            툴바다국어사전.Add("승인", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0096);
            툴바다국어사전.Add("행추가", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0097);
            툴바다국어사전.Add("행삭제", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0098);
            툴바다국어사전.Add("일괄수정", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0099);
            툴바다국어사전.Add("일괄삭제", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0100);
            툴바다국어사전.Add("일괄복구", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0101);
            툴바다국어사전.Add("반려", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0102);
            툴바다국어사전.Add("일괄적용", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0103);
            툴바다국어사전.Add("일괄확인", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0104);
            툴바다국어사전.Add("계산서조회", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0105);
            툴바다국어사전.Add("상세조회", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0106);
            툴바다국어사전.Add("과거송금내역조회", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0107);
            툴바다국어사전.Add("잔액조회", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0108);
            툴바다국어사전.Add("수수료계좌잔액조회", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0109);
            툴바다국어사전.Add("대량이체목록조회", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0110);
            툴바다국어사전.Add("보증내역조회", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0111);
            툴바다국어사전.Add("수취내역조회", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0112);
            툴바다국어사전.Add("이체내역조회", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0113);
            툴바다국어사전.Add("자동이체등록내역조회", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0114);
            툴바다국어사전.Add("처리결과조회", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0115);
            툴바다국어사전.Add("총괄조회", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0116);
            툴바다국어사전.Add("계좌등록", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0117);
            툴바다국어사전.Add("카드등록", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0118);
            툴바다국어사전.Add("복구", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0119);
            툴바다국어사전.Add("적용", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0120);
            툴바다국어사전.Add("승인취소", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0121);
            툴바다국어사전.Add("검색", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0122);
            툴바다국어사전.Add("전체인쇄", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0123);
            툴바다국어사전.Add("납부확인증", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0124);
            툴바다국어사전.Add("확인증", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0125);
            툴바다국어사전.Add("해외송금확인증", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0126);
            툴바다국어사전.Add("수수료영수증", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0127);
            툴바다국어사전.Add("원천징수영수증", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0128);
            툴바다국어사전.Add("계속", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0129);
            툴바다국어사전.Add("다른계좌납입", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0130);
            툴바다국어사전.Add("이체계속", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0131);
            툴바다국어사전.Add("계속납부", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0132);
            툴바다국어사전.Add("계속입금", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0149);
            툴바다국어사전.Add("계속환매", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0150);
            툴바다국어사전.Add("계속해지", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0151);
            툴바다국어사전.Add("그룹기본", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0133);
            툴바다국어사전.Add("그룹목록편집", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0134);
            툴바다국어사전.Add("그룹전체", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0135);
            툴바다국어사전.Add("그룹편집", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0136);
            툴바다국어사전.Add("기간선택", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0137);
            툴바다국어사전.Add("나의메뉴", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0138);
            툴바다국어사전.Add("신규작성", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0139);
            툴바다국어사전.Add("내려받기", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0140);
            툴바다국어사전.Add("확인", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0141);
            툴바다국어사전.Add("환매", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0152);
            툴바다국어사전.Add("해지", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0153);
            툴바다국어사전.Add("동의함", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0142);
            툴바다국어사전.Add("지정", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0143);
            툴바다국어사전.Add("선택", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0144);
            툴바다국어사전.Add("발행사이트바로가기", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0145);
            툴바다국어사전.Add("DB조회", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0146);
            툴바다국어사전.Add("ERP수신", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0147);
            툴바다국어사전.Add("ERP전송", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0148);
            툴바다국어사전.Add("결재기한유예설정", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0154);
            툴바다국어사전.Add("재등록", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0155);
            툴바다국어사전.Add("판매기업신규등록", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0156);
            툴바다국어사전.Add("확인서인쇄", DRADEREX.Common.MultiResources.ResLib.AMSFScreen_TB0157);
        }

        /// <summary>
        /// 아이콘 및 스타일 초기화
        /// </summary>
        protected void 툴바초기화(DRADEREXToolBar Tools)
        {
            // Fixes the bar's look and locks it against user customization, closing and any
            // docking other than top or bottom.
            Tools.BarItemVertIndent = 4;
            Tools.OptionsBar.AllowQuickCustomization = false;
            Tools.OptionsBar.DisableClose = true;
            Tools.OptionsBar.DisableCustomization = true;
            Tools.OptionsBar.UseWholeRow = true;
            Tools.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top | DevExpress.XtraBars.BarCanDockStyle.Bottom;
            Tools.Appearance.Font = new Font("Tahoma", 9, FontStyle.Regular);
            Tools.Appearance.Options.UseFont = true;
            Tools.Appearance.Options.UseForeColor = false;

            // Collects selected visible links under fixed keys 5 to 10 so they can be moved to the
            // right end in a set order, whatever their designer order.
            SortedDictionary<int, DevExpress.XtraBars.BarItemLink> sorteddic = new SortedDictionary<int, DevExpress.XtraBars.BarItemLink>();
            DevExpress.XtraBars.BarButtonItem item;

            foreach (DevExpress.XtraBars.BarItemLink itemlink in Tools.ItemLinks)
            {
                if (itemlink.Visible == false) continue;

                // Matches the link caption exactly, spaces included. A second visible link with
                // one of these captions would reach Add with the same key and throw
                // ArgumentException.
                if (itemlink.Caption == "ERP수신")
                    sorteddic.Add(5, itemlink);
                else if (itemlink.Caption == "ERP전송")
                    sorteddic.Add(6, itemlink);
                else if (itemlink.Caption == "엑셀저장")
                    sorteddic.Add(7, itemlink);
                else if (itemlink.Caption == "양식인쇄")
                    sorteddic.Add(8, itemlink);
                else if (itemlink.Caption == "화면인쇄")
                    sorteddic.Add(9, itemlink);
                else if (itemlink.Caption == "이용안내")
                    sorteddic.Add(10, itemlink);
            }

            // SortedDictionary yields ascending keys, so the moved buttons end up as ERP수신, ERP전송,
            // 엑셀저장, 양식인쇄, 화면인쇄, 이용안내 at the end of the bar, right-aligned. Links whose item is not
            // a BarButtonItem stay where they are.
            foreach (var itemlink in sorteddic.Values)
            {
                item = itemlink.Item as DevExpress.XtraBars.BarButtonItem;
                if (item == null) continue;

                item.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
                Tools.RemoveLink(itemlink);
                Tools.AddItem(item);
            }

            sorteddic.Clear();

            string szCaption = string.Empty;
            // Every link, visible or not, gets a group separator and the Office2003 border; only
            // visible links get a paint style and an image.
            foreach (DevExpress.XtraBars.BarItemLink link in Tools.ItemLinks)
            {
                link.MostRecentlyUsed = false;
                link.BeginGroup = true;

                item = link.Item as DevExpress.XtraBars.BarButtonItem;
                if (item != null)
                    item.Border = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;

                if (link.Visible == false) continue;

                link.UserPaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;

                // Example: caption "결재 상신" becomes "결재상신" and gets index 41; an unknown caption
                // gets the "미지정" index 0.
                szCaption = link.Item.Caption.Replace(" ", string.Empty);

                if (툴바이미지인덱스사전.ContainsKey(szCaption))
                    link.ImageIndex = 툴바이미지인덱스사전[szCaption];
                else
                    link.ImageIndex = 툴바이미지인덱스사전["미지정"];
            }

            /* 위의 링크 순환 처리와 분리하는 이유는 아래 항목에서 이미지 변경이 필요할 수 있으므로
             * ex) 신규작성 = 나의메뉴 에 표시되도록 
             */
            szCaption = string.Empty;
            // Runs over all links, hidden ones included, reading the item caption with spaces
            // removed; links without an entry in the translation table keep their caption.
            foreach (DevExpress.XtraBars.BarItemLink link in Tools.ItemLinks)
            {
                szCaption = link.Item.Caption.Replace(" ", string.Empty);

                if (툴바다국어사전.ContainsKey(szCaption))
                    link.Caption = 툴바다국어사전[szCaption];
            }
        }
        #endregion

        private void AMSFScreen_ResizeBegin(object sender, EventArgs e)
        {
            // Layout is suspended for the whole drag so controls are not laid out on every
            // intermediate size; ResizeEnd resumes it once.
            this.SuspendLayout();
        }

        private void AMSFScreen_ResizeEnd(object sender, EventArgs e)
        {
            this.ResumeLayout();
        }

        #region 다국어 처리 관련
        /// <summary>
        /// Called from the constructor before the layout is built; empty by default.
        /// </summary>
        protected virtual void InitLocalizer()
        {
        }

        /// <summary>
        /// Passes the new culture to the virtual hook and then drops the shared translation table.
        /// </summary>
        protected void OnCultureInfoChanged(CultureInfoChangedEventArgs e)
        {
            OnCultureInfoChanged(e.cultureInfo.Name, e.cultureInfo);

            // 메모리 초기화
            if (툴바다국어사전 != null)
            {
                // The table is static, so this affects every open screen; it is rebuilt with the
                // new culture's strings by the next AMSFScreen constructor.
                툴바다국어사전.Clear();
                툴바다국어사전 = null;
            }
        }

        protected virtual void OnCultureInfoChanged(string cultureCode, System.Globalization.CultureInfo cultureInfo)
        {
        }
        #endregion

        #region 화면 프레임 관련
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(640, 560);
            this.Name = "AMSFScreen";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Set by InitializeCommonPanel from the IApplication in Option.Data; it stays null for
        /// screens that never call it or whose top panel is INSERVICE.
        /// </summary>
        protected DRADEREX.Common.Menu.DRADEREXMenuManager MenuManager { get; set; }
        protected DRADEREX.Controls.Panels.DRADEREXScreenTopPanel DRADEREXTopPanel { get; set; }

        /// <summary>
        /// Binds the common top panel: menu level, click handlers and bookmark state. TopPanel must
        /// be a DRADEREXScreenTopPanel, and Option.Data must hold an IApplication.
        /// </summary>
        public void InitializeCommonPanel(Control TopPanel)
        {
            if (TopPanel == null)
                return;

            DRADEREXTopPanel = TopPanel as DRADEREX.Controls.Panels.DRADEREXScreenTopPanel;

            // ToUpper makes the check case-insensitive; an INSERVICE panel returns before any
            // handler is attached or MenuManager is set.
            if (DRADEREXTopPanel.DRADEREXScreenName.ToUpper().Equals("INSERVICE"))
                return;

            MenuManager = (Option.Data.ValueObject("IApplication") as DRADEREX.Common.Interface.IApplication).MenuManager;

            // The alias, not ScreenCode, becomes the panel's screen code used for levels,
            // bookmarks and the menu-visibility check below.
            DRADEREXTopPanel.DRADEREXScreenCode = ScreenCodeAlias;
            DRADEREXTopPanel.SetLevel(MenuManager.DT_전체메뉴2);
            
            // Handlers are added on every call, so calling this twice for one panel runs each
            // click handler twice.
            DRADEREXTopPanel.AMSbtnMuenuInfoClick += new EventHandler(DraderexTopPanel_AMSbtnMuenuInfoClick);
            DRADEREXTopPanel.AMSbtnScreenPrintClick += new EventHandler(DraderexTopPanel_AMSbtnScreenPrintClick);
            DRADEREXTopPanel.AMSbtnBookMarkClick += new EventHandler<DRADEREXScreenTopPanelEventArgs>(DraderexTopPanel_AMSbtnBookMarkClick);
            DRADEREXTopPanel.DRADEREXMenuClick += new EventHandler<EventArgs>(DraderexTopPanel_DRADEREXMenuClick);

            DRADEREX.Common.Interface.IApplication applauncher = Option.Data.ValueObject("IApplication") as DRADEREX.Common.Interface.IApplication;

            // The bookmark starts checked only when the screen code is already registered in the
            // user's my-menu.
            if (applauncher.MenuManager.isRegMymenuMenuCd(DRADEREXTopPanel.DRADEREXScreenCode))
            {
                DRADEREXTopPanel.DRADEREXIsBookMark = true;
            }
            else
            {
                DRADEREXTopPanel.DRADEREXIsBookMark = false;
            }

            // Example: code "M01" with no row matching menu_cd = 'M01' AND MENU_VIEW_YN = 'Y'
            // hides the bookmark button; it is never set visible again here.
            if (MenuManager.DT_전체메뉴2.Select(string.Format("menu_cd = '{0}' AND MENU_VIEW_YN = 'Y'", DRADEREXTopPanel.DRADEREXScreenCode)).Length == 0)
            {
                DRADEREXTopPanel.DRADEREXIsBookMarkVisible = false;
            }
        }

        public void InitializeCommonPanel(Control TopPanel, Control GuidePanel)
        {
            // The guide panel is stored before the top panel is bound; a GuidePanel of another
            // type is added as null by the as-cast.
            if (GuidePanel != null)
                listDRADEREXGuidePanel.Add(GuidePanel as DRADEREXScreenGuidePanel);
            InitializeCommonPanel(TopPanel);
        }

        void DraderexTopPanel_DRADEREXMenuClick(object sender, EventArgs e)
        {
            // Asks the main screen to run the menu the top panel currently holds in s메뉴코드.
            ScreenEventArgs eArg = new ScreenEventArgs() { TargetScreenCode = DRADEREXCode.화면.코드.메인 };
            eArg.Data[DRADEREXCode.화면.이벤트.업무구분] = DRADEREXCode.화면.이벤트.메뉴실행;
            eArg.Data["menu_cd"] = DRADEREXTopPanel.s메뉴코드;
            this.OnSendScreen(eArg);
        }

        /// <summary>
        /// Toggles the current screen in the user's my-menu, leaving the star unchanged when the
        /// code is empty. Registration and deletion return 0 on success, and a non-zero result puts
        /// the star back to its previous state.
        /// </summary>
        void DraderexTopPanel_AMSbtnBookMarkClick(object sender, DRADEREXScreenTopPanelEventArgs e)
        {
            if (string.IsNullOrEmpty(DRADEREXTopPanel.DRADEREXScreenCode)) return;

            DRADEREX.Common.Interface.IApplication applauncher = Option.Data.ValueObject("IApplication") as DRADEREX.Common.Interface.IApplication;

            if (applauncher.MenuManager.isRegMymenuMenuCd(DRADEREXTopPanel.DRADEREXScreenCode) == false)
            {
                GeneralDictionary 마이메뉴 = new GeneralDictionary();

                // A new entry is added under parent index "0" with type "U", ordered "0", and
                // named by the menu name for this screen code.
                마이메뉴["idx_pa"] = "0";
                마이메뉴["menu_type_id"] = "U";
                마이메뉴["view_nm"] = applauncher.MenuManager.GetMenuName(DRADEREXTopPanel.DRADEREXScreenCode);
                마이메뉴["menu_cd"] = DRADEREXTopPanel.DRADEREXScreenCode;
                마이메뉴["view_odr"] = "0";

                if (applauncher.MenuManager.마이메뉴등록(마이메뉴) != 0)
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
                GeneralDictionary 마이메뉴 = new GeneralDictionary();

                // Deletion is addressed by the my-menu index looked up for this screen code, not
                // by the code itself.
                마이메뉴["idx"] = applauncher.MenuManager.GetMyMenuIdx(DRADEREXTopPanel.DRADEREXScreenCode).ToString();

                if (applauncher.MenuManager.마이메뉴삭제(마이메뉴) != 0)
                {
                    DRADEREXTopPanel.DRADEREXIsBookMark = true;
                }
                else
                {
                    DRADEREXTopPanel.DRADEREXIsBookMark = false;
                }
            }            
        }

        void DraderexTopPanel_AMSbtnScreenPrintClick(object sender, EventArgs e)
        {
            // The top panel's print button goes through OnCommandPrint, so an MDI container does
            // not print and derived overrides still apply.
            OnCommandPrint();
        }

        void DraderexTopPanel_AMSbtnMuenuInfoClick(object sender, EventArgs e)
        {
            OnShowMenuInfo();
        }
        #endregion

        #region 권한체크

        protected virtual bool GetScreenAuthority()
        {
            // Allows the screen by default; derived screens override it to refuse access.
            return true;
        }

        //Public 이유는 MenuManager의 권한체크에 사용되기 때문.
        public override bool GetScreenAuthority_F()
        {
            // Public entry point the menu manager uses for its authority check, forwarding to the
            // overridable method.
            return GetScreenAuthority();
        }

        public int GetServiceStatus(string szServiceAuthCode)
        {
            // Each call reads the active user's session again and checks the code against its
            // DT_서비스권한 table.
            SessionUser sectionUser = SessionHelper.ActiveUserSession(this.I_BLS.I_SSM);
            return CMSHelper.GetServiceStatus(sectionUser.RALDATEC.IBFSession.DT_서비스권한, szServiceAuthCode);
        }

        public int GetServiceStatusByServiceCode(string szServiceAuthCode)
        {
            SessionUser sectionUser = SessionHelper.ActiveUserSession(this.I_BLS.I_SSM);
            return CMSHelper.GetServiceStatusByServiceCode(sectionUser.RALDATEC.IBFSession.DT_서비스권한, szServiceAuthCode);
        }

        public bool IsServiceAvailable(string szServiceAuthCode)
        {
            SessionUser sectionUser = SessionHelper.ActiveUserSession(this.I_BLS.I_SSM);
            return CMSHelper.IsServiceAvailable(sectionUser.RALDATEC.IBFSession.DT_서비스권한, szServiceAuthCode);
        }

        public bool IsServiceUnpaid(DataTable dt, string szServiceAuthCode)
        {
            SessionUser sectionUser = SessionHelper.ActiveUserSession(this.I_BLS.I_SSM);
            return CMSHelper.IsServiceUnpaid(sectionUser.RALDATEC.IBFSession.DT_서비스권한, szServiceAuthCode);
        }

        public bool IsCustServiceAvailable(string szServiceCode)
        {
            SessionUser sectionUser = SessionHelper.ActiveUserSession(this.I_BLS.I_SSM);
            // Custom-service checks use the separate DT_맞춤서비스권한 table from the same session.
            return CMSHelper.IsCustServiceAvailable(sectionUser.RALDATEC.IBFSession.DT_맞춤서비스권한, szServiceCode);
        }

        /// <summary>
        /// 맞춤서비스 가입여부 확인
        /// </summary>
        /// <param name="szServiceCode"></param>
        /// <returns></returns>
        protected bool 맞춤서비스권한체크(string szServiceCode)
        {
            // Returns the check's result, and on false also shows a stop message asking the user
            // to check their custom-service agreement.
            if (IsCustServiceAvailable(szServiceCode))
            {
                return true;
            }
            else
            {
                this.MessageBoxStop("본 서비스는 고객님께서 가입하신 맞춤서비스에 등록된 서비스가 아닙니다.\n맞춤서비스 약정 내용을 확인하신 후 이용하시기 바랍니다.");
                return false;
            }
        }
        #endregion

        #region Dispose 처리
        protected override void Dispose(bool disposing)
        {
            // 결재선선택화면 is disposed only on an explicit Dispose and only inside this branch, which
            // the layout methods make reachable because both always create components.
            if (disposing && (components != null))
            {
                components.Dispose();
                if (결재선선택화면 != null)
                    결재선선택화면.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 여기부터 컴포넌트 디자이너에서 생성한 코드

        /// <summary>
        /// Created by whichever InitializeComponent_* the constructor ran, so Dispose finds it set.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Creates components and the fill-docked white __BaseArea, sets a 1-pixel form padding and
        /// the form icon from resources, and hooks the resize pair that suspends and resumes layout
        /// while dragging.
        /// </summary>
        private void InitializeComponent_en_US()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AMSFScreen));
            this.__BaseArea = new FAF.Controls.Panels.GeneralPanel();
            this.SuspendLayout();

            ((System.Windows.Forms.Control)(this.__BaseArea)).BackColor = System.Drawing.Color.White;
            ((System.Windows.Forms.Control)(this.__BaseArea)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)(this.__BaseArea)).Location = new System.Drawing.Point(1, 1);
            ((System.Windows.Forms.Control)(this.__BaseArea)).Name = "__BaseArea";
            ((System.Windows.Forms.Control)(this.__BaseArea)).Size = new System.Drawing.Size(638, 483);
            ((System.Windows.Forms.Control)(this.__BaseArea)).TabIndex = 1;

            ((System.Windows.Forms.Form)(this)).ClientSize = new System.Drawing.Size(640, 560);
            ((System.Windows.Forms.Control)(this)).Controls.Add((System.Windows.Forms.Control)(this.__BaseArea));
            // Double buffering reduces flicker when the form repaints during resizing.
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            ((System.Windows.Forms.Control)(this)).Name = "AMSFScreen";
            ((System.Windows.Forms.Control)(this)).Padding = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Form)(this)).ResizeBegin += new System.EventHandler(this.AMSFScreen_ResizeBegin);
            ((System.Windows.Forms.Form)(this)).ResizeEnd += new System.EventHandler(this.AMSFScreen_ResizeEnd);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Builds the same controls, sizes and handlers as the en_US layout; the constructor picks
        /// this one for every culture other than English.
        /// </summary>
        private void InitializeComponent_ko_KR()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AMSFScreen));
            this.__BaseArea = new FAF.Controls.Panels.GeneralPanel();
            this.SuspendLayout();
            // 
            // __BaseArea
            // 
            ((System.Windows.Forms.Control)(this.__BaseArea)).BackColor = System.Drawing.Color.White;
            ((System.Windows.Forms.Control)(this.__BaseArea)).Dock = System.Windows.Forms.DockStyle.Fill;
            ((System.Windows.Forms.Control)(this.__BaseArea)).Location = new System.Drawing.Point(1, 1);
            ((System.Windows.Forms.Control)(this.__BaseArea)).Name = "__BaseArea";
            ((System.Windows.Forms.Control)(this.__BaseArea)).Size = new System.Drawing.Size(638, 483);
            ((System.Windows.Forms.Control)(this.__BaseArea)).TabIndex = 1;
            // 
            // AMSFScreen
            // 
            ((System.Windows.Forms.Form)(this)).ClientSize = new System.Drawing.Size(640, 560);
            ((System.Windows.Forms.Control)(this)).Controls.Add((System.Windows.Forms.Control)(this.__BaseArea));
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            ((System.Windows.Forms.Control)(this)).Name = "AMSFScreen";
            ((System.Windows.Forms.Control)(this)).Padding = new System.Windows.Forms.Padding(1);
            ((System.Windows.Forms.Form)(this)).ResizeBegin += new System.EventHandler(this.AMSFScreen_ResizeBegin);
            ((System.Windows.Forms.Form)(this)).ResizeEnd += new System.EventHandler(this.AMSFScreen_ResizeEnd);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
