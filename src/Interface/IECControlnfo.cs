using System;
using DRADEREX.Common.Screen;
using System.Data;

namespace DRADEREX.Common.Interface
{
    /// <summary>
    /// Contract for the control that loads the signed-in company's customer and security-card data;
    /// the DataTable properties expose what the last lookup returned.
    /// </summary>
    public interface IECControlnfo
    {
        #region 속성

        /// <summary>
        /// 속성: 기업_SID 를 불러온다
        /// </summary>
        String FSCUBE_UUID { get; }

        /// <summary>
        /// 속성: 가져온 고객정보를 리턴한다.
        /// </summary>
        DataTable ECUserInfo { get; }

        /// <summary>
        /// 속성: 가져온 보안매체 정보를 리턴한다.
        /// </summary>
        DataTable ECPointInfo { get; }
        #endregion

        #region 메소드
        // 메뉴권한 조회
        bool getAuthMenu(String sMenuCode, out bool b조회, out bool b실행);

        /// <summary>
        /// Binds the control to its host screen; call this before the lookups so they have a form
        /// to work against.
        /// </summary>
        bool InitECControl(AMSFScreen oForm);

        // 고객정보 조회( 사용자 정보가 바뀐 경우 이용 )
        bool getCustInfo();
        /// <summary>
        /// Overload taking a first-call flag; the parameterless form serves the case where user
        /// details have changed.
        /// </summary>
        bool getCustInfo(bool _first);

        /// <summary>
        /// light버전 고객정보 조회서비스를 이용 하기 때문에 리턴받는 Datatable이 다를 경우 발생하는 문제를 해결하기위해 Overload된 메서드 추가
        /// </summary>
        bool getCustInfo(out DataTable dtResult);

        /// <summary>
        /// 사용자 정보보기 오픈
        /// </summary>
        bool getCustInfo(out DataTable dtUserInfo, bool bReflash, bool bfirst);

        // 보안매체 정보를 받아오는 함수
        bool getPoint(int nCnt);
        /// <summary>
        /// Returns the fetched security-card rows through the out table instead of only the
        /// ECPointInfo property.
        /// </summary>
        bool getPoint(int nCnt, out DataTable dtPoint);

        /// <summary>
        /// 사내메일 발송
        /// </summary>
        /// <param name="reg_date">등록일자</param>
        /// <param name="reg_date_seq">등록일자SEQ</param>
        /// <param name="asp_seq">자금관리시스템번호(식별자)</param>
        /// <param name="sendDt">사내메일 전송정보(ERP표준전문)</param>
        /// <returns></returns>
        bool sendEmail(string reg_date, string reg_date_seq, string asp_seq, DataTable sendDt);
        #endregion

    }
}
