using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DRADEREX.App;
using DRADEREX.Common.Application;
using DRADEREX.Common.Code;
using DRADEREX.Common.Database;
using DRADEREX.Common.Scripting;
using DRADEREX.Common.Screen;
using DRADEREX.Common.Session;
using FAF.BLService.Base;
using FAF.Controls.Print;
using FAF.Screen.Base;
using FAF.Screen.Base.Interface;
using FAF.Service.DBService;
using Npgsql;
using Xunit;

namespace DRADEREX.Tests
{
    /// <summary>
    /// The joins of the running program (keep-alive, key change, menu tree, ERP command link,
    /// page scripting object) and the slips mended beside them.
    /// </summary>
    [Collection("Culture")]
    public class ProgramJoinsTests
    {
        /// <summary>Runs sql on the test database with @k bound to key; the first value read, or null.</summary>
        internal static string Sql(string sql, string key)
        {
            // Each call opens and disposes its own connection. Unlike the DatabaseManager in
            // LocalAgentTests, this connection string includes the password.
            using (NpgsqlConnection conn = new NpgsqlConnection(string.Format("Host={0};Port={1};Database={2};Username={3};Password={4}",
                Configuration.DbServerIp, Configuration.DbServerPort, Configuration.DbCatalog, Configuration.DbUserId, Configuration.DbUserPassword)))
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                conn.Open();
                // Every statement that goes through this helper refers to its key as @k.
                cmd.Parameters.AddWithValue("k", key);
                // ExecuteScalar returns the first column of the first row, or null when no row
                // matches. A database NULL comes back as DBNull, which ToString turns into an
                // empty string.
                object value = cmd.ExecuteScalar();
                return value == null ? null : value.ToString();
            }
        }

        [Fact]
        public void KeepAlive_RunsOnItsTimer_AndTheBanksKeyChange_GivesTheSessionANewKeyTheBankTakesOver()
        {
            DRADEREXApplication app = new ClientProgramTests.Client();
            int logins = 0;
            // Only the first login attempt gets credentials; later attempts get null.
            app.LoginSource = delegate { return logins++ == 0 ? ClientProgramTests.Login("drxadmin", "admin!2026") : null; };
            string first = null, now = null, banks = null;
            // The keep-alive period is static and shared by every client, so it is restored in
            // finally to keep other tests unaffected.
            int period = DRADEREXApplication.세션유지주기;
            // A short period so that several keep-alives take place within the polling loop below.
            DRADEREXApplication.세션유지주기 = 300;
            Exception error;
            try
            {
                error = ClientProgramTests.Run(app, main =>
                {
                    SessionUser su = SessionHelper.ActiveUserSession(app.I_BLS.I_SSM);
                    first = su.RALDATEC.통신세션키;
                    // The bank answers the next keep-alive with a key change; the keep-alive after
                    // it brings the session's new key, which the bank takes over.
                    Sql("UPDATE bank.session SET change_pending = true WHERE session_key = @k", first);
                    // Checks every 100 ms for up to 100 tries (about 10 seconds) and stops once
                    // the bank table holds the client's new key.
                    for (int i = 0; i < 100 && banks == null; i++)
                    {
                        Thread.Sleep(100);
                        now = su.RALDATEC.통신세션키;
                        // The bank is only asked once the client's key differs from the first one.
                        // banks stays null until the bank's row carries that new key.
                        if (now != first) banks = Sql("SELECT session_key FROM bank.session WHERE session_key = @k", now);
                    }
                });
            }
            finally
            {
                DRADEREXApplication.세션유지주기 = period;
            }

            Assert.Null(error);
            // The client's key must have changed, and the bank must hold exactly the key the
            // client now has.
            Assert.NotEqual(first, now);
            Assert.Equal(now, banks);
        }

        [Fact]
        public void MainWindow_TreeHoldsTheShownMenus_ErpCommandsAndPageScriptRunInTheProgram()
        {
            // A menu whose right the bank checks when it is opened (auth_cd).
            Sql("INSERT INTO sys_menu (menu_cd, menu_cd_pa, idx, product_cd, menu_type_id, menu_nm, menu_uri, auth_cd) " +
                "VALUES (@k, 'DXMA0000', 916, 'IBC', 'U', '권한 메뉴', 'scm://DXSA0001', 'DXSA0001')", "DXTS0016");
            // A recent-menu file of 20 bytes or less is written anew when the menu is read.
            string recent = Path.Combine(Configuration.AppUserDirectory, "drxadmin_RecentMenu.xml");
            // "<root/>" is 7 bytes, under the 20-byte limit, so reading the menu rewrites the
            // file. The later check can then find DXSA0001 in it.
            File.WriteAllText(recent, "<root/>");

            DRADEREXApplication app = new ClientProgramTests.Client();
            int logins = 0;
            // The first two attempts get credentials: the initial login, and the one after the
            // logout request at the end of the first callback. The third attempt, which the ERP
            // login command causes, gets null.
            app.LoginSource = delegate { return logins++ < 2 ? ClientProgramTests.Login("drxadmin", "admin!2026") : null; };
            string[] tree = null;
            string selected = null, version = null;
            // hidden and unknown start true and are expected to end false; the other flags start
            // false and are expected to end true. The counters start at values the assertions
            // reject, so a callback that never ran fails the test.
            bool expanded = false, menuRun = false, hidden = true, shown = false, unknown = true, screenRun = false;
            int scriptRun = -1, erpLogin = 0;
            Exception error;
            try
            {
                error = ClientProgramTests.Run(app, main =>
                {
                    DRADEREXMainForm form = (DRADEREXMainForm)main;
                    IScreenBase screen = null;
                    if (logins == 2)    // the login that the ERP's login command asked for
                    {
                        // Runs on the UI thread. 1 records that the ERP login command was
                        // accepted, and -1 that it was refused.
                        main.Invoke((MethodInvoker)delegate { erpLogin = form.CommandProtocol.RecvIPCMessage("ecp://1000") ? 1 : -1; });
                        return;
                    }
                    TreeView tv = (TreeView)main.Controls.Find("tvMenu", true)[0];
                    main.Invoke((MethodInvoker)delegate
                    {
                        // Searches every level of the tree by node name, which is the menu code.
                        tree = tv.Nodes.Find("DXSA0001", true).Concat(tv.Nodes.Find("DXTS0016", true)).Select(n => n.Name).ToArray();
                        // The top panel's path link to the group, as a screen sends it.
                        tv.CollapseAll();
                        ScreenEventArgs e = new ScreenEventArgs { TargetScreenCode = DRADEREXCode.화면.코드.메인 };
                        e.Data[DRADEREXCode.화면.이벤트.업무구분] = DRADEREXCode.화면.이벤트.메뉴실행;
                        e.Data["menu_cd"] = "DXMA0000";
                        app.I_BLS.I_SCM.OnSendScreen(e);
                    });
                    main.Invoke((MethodInvoker)delegate
                    {
                        selected = tv.SelectedNode == null ? null : tv.SelectedNode.Name;
                        expanded = tv.SelectedNode != null && tv.SelectedNode.IsExpanded;

                        // What the WndProc hands on from each WM_COPYDATA.
                        menuRun = form.CommandProtocol.RecvIPCMessage("ecp://2000?menu_cd=DXSA0001") && app.I_BLS.I_SCM.IsOpened("DXSA0001", out screen);
                        // Closing the screen lets the page script below open it again, so that the
                        // later IsOpened reflects the script's call and not the ERP command's.
                        screen.CloseScreen();
                        // Command 8002 asks for the window to be hidden. hidden ends true if the
                        // command is refused or the window stays visible.
                        hidden = !form.CommandProtocol.RecvIPCMessage("ecp://8002") || main.Visible;
                        // Command 8001 asks for the window to be shown again.
                        shown = form.CommandProtocol.RecvIPCMessage("ecp://8001") && main.Visible;
                        // An unrecognised command number is expected to be refused.
                        unknown = form.CommandProtocol.RecvIPCMessage("ecp://7001");

                        // A page's calls on its window.external.
                        DRADEREXScripting page = new DRADEREXScripting(app);
                        // The expected form is the product name and the version, each followed by
                        // a semicolon.
                        version = page.DRADEREXVersion();
                        scriptRun = page.DRADEREXRunScreen("DXSA0001");
                        screenRun = app.I_BLS.I_SCM.IsOpened("DXSA0001", out screen);
                        // A screen's logout request.
                        ScreenEventArgs logout = new ScreenEventArgs { TargetScreenCode = DRADEREXCode.화면.코드.메인 };
                        logout.Data[DRADEREXCode.화면.이벤트.업무구분] = DRADEREXCode.화면.이벤트.로그아웃요청;
                        app.I_BLS.I_SCM.OnSendScreen(logout);
                    });
                });
            }
            finally
            {
                // Removes the inserted menu and any rights rows written for it. This runs even if
                // the test failed, so the fixed code can be inserted again next time.
                Sql("DELETE FROM menu_auth WHERE menu_cd = @k; DELETE FROM sys_menu WHERE menu_cd = @k", "DXTS0016");
            }

            Assert.Null(error);
            Assert.Equal(new[] { "DXSA0001", "DXTS0016" }, tree);
            Assert.Equal("DXMA0000", selected);
            Assert.True(expanded);
            Assert.True(menuRun, app.LastErrorMessage);
            Assert.Contains("DXSA0001", File.ReadAllText(recent));
            Assert.False(hidden);
            Assert.True(shown);
            Assert.False(unknown);
            Assert.Equal("DRADEREX;1.0;", version);
            Assert.Equal(0, scriptRun);
            Assert.True(screenRun);
            // A screen's logout request and the ERP's login command each bring the login back.
            Assert.Equal(1, erpLogin);
            Assert.Equal(3, logins);
        }

        /// <summary>A dialog screen with a coloured label on its base area.</summary>
        private class PrintedScreen : AMSDScreen
        {
            public PrintedScreen()
            {
                // The label covers x 20 to 80 and y 20 to 50, so the pixel sampled at (40, 30)
                // lies inside it and must be blue.
                __BaseArea.Controls.Add(new Label { BackColor = Color.Blue, Location = new Point(20, 20), Size = new Size(60, 30) });
            }
        }

        [Fact]
        public void PrintScreen_CapturesTheChildControls_WithAndWithoutAMainWindow()
        {
            // Runs once with no owner form and once with a plain Form as ApplicationMainForm.
            foreach (Form main in new[] { null, new Form() })
                using (PrintedScreen screen = new PrintedScreen { ApplicationMainForm = main })
                {
                    screen.Show();
                    Color body = Color.Empty;
                    // When PrintScreen opens the print window, the handler samples the bitmap the
                    // screen was drawn into.
                    using (ScreenTests.WhenShown<PrintDocumentForm>(printer => body = printer.Settings.GdiDrawModeBitmap.GetPixel(40, 30)))
                        screen.PrintScreen();
                    Assert.Equal(Color.Blue.ToArgb(), body.ToArgb());
                    if (main != null) main.Dispose();
                }
        }

        [Fact]
        public void PrintScreen_PrintsFromThePreview_ToThePrinterQueue()
        {
            // test.sh's print server holds its jobs: each one leaves its document in the server's folder.
            string queue = Path.GetDirectoryName(Environment.GetEnvironmentVariable("CUPS_SERVER"));
            // Counts the documents already in the queue folder (the directory part of CUPS_SERVER)
            // whose names start with d, so that only the new one is measured.
            int jobs = Directory.GetFiles(queue, "d*").Length;
            using (PrintedScreen screen = new PrintedScreen())
            {
                screen.Show();
                using (ScreenTests.WhenShown<PrintDocumentForm>(printer =>
                {
                    printer.Controls.OfType<PrintPreviewControl>().Single().Refresh();   // the preview draws the pages
                    // A nested watch accepts the "Print" dialog that the toolbar's 인쇄 button
                    // opens, by clicking its accept button.
                    using (ScreenTests.WhenShown<Form>(dialog => dialog.AcceptButton.PerformClick(), f => f.Text == "Print"))
                        printer.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().First(i => i.Text == "인쇄").PerformClick();
                }))
                    screen.PrintScreen();
            }
            // Exactly one new document file, for the single print sent from the preview.
            Assert.Equal(jobs + 1, Directory.GetFiles(queue, "d*").Length);
        }

        [Fact]
        public void GetLocalCode_GivesATablePerCodeId()
        {
            // GetLocalCode only needs the BL layer's database service, which is built over the
            // queries folder found by QueryDirectory.
            BLService bls = new BLService { I_DBS = new DBService(new DRADEREXDatabaseManager(), ServiceCommandTests.QueryDirectory()) };
            DataTable useYn = CodeHelper.GetLocalCode(bls, "USE_YN");
            // The rows come back in their stored order, Y before N.
            Assert.Equal(new[] { "Y", "N" }, useYn.Rows.Cast<DataRow>().Select(r => r["code"].ToString()));
            DataSet both = CodeHelper.GetLocalCode(bls, new[] { "USE_YN", "SINGLE_MULTI" }, CodeHelper.CodeLanguage.EN);
            // The DataSet overload returns one table per code id, named after the id. With the EN
            // language, each table carries code_nm_en.
            Assert.Equal("Multi-level", both.Tables["SINGLE_MULTI"].Rows[1]["code_nm_en"]);
        }

        [Fact]
        public void MessageBoxYn_PutsYesAndNo_SideBySideInOrder()
        {
            Button[] buttons = null;
            using (ScreenTests.WhenShown<Form>(box => buttons = DevExpressTests.Buttons(box).ToArray()))
                new DRADEREXApplication().MessageBoxYn("저장하시겠습니까?");
            // Sorted by Left, the buttons must read Yes and then No. An equal Top and a
            // non-negative Left mean they sit in one row and none is pushed past the left edge.
            Assert.Equal(new[] { DialogResult.Yes, DialogResult.No }, buttons.OrderBy(b => b.Left).Select(b => b.DialogResult).ToArray());
            Assert.Equal(buttons[0].Top, buttons[1].Top);
            Assert.True(buttons.All(b => b.Left >= 0));
        }
    }
}
