using System;
using System.Threading;
using System.Windows.Forms;
using DRADEREX.App;
using DRADEREX.Common.Login;
using DRADEREX.Common.Menu;
using FAF.Screen.Base.Interface;
using Xunit;

namespace DRADEREX.Tests
{
    /// <summary>
    /// The client's own start (DRADEREXApplication.Execute) against the database (db/start.sh) and
    /// the bank-server stand-in that test.sh starts, on the profile of the test run (app/Config).
    /// </summary>
    [Collection("Culture")]
    public class ClientProgramTests
    {
        internal static LoginInfo Login(string id, string password)
        {
            return new LoginInfo { LoginType = "1", UID = id, UserID = id, UserPwd = password };
        }

        private static bool started;

        /// <summary>
        /// Runs the client's start (Execute) on a thread of its own; once the main window shows,
        /// check runs in its message loop, then the window is closed. Gives what Execute or check threw.
        /// </summary>
        internal static Exception RunClient(DRADEREXApplication app, Action check)
        {
            // The program runs once a process (its single-instance lock stays held): a later start
            // in the test process is a restart, as after 이용자 전환.
            app.AppRestart = started;
            started = true;
            Exception error = null;
            Thread client = new Thread(delegate ()
            {
                try
                {
                    app.Execute();
                }
                catch (Exception e)
                {
                    error = e;
                }
            });
            Thread checker = new Thread(delegate ()
            {
                for (int i = 0; i < 600 && (app.AppMain == null || !app.AppMain.IsHandleCreated || !app.AppMain.Visible); i++)
                    Thread.Sleep(100);
                if (app.AppMain == null) return;
                app.AppMain.Invoke((MethodInvoker)delegate
                {
                    try
                    {
                        check();
                    }
                    catch (Exception e)
                    {
                        error = e;
                    }
                });
                // The main window is closed once the X server has mapped the windows (Mono waits
                // for the server's answer to an unmap).
                Thread.Sleep(1000);
                app.AppMain.Invoke((MethodInvoker)delegate { app.AppMain.Close(); });
            });
            checker.IsBackground = true;
            checker.Start();
            client.SetApartmentState(ApartmentState.STA);
            client.Start();

            Assert.True(client.Join(TimeSpan.FromMinutes(2)), "Execute did not return");
            return error;
        }

        [Fact]
        public void Execute_ShowsTheServersRefusal_ThenLogsIn_BuildsTheMenu_AndOpensTheExampleScreenByMenuCode()
        {
            DRADEREXApplication app = new DRADEREXApplication { AppSlientMode = true };
            int attempts = 0, menuRows = 0;
            string refusal = null;
            bool opened = false;
            DRADEREXMenuManager.RunMenuInfo run = DRADEREXMenuManager.RunMenuInfo.Exception;

            // The first login has a wrong password; the second is read after the refusal was shown.
            app.LoginSource = delegate
            {
                attempts++;
                if (attempts == 1) return Login("drxadmin", "wrong");
                if (attempts == 2) { refusal = app.LastErrorMessage; return Login("drxadmin", "admin!2026"); }
                return null;
            };

            Assert.Null(RunClient(app, delegate
            {
                menuRows = app.MenuManager.DT_전체메뉴.Select("menu_cd = 'DXSA0001'").Length;
                run = app.MenuManager.RunMenu("DXSA0001");
                IScreenBase screen;
                opened = app.I_BLS.I_SCM.IsOpened("DXSA0001", out screen) && screen.GetType().FullName == "AMSSHB.Screen.DXSA0001";
            }));
            Assert.Equal("이용자 비밀번호가 일치하지 않습니다.", refusal);
            Assert.Equal(1, menuRows);
            Assert.Equal(DRADEREXMenuManager.RunMenuInfo.Success, run);
            Assert.True(opened, app.LastErrorMessage);
        }
    }
}
