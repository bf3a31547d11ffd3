namespace DRADEREX.Common.Interface
{
    /// <summary>
    /// 기업부담 전송 인터페이스
    /// </summary>
    public interface IERPProgressWindow
    {
        #region 속성

        /// <summary>
        /// 속성: 최소한계
        /// </summary>
        int Minimum
        {
            // Lower bound of the progress range; Position is read against Minimum and Maximum.
            get;
            set;
        }

        /// <summary>
        /// 속성: 최대한계
        /// </summary>
        int Maximum
        {
            get;
            set;
        }

        /// <summary>
        /// 속성: 현재 위치
        /// </summary>
        int Position
        {
            get;
            set;
        }

        /// <summary>
        /// 속성: 전송타입 (정상, 배치)
        /// </summary>
        string SendType
        {
            // Distinguishes a normal send from a batch send; this is the only member
            // IProgressWindow lacks.
            get;
            set;
        }
        #endregion
        #region 메소드

        /// <summary>
        /// 샌딩창을 보여준다.
        /// </summary>
        void ShowProgress();

        /// <summary>
        /// 샌딩창을 닫는다.
        /// </summary>
        void CloseProgress();
        #endregion
    }
}
