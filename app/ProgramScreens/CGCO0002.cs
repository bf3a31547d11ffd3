using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DRADEREX.Common.Code;
using DRADEREX.Common.Interface;
using DRADEREX.Common.Screen;
using DRADEREX.Common.Session;
using DRADEREX.Controls.Panels;
using FAF.Common.Data;
using FAF.Screen.Base;

namespace AMSSHB.Screen
{
    /// <summary>
    /// 거래컨트롤 (AMSFScreen.거래컨트롤생성): keeps a transaction's approval values (business type,
    /// SUBMIT_GBN, approval line, memo, list number) for the screen that runs it, shows the screen's
    /// buttons of a SUBMIT_GBN, and runs the screen's callback once the verification control
    /// passes (commExecute). No window of its own.
    /// </summary>
    public class CGCO0002 : AMSGScreen, ISHBTranControl
    {
        private GeneralDictionary 버튼 = new GeneralDictionary();
        private GeneralDictionary 고객실행 = new GeneralDictionary();
        private ISHBTRVerifyInfo 인증정보;
        private DRADEREXMultiPanel 페이지;
        private ScreenBase 화면;
        private del_func 콜백;
        private DataTable 목록;
        private string AUTH_GBN = string.Empty, 호출화면 = string.Empty;

        public bool IsNewTrx { get; set; }
        public string 목록번호 { get; private set; }
        public string 업무타입 { get; set; }
        public string COM_SUBMIT_GBN { get; set; }
        public string WORKFLOW_ID { get; set; }
        public string 유예신청여부 { get; set; }
        public bool 거래담기여부 { get; set; }
        public string 결재메모 { get; set; }

        /// <summary>The kept values, one row.</summary>
        public DataTable EXE_PARAM
        {
            get
            {
                DataTable dt = new DataTable("EXE_PARAM");
                string[] names = { "업무타입", "SUBMIT_GBN", "AUTH_GBN", "WORKFLOW_ID", "유예신청여부", "결재메모", "목록번호", "호출화면" };
                foreach (string name in names) dt.Columns.Add(name);
                dt.Rows.Add(업무타입, COM_SUBMIT_GBN, AUTH_GBN, WORKFLOW_ID, 유예신청여부, 결재메모, 목록번호, 호출화면);
                return dt;
            }
        }

        /// <summary>The list rows of refresh_MOKROK.</summary>
        public DataTable EXE_LIST1 { get { return 목록 == null ? new DataTable("EXE_LIST1") : 목록.Copy(); } }

        /// <summary>The parameters of setCustExec, one row.</summary>
        public DataTable EXE_LIST2
        {
            get
            {
                DataTable dt = new DataTable("EXE_LIST2");
                foreach (string name in 고객실행.Keys) dt.Columns.Add(name);
                if (고객실행.Count > 0) dt.Rows.Add(new List<object>(고객실행.Values).ToArray());
                return dt;
            }
        }

        public void InitWFControl(GeneralDictionary gdBtn, ISHBTRVerifyInfo ctrlOTP, DRADEREXMultiPanel multiPage, ScreenBase parantForm, del_func func)
        {
            set버튼Control(gdBtn);
            setOTPControl(ctrlOTP);
            setPages(multiPage);
            setCallBackFunc(func);
            화면 = parantForm;
        }

        public void InitWFControl(GeneralDictionary gdBtn, ISHBTRVerifyInfo ctrlOTP, DRADEREXMultiPanel multiPage, ScreenBase parantForm, del_func func, bool bIsNewTrx)
        {
            InitWFControl(gdBtn, ctrlOTP, multiPage, parantForm, func);
            IsNewTrx = bIsNewTrx;
        }

        public void 타화면호출초기화(string sCallerCode, string sSUBMIT_GBN, string sAUTH_GBN, string sUPMU_TYPE)
        {
            setCallerCode(sCallerCode);
            setAUTH_GBN(sAUTH_GBN);
            업무타입 = sUPMU_TYPE;
            setBtnVisible(sSUBMIT_GBN);
        }

        /// <summary>The screen's buttons by the SUBMIT_GBN each one submits.</summary>
        public void set버튼Control(GeneralDictionary gdBtn) { 버튼 = gdBtn ?? new GeneralDictionary(); }
        public void setOTPControl(ISHBTRVerifyInfo ctrlOTP) { 인증정보 = ctrlOTP; }
        public void setPages(DRADEREXMultiPanel multiPage) { 페이지 = multiPage; }
        public void setCallBackFunc(del_func func) { 콜백 = func; }
        public void setAUTH_GBN(string sAUTH_GBN) { AUTH_GBN = sAUTH_GBN; }
        public void setCallerCode(string CallerCode) { 호출화면 = CallerCode; }
        /// <summary>Not used (사용안함).</summary>
        public void setUseSign(string sUseSign) { }
        public void setCustExec(GeneralDictionary gdSubmitGbn) { 고객실행 = gdSubmitGbn ?? new GeneralDictionary(); }

        /// <summary>The list rows and the list number of the first (column 목록번호).</summary>
        public void refresh_MOKROK(DataTable dt, string s서비스코드)
        {
            목록 = dt;
            if (dt != null && dt.Rows.Count > 0 && dt.Columns.Contains("목록번호")) 목록번호 = dt.Rows[0]["목록번호"].ToString();
        }

        public void setBtnVisible(string SUBMIT_GBN)
        {
            COM_SUBMIT_GBN = SUBMIT_GBN;
            foreach (KeyValuePair<string, object> b in 버튼)
            {
                Control button = b.Value as Control;
                if (button != null) button.Visible = b.Key == SUBMIT_GBN;
            }
        }

        public void setBtnVisible(string SUBMIT_GBN, string sBePageGbn)
        {
            setBtnVisible(SUBMIT_GBN);
        }

        /// <summary>상신 for a multi-level approval line, else 단독실행.</summary>
        public string getSUBMITGBN(string szWorkFlowId)
        {
            WORKFLOW_ID = szWorkFlowId;
            COM_SUBMIT_GBN = IsMulti(szWorkFlowId) ? DRADEREXCode.CMS.elrenia.SUBMIT_GBN_NEW.상신 : DRADEREXCode.CMS.elrenia.SUBMIT_GBN_NEW.단독실행;
            return COM_SUBMIT_GBN;
        }

        /// <summary>
        /// Whether the approval line (결재선번호, the login reply's R_CIB000040_6) goes through several
        /// levels: a multi-level user's line that the approver may not run alone.
        /// </summary>
        public bool IsMulti(string pWorkFlowID)
        {
            SessionUser su = SessionHelper.ActiveUserSession(I_BLS.I_SSM);
            if (su == null || su.RALDATEC.단독다단계구분 != "1" || su.RALDATEC.DT_R_CIB000040_6 == null) return false;
            foreach (DataRow r in su.RALDATEC.DT_R_CIB000040_6.Rows)
                if (r["결재선번호"].ToString() == pWorkFlowID) return r["승인자단독실행구분"].ToString() != "1";
            return false;
        }

        /// <summary>Shows the page "MOKROK" (the approval list) of the screen's pages.</summary>
        public void GotoApprovalPage()
        {
            if (페이지 != null && 페이지.Controls.ContainsKey("MOKROK")) 페이지.SelectedPage = 페이지.Controls["MOKROK"];
        }

        /// <summary>
        /// Runs the screen's callback (업무타입, AUTH_GBN, SUBMIT_GBN) once the verification control
        /// passes; its result, or -1 (the control's message shown) when it does not.
        /// </summary>
        public int commExecute()
        {
            if (인증정보 != null && !인증정보.isValidation())
            {
                if (화면 != null) 화면.MessageBoxStop(인증정보.LastErrorMessage);
                return -1;
            }
            if (인증정보 != null) 결재메모 = 인증정보.결재메모;
            return 콜백 == null ? -1 : 콜백(업무타입, AUTH_GBN, COM_SUBMIT_GBN);
        }
    }
}
