/*
 * Defines one test screen for each base kind (F, FN, D, DN, G, O), each in the AMSSHB.Screen
 * namespace so the menu manager can open it by code. Each exposes the protected factory methods
 * that embed sub-screens into panels of its own. The tests log in through LoginSource, run the
 * client with ClientProgramTests.Run and do all their work in the main window's thread through
 * Invoke, since the sub-screens need the logged-in session. Screens are opened with Open, which
 * uses ScreenTests.WhenShown for dialog kinds. The results are checked on the verification
 * control, account combo, product combos, transaction control and EC control.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AMSSHB.Screen;
using DevExpress.XtraLayout;
using DRADEREX.App;
using DRADEREX.Common.Cert;
using DRADEREX.Common.Interface;
using DRADEREX.Common.Menu;
using DRADEREX.Common.Screen;
using DRADEREX.Common.Session;
using FAF.Common.Data;
using FAF.Crypto.Cert;
using FAF.Screen.Base;
using Xunit;

namespace AMSSHB.Screen
{
    /// <summary>A screen that embeds the sub-screens in panels of its own.</summary>
    public interface ISubScreenHost
    {
        /// <summary>
        /// The host creates the verification sub-screen inside one of its own panels and returns
        /// it.
        /// </summary>
        ISHBTRVerifyInfo 인증();
    }

    /// <summary>A frame screen that embeds the account combo too.</summary>
    public interface IAccountHost
    {
        /// <summary>
        /// The host builds the account combo in its top panel from the given table of accounts.
        /// </summary>
        IAccountInfo 계좌(DataTable 목록);
    }

    /// <summary>
    /// The F kind hosts every sub-screen. 상품 and EC both embed into p상품, while 거래 takes no panel.
    /// </summary>
    public class TSSF0001 : AMSFScreen, ISubScreenHost, IAccountHost
    {
        private readonly Panel p인증 = new Panel { Name = "p인증", Dock = DockStyle.Bottom, Height = 140 }, p계좌 = new Panel { Name = "p계좌", Dock = DockStyle.Top, Height = 24 };
        private readonly Panel p상품 = new Panel { Name = "p상품", Dock = DockStyle.Top, Height = 24 }, p상품2 = new Panel { Name = "p상품2", Dock = DockStyle.Top, Height = 24 };
        public TSSF0001() { Controls.AddRange(new Control[] { p인증, p계좌, p상품, p상품2 }); }
        public ISHBTRVerifyInfo 인증() { return 거래인증정보화면생성(p인증, null); }
        public IAccountInfo 계좌(DataTable 목록) { return 계좌선택콤보박스생성(p계좌, 목록, string.Empty); }
        public IProductInfo 상품() { return 상품선택콤보박스생성(p상품, Name, "A037", "33", false); }
        public IProductInfo2 상품2(string 상품코드) { return 상품선택콤보박스생성2(p상품2, "상품2", 상품코드, string.Empty, "1"); }
        public ISHBTranControl 거래() { return 거래컨트롤생성(); }
        public IECControlnfo EC() { return EC컨트롤생성(p상품); }
    }

    /// <summary>
    /// The FN kind hosts only the verification control and the account combo.
    /// </summary>
    public class TSSN0001 : AMSFScreenN, ISubScreenHost, IAccountHost
    {
        private readonly Panel p인증 = new Panel { Name = "p인증", Dock = DockStyle.Bottom, Height = 140 }, p계좌 = new Panel { Name = "p계좌", Dock = DockStyle.Top, Height = 24 };
        public TSSN0001() { Controls.AddRange(new Control[] { p인증, p계좌 }); }
        public ISHBTRVerifyInfo 인증() { return 거래인증정보화면생성(p인증, null); }
        public IAccountInfo 계좌(DataTable 목록) { return 계좌선택콤보박스생성(p계좌, 목록, string.Empty); }
    }

    public class TSSD0001 : AMSDScreen, ISubScreenHost
    {
        private readonly Panel p인증 = new Panel { Name = "p인증", Dock = DockStyle.Fill };
        public TSSD0001() { Controls.Add(p인증); }
        public ISHBTRVerifyInfo 인증() { return 거래인증정보화면생성(p인증, null); }
    }

    public class TSSE0001 : AMSDScreenN, ISubScreenHost
    {
        private readonly Panel p인증 = new Panel { Name = "p인증", Dock = DockStyle.Fill };
        public TSSE0001() { Controls.Add(p인증); }
        public ISHBTRVerifyInfo 인증() { return 거래인증정보화면생성(p인증, null); }
    }

    /// <summary>
    /// 리포트 exposes the protected static GetReportDataSet to ScreenTests.
    /// </summary>
    public class TSSG0001 : AMSGScreen, ISubScreenHost
    {
        private readonly Panel p인증 = new Panel { Name = "p인증", Dock = DockStyle.Fill };
        public TSSG0001() { Controls.Add(p인증); }
        public static DataSet 리포트(DataTable 표) { return GetReportDataSet(표); }
        public ISHBTRVerifyInfo 인증() { return 거래인증정보화면생성(p인증, null); }
    }

    public class TSSO0001 : AMSOScreen, ISubScreenHost
    {
        private readonly LayoutControl layout = new LayoutControl { Dock = DockStyle.Fill };
        private readonly Panel p인증 = new Panel { Name = "p인증", Dock = DockStyle.Fill };
        /// <summary>
        /// In the O kind, the panel sits inside a LayoutControl, and the factory overload used by
        /// 인증 takes that layout as well as the panel.
        /// </summary>
        public TSSO0001() { layout.Controls.Add(p인증); Controls.Add(layout); }
        public static DataSet 리포트(DataTable 표) { return GetReportDataSet(표); }
        public ISHBTRVerifyInfo 인증() { return 거래인증정보화면생성(layout, p인증, null); }
    }
}

namespace DRADEREX.Tests
{
    /// <summary>
    /// The sub-screens (app/ProgramScreens/CGCO0001-CGCO0006) as the base screens embed them, in the running
    /// client after a login (ClientProgramTests.Run).
    /// </summary>
    [Collection("Culture")]
    public class SubScreensTests
    {
        /// <summary>Opens the screen of a code; a dialog screen (T) is acted on while it shows.</summary>
        private static T Open<T>(DRADEREXApplication app, string code, Action<T> whileShown = null) where T : Form
        {
            ScreenResult sr;
            DRADEREXMenuManager.RunMenuInfo run;
            // A null resource in a using statement is allowed and simply not disposed, so
            // non-modal screens open without a timer, while a dialog's timer is disposed once
            // RunScreen returns.
            using (whileShown == null ? null : ScreenTests.WhenShown(whileShown))
                run = app.MenuManager.RunScreen(code, new ScreenOption(), out sr);
            // A failed open throws inside the check delegate, and Run reports it as the test's
            // error.
            Assert.Equal(DRADEREXMenuManager.RunMenuInfo.Success, run);
            // The result is cast through Form to reach the concrete screen type.
            return (T)(Form)sr.ScreenBase;
        }

        /// <summary>The host, the sub-screen's class and whether it shows, after the first call.</summary>
        private static string Embed(ISubScreenHost host)
        {
            Control verify = host.인증() as Control;
            // This yields, for example, "TSSD0001:CGCO0001:True"; a host that returns no control
            // gives "TSSD0001::False".
            return string.Format("{0}:{1}:{2}", host.GetType().Name, verify == null ? null : verify.GetType().Name, verify != null && verify.Visible);
        }

        private static void Login(DRADEREXApplication app, string id, string password)
        {
            int logins = 0;
            // Each call to this helper has its own counter: the first LoginSource call returns the
            // credentials and every later call returns null.
            app.LoginSource = delegate { return logins++ == 0 ? ClientProgramTests.Login(id, password) : null; };
        }

        [Fact]
        public void EveryBaseKind_ShowsTheVerificationControl_AtTheFirstCall_AndFAndFN_TheUsersAccounts_InTheAccountCombo()
        {
            DRADEREXApplication app = new ClientProgramTests.Client();
            Login(app, "drxadmin", "admin!2026");
            List<string> shown = new List<string>();
            Exception error = ClientProgramTests.Run(app, main =>
            {
                // Dialog screens embed it while their modal loop runs, and close with OK.
                main.Invoke((MethodInvoker)delegate
                {
                    // Each dialog is checked while its modal loop runs, then closed by setting
                    // DialogResult to OK.
                    Open<TSSD0001>(app, "TSSD0001", s => { shown.Add(Embed(s)); s.DialogResult = DialogResult.OK; });
                    Open<TSSE0001>(app, "TSSE0001", s => { shown.Add(Embed(s)); s.DialogResult = DialogResult.OK; });
                });
                // One frame screen at a time, closed once the X server has mapped it (Mono waits
                // for the server's answer to an unmap); an embedded screen (G) is placed in the
                // first by its caller.
                foreach (string code in new[] { "TSSF0001", "TSSN0001", "TSSO0001" })
                {
                    Form screen = null;
                    main.Invoke((MethodInvoker)delegate
                    {
                        // Frame screens are not modal, so Open returns with the screen still open.
                        screen = Open<Form>(app, code);
                        shown.Add(Embed((ISubScreenHost)screen));
                        if (code == "TSSF0001")
                        {
                            TSSG0001 g = Open<TSSG0001>(app, "TSSG0001");
                            // The G screen is placed into the F screen, as its caller would do,
                            // before its verification control is checked.
                            g.Parent = screen;
                            shown.Add(Embed(g));
                        }
                        // The logged-in user's transfer accounts, from the bank's login reply.
                        IAccountHost host = screen as IAccountHost;
                        if (host == null) return;
                        // The account list comes from the session's DT_이체계좌 table, which the login
                        // filled.
                        IAccountInfo combo = host.계좌(SessionHelper.ActiveUserSession(app.I_BLS.I_SSM).RALDATEC.DT_이체계좌);
                        int raised = 0;
                        combo.cb계좌_selectedValue += delegate { raised++; };
                        Assert.True(((Control)combo).Visible);
                        Assert.Equal(new[] { "100012345678", "26501234567" },
                                     Enumerable.Range(0, combo._총계좌번호개수).Select(i => { combo._SelectedIndex = i; return combo._계좌번호; }));
                        Assert.Equal(1, raised);      // the user's choice; filling the list raised none
                        // The loop leaves the last account selected, and its row is the one that
                        // carries this 신계좌번호.
                        Assert.Equal("140012345679", combo._선택한계좌정보.Rows[0]["신계좌번호"]);
                    });
                    Thread.Sleep(1000);
                    // The window is closed through Invoke because this code runs on the checker
                    // thread.
                    main.Invoke((MethodInvoker)delegate { screen.Close(); });
                }
            });
            Assert.Null(error);
            // The order follows the calls above: the two dialogs first, then F, with G placed
            // inside it, then FN and O.
            Assert.Equal(new[] { "TSSD0001:CGCO0001:True", "TSSE0001:CGCO0001:True", "TSSF0001:CGCO0001:True", "TSSG0001:CGCO0001:True",
                                 "TSSN0001:CGCO0001:True", "TSSO0001:CGCO0001:True" }, shown);
        }

        [Fact]
        public void TheSubScreensOfAFrameScreen_CheckTheCertificatePassword_AskAndEncryptTheVerification_ListTheCodeTables_AndReadTheSession()
        {
            DRADEREXApplication app = new ClientProgramTests.Client();
            Login(app, "drxuser", "user!2026");
            Exception error = ClientProgramTests.Run(app, main => main.Invoke((MethodInvoker)delegate
            {
                TSSF0001 f = Open<TSSF0001>(app, "TSSF0001");

                // The certificate password comes first; the passwords leave encrypted.
                ISHBTRVerifyInfo verify = f.인증();
                // With nothing entered yet, validation fails first on the missing certificate
                // password.
                Assert.False(verify.isValidation());
                Assert.Equal("인증서 비밀번호를 입력하십시오.", verify.LastErrorMessage);
                // The password opens the session user's certificate at the local agent.
                CertInfo cert = CertManager.FindCert(CertType.PersonalSign, "이사용(drxuser)0002");
                SessionUser su = SessionHelper.ActiveUserSession(app.I_BLS.I_SSM);
                // Writing the certificate's name and directory into the session is what points the
                // verification control at this certificate.
                su.RALDATEC.인증서명 = cert.CertName;
                su.RALDATEC.인증서경로 = cert.CertDir;
                // The password box is found by name anywhere among the control's descendants.
                Control password = ((Control)verify).Controls.Find("txt인증서비밀번호", true)[0];
                password.Text = "wrong!2026";
                Assert.False(verify.isValidation());
                Assert.Equal("인증서 비밀번호가 일치하지 않습니다.", verify.LastErrorMessage);
                password.Text = "drxcert!2026";
                Assert.True(verify.isValidation(), verify.LastErrorMessage);
                GeneralDictionary gd = new GeneralDictionary();
                // Before UserPassword is set, no value is written and the call returns false.
                Assert.False(verify.이용자비밀번호E2E(gd, "pwd"));
                verify.UserPassword = "1234";
                Assert.True(verify.이용자비밀번호E2E(gd, "pwd"));
                Assert.NotEqual("1234", gd["pwd"]);
                // The stored value differs from the plain text but decrypts back to it through
                // I_DBCP.
                Assert.Equal("1234", app.I_BLS.I_DBCP.DecryptString((string)gd["pwd"]));

                // The product combos list the code tables the screen names, and the company.
                IProductInfo product = f.상품();
                // The product combo resolves the code arguments that 상품 passes into a product name
                // and a company name.
                Assert.Equal(new[] { "계약이행보증보험", "드라데렉스보증(주)" }, new[] { product.s상품명, product.s업체명 });
                IProductInfo2 product2 = f.상품2("41");
                Assert.Equal(new[] { "41", "전자어음", "드라데렉스시험상사(주)" }, new[] { product2.s상품코드, product2.s상품명, product2.s업체명 });

                // A multi-level user's approval line: 상신 unless the approver may run it alone.
                ISHBTranControl tran = f.거래();
                // Each approval item code yields its own submit code for this multi-level user.
                Assert.Equal(new[] { "02", "67" }, new[] { tran.getSUBMITGBN("001"), tran.getSUBMITGBN("002") });
                DataTable user;
                Assert.True(f.EC().getCustInfo(out user));
                Assert.Equal("drxuser", user.Rows[0]["COM_USER_ID"]);
                bool 조회, 실행;
                // The EC control reads the session user's details and the user's inquiry and
                // execution rights for a menu code.
                Assert.True(f.EC().getAuthMenu("INSS0001", out 조회, out 실행) && 조회 && 실행);
            }));
            Assert.Null(error);
        }
    }
}
