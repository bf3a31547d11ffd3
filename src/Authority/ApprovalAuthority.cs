using FAF.Common;

namespace DRADEREX.Common.Authority
{
    // 2012.04.17 .NET2.0 -> .NET3.0 전화을 위해 using 명령문 수정

    /// <summary>
    /// Inside Bank User Application에서 업무별로 사용되어지는 권한의 종류 정의
    /// </summary>
    public enum ApprovalAuthority : ushort
    { 
        /// <summary>인터페이스/최초입력/수정에 관계된 자의 권한을 정의</summary>
        등록 = 1,

        /// <summary>입력된 내용을 확인해야하는 사람의 권한을 정의</summary>
        확인 = 2,

        /// <summary>최종적으로 확인하여 승인해야하는 사람의 권한을 정의</summary>
        승인 = 4,

        /// <summary>승인 완료된 업무를 실행하는 권한을 정의</summary>
        실행 = 8
    }
}
