using System.Runtime.InteropServices;


namespace DRADEREX.Common.Components
{
	/// <summary>
	/// Thin static wrapper over the native SDK; the DLL path is relative, so it resolves against
	/// the process working directory when first called.
	/// </summary>
	public class AOS
	{
		#region AOS 관련 DLL 연결
        /// <summary>
        ///   UI 모드를 설정한다.
        /// </summary>
        /// <param name="nModeUI">UI 모드</param>
        [DllImport(@"Lib\Components\AOS\aossdk.dll", EntryPoint = "Aossdk_SetModeUI")]
        public static extern void Aossdk_SetModeUI(int nModeUI);

        //  동기화모드=비동기식 (true)  AOSSDK가 실행되는 동안 윈도우 메시지를 처리하도록 하는 비동기식으로 처리한다.
        //  동기화모드=동기식 (false) AOSSDK가 실행되는 동안 윈도우 메시지를 처리하지 않는 동기식으로 처리한다.
        [DllImport(@"Lib\Components\AOS\aossdk.dll", EntryPoint = "Aossdk_SetModeAsync")]
        public static extern void Aossdk_SetModeAsync(bool bAsync);

        /// <summary>
        ///   AOSSDK를 시작한다.
        /// </summary>
        /// <param name="szPidList">AOS SDK 동기화할 개인정보들의 항목 리스트, "R,C,P,T,O"</param>
        /// <param name="szUniqueKey">인증키</param>
        /// <param name="hWnd">AOSSDK가 검색이 완료되었을때 호출하는 윈도우의 핸들</param>
        /// <param name="pdwErrorCode">AOSSDK의 실행 결과 코드</param>
        [DllImport(@"Lib\Components\AOS\aossdk.dll", EntryPoint = "Aossdk_StartAosSDKA")]
        public static extern bool Aossdk_StartAosSDKA(
        string szPidList,
        string szUniqueKey,
        int hWnd,
        ref int pdwErrorCode);

        /// <summary>
        ///   이 API를 호출하면 SDK 연결이 해제된다.
        /// </summary>
        /// <param name="dwServiceCode">서비스 코드, 0: 일자별잔액 , 1:적상대처리</param>
        /// <param name="szItem">개인정보 구분, "R,C,P,T,O", 서비스코드가 0일 경우 NULL지정한다.</param>
        [DllImport(@"Lib\Components\AOS\aossdk.dll", EntryPoint = "Aossdk_TerminatePdA")]
        public static extern bool Aossdk_TerminatePdA(
        int dwServiceCode,
        string szItem);
		#endregion
	}
}
