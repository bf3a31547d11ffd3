namespace DRADEREX.Common.Login
{
    /// <summary>
    /// 로그인방식을 설정한다.
    /// </summary>
    public enum LoginType
    {
        /// <summary>
        /// 정상모드
        /// </summary>
        정상모드 = 0,

        /// <summary>
        /// 체크모드
        /// </summary>
        체크모드 = 1,

        /// <summary>
        /// 관리모드
        /// </summary>
        관리모드 = 2,

        /// <summary>
        /// 등록모드
        /// </summary>
        등록모드 = 3
    }
}
