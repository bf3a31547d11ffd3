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
        /// <summary>
        /// The client, silent, under a single-instance name of its own: a name stays taken for the
        /// life of the process, and each test starts the client anew.
        /// </summary>
        internal class Client : DRADEREXApplication
        {
            public Client()
            {
                AppSlientMode = true;
                AppMutexName += "." + Guid.NewGuid().ToString("N");
            }
        }

        internal static LoginInfo Login(string id, string password)
        {
            return new LoginInfo { LoginType = "1", UID = id, UserID = id, UserPwd = password };
        }

        /// <summary>
        /// Runs the client's own start (app.Execute) on an STA thread. Each time a main window
        /// shows, check runs on another thread with it; then the window is closed unless it closed
        /// itself. Gives what Execute or a check threw.
        /// </summary>
        internal static Exception Run(DRADEREXApplication app, Action<Form> check)
        {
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
                Form last = null;
                while (client.IsAlive)
                {
                    Form main = app.AppMain;
                    if (main == null || main == last || !main.IsHandleCreated || !main.Visible)
                    {
                        Thread.Sleep(100);
                        continue;
                    }
                    last = main;
                    try
                    {
                        check(main);
                    }
                    catch (Exception e)
                    {
                        error = error ?? e;
                    }
                    // The main window is closed once the X server has mapped the windows (Mono
                    // waits for the server's answer to an unmap).
                    Thread.Sleep(1000);
                    try
                    {
                        main.Invoke((MethodInvoker)delegate { main.Close(); });
                    }
                    catch (InvalidOperationException)
                    {
                        // it closed itself
                    }
                }
            });
            client.SetApartmentState(ApartmentState.STA);
            client.Start();
            checker.IsBackground = true;
            checker.Start();

            Assert.True(client.Join(TimeSpan.FromMinutes(2)), "Execute did not return");
            return error;
        }

        [Fact]
        public void Execute_ShowsTheServersRefusal_ThenLogsIn_BuildsTheMenu_AndOpensTheExampleScreenByMenuCode()
        {
            DRADEREXApplication app = new Client();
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

            // Once the main window is up, the checks run in its message loop.
            Exception error = Run(app, main => main.Invoke((MethodInvoker)delegate
            {
                menuRows = app.MenuManager.DT_전체메뉴.Select("menu_cd = 'DXSA0001'").Length;
                run = app.MenuManager.RunMenu("DXSA0001");
                IScreenBase screen;
                opened = app.I_BLS.I_SCM.IsOpened("DXSA0001", out screen) && screen.GetType().FullName == "AMSSHB.Screen.DXSA0001";
            }));

            Assert.Null(error);
            Assert.Equal("이용자 비밀번호가 일치하지 않습니다.", refusal);
            Assert.Equal(1, menuRows);
            Assert.Equal(DRADEREXMenuManager.RunMenuInfo.Success, run);
            Assert.True(opened, app.LastErrorMessage);
        }
    }
}
