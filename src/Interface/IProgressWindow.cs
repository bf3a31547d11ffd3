namespace DRADEREX.Common.Interface
{
    /// <summary>
    /// 기업부담 전송 인터페이스
    /// </summary>
    public interface IProgressWindow
    {
        #region 속성

        /// <summary>
        /// 속성: 최소한계
        /// </summary>
        int Minimum
        {
            // Same range contract as IERPProgressWindow, without a send type.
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
