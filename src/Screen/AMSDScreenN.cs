/*
 * Serves as a base form for business screens, with helpers for exporting reports, printing,
 * routing function keys and hosting shared sub-screens. Report helpers wrap one or more tables
 * into a DataSet whose tables are named TABLE_0, TABLE_1 and so on, then load a .repx layout
 * chosen by screen code, report code and culture. A function key pressed on a screen is sent out
 * as a screen event that carries the screen itself. OnSystemRecvScreen acts on such an event only
 * when that screen is this instance, and then calls the overridable command hooks. Approval-line,
 * verification and EC sub-screens are opened through the application's menu manager, which is
 * taken from Option.Data["IApplication"].
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DRADEREX.Common.Application;
using DRADEREX.Common.Code;

using FAF.Screen.Base;
using FAF.Screen.Base.Types;
using DRADEREX.Controls.Panels;
using FAF.Screen.Base.Interface;
using DRADEREX.Common.Session;
using DRADEREX.Common.Authority;
using DRADEREX.Common.Utility;
using DRADEREX.Common.Interface;
using DRADEREX.Common.MultiResources;
using DRADEREX.Common.Crypto;

namespace DRADEREX.Common.Screen
{
    public partial class AMSDScreenN : DScreen
    {
        #region ========== DESIGN VARIABLES ==========

        /// <summary>
        /// Designer-created panel docked to fill the form; PrintScreen prints this panel, so it
        /// holds the whole visible screen.
        /// </summary>
        protected FAF.Controls.Panels.GeneralPanel __BaseArea;

        #endregion

        #region ========== PRIVATE VARIABLES ==========

        /// <summary>
        /// One static provider is shared by every instance and used by DecryptString.
        /// </summary>
        private static CommonCryptoProvider _Crypto = new CommonCryptoProvider();

        /// <summary>
        /// Filled by InitializeCommonPanel(Control); an entry can be null when the control passed
        /// was not a DRADEREXScreenGuidePanel.
        /// </summary>
        public System.Collections.Generic.List<DRADEREXScreenGuidePanel> listDRADEREXGuidePanel = new System.Collections.Generic.List<DRADEREXScreenGuidePanel>();
        
        #endregion
        
        #region ========== CONSTRUCTOR ==========

        public AMSDScreenN() :
            base()
        {
            InitializeComponent();
            // The size cap depends on the monitors, so it is checked when the form is first shown
            // rather than in the constructor.
            this.Shown += new EventHandler(AMSDScreenN_Shown);
        }

        #endregion
        
        void AMSDScreenN_Shown(object sender, EventArgs e)
        {
            Int32 intWidth = SystemInformation.VirtualScreen.Width;
            Int32 intHeight = SystemInformation.VirtualScreen.Height;
            // VirtualScreen spans all monitors, so one 1024x768 monitor caps the form at 1000x700.
            // Two 1024x768 monitors side by side give 2048x768; the height test still matches, so
            // the cap still applies.
            if (intWidth <= 1024 || intHeight <= 768)
            {
                this.MaximumSize = new Size(1000, 700);
            }
        }
        
        #region ========== GENERAL FUNCTION ==========

        #region ---------- REPORT PREVIEW ----------

        protected void ReportPreview(DataTable Table)
        {
            // "0000" is the default report code, which ends up in the layout file name, for
            // example AB100_0000.repx for screen code AB100.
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

        protected void ReportPreview(string szCode, DataTable[] arTable)
        {
            // A null result comes only from an empty array, and in that case nothing is previewed
            // and no message is shown.
            DataSet dataSet = AMSDScreenN.GetReportDataSet(arTable);
            if (dataSet == null) return;
            this.ReportPreview(szCode, dataSet);
        }

        protected void ReportPreview(DataSet ds)
        {
            this.ReportPreview("0000", ds);
        }

        #endregion

        #region ---------- REPORT EXPORT ----------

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

        protected void ReportExport(string szCode, DataTable[] arTable)
        {
            // An empty array gives a null DataSet, and the export is then skipped silently.
            DataSet ds = AMSDScreenN.GetReportDataSet(arTable);
            if (ds == null) return;
            this.ReportExport(szCode, ds);
        }

        protected void ReportExport(DataSet ds)
        {
            this.ReportExport("0000", ds);
        }

        protected void ReportExport(string szCode, DataSet ds)
        {
            // Text is the default export mode for callers that pass none.
            this.ReportExport(szCode, ds, DevExpress.XtraPrinting.TextExportMode.Text);
        }

        protected void ReportExport(string szCode, DataSet ds,
            DevExpress.XtraPrinting.TextExportMode ExportMode)
        {
            try
            {
                string szReportPath = Configuration.AppReportDirectory;

                // Under the English culture the layout is read from a subfolder named after the
                // English culture code; every other culture uses the report directory itself.
                if (FAF.Common.Localization.Localizer.CultureCode.English == FAF.Common.Localization.Localizer.ActiveCultureInfo.Name)
                {
                    szReportPath = szReportPath + "\\" + FAF.Common.Localization.Localizer.CultureCode.English;
                }

                // Path is {report dir}\{ScreenCode}_{code}.repx. For example, screen AB100 with
                // code 0000 under English gives {dir}\{English code}\AB100_0000.repx.
                DevExpress.XtraReports.UI.XtraReport xrp = DevExpress.XtraReports.UI.XtraReport.FromFile(string.Format("{0}\\{1}_{2}.repx", szReportPath, this.ScreenCode, szCode), true);
                xrp.DataSource = ds;
                // The loaded layout is bound to the DataSet and handed to DRADEREXFileExport.엑셀저장
                // together with the chosen text export mode.
                DRADEREXFileExport.엑셀저장(this, xrp, ExportMode, true);
            }
            catch (Exception e)
            {
                // Any failure, including a missing layout file, is reported in a message box with
                // the exception text and is not rethrown.
                base.MessageBoxStop("리포트 출력 중 오류가 발생했습니다.\n\n내용 : " + e);
            }
        }

        #endregion

        #region ---------- STATIC GENERAL FUNCTION ----------

        protected static DataSet GetReportDataSet(DataTable Table)
        {
            return AMSDScreenN.GetReportDataSet(new DataTable[] { Table });
        }

        protected static DataSet GetReportDataSet(DataTable[] arTable)
        {
            // An empty array returns null, which the preview and export overloads treat as
            // "nothing to do"; a null array is not checked here.
            if (arTable.Length == 0) return null;
            DataSet ds = new DataSet();
            int i = 0;
            foreach (DataTable dt in arTable)
            {
                // The caller's table is renamed in place, so three tables become TABLE_0, TABLE_1
                // and TABLE_2 in array order.
                dt.TableName = "TABLE_" + i;
                // DataSet.Tables.Add throws if the table already belongs to another DataSet, so a
                // table kept in a set, for example from an earlier call, is added as a copy.
                ds.Tables.Add(dt.DataSet != null ? dt.Copy() : dt);
                i++;
            }
            return ds;
        }

        #endregion
        
        #region ---------- PRINT FUNCTION ----------

        protected virtual void PrintControl(Control ctrl)
        {
            // Without an explicit mode, the control is captured as a bitmap.
            this.PrintControl(ctrl, true);
        }

        protected virtual void PrintControl(Control ctrl, Boolean UseGdiDrawMode)
        {
            FAF.Controls.Print.PrintDocumentSettings ps = new FAF.Controls.Print.PrintDocumentSettings();
            FAF.Controls.Print.PrintDocumentForm pd = null;
            // The wait cursor stays on while the print settings and bitmap are prepared, and is
            // reset just before the modal dialog opens.
            this.Cursor = Cursors.WaitCursor;

            #region ========== PROPERTYS ==========

            string ScreenName = this.ScreenName;
            // A screen without a name falls back to a resource text for the page header.
            if (string.IsNullOrEmpty(ScreenName)) ScreenName = ResLib.DRADEREXScreens_0001;

            ps.UseGdiDrawMode = UseGdiDrawMode;
            ps.HeaderText = ScreenName;
            ps.FooterText = this.ApplicationName;
            ps.FooterExtraText = ResLib.DRADEREXScreens_0002;

            // Font sizes match across cultures except the footer extra text, which is 6 pt in
            // Tahoma for English and 7 pt in 굴림 otherwise.
            if (FAF.Common.Localization.Localizer.CultureCode.English == FAF.Common.Localization.Localizer.ActiveCultureInfo.Name)
            {
                ps.HeaderFont = new Font("Tahoma", 10, FontStyle.Bold);
                ps.FooterExtraFont = new Font("Tahoma", 6, FontStyle.Regular);
                ps.PageNumberFont = new Font("Tahoma", 8, FontStyle.Regular);
                ps.DateFont = new Font("Tahoma", 8, FontStyle.Regular);
            }
            else
            {
                ps.HeaderFont = new Font("굴림", 10, FontStyle.Bold);
                ps.FooterExtraFont = new Font("굴림", 7, FontStyle.Regular);
                ps.PageNumberFont = new Font("굴림", 8, FontStyle.Regular);
                ps.DateFont = new Font("굴림", 8, FontStyle.Regular);
            }

            // In test mode every printout is watermarked with the application name.
            if (Configuration.IsAppModeTest)
            {
                ps.EnableWaterMark = true;
                ps.WaterMarkText = Configuration.AppName;
            }

            if (UseGdiDrawMode == true)
            {
                if (this.ApplicationMainForm != null)
                {
                    // The main form is made topmost, raised and repainted before the control image
                    // is taken. Its earlier TopMost value is put back right after the capture.
                    Boolean IsTopMost = this.ApplicationMainForm.TopMost;

                    this.ApplicationMainForm.TopMost = true;
                    this.ApplicationMainForm.BringToFront();
                    this.ApplicationMainForm.Update();
                    Image objBitmap = DevExpress.XtraReports.Native.XRControlPaint.GetControlImage(ctrl, DevExpress.XtraReports.UI.WinControlDrawMethod_Utils.UseWMPrintRecursive, DevExpress.XtraReports.UI.WinControlImageType_Utils.Bitmap);
                    ps.GdiDrawModeBitmap = (Bitmap)objBitmap;
                    this.ApplicationMainForm.TopMost = IsTopMost;
                }
                else
                {
                    // Without a main form, the bitmap is drawn straight from the control.
                    ps.GdiDrawModeBitmap = FAF.Common.Utility.ImageUtility.DrawToBitmap(ctrl);
                }
            }

            ps.UseGdiDrawMode = false;

            #endregion

            // The dialog is modal; it is disposed only after the user closes it.
            pd = new FAF.Controls.Print.PrintDocumentForm(ctrl, ps);
            this.Cursor = Cursors.Default;
            pd.ShowDialog();
            pd.Dispose();
        }

        public override void PrintScreen()
        {
            // F9 reaches this through OnCommandPrint, so by default it prints the whole base area
            // panel.
            this.PrintControl(__BaseArea);
        }

        #endregion
        
        #region ---------- IPC INTERFACE ----------

        protected override void OnSystemRecvScreen(Object sender, ScreenEventArgs e)
        {
            ScreenBase sb = sender as ScreenBase;
            // Events from senders that are not ScreenBase are ignored.
            if (sb == null) return;
            string Notify = e.Data.ValueString(DRADEREXCode.화면.이벤트.업무구분);

            if (Notify == DRADEREXCode.화면.이벤트.단축키입력)
            {
                ScreenBase ActiveScreen = e.Data.ValueObject("ActiveScreen") as ScreenBase;
                Keys PressedKeys = (Keys)e.Data.ValueObject("Keys");

                // Every open screen can receive the key event, but only the screen that raised it
                // reacts.
                if (ActiveScreen == null || ActiveScreen != this) return;

                // Only F1 and F5–F9 are mapped here; F2–F4 and F10–F12 are broadcast by
                // ProcessCmdKey but do nothing in this class.
                switch (PressedKeys)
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
            else if (Notify == DRADEREXCode.화면.이벤트.결재선선택)
            {
                // The approval-line result is applied only when the event's target hash code
                // equals this instance's GetHashCode, the value EC컨트롤생성 sends as
                // TargetScreenHashCode.
                Int32 TargetScreenHashCode = (Int32)e.Data["TargetScreenHashCode", 0];
                if (TargetScreenHashCode != this.GetHashCode()) return;
                결재선정보 = e.Data["ApprovalLineInfo"] as ApprovalLineInfo;
                // Subclasses see the new 결재선정보 through this hook, since the property is already
                // set when it runs.
                this.결재선정보변경();
            }
            else if (Notify == DRADEREXCode.화면.이벤트.은행계좌목록정보변경)
            {
                // List-change events carry no target, so every screen that receives one runs its
                // hook.
                this.은행계좌목록정보변경();
            }
            else if (Notify == DRADEREXCode.화면.이벤트.카드목록정보변경)
            {
                this.카드목록정보변경();
            }
        }

        /// <summary>
        /// Empty hooks for subclasses that show bank account or card lists and must reload them.
        /// </summary>
        protected virtual void 은행계좌목록정보변경() 
        { 
        }

        protected virtual void 카드목록정보변경()
        {
        }

        #endregion
        
        #region ---------- KEY EVENT ----------

        protected override Boolean ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // A subclass gets the key first; returning true from OnProcessCmdKey stops all
            // handling below, including the function-key broadcast.
            if (this.OnProcessCmdKey(keyData)) return true;
            else if (keyData == (Keys.Q | Keys.Shift | Keys.Control))
            {
                // Ctrl+Shift+Q flips the query debug flag and shows its new state as [ON] or
                // [OFF].
                Boolean IsQueryDebug = QueryDebugHelper.toggleQueryDebug();
                string strDebugMode = "ERP송수신쿼리 DEBUG MODE ";
                strDebugMode += IsQueryDebug ? "[ON]" : "[OFF]";

                this.MessageBox(strDebugMode);
                return true;
            }
            else
            {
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
                            // The event carries the screen and the key so that OnSystemRecvScreen
                            // can tell which screen pressed it.
                            ScreenEventArgs ea = new ScreenEventArgs();
                            ea.Data[DRADEREXCode.화면.이벤트.업무구분] = DRADEREXCode.화면.이벤트.단축키입력;
                            ea.Data["ActiveScreen"] = this;
                            ea.Data["Keys"] = keyData;
                            this.OnSendScreen(ea);
                        }
                        // F1–F12 are always consumed here, so the base form never processes them.
                        return true;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected virtual Boolean OnProcessCmdKey(Keys keyData)
        {
            // Default lets every key continue to the built-in handling.
            return false;
        }

        #endregion
        
        #region ---------- VIRTUAL METHODS ----------

        protected virtual void OnCommandHelp()
        {
            // Help needs the application object from the screen options; without it F1 does
            // nothing.
            IApplication App = this.Option.Data["IApplication"] as IApplication;

            if (App == null) return;
            
            // An alias, when set, picks the help page instead of the screen code; if both are
            // empty, no help is shown.
            string szScreenCode = string.IsNullOrEmpty(this.ScreenCodeAlias) ?
                this.ScreenCode : this.ScreenCodeAlias;

            if (!String.IsNullOrEmpty(szScreenCode))
                App.ShowHelp(szScreenCode, this.ScreenName);
        }

        /// <summary>
        /// The Inquiry, Registration, Modification and Deletion hooks are empty; subclasses
        /// override them, and F5–F8 reach them through OnSystemRecvScreen.
        /// </summary>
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
            // Subclasses can override this to change what F9 prints.
            this.PrintScreen();
        }

        #endregion
        
        #region ========== 결재선(CM20101) ==========

        /// <summary>
        /// Set by a 결재선선택 event addressed to this instance, just before 결재선정보변경 runs.
        /// </summary>
        protected ApprovalLineInfo 결재선정보 { get; set; }
        protected ScreenBase 결재선선택화면 { get; set; }

        /// <summary>
        /// This method and the two below only show a message box and change no state.
        /// </summary>
        protected void 결재선선택화면생성(Control ParentControl, Control NextTabStopControl)
        {
            MessageBox("이 함수는 더 이상 사용 하지 않습니다.");
        }

        public void 결재선정보초기화(Boolean 첫번째항목선택)
        {
            MessageBox("이 함수는 더 이상 사용 하지 않습니다.");
        }

        protected void 결재선선택초기화()
        {
            MessageBox("이 함수는 더 이상 사용 하지 않습니다.");
        }

        protected virtual void 결재선정보변경()
        {
        }

        #region ====== 결재선정보 변경 ======

        /// <summary>
        /// When the session user's 단독다단계구분 is "1", the selection screen is run with 업무타입 in its
        /// options and its result is returned. Otherwise an OK result is built here and five fields
        /// in this screen's own Result.Data are cleared to empty strings.
        /// </summary>
        protected virtual ScreenResult 결재선선택(string 업무타입)
        {
            ScreenResult sr;
            SessionUser User = SessionHelper.ActiveUserSession(this.I_BLS.I_SSM);
            if (User.RALDATEC.단독다단계구분.Equals("1"))
            {
                ScreenOption so = new ScreenOption();
                so.Data["업무타입"] = 업무타입;
                IApplication App = this.Option.Data.ValueObject("IApplication") as IApplication;
                App.MenuManager.RunScreen(DRADEREXCode.화면.코드.결재선선택, so, out sr);
            }
            else
            {
                sr = new ScreenResult();
                // The result is OK in this branch as well, so callers continue as if a selection
                // had been made, with empty values.
                sr.DialogResult = System.Windows.Forms.DialogResult.OK;
                base.Result.Data["결재선번호"] = string.Empty;
                base.Result.Data["단독실행구분"] = string.Empty;
                base.Result.Data["유예신청여부"] = string.Empty;
                base.Result.Data["결재메모"] = string.Empty;
                base.Result.Data["ApprovalExecValue"] = string.Empty;
            }

            return sr;
        }

        #endregion

        #endregion

        #region ========== 거래인증정보(CM100103) ==========

        /// <summary>
        /// Cached verification sub-screen; it is reused as long as it is asked for under the same
        /// parent.
        /// </summary>
        protected ScreenBase sb거래인증정보화면 { get; set; }

        protected ISHBTRVerifyInfo 거래인증정보화면생성(Control ParentControl, Control NextTabStopControl)
        {
            // A new sub-screen is created only when none exists or a different parent is given.
            // Each creation adds another SizeChanged handler to the given parent.
            if (sb거래인증정보화면 == null || ParentControl != sb거래인증정보화면.Parent)
            {
                IApplication App = this.Option.Data["IApplication"] as IApplication;
                if (App == null) return null;
                ScreenOption so = new ScreenOption();
                ScreenResult sr;
                // A result other than RunMenuInfo.Success means the sub-screen was not opened, so
                // there is no control to host and null is returned.
                if (App.MenuManager.RunScreen(DRADEREXCode.화면.코드.거래인증정보, so, out sr) != DRADEREX.Common.Menu.DRADEREXMenuManager.RunMenuInfo.Success)
                    return null;
                sb거래인증정보화면 = sr.ScreenBase;
                // The result is null if the opened screen does not implement ISHBTRVerifyInfo,
                // even though it is still cached and parented.
                ISHBTRVerifyInfo irvi = (sb거래인증정보화면) as ISHBTRVerifyInfo;
                sb거래인증정보화면.Parent = ParentControl;
                sb거래인증정보화면.NextTabStopControl = NextTabStopControl;
                // Resizing the parent makes the sub-screen recalculate its layout through
                // changeSize.
                ParentControl.SizeChanged += new EventHandler(거래인증정보_SizeChanged);
                return irvi;
            }

            return (sb거래인증정보화면) as ISHBTRVerifyInfo;
        }

        private void 거래인증정보_SizeChanged(object sender, EventArgs e)
        {
            // Guards against a resize arriving before any sub-screen has been created.
            if (sb거래인증정보화면 == null) return;

            ISHBTRVerifyInfo irvi = (sb거래인증정보화면) as ISHBTRVerifyInfo;
            irvi.changeSize();
        }

        #endregion

        #region ========== EC컨트롤(CM40107) ==========

        /// <summary>
        /// Returns null on a null parent, a missing application object, a failed screen run or any
        /// exception.
        /// </summary>
        protected IECControlnfo EC컨트롤생성(Control ParentControl)
        {
            try
            {
                ScreenBase sb = new ScreenBase();
                if (ParentControl == null) return null;
                IApplication App = this.Option.Data["IApplication"] as IApplication;
                if (App == null) return null;
                ScreenOption so = new ScreenOption();
                ScreenResult sr;
                so.Data["TargetScreenCode"] = this.TargetScreenCode;
                // The EC screen receives this instance's target code and hash code, which is the
                // same hash that OnSystemRecvScreen compares for 결재선선택 events.
                so.Data["TargetScreenHashCode"] = this.GetHashCode();
                if (App.MenuManager.RunScreen(DRADEREXCode.화면.코드.EC컨트롤, so, out sr) != DRADEREX.Common.Menu.DRADEREXMenuManager.RunMenuInfo.Success)
                    return null;
                sb = sr.ScreenBase;
                IECControlnfo ECInfo = (sb) as IECControlnfo;
                return ECInfo;
            }
            catch (Exception)
            {
                return null;
            }
        }

        #endregion

        /// <summary>
        /// A null control adds nothing, but the parameterless overload is still called.
        /// </summary>
        public void InitializeCommonPanel(Control GuidePanel)
        {
            // A control that is not an DRADEREXScreenGuidePanel is added as null.
            if (GuidePanel != null)
                listDRADEREXGuidePanel.Add(GuidePanel as DRADEREXScreenGuidePanel);
            InitializeCommonPanel();
        }

        /// <summary>
        /// Empty in this class.
        /// </summary>
        public void InitializeCommonPanel()
        {
        }

        public static string DecryptString(string sValue)
        {
            // Goes through the single static provider shared by all screens.
            return _Crypto.DecryptString(sValue);
        }

        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            // The approval-line screen is disposed only along with the designer components, when
            // disposing and components is not null.
            if (disposing && (components != null))
            {
                components.Dispose();
                if (결재선선택화면 != null) 결재선선택화면.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the white, icon-less form with the fill-docked base area; its Name is set to
        /// "AMSDScreen".
        /// </summary>
        private void InitializeComponent()
        {
            this.__BaseArea = new FAF.Controls.Panels.GeneralPanel();
            this.SuspendLayout();
            // 
            // __BaseArea
            // 
            this.__BaseArea.Dock = System.Windows.Forms.DockStyle.Fill;
            this.__BaseArea.Location = new System.Drawing.Point(0, 0);
            this.__BaseArea.Margin = new System.Windows.Forms.Padding(0);
            this.__BaseArea.Name = "__BaseArea";
            this.__BaseArea.Size = new System.Drawing.Size(357, 396);
            this.__BaseArea.TabIndex = 0;
            // 
            // AMSDScreen
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.ClientSize = new System.Drawing.Size(357, 396);
            this.Controls.Add(this.__BaseArea);
            this.IconOptions.ShowIcon = false;
            this.Name = "AMSDScreen";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
