using DRADEREX.Common.Authority;

namespace DRADEREX.Common.Interface
{
    /// <summary>
    /// 인터페이스: 결재선 인터페이스
    /// </summary>
    public interface IApprovalLine
    {
        #region 속성

        /// <summary>
        /// 속성: 결재자정보
        /// </summary>
        ApprovalLineInfo 결재선정보 { get; set; }

        #endregion
        #region 메소드

        /// <summary>
        /// 함수: 결재자정보를 초기화 한다.
        /// </summary>
        void 결재선정보초기화(bool 첫번째항목선택);

        #endregion
    }
}
