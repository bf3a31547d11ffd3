namespace DRADEREX.Common.Interface
{
    /// <summary>
    /// 인터페이스: 헬프
    /// </summary>
    public interface IApplicationHelp
    {
        #region 메소드

        /// <summary>
        /// 메소드: 헬프를 보여준다
        /// </summary>
        void ShowHelp(string szCode, string szName);

        #endregion
    }
}
