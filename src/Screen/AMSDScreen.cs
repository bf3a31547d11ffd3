/*
 * Gives business screens a shared base: report export and preview, printing a control,
 * function-key commands, and hosting of approval-line, transaction-verification and EC-control
 * sub-screens. Reports bind to a DataSet whose tables are renamed by position and loaded from a
 * .repx layout chosen by screen code and report code. A function key is sent out as a 단축키입력 screen
 * event by ProcessCmdKey, and OnSystemRecvScreen turns that event back into an OnCommand call only
 * on the screen that is active. Derived screens override the empty virtual hooks to react to
 * commands and list changes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using FAF.Common.Localization;
using FAF.Screen.Base;
using FAF.Screen.Base.Interface;
using FAF.Screen.Base.Types;

using FAF.Controls.Print;
using FAF.Controls.Panels;
using FAF.Common.Utility;

using DevExpress.XtraReports.UI;

using DRADEREX.Common.MultiResources;
using DRADEREX.Common.Authority;
using DRADEREX.Common.Application;
using DRADEREX.Common.Session;
using DRADEREX.Common.Interface;
using DRADEREX.Common.Code;
using DRADEREX.Common.Utility;
using DRADEREX.Common.Log;

using DRADEREX.Common.Crypto;
using DRADEREX.Controls.Panels;
using System.ComponentModel;

using 화면 = DRADEREX.Common.Code.DRADEREXCode.화면;

namespace DRADEREX.Common.Screen
{
	public partial class AMSDScreen : DScreen
	{
		/// <summary>
		/// Guide panels added through InitializeCommonPanel. Null is never added, but a control
		/// that is not an DRADEREXScreenGuidePanel is added as null.
		/// </summary>
		public List<DRADEREXScreenGuidePanel> listDRADEREXGuidePanel = new List<DRADEREXScreenGuidePanel>();

		/// <summary>
		/// One static provider is shared by every screen instance through DecryptString.
		/// </summary>
		private static CommonCryptoProvider _Crypto = new CommonCryptoProvider();		

		private IContainer components = null;
                
		#region 화면 구성 요소 ****************************************************

        /// <summary>
        /// Docked to fill the screen in InitializeComponent; PrintScreen prints this panel.
        /// </summary>
        protected FAF.Controls.Panels.GeneralPanel __BaseArea;

        #endregion
		
		public AMSDScreen()
			: base()
		{
			InitializeComponent();						
		}
		
		#region 리포트 출력 (메쏘드) **********************************************

		/// <summary>
		/// Each overload without a code uses report code "0000", so the layout file is
		/// {ScreenCode}_0000.repx.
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
			// An empty table array gives a null DataSet, and the preview is then skipped with no
			// message.
			DataSet ds = GetReportDataSet(arTable);
			if (ds == null) return;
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
			ReportExport(szCode, new DataTable[] { Table });
		}
		
		protected void ReportExport(DataTable[] arTable)
		{
			ReportExport("0000", arTable);
		}
		
		protected void ReportExport(string szCode, DataTable[] arTable)
		{
			// An empty array ends here with no message and nothing exported.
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
		/// Loads the layout file, binds it to the DataSet and hands it to DRADEREXFileExport.엑셀저장.
		/// Any failure, such as a missing layout file, is caught and shown in a stop message box
		/// with the full exception text.
		/// </summary>
		protected void ReportExport(string szCode, DataSet ds, DevExpress.XtraPrinting.TextExportMode ExportMode)
		{
			try {

				string szReportDir = Configuration.AppReportDirectory;
			    // In English culture the layouts come from a subfolder named by the English
			    // culture code, so both folders need a file for each screen and code.
			    if (Localizer.ActiveCultureInfo.Name == Localizer.CultureCode.English)
			        szReportDir = szReportDir + @"\" + Localizer.CultureCode.English;
                // For example, ScreenCode "A01" with code "0000" loads {dir}\A01_0000.repx.
                XtraReport Report = XtraReport.FromFile(string.Format(@"{0}\{1}_{2}.repx", szReportDir, ScreenCode, szCode), true);
				Report.DataSource = ds;
				DRADEREXFileExport.엑셀저장(this, Report, ExportMode, true);
			}
			catch (Exception ex) { MessageBoxStop(string.Concat("리포트 출력 중 오류가 발생했습니다.\n\n내용 : ", ex.ToString())); }
		}
		
		protected static DataSet GetReportDataSet(DataTable Table)
		{
			return GetReportDataSet(new DataTable[] { Table });
		}

		/// <summary>
		/// Tables are renamed TABLE_0, TABLE_1, … in array order, so report layouts bind by
		/// position. A table that already belongs to another DataSet is added as a copy.
		/// </summary>
		protected static DataSet GetReportDataSet(DataTable[] arTable)
		{
			// A null array is not checked and throws here.
			if (arTable.Length == 0) return null;
				
			DataSet ds = new DataSet();
			int index = 0;
			foreach (DataTable table in arTable) {
				// The rename is applied to the caller's table before any copy, so the caller's own
				// table keeps the new name.
				table.TableName = string.Concat("TABLE_", index);
				ds.Tables.Add(table.DataSet != null ? table.Copy() : table);
				index++;
			}
			
			return ds;
		}

		#endregion
		
		#region 화면 화면 인쇄 (메쏘드) ********************************************

		/// <summary>
		/// 지정된 컨트롤을 인쇄합니다.
		/// </summary>
		/// <param name="ctrl"></param>
		protected virtual void PrintControl(Control ctrl)
		{
			PrintControl(ctrl, true);
		}

		/// <summary>
		/// 지정된 컨트롤을 인쇄합니다.
		/// </summary>
		/// <param name="ctrl"></param>
		/// <param name="UseGdiDrawMode"></param>
		protected virtual void PrintControl(Control ctrl, bool UseGdiDrawMode)
		{						
			// 인쇄 설정 셋팅
			PrintDocumentSettings setting = new PrintDocumentSettings();			
						
			PrintDocumentForm printer = null;
			// The wait cursor stays until the preview form has been built.
			Cursor = Cursors.WaitCursor;

			string szScreenName = ScreenName;
			// A screen without a name falls back to a resource text for the header.
			if (string.IsNullOrEmpty(szScreenName)) szScreenName = ResLib.DRADEREXScreens_0001;

			// 헤더(상단) 셋팅
			setting.UseGdiDrawMode = UseGdiDrawMode;
			setting.HeaderText = szScreenName; 
			// 풋터(하단) 셋팅
			setting.FooterText = ApplicationName;
			setting.FooterExtraText = ResLib.DRADEREXScreens_0002;

			// English culture uses Tahoma; otherwise 굴림, with a footer extra text one point larger
			// (7 against 6).
			if (Localizer.ActiveCultureInfo.Name == Localizer.CultureCode.English)
			{
			    setting.HeaderFont = new Font("Tahoma", 10, FontStyle.Bold);
			    setting.FooterExtraFont = new Font("Tahoma", 6, FontStyle.Regular);
                setting.PageNumberFont = new Font("Tahoma", 8, FontStyle.Regular);
                setting.DateFont = new Font("Tahoma", 8, FontStyle.Regular);
            }
            else
            {
                setting.HeaderFont = new Font("굴림", 10, FontStyle.Bold);
                setting.FooterExtraFont = new Font("굴림", 7, FontStyle.Regular);
                setting.PageNumberFont = new Font("굴림", 8, FontStyle.Regular);
                setting.DateFont = new Font("굴림", 8, FontStyle.Regular);
            }		
						
			// 테스트 모드 워터마크 셋팅
			if (Configuration.IsAppModeTest)
			{
				setting.EnableWaterMark = true; 
				setting.WaterMarkText = Configuration.AppName;
			}

			if (UseGdiDrawMode)
			{
				if (ApplicationMainForm != null)
				{
					// The main form is made topmost and repainted so the control is fully visible
					// while it is captured through WM_PAINT; the previous TopMost value is put
					// back right after.
					bool bTopMost = ApplicationMainForm.TopMost;
					ApplicationMainForm.TopMost = true;
					ApplicationMainForm.BringToFront();
					ApplicationMainForm.Update();
					 
					Image imagedraw = DevExpress.XtraReports.Native.XRControlPaint.GetControlImage(
						ctrl, 
						DevExpress.XtraReports.UI.WinControlDrawMethod_Utils.UseWMPaintRecursive,
						DevExpress.XtraReports.UI.WinControlImageType_Utils.Bitmap
						);
                    setting.GdiDrawModeBitmap = (Bitmap)imagedraw;

					ApplicationMainForm.TopMost = bTopMost;	
				}
				else
				{
					// With no main form the bitmap comes from ImageUtility.DrawToBitmap instead.
					setting.GdiDrawModeBitmap = FAF.Common.Utility.ImageUtility.DrawToBitmap(ctrl);
				}
			}
			
			// GDI 드로방 방식 확인
			setting.UseGdiDrawMode = false;

			printer = new PrintDocumentForm(ctrl, setting);				
			Cursor = Cursors.Default;
			
			// The preview form is modal and is disposed once it closes.
			printer.ShowDialog();
			printer.Dispose();
		}

		/// <summary>
		/// 본 화면을 인쇄합니다.
		/// </summary>
		public override void PrintScreen()
		{
			PrintControl(__BaseArea);
		}

		#endregion		

		#region OnSystemRecvScreen 오버라이딩 *************************************	

		protected override void OnSystemRecvScreen(object sender, ScreenEventArgs e)
		{
			ScreenBase screen = sender as ScreenBase;

			if (screen == null) return;

			// The 업무구분 value selects which event this is; values that match no branch are ignored.
			string szData = e.Data.ValueString(화면.이벤트.업무구분);

			if (szData == 화면.이벤트.단축키입력)
			{	
				ScreenBase activeScreen = e.Data.ValueObject("ActiveScreen") as ScreenBase;
				Keys keys = (Keys)e.Data.ValueObject("Keys");

				// The key event reaches every screen, so only the screen named as ActiveScreen
				// acts. Only F1 and F5 through F9 are mapped; other function keys do nothing here.
				if (activeScreen == null || activeScreen != this) return;			
				
				switch (keys)
				{
					case Keys.F1: OnCommandHelp(); break;
					case Keys.F5: OnCommandInquiry(); break;
					case Keys.F6: OnCommandRegistration(); break;
					case Keys.F7: OnCommandModification(); break;
					case Keys.F8: OnCommandDeletion(); break;
					case Keys.F9: OnCommandPrint(); break;
					default:
						break;
				}
			}
			else if (szData == 화면.이벤트.결재선선택)
			{ 
				// Only the screen whose hash code was sent as TargetScreenHashCode takes the
				// approval-line result; every other screen returns.
				if ((int)e.Data["TargetScreenHashCode", 0] != GetHashCode())
				{
					return;
				}
				
				// Stores the result first, so overrides of 결재선정보변경 can read 결재선정보.
				결재선정보 = e.Data["ApprovalLineInfo"] as ApprovalLineInfo;
				결재선정보변경();
			}
			else if (szData == 화면.이벤트.은행계좌목록정보변경)
			{
				은행계좌목록정보변경();
			}
			else if (szData == 화면.이벤트.카드목록정보변경)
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

		#region 키보드 처리 정의 (메쏘드) ******************************************
		
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{			
			// A derived screen that handles the key in OnProcessCmdKey and returns true stops all
			// further handling.
			if (OnProcessCmdKey(keyData)) return true;

			// ERP 송수신 쿼리 디버그 모드 전환
			if (keyData == (Keys.Q | Keys.Shift | Keys.Control))
			{
				bool bRet = QueryDebugHelper.toggleQueryDebug();

				string szDebugMsg = "ERP송수신쿼리 DEBUG MODE ";
				szDebugMsg += (bRet) ? "[ON]" : "[OFF]";
				MessageBox(szDebugMsg);
				return true;
			}
			
			switch(keyData)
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

					// F1 through F12 are always consumed and sent as a 단축키입력 event carrying this
					// screen and the key, rather than passed to the base class.
					ScreenEventArgs e = new ScreenEventArgs();
					e.Data[화면.이벤트.업무구분] = 화면.이벤트.단축키입력;
					e.Data["ActiveScreen"] = this;
					e.Data["Keys"] = keyData;
					OnSendScreen(e);
					return true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Default returns false, so keys go on to the shared handling.
		/// </summary>
		protected virtual bool OnProcessCmdKey(Keys keyData)
		{
			return false;
		}
		
		#endregion

		#region OnCommand***

		protected virtual void OnCommandHelp()
		{
			// Help opens only when the option data holds an IApplication and the screen has a
			// code; ScreenCodeAlias wins over ScreenCode when it is set.
			IApplication app = Option.Data["IApplication"] as IApplication;
			if (app == null) return;
			string szScreen = string.IsNullOrEmpty(ScreenCodeAlias) ? ScreenCode : ScreenCodeAlias;
			if (!string.IsNullOrEmpty(szScreen))
				app.ShowHelp(szScreen, ScreenName);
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
			// 기본 설정 : 화면 인쇄 수행
			PrintScreen();
		}

		#endregion

		#region 결재선 선택 처리 *************************************************

		protected ApprovalLineInfo 결재선정보
		{
			get;
			set;
		}
		
		protected ScreenBase 결재선선택화면
		{
			get;
			set;
		}

		/// <summary>
		/// This and the two methods below only show a fixed message box and change no state.
		/// </summary>
		protected void 결재선선택화면생성(Control ParentControl, Control NextTabStopControl)
		{
                MessageBox("이 함수는 더 이상 사용 하지 않습니다.");
		}

        public void 결재선정보초기화(bool 첫번째항목선택)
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

		/// <summary>
		/// When the session's 단독다단계구분 is "1", the approval-line screen is run with the given 업무타입
		/// and its result is returned. Otherwise an OK result is built and this screen's own
		/// Result.Data gets empty approval fields.
		/// </summary>
		protected virtual ScreenResult 결재선선택(string 업무타입)
		{
			ScreenResult sr;
			
			SessionUser AppSession = SessionHelper.ActiveUserSession(this.I_BLS.I_SSM);
            if (AppSession.RALDATEC.단독다단계구분.Equals("1"))
            {
                ScreenOption so = new ScreenOption();
                so.Data["업무타입"] = 업무타입;
                // The IApplication from the option data is used without a null check.
                IApplication mainapp = Option.Data.ValueObject("IApplication") as IApplication;
                mainapp.MenuManager.RunScreen(화면.코드.결재선선택, so, out sr);
            }
            else
            {
                sr = new ScreenResult();
                sr.DialogResult = DialogResult.OK;
                Result.Data["결재선번호"] = string.Empty;
                Result.Data["단독실행구분"] = string.Empty;
                Result.Data["유예신청여부"] = string.Empty;
                Result.Data["결재메모"] = string.Empty;
                Result.Data["ApprovalExecValue"] = string.Empty;
            }

			return sr;
		}

		#endregion

		#region 거래인증정보 처리 init

		protected ScreenBase sb거래인증정보화면 { get; set; }

		protected ISHBTRVerifyInfo 거래인증정보화면생성(Control ParentControl, Control NextTabStopControl)
		{
			// The cached screen is reused while the same parent is passed; a new parent or no
			// cache runs a fresh verification screen.
			if (sb거래인증정보화면 == null || ParentControl != sb거래인증정보화면.Parent)
			{
				IApplication app = Option.Data["IApplication"] as IApplication;
				if (app == null) return null;

				ScreenOption so = new ScreenOption();

				ScreenResult sr;
				// Returns null without creating anything when the screen cannot be run.
				if (app.MenuManager.RunScreen(화면.코드.거래인증정보, so, out sr) != DRADEREX.Common.Menu.DRADEREXMenuManager.RunMenuInfo.Success) return null;

				sb거래인증정보화면 = sr.ScreenBase;

				ISHBTRVerifyInfo dr = sb거래인증정보화면 as ISHBTRVerifyInfo;

				sb거래인증정보화면.Parent = ParentControl;
				sb거래인증정보화면.NextTabStopControl = NextTabStopControl;
				// A SizeChanged handler is added to the parent each time a new verification screen
				// is created here.
				ParentControl.SizeChanged += new EventHandler(거래인증정보_SizeChanged);

				return dr;
			}
			else
			{
				// Returns null if the cached screen does not implement ISHBTRVerifyInfo.
				return sb거래인증정보화면 as ISHBTRVerifyInfo;
			}
		}

		private void 거래인증정보_SizeChanged(object sender, EventArgs e)
		{
			if (sb거래인증정보화면 == null) return;
			ISHBTRVerifyInfo dr = sb거래인증정보화면 as ISHBTRVerifyInfo;
			// Tells the hosted verification screen to resize itself when its parent's size
			// changes.
			dr.changeSize();
		}

		#endregion
		#region EC컨트롤 메소드 처리
		//EC컨트롤을 붙일 컨테이너
		protected IECControlnfo EC컨트롤생성(Control ParentControl)
		{			
			// Any exception while creating the EC control gives null, just like a missing parent,
			// a missing IApplication or a failed RunScreen.
			try
			{
				ScreenBase screen = new ScreenBase();

				if (ParentControl == null) return null;

				IApplication app = Option.Data["IApplication"] as IApplication;
				if (app == null) return null;

				ScreenOption so = new ScreenOption();
				so.Data["TargetScreenCode"] = TargetScreenCode;
				// The hash code sent here is the value OnSystemRecvScreen compares against
				// TargetScreenHashCode.
				so.Data["TargetScreenHashCode"] = GetHashCode(); // 자신의 부모 인스턴스 코드 전송

				ScreenResult sr;
				if (app.MenuManager.RunScreen(DRADEREX.Common.Code.DRADEREXCode.화면.코드.EC컨트롤, so, out sr) !=DRADEREX.Common.Menu.DRADEREXMenuManager.RunMenuInfo.Success) return null;

				screen = sr.ScreenBase;

				IECControlnfo ie = screen as IECControlnfo;
				return ie;
			}
			catch (Exception)
			{
				return null;
			}
		}
		#endregion

		/// <summary>
		/// FS00020 1. 화면 수정사항 3번복 함수
		/// </summary>
		/// <param name="GuidePanel"></param>
		public void InitializeCommonPanel(Control GuidePanel)
		{
			// A null argument adds nothing; then the shared panel setup runs either way.
			if (GuidePanel != null)
				listDRADEREXGuidePanel.Add(GuidePanel as DRADEREXScreenGuidePanel);			
			
			InitializeCommonPanel();
		}

		/// <summary>
		/// FS00020 1. 화면 수정사항 3번 
		/// </summary>
		public void InitializeCommonPanel()
		{
		}

		public static String DecryptString(String sValue)
		{
			return _Crypto.DecryptString(sValue);
		}

		protected override void Dispose(bool disposing)
		{
			// The approval-line screen is disposed only when disposing and components is not null.
			if (disposing && components != null)
			{
				components.Dispose();
				if (결재선선택화면 != null) 결재선선택화면.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.__BaseArea = new FAF.Controls.Panels.GeneralPanel();
			this.SuspendLayout();
			// 
			// __BaseArea
			// 
			this.__BaseArea.Dock = DockStyle.Fill;
			this.__BaseArea.Location = new Point(0, 0);
			this.__BaseArea.Margin = new Padding(0);
			this.__BaseArea.Name = "__BaseArea";
			this.__BaseArea.Size = new Size(357, 396);
			this.__BaseArea.TabIndex = 0;
			// 
			// AMSDScreen
			// 
			this.Appearance.BackColor = Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.ClientSize = new Size(357, 396);
			this.Controls.Add(this.__BaseArea);
			this.IconOptions.ShowIcon = false;
			this.Name = "AMSDScreen";
			this.ResumeLayout(false);
		}
	}
}
