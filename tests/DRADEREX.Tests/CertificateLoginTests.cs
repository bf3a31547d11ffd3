/*
 * Drives the whole client start with a scripted LoginSource and answers each dialog through
 * ScreenTests.WhenShown callbacks that run on a form of the given type. PickCert and Confirm
 * return those timers and are used in using blocks, so an answer covers only the call inside the
 * block. The field dialogMessage is shared between PickCert's callback and the assertions. The
 * third test adds menu rows and a recent-menu file and removes them in finally, whether or not the
 * run fails.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AMSSHB.Screen;
using DevExpress.XtraEditors;
using DRADEREX.App;
using DRADEREX.Common.Application;
using DRADEREX.Common.Cert;
using DRADEREX.Common.Code;
using DRADEREX.Common.Login;
using DRADEREX.Common.Menu;
using DRADEREX.Common.Scripting;
using DRADEREX.Common.Session;
using FAF.BLService.Interface;
using FAF.Crypto.Cert;
using FAF.Screen.Base;
using Xunit;

namespace DRADEREX.Tests
{
    /// <summary>
    /// Certificate login through the client's start, with the local agent's test certificates
    /// (stubs/LocalAgent/make-certs.sh) that the bank stand-in knows (bank.user_cert).
    /// </summary>
    [Collection("Culture")]
    public class CertificateLoginTests
    {
        /// <summary>
        /// Admin and User are matched against the 인증서명 column of the certificate list; Password is
        /// the one that opens both certificates in these tests.
        /// </summary>
        private const string Admin = "드라데렉스시험상사(drxadmin)0001", User = "이사용(drxuser)0002", Password = "drxcert!2026";
        /// <summary>
        /// Holds the last message the dialog showed for a refused password; it stays null if every
        /// password was accepted.
        /// </summary>
        private string dialogMessage;

        /// <summary>A certificate login as a caller gives it: drxadmin's certificate folder and the password.</summary>
        private static LoginInfo CertLogin(string password)
        {
            // CertManager.FindCert looks the certificate up by name, and its folder is what the
            // login carries; the session built from it later reports 로그인유형 "0".
            return new LoginInfo { LoginType = "0", CertDir = CertManager.FindCert(CertType.None, Admin).CertDir, CertPwd = password };
        }

        /// <summary>Answers the certificate dialog: picks the certificate, then tries each password (keeps the message of a refused one).</summary>
        private Timer PickCert(string name, params string[] passwords)
        {
            return ScreenTests.WhenShown<DRADEREXCertForm>(form =>
            {
                ListBox list = (ListBox)form.Controls.Find("lstCert", true)[0];
                // FindIndex gives -1 for a name not in the list, which leaves the list with no
                // selection.
                list.SelectedIndex = list.Items.Cast<DataRowView>().ToList().FindIndex(r => r["인증서명"].ToString() == name);
                foreach (string password in passwords)
                {
                    form.Controls.Find("txtCertPassword", true)[0].Text = password;
                    ((Button)form.Controls.Find("btnOK", true)[0]).PerformClick();
                    // DialogResult is checked after every click, so only a refused password's
                    // label text is kept and a later accepted one does not overwrite it.
                    if (form.DialogResult != DialogResult.OK) dialogMessage = form.Controls.Find("lblMessage", true)[0].Text;
                }
            });
        }

        /// <summary>Answers CPCO0101 with the password.</summary>
        private static Timer Confirm(string password)
        {
            return ScreenTests.WhenShown<CPCO0101>(screen =>
            {
                screen.Controls.Find("txtCertPassword", true)[0].Text = password;
                ((Button)screen.Controls.Find("btnOK", true)[0]).PerformClick();
            });
        }

        /// <summary>The text of a message box.</summary>
        private static string MessageOf(Form box)
        {
            // The label sits one level down, under the box's first control; Single throws, failing
            // the test, if there is not exactly one label.
            return box.Controls[0].Controls.OfType<Label>().Single().Text;
        }

        [Fact]
        public void CertificateLogin_BuildsTheSessionOfTheIdLogin_AndAWrongPasswordIsRefused()
        {
            DRADEREXApplication app = new ClientProgramTests.Client();
            int attempts = 0;
            string refusal = null;
            SessionUser byId = null, byCert = null;
            app.LoginSource = delegate
            {
                // Each start of a login calls the delegate once: first the id login, then the
                // wrong certificate password, then the right one; any later call gets null.
                switch (attempts++)
                {
                    case 0: return ClientProgramTests.Login("drxadmin", "admin!2026");
                    case 1: return CertLogin("wrong!2026");
                    // The error left by the refused certificate login is read here, before the
                    // next attempt can replace it.
                    case 2: refusal = app.LastErrorMessage; return CertLogin(Password);
                    default: return null;
                }
            };

            // After the id login the main window closes for the next login.
            Exception error = ClientProgramTests.Run(app, main =>
            {
                SessionUser su = SessionHelper.ActiveUserSession(app.I_BLS.I_SSM);
                // The callback runs each time the main window comes up; byId being set marks the
                // second window, the one from the certificate login.
                if (byId != null) byCert = su;
                else
                {
                    byId = su;
                    // Set only after the id login, so the app goes on to the next login and the
                    // certificate session is built too.
                    app.AppRestart = true;
                }
            });

            Assert.Null(error);
            // This is the text the local agent's RequestSignData returns when the private key does
            // not decrypt with the password.
            Assert.Equal("오류: 인증서 비밀번호가 올바르지 않습니다.", refusal);
            Assert.Equal("0", byCert.RALDATEC.로그인유형);
            Assert.Equal("cn=드라데렉스시험상사(drxadmin)0001,ou=DRADEREX,ou=corporation,o=TestCA,c=kr", byCert.RALDATEC.인증서명);
            // The certificate login must load the same first row of DT_R_CIB000040 as the id
            // login, compared item by item.
            Assert.Equal(byId.RALDATEC.DT_R_CIB000040.Rows[0].ItemArray, byCert.RALDATEC.DT_R_CIB000040.Rows[0].ItemArray);
        }

        [Fact]
        public void ReSession_ThePagesLoginRequest_AndASwitchBackWithCPCO0101_GoByTheCertificate()
        {
            DRADEREXApplication app = new ClientProgramTests.Client();
            int logins = 0;
            app.LoginSource = delegate { return logins++ == 0 ? CertLogin(Password) : null; };
            SessionUser first = null, renewed = null, paged = null;
            // Each result starts at -9, so a call that never ran cannot pass for any of the
            // expected results.
            int resession = -9, toUser = -9, wrong = -9, right = -9, cancelled = -9;
            string afterWrong = null, afterRight = null, setting = null, loginAfterCancel = null, activeAfterCancel = null;

            // main.Invoke runs the whole block on the main window's thread, where the dialogs and
            // screens are shown.
            Exception error = ClientProgramTests.Run(app, main => main.Invoke((MethodInvoker)delegate
            {
                IBLService bls = app.I_BLS;
                first = SessionHelper.ActiveUserSession(bls.I_SSM);
                // The session came from a certificate, so its renewal shows the certificate
                // dialog, answered with the admin certificate; a new session object must result.
                using (PickCert(Admin, Password)) resession = SessionHelper.ReSession(app, bls, "drxadmin");
                renewed = SessionHelper.ActiveUserSession(bls.I_SSM);

                // The main window runs the certificate login; the dialog refuses a wrong password first.
                using (PickCert(Admin, "wrong!2026", Password)) new DRADEREXScripting(app).DRADEREXLogin(false);
                paged = SessionHelper.ActiveUserSession(bls.I_SSM);
                // Read from the session made by the page's login; it is expected to be "Y".
                setting = paged.CoConfigure.이용자전환_인증서사용여부;

                // drxuser is logged in by the switch; the switch back to drxadmin asks CPCO0101.
                using (PickCert(User, Password)) toUser = SessionHelper.ChangeSession(app, bls, "drxuser");
                // A wrong password in CPCO0101 must give -2 and keep drxuser as the active user.
                using (Confirm("wrong!2026")) wrong = SessionHelper.ChangeSession(app, bls, "drxadmin");
                afterWrong = SessionHelper.ActiveUserSessionKey;
                using (Confirm(Password)) right = SessionHelper.ChangeSession(app, bls, "drxadmin");
                afterRight = SessionHelper.ActiveUserSessionKey;

                // A renewal of drxuser's session whose certificate choice is cancelled keeps drxadmin's keys.
                using (ScreenTests.WhenShown<DRADEREXCertForm>(form => ((Button)form.Controls.Find("btnCancel", true)[0]).PerformClick()))
                    cancelled = SessionHelper.ReSession(app, bls, "drxuser");
                loginAfterCancel = SessionHelper.LoginUserSessionKey;
                activeAfterCancel = SessionHelper.ActiveUserSessionKey;
            }));

            Assert.Null(error);
            Assert.Equal(0, resession);
            Assert.NotSame(first, renewed);
            Assert.Equal("drxadmin", renewed.UID);
            Assert.Equal("인증서 비밀번호가 일치하지 않습니다.", dialogMessage);
            Assert.NotSame(renewed, paged);
            Assert.Equal("0", paged.RALDATEC.로그인유형);
            Assert.Equal("Y", setting);
            Assert.True(toUser == 0, SessionHelper.LastErrorMessage);
            Assert.Equal(-2, wrong);
            Assert.Equal("drxuser", afterWrong);
            Assert.Equal(0, right);
            Assert.Equal("drxadmin", afterRight);
            Assert.Equal(-5, cancelled);
            Assert.Equal("drxadmin", loginAfterCancel);
            Assert.Equal("drxadmin", activeAfterCancel);
        }

        [Fact]
        public void AnIdSessionIsAskedForTheCertificateLogin_TheBankAnswersForAMenusRight_AndTheMainWindowFollowsTheActiveUser()
        {
            // A menu that needs the certificate login and the bank's right CPMA0200 (drxadmin's),
            // and a menu that drxuser may not open.
            ProgramJoinsTests.Sql("INSERT INTO sys_menu (menu_cd, menu_cd_pa, idx, product_cd, menu_type_id, menu_nm, menu_uri, auth_cd, cert_need_yn) " +
                "VALUES (@k, 'DXMA0000', 920, 'IBC', 'U', '인증서 메뉴', 'scm://DXSA0001', 'CPMA0200', 'Y'), " +
                "(@k || 'U', 'DXMA0000', 921, 'IBC', 'U', '이용자 권한 메뉴', 'scm://DXSA0001', '', 'N'); " +
                "INSERT INTO menu_auth VALUES ('DRX0000001', 'drxuser', @k || 'U', 'U', 'N')", "DXTS0020");
            // drxuser's own recent menus, in an order of its own.
            string recentFile = Path.Combine(Configuration.AppUserDirectory, "drxuser_RecentMenu.xml");
            // The order is the reverse of the menus' idx order, so the recent list matching it
            // shows that it was read from drxuser's own file after the switch.
            File.WriteAllText(recentFile, "<root><code>DXTS0020U</code><code>DXTS0020</code></root>");
            DRADEREXApplication app = new ClientProgramTests.Client();
            int logins = 0;
            // An id login, so 로그인유형 is expected to be "9" before any certificate login.
            app.LoginSource = delegate { return logins++ == 0 ? ClientProgramTests.Login("drxadmin", "admin!2026") : null; };
            string type = null, title = null, bank = null, rights = null;
            string[] recent = null;
            DRADEREXMenuManager.RunMenuInfo asked = 0, opened = 0;
            Exception error;
            try
            {
                error = ClientProgramTests.Run(app, main => main.Invoke((MethodInvoker)delegate
                {
                    IBLService bls = app.I_BLS;
                    type = SessionHelper.ActiveUserSession(bls.I_SSM).RALDATEC.로그인유형;
                    // The main window runs the certificate login that the menu asks for.
                    using (PickCert(Admin, Password)) asked = app.MenuManager.RunMenu("DXTS0020");
                    opened = app.MenuManager.RunMenu("DXTS0020");

                    // drxuser by the switch, which the screen tells the main window.
                    using (PickCert(User, Password)) SessionHelper.ChangeSession(app, bls, "drxuser");
                    // Sends the session-change event to the main screen, as a screen does after a
                    // switch; the main window title then has to name drxuser.
                    ScreenEventArgs e = new ScreenEventArgs { TargetScreenCode = DRADEREXCode.화면.코드.메인 };
                    e.Data[DRADEREXCode.화면.이벤트.업무구분] = DRADEREXCode.화면.이벤트.세션변경;
                    bls.I_SCM.OnSendScreen(e);
                    title = main.Text;
                    recent = app.MenuManager.recentMenu.Select(r => r["menu_cd"].ToString()).ToArray();
                    // Under drxuser the bank refuses the right CPMA0200, and the box's text is
                    // captured for the assertion.
                    using (ScreenTests.WhenShown<XtraMessageBoxForm>(box => bank = MessageOf(box)))
                        app.MenuManager.RunMenu("DXTS0020");
                    // The menu with no certificate need is refused by the client's own rights
                    // check, which shows a different message.
                    using (ScreenTests.WhenShown<XtraMessageBoxForm>(box => rights = MessageOf(box)))
                        app.MenuManager.RunMenu("DXTS0020U");
                }));
            }
            finally
            {
                // Cleanup runs in finally, so neither a failure nor an exception leaves the
                // recent-menu file or the rows behind for other tests.
                File.Delete(recentFile);
                // LIKE @k || '%' matches both @k and @k || 'U', so one statement removes both
                // menus, and the other removes the menu_auth row added above.
                ProgramJoinsTests.Sql("DELETE FROM menu_auth WHERE menu_cd LIKE @k || '%'; DELETE FROM sys_menu WHERE menu_cd LIKE @k || '%'", "DXTS0020");
            }

            Assert.Null(error);
            Assert.Equal("9", type);
            Assert.Equal(DRADEREXMenuManager.RunMenuInfo.AuthorityViolation, asked);
            Assert.Equal(DRADEREXMenuManager.RunMenuInfo.Success, opened);
            Assert.Contains("이사용(drxuser)", title);
            Assert.Equal(new[] { "DXTS0020U", "DXTS0020" }, recent);
            Assert.Equal("[CPMA0200] 메뉴의 이용권한이 없습니다.", bank);
            Assert.StartsWith("해당화면에 대한 권한이 없습니다.", rights);
        }
    }
}
