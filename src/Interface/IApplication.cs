using System.Windows.Forms;
using DRADEREX.Common.Login;
using DRADEREX.Common.Menu;
using FAF.BLService.Interface;
using LOGLevel = DRADEREX.Common.Log.LogLevel;

namespace DRADEREX.Common.Interface
{
    /// <summary>
    /// 인터페이스: 어플리케이션
    /// </summary>
    public interface IApplication
    {
        #region 속성

        /// <summary>
        /// 속성: 에러메시지
        /// </summary>
        string LastErrorMessage { get; set; }

        /// <summary>
        /// 속성: 어플리케이션 폼
        /// </summary>
        Form AppMain { get; set; }

        /// <summary>
        /// 속성: 어플리케이션 이름
        /// </summary>
        string AppName { get; set; }

        /// <summary>
        /// 속성: 어플리케이션 버전
        /// </summary>
        string AppVersion { get; set; }

        /// <summary>
        /// 속성: 어플리케이션 실행 경로
        /// </summary>
        string AppDirectory { get; set; }

        /// <summary>
        /// 속성: 어플리케이션 스킨
        /// </summary>
        string AppSkinName { get; set; }

        /// <summary>
        /// 속성: 어플리케이션 폰트
        /// </summary>
        string AppFontName { get; set; }

        /// <summary>
        /// 속성: 어플리케이션 폰트사이즈
        /// </summary>
        int AppFontSize { get; set; }

        /// <summary>
        /// 속성: 어플리케이션 재시작
        /// </summary>
        bool AppRestart { get; set; }

        /// <summary>
        /// 속성: 어플리케이션 재시작 및 업데이트
        /// </summary>
        bool AppRestartAndUpdate { get; set; }

        /// <summary>
        /// 속성: BLService
        /// </summary>
        IBLService I_BLS { get; set; }

        /// <summary>
        /// 속성: 메뉴 관리자
        /// </summary>
        DRADEREXMenuManager MenuManager { get; set; }

        #endregion
        #region 메소드

        /// <summary>
        /// 메소드: 초기화
        /// </summary>
        void Initialize();

        /// <summary>
        /// 메소드: 어플리케이션 종료시
        /// </summary>
        bool Closing();

        /// <summary>
        /// 메소드: 어플리케이션 종료
        /// </summary>
        void Close();

        /// <summary>
        /// 메소드: 어플리케이션을 실행한다
        /// </summary>
        void Execute();

        /// <summary>
        /// 메소드: 예외 핸들러를 초기화 한다
        /// </summary>
        void InitializeExceptionHandler();

        /// <summary>
        /// 메소드: 예외 핸들러를 설정 한다
        /// </summary>
        void SetExceptionHandler();

        /// <summary>
        /// 메소드: 메시지 박스를 표시한다(메시지)
        /// </summary>
        /// <param name="szText"></param>
        /// <returns></returns>
        DialogResult MessageBox(string szText);

        /// <summary>
        /// 메소드: 메시지 박스를 표시한다-경고(메시지)
        /// </summary>
        /// <param name="szText"></param>
        /// <returns></returns>
        DialogResult MessageBoxWarning(string szText);

        /// <summary>
        /// 메소드: 메시지 박스를 표시한다-중지(메시지)
        /// </summary>
        /// <param name="szText"></param>
        /// <returns></returns>
        DialogResult MessageBoxStop(string szText);

        /// <summary>
        /// 메소드: 메시지 박스를 표시한다-여부(메시지)
        /// </summary>
        /// <param name="szText"></param>
        /// <returns></returns>
        DialogResult MessageBoxYn(string szText);

        /// <summary>
        /// 메소드: 메시지 박스를 표시한다-거부(메시지)
        /// </summary>
        /// <param name="szText"></param>
        /// <returns></returns>
        DialogResult MessageBoxyN(string szText);

        /// <summary>
        /// 메소드: 메시지 박스를 표시한다-여부(Owner, 메시지)
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="szText"></param>
        /// <returns></returns>
        DialogResult MessageBoxYn(IWin32Window owner, string szText);

        /// <summary>
        /// 메소드: 메시지 박스를 표시한다-거부(Owner, 메시지)
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="szText"></param>
        /// <returns></returns>
        DialogResult MessageBoxyN(IWin32Window owner, string szText);

        /// <summary>
        /// 메소드: 메시지 박스를 표시한다(Sub제목, 메시지)
        /// </summary>
        /// <param name="szSubTitle"></param>
        /// <param name="szText"></param>
        /// <returns></returns>
        DialogResult MessageBox(string szSubTitle, string szText);

        /// <summary>
        /// 메소드: 메시지 박스를 표시한다-경고(Sub제목, 메시지)
        /// </summary>
        /// <param name="szSubTitle"></param>
        /// <param name="szText"></param>
        /// <returns></returns>
        DialogResult MessageBoxWarning(string szSubTitle, string szText);

        /// <summary>
        /// 메소드: 메시지 박스를 표시한다-중지(Sub제목, 메시지)
        /// </summary>
        /// <param name="szSubTitle"></param>
        /// <param name="szText"></param>
        /// <returns></returns>
        DialogResult MessageBoxStop(string szSubTitle, string szText);

        /// <summary>
        /// 메소드: 메시지 박스를 표시한다-여부(Sub제목, 메시지)
        /// </summary>
        /// <param name="szSubTitle"></param>
        /// <param name="szText"></param>
        /// <returns></returns>
        DialogResult MessageBoxYn(string szSubTitle, string szText);

        /// <summary>
        /// 메소드: 메시지 박스를 표시한다-거부(Sub제목, 메시지)
        /// </summary>
        /// <param name="szSubTitle"></param>
        /// <param name="szText"></param>
        /// <returns></returns>
        DialogResult MessageBoxyN(string szSubTitle, string szText);

        /// <summary>
        /// 메소드: 메시지 박스를 표시한다-여부(Owner, Sub제목, 메시지)
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="szSubTitle"></param>
        /// <param name="szText"></param>
        /// <returns></returns>
        DialogResult MessageBoxYn(IWin32Window owner, string szSubTitle, string szText);

        /// <summary>
        /// 메소드: 메시지 박스를 표시한다-거부(Owner, Sub제목, 메시지)
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="szSubTitle"></param>
        /// <param name="szText"></param>
        /// <returns></returns>
        DialogResult MessageBoxyN(IWin32Window owner, string szSubTitle, string szText);

        /// <summary>
        /// 메소드: 헬프를 보여준다
        /// </summary>
        void ShowHelp(string szCode, string szName);

        /// <summary>
        /// 공통함수 : Login을 처리한다.
        /// </summary>
        /// <param name="login"></param>
        /// <returns></returns>
        int Login(LoginInfo login);

        /// <summary>
        /// 공통함수 : Scheduler를 실행한다.
        /// </summary>
        /// <returns></returns>
        int SchedulerStart();

        /// <summary>
        /// 함수 : Scheduler 바로가기 실행경로를 생성한다.
        /// </summary>
        void CreateShorcutScheduler();

        #endregion
    }
}
