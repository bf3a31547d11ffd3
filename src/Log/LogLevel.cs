namespace DRADEREX.Common.Log
{
    /// <summary>
    /// 로그를 정의 한다.
    /// </summary>
    public enum LogLevel : int
    {
        /// <summary>
        /// 디버그(0)
        /// </summary>
        디버그 = 0,

        /// <summary>
        /// 정보(1)
        /// </summary>
        정보 = 1,

        /// <summary>
        /// 경고(2)
        /// </summary>
        경고 = 2,

        /// <summary>
        /// 오류(3)
        /// </summary>
        오류 = 3,

        /// <summary>
        /// 치명적오류(4)
        /// </summary>
        치명적오류 = 4,

        /// <summary>
        /// 체크로그(9)
        /// </summary>
        체크로그 = 9,

        /// <summary>
        /// 공통업무(10)
        /// </summary>
        공통업무 = 10,

        /// <summary>
        /// 이체(11)
        /// </summary>
        이체 = 11,

        /// <summary>
        /// 집금(12)
        /// </summary>
        집금 = 12,

        /// <summary>
        /// 스케줄러(20)
        /// </summary>
        스케줄러 = 20,

        /// <summary>
        /// 외부ERP(30)
        /// </summary>
        외부ERP = 30,

        /// <summary>
        /// 펌뱅킹(40)
        /// </summary>
        펌뱅킹 = 40,

        /// <summary>
        /// 웹서버(50)
        /// </summary>
        웹서버 = 50,

        /// <summary>
        /// 기타(99)
        /// </summary>
        기타 = 99
    }
}
