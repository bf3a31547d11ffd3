using System.Data;
using DRADEREX.Controls.Panels;
using FAF.Common.Data;
using FAF.Screen.Base;

namespace DRADEREX.Common.Interface
{
    /// <summary>
    /// 델리게이트 : 콜백함수
    /// </summary>
    public delegate int del_func(string sGubun, string sSubGubun, string sSubmitGbn);

    /// <summary>
    /// OTP 인증Control Interface
    /// </summary>
    public interface ISHBTranControl
    {
        #region 속성

        /// <summary>
        /// 속성 : 신규
        /// </summary>
        bool IsNewTrx
        {
            // Same meaning as ISHBTRVerifyInfo.IsNewTrx; the InitWFControl overload taking
            // bIsNewTrx sets it at start-up.
            get;
            set;
        }

        /// <summary>
        /// 속성 : 목록번호(Submit후 리턴값)
        /// </summary>
        string 목록번호
        {
            // Read-only and filled only after a submit returns; empty before that.
            get;
        }

        /// <summary>
        /// 속성 : PagecGubun
        /// </summary>
        string 업무타입
        {
            get;
            set;
        }

        /// <summary>
        /// 속성 : 결재처리구분
        /// </summary>
        string COM_SUBMIT_GBN
        {
            get;
            set;
        }

        /// <summary>
        /// 속성 : WorkFlowId
        /// </summary>
        string WORKFLOW_ID
        {
            get;
            set;
        }

        /// <summary>
        /// 속성 : 범위초과여부
        /// </summary>
        string 유예신청여부
        {
            // Its summary says over-range flag while the name says deferral request; check how the
            // implementation sets it.
            get;
            set;
        }

        /// <summary>
        /// 속성: 거래담기 여부
        /// </summary>
        bool 거래담기여부
        {
            get;
            set;
        }

        /// <summary>
        /// 속성: 결재자메모
        /// </summary>
        string 결재메모
        {
            get;
            set;
        }

        /// <summary>
        /// 속성 : 단일전문파라미터
        /// </summary>
        DataTable EXE_PARAM
        {
            // Read-only parameter tables built by the control: EXE_PARAM for single messages,
            // EXE_LIST1 and EXE_LIST2 for multi-message sends.
            get;
        }

        /// <summary>
        /// 속성 : 다중전문파라미터1
        /// </summary>
        DataTable EXE_LIST1
        {
            get;
        }

        /// <summary>
        /// 속성 : 다중전문파라미터2
        /// </summary>
        DataTable EXE_LIST2
        {
            get;
        }

        #endregion
        #region 메소드

        /// <summary>
        /// 함수 : 결재구분컨트롤 초기화
        /// </summary>
        /// <param name="ctrlOTP">OTP인증컨트롤</param>
        /// <param name="multiPage">멀티페이지</param>
        void InitWFControl(GeneralDictionary gdBtn, ISHBTRVerifyInfo ctrlOTP, DRADEREXMultiPanel multiPage, ScreenBase parantForm, del_func func);

        /// <summary>
        /// 함수 : 결재구분컨트롤 초기화
        /// </summary>
        /// <param name="ctrlOTP">OTP인증컨트롤</param>
        /// <param name="multiPage">멀티페이지</param>
        void InitWFControl(GeneralDictionary gdBtn, ISHBTRVerifyInfo ctrlOTP, DRADEREXMultiPanel multiPage, ScreenBase parantForm, del_func func, bool bIsNewTrx);

        /// <summary>
        /// 함수 : 결재구분컨트롤 타화면 호출시 Submit
        /// </summary>
        void 타화면호출초기화(string sCallerCode, string sSUBMIT_GBN, string sAUTH_GBN, string sUPMU_TYPE);

        /// <summary>
        /// 함수 : 버튼컨트롤 초기화 셋팅
        /// </summary>
        /// <param name="gdBtn"></param>
        void set버튼Control(GeneralDictionary gdBtn);

        /// <summary>
        /// 함수 : OTP인증컨트롤 셋팅
        /// </summary>
        /// <param name="ctrlOTP"></param>
        void setOTPControl(ISHBTRVerifyInfo ctrlOTP);

        /// <summary>
        /// 함수 : 멀티페이지셋팅
        /// </summary>
        /// <param name="multiPage"></param>
        void setPages(DRADEREXMultiPanel multiPage);

        /// <summary>
        /// 함수 : 콜백함수
        /// </summary>
        /// <param name="func"></param>
        void setCallBackFunc(del_func func);

        /// <summary>
        /// 함수 : 서명여부
        /// </summary>
        /// <param name="sAUTH_GBN"></param>
        void setAUTH_GBN(string sAUTH_GBN);

        /// <summary>
        /// 함수 : 
        /// </summary>
        /// <param name="CallerCode"></param>
        void setCallerCode(string CallerCode);

        /// <summary>
        /// 함수 : MOKROK Modify
        /// </summary>
        /// <param name="dt"></param>
        void refresh_MOKROK(DataTable dt, string s서비스코드);

        /// <summary>
        /// 함수 : 사용안함
        /// </summary>
        /// <param name="sUseSign"></param>
        void setUseSign(string sUseSign);

        /// <summary>
        /// 함수 : GIGUP_USER_MAP 파라미터를 SET
        /// </summary>
        /// <param name="gdSubmitGbn"></param>
        void setCustExec(GeneralDictionary gdSubmitGbn);

        /// <summary>
        /// 함수: 버튼의 게시상태를 자동으로 셋팅시킨다.
        /// </summary>
        /// <param name="SUBMIT_GBN"></param>
        void setBtnVisible(string SUBMIT_GBN);
         
        /// <summary>
        /// 함수: 버튼의 게시상태를 자동으로 셋팅시킨다.
        /// </summary>
        /// <param name="SUBMIT_GBN"></param>
        /// <param name="sBePageGbn"></param>
        void setBtnVisible(string SUBMIT_GBN, string sBePageGbn);

        /// <summary>
        /// 함수 : SUBMIT_GBN를 셋한다.
        /// </summary>
        /// <param name="szWorkFlowId"></param>
        /// <returns></returns>
        string getSUBMITGBN(string szWorkFlowId);

        /// <summary>
        /// 함수 : 
        /// </summary>
        /// <param name="pWorkFlowID">결재ID</param>
        /// <returns></returns>
        bool IsMulti(string pWorkFlowID);

        /// <summary>
        /// 함수 : 결재자메모 바로 후 --> "MOKROK"(결재선) 페이지 이동 - 서명완료시도 MOKROK 페이지로
        /// </summary>
        void GotoApprovalPage();

        /// <summary>
        /// 함수: WorkFlow 처리 내역을 DB에 저장
        /// </summary>
        int commExecute();
        #endregion
    }
}
