/*
 * Opens the program's own screens in a logged-in client and checks them through their controls.
 * The checks cover the simple and multiple service processors and their progress windows, bank
 * codes from CodeHelper, F1 help, the build information shown by 이용안내, the recent and my-menu
 * lists, file import in IAGBizMode, and the approval-line picker. TSAP0001 embeds the picker and
 * keeps the line handed back to it. Client builds a client whose first login gets the given
 * credentials. Find walks the control tree so that controls inside nested panels can be reached.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AMSSHB.Screen;
using DRADEREX.App;
using DRADEREX.Common.Application;
using DRADEREX.Common.Authority;
using DRADEREX.Common.Code;
using DRADEREX.Common.Menu;
using DRADEREX.Common.Screen;
using DRADEREX.Common.ServicePool;
using DRADEREX.Common.Services;
using DRADEREX.Common.Utility;
using FAF.Common.Data;
using FAF.Screen.Base;
using FAF.Screen.Base.Interface;
using FAF.Service.ServicePool;
using Xunit;

namespace AMSSHB.Screen
{
    /// <summary>A business screen that asks for an approval line (결재선선택) and keeps the line it receives.</summary>
    public class TSAP0001 : AMSFScreen
    {
        /// <summary>
        /// Public so that the test can reach the picker's list and buttons.
        /// </summary>
        public ScreenBase 결재선화면;
        public ApprovalLineInfo 받은결재선;

        /// <summary>
        /// The picker is created after base loading and docked to fill the base area, so its
        /// controls are live by the time the screen is returned to the caller.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // 결재선선택 is called with 이체 and returns a result whose ScreenBase is the picker screen.
            결재선화면 = 결재선선택("이체").ScreenBase;
            결재선화면.Dock = DockStyle.Fill;
            결재선화면.Parent = __BaseArea;
            결재선화면.Show();
        }

        /// <summary>
        /// Runs when the approval line changes. It keeps 결재선정보 in a field so that the test can read
        /// the received line after the UI work ends.
        /// </summary>
        protected override void 결재선정보변경()
        {
            받은결재선 = 결재선정보;
        }
    }
}

namespace DRADEREX.Tests
{
    /// <summary>The program's own screens (app/ProgramScreens) as the client opens them, logged in.</summary>
    [Collection("Culture")]
    public class ProgramScreensTests
    {
        private static DRADEREXApplication Client(string id, string password)
        {
            // The lambda captures the counter, so each client gets one successful login and null
            // on every later attempt.
            int attempts = 0;
            return new ClientProgramTests.Client
            {
                LoginSource = () => attempts++ == 0 ? ClientProgramTests.Login(id, password) : null
            };
        }

        /// <summary>
        /// Depth-first: each control is yielded before its own children, so results follow the
        /// nesting order of the Controls collections.
        /// </summary>
        private static IEnumerable<T> Find<T>(Control c) where T : Control
        {
            foreach (Control d in c.Controls)
            {
                if (d is T) yield return (T)d;
                foreach (T t in Find<T>(d)) yield return t;
            }
        }

        [Fact]
        public void SimpleAndMultipleProcessors_RunTheirCommandsThroughTheirScreens_AndCodeHelperGetsTheBanksCodes()
        {
            DRADEREXApplication app = Client("drxadmin", "admin!2026");
            DataTable banks = null;
            List<Type> screens = new List<Type>();
            Assert.Null(ClientProgramTests.Run(app, main => main.Invoke((MethodInvoker)delegate
            {
                // Simple, then Multiple (the default processor)
                foreach (ServiceProcessor sp in new[] { app.I_BLS.I_SVPRP.CreateServiceProcessor(DRADEREXServiceProcessorProvider.Type.Simple),
                                                        app.I_BLS.I_SVPRP.CreateServiceProcessor() })
                {
                    Form ui = (Form)sp.I_SVPRUI;
                    bool shown = false;
                    // Records whether the window was ever visible, because by the end it has been
                    // closed and disposed.
                    ui.VisibleChanged += delegate { shown |= ui.Visible; };
                    DRADEREXServiceCommand holiday = DRADEREXServiceCommand.SVCMD영업일여부(app.I_BLS, "holiday", "영업일여부", "2026-12-25");
                    DRADEREXServiceCommand monday = DRADEREXServiceCommand.SVCMD기준일자익영업일자취득(app.I_BLS, "monday", "익영업일", "20261218");
                    sp.Add(holiday);
                    sp.Add(monday);
                    // Both commands run in one Execute; 0 means both succeeded.
                    Assert.Equal(0, sp.Execute());

                    bool isOpen;
                    string kind;
                    Assert.True(DRADEREXServiceCommand.영업일여부(holiday, out isOpen, out kind));
                    Assert.Equal("성탄절", kind);
                    // Asked from a Friday, the next business day skips the weekend and lands on
                    // the Monday three days later.
                    Assert.Equal("20261221", DRADEREXServiceCommand.기준일자익영업일자취득(monday));
                    Assert.True(shown && ui.IsDisposed);     // shown while the commands ran, then closed
                    screens.Add(ui.GetType());
                }
                banks = CodeHelper.GetCodeRALDATEC(app.I_BLS, "bank_code");
            })));
            // The simple processor runs in an _0005 window, and the default processor in an _0004
            // window.
            Assert.Equal(new[] { typeof(_0005), typeof(_0004) }, screens);
            Assert.Equal("기업은행", banks.Select("key = '03'")[0]["value"]);
            Assert.Equal("elrenia", banks.Select("key = '88'")[0]["value"]);
        }

        [Fact]
        public void F1OpensTheScreensHelp_이용안내ShowsItsFilesBuildTime_TheMainWindowListsRecentAndMyMenus_AndIAGBizModeImportGivesTheFilesRows()
        {
            // drxadmin's recent menus; opening 이용자 목록 moves it to the end of the file.
            string recentFile = Path.Combine(Configuration.AppUserDirectory, "drxadmin_RecentMenu.xml");
            File.WriteAllText(recentFile, "<root><code>DXSA0001</code><code>DXMA0000</code></root>");
            DRADEREXApplication app = Client("drxadmin", "admin!2026");
            string help = null, built = null;
            string[] recent = null, myMenu = null, menuInfo = null;
            // The target table: id is matched to the CSV's 아이디 header through its caption. amount
            // is matched through the dictionary passed below, which maps it to 금액.
            DataTable shape = new DataTable("이체");
            shape.Columns.Add("id").Caption = "아이디";
            shape.Columns.Add("amount", typeof(decimal));
            // A unique temp name avoids clashes between runs; the file is deleted in finally.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(file, "아이디,금액\r\ndrxadmin,1000\r\ndrxuser,2500\r\n");
            DataTable rows = null;
            int imported = -9;
            // IAGBizMode is a static setting, so it is reset in finally.
            Configuration.IAGBizMode = true;
            try
            {
                Assert.Null(ClientProgramTests.Run(app, main => main.Invoke((MethodInvoker)delegate
                {
                    Assert.Equal(DRADEREXMenuManager.RunMenuInfo.Success, app.MenuManager.RunMenu("DXSA0001"));
                    IScreenBase opened;
                    app.I_BLS.I_SCM.IsOpened("DXSA0001", out opened);
                    Form screen = (Form)opened;
                    // 0x0100 is WM_KEYDOWN with F1 as wParam. PreProcessMessage runs the form's
                    // key handling as a real key press would.
                    Message key = Message.Create(screen.Handle, 0x0100, (IntPtr)Keys.F1, IntPtr.Zero);
                    screen.PreProcessMessage(ref key);
                    // The help window is an _0020, and its first control holds the help text.
                    help = Application.OpenForms.OfType<_0020>().Single().Controls[0].Text;

                    // The top panel's 이용안내: the menu information with the write time of the screen's own file.
                    FileInfo dll = new FileInfo(Path.Combine(Configuration.AppDirectory, "DXSA0001.dll"));
                    // Builds the expected build text in the same format. If the DLL is missing,
                    // the expected value becomes a text that cannot match.
                    built = dll.Exists ? dll.LastWriteTime.ToLongDateString() + " " + dll.LastWriteTime.ToLongTimeString() : "no DXSA0001.dll";
                    using (ScreenTests.WhenShown<CPCO0060>(s => menuInfo = Find<Label>(s).Select(l => l.Text).ToArray()))
                        Find<Button>(screen).Single(b => b.Text == "이용안내").PerformClick();

                    // The bookmark of the screen's top panel adds it to my menu.
                    Find<Button>(screen).Single(b => b.Text == "☆ 즐겨찾기 추가").PerformClick();
                    // The main window's _0008 panel holds two lists, read here as my menus first
                    // and recent menus second, in control order.
                    ListBox[] lists = Find<ListBox>(app.AppMain.Controls.OfType<_0008>().Single()).ToArray();
                    myMenu = lists[0].Items.Cast<object>().Select(lists[0].GetItemText).ToArray();
                    recent = lists[1].Items.Cast<object>().Select(lists[1].GetItemText).ToArray();

                    using (ScreenTests.WhenShown<CPCO0067>(s =>
                    {
                        // The import dialog takes the file path in its only text box and is
                        // accepted with 확인.
                        Find<TextBox>(s).Single().Text = file;
                        Find<Button>(s).Single(b => b.Text == "확인").PerformClick();
                    }))
                        imported = DRADEREXFileChangeUtility.OpenFile(app, shape, null, new GeneralDictionary { ["amount"] = "금액" }, out rows);
                })));
            }
            finally
            {
                Configuration.IAGBizMode = false;
                File.Delete(file);
                File.Delete(recentFile);
            }
            Assert.Contains("메뉴 위치: 기업관리 > 이용자 목록", help);
            Assert.Contains("기업의 이용자와 인증서를 봅니다.", help);
            // SkipWhile drops every label before 빌드정보, leaving that label and the value shown
            // after it.
            Assert.Equal(new[] { "빌드정보", built }, menuInfo.SkipWhile(t => t != "빌드정보"));
            Assert.Equal(new[] { "이용자 목록" }, myMenu);
            Assert.Equal(new[] { "이용자 목록", "기업관리" }, recent);
            Assert.Equal(0, imported);
            Assert.Equal(new object[] { "drxadmin", 1000m, "drxuser", 2500m }, rows.Rows.Cast<DataRow>().SelectMany(r => r.ItemArray));
        }

        [Fact]
        public void MultiLevelUser_PicksTwoApprovers_AndTheScreenThatAskedReceivesThemInOrder()
        {
            DRADEREXApplication app = Client("drxuser", "user!2026");
            TSAP0001 screen = null;
            Assert.Null(ClientProgramTests.Run(app, main => main.Invoke((MethodInvoker)delegate
            {
                ScreenResult sr;
                Assert.Equal(DRADEREXMenuManager.RunMenuInfo.Success, app.MenuManager.RunScreen("TSAP0001", null, out sr));
                screen = (TSAP0001)sr.ScreenBase;
                // The picker's first list box shows the users in id order.
                ListBox users = Find<ListBox>(screen.결재선화면).First();
                Button add = Find<Button>(screen.결재선화면).Single(b => b.Text == "추가");
                users.SelectedIndex = 1;    // the users in id order: drxadmin, drxuser
                add.PerformClick();
                users.SelectedIndex = 0;
                // Choosing index 1 and then index 0 adds drxuser before drxadmin, and the screen
                // must receive the approvers in that order.
                add.PerformClick();
            })));
            Assert.Equal(new[] { "drxuser", "drxadmin" }, screen.받은결재선.결재자);
        }
    }
}
