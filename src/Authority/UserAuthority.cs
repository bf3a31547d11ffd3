namespace DRADEREX.Common.Authority
{
    /// <summary>
    /// Inside Bank User Application에서 사용되어지는 기본 사용자 권한의 종류 정의
    /// </summary>
    public enum UserAuthority
    {
        /// <summary>단순히 접속자 (프로그램 실행만 가능)</summary>
        User = 10,

        /// <summary>사용자 리스트를 관리할 권한 (확장 예정)</summary>
        Admin = 100
    }
}
