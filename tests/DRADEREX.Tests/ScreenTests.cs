/*
 * Tests the screen layer without a running client. A screen manager built over a fresh BLService
 * loads screens by code and reports load errors in a message box, while a test screen's F5,
 * printing and toolbar setup are driven directly. TSCD0001 sits in the AMSSHB.Screen namespace,
 * where the manager looks up screens by code. Modal windows are reached through WhenShown, whose
 * WinForms timer must be started before the blocking call so that its ticks run inside that call's
 * modal loop on the same thread. The using around the call disposes the timer.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AMSSHB.Screen;
using DevExpress.XtraBars;
using DRADEREX.Common.MultiResources;
using DRADEREX.Common.Screen;
using DRADEREX.Controls.Bars;
using FAF.BLService.Base;
using FAF.Controls.Print;
using FAF.Screen.Base;
using Xunit;

namespace AMSSHB.Screen
{
    /// <summary>A dialog screen found by its code "TSCD0001"; F5 (조회) closes it with OK.</summary>
    public class TSCD0001 : AMSDScreen
    {
        /// <summary>
        /// Setting DialogResult on a form shown modally ends its modal loop, so F5 lets
        /// manager.Load return with OK.
        /// </summary>
        protected override void OnCommandInquiry()
        {
            DialogResult = DialogResult.OK;
        }
    }
}

namespace DRADEREX.Tests
{
    /// <summary>
    /// Sharing the "Culture" collection with the other test classes keeps xUnit from running them
    /// in parallel with one another.
    /// </summary>
    [Collection("Culture")]
    public class ScreenTests
    {
        /// <summary>
        /// Runs act on the first open form of type T (that which picks, if given) once it shows (inside
        /// the modal loop of the call that follows), then closes it. Dispose the timer after the call.
        /// </summary>
        internal static Timer WhenShown<T>(Action<T> act, Func<T, bool> which = null) where T : Form
        {
            // A WinForms timer ticks on the thread that created it, through whatever message loop
            // is running, so the check polls every 50 ms from inside the modal loop of the call
            // that follows.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // Hidden forms are skipped, and no match simply waits for the next tick.
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (which == null || which(f)));
                if (form == null) return;
                // The timer stops before act runs, so a slow act or a nested modal loop cannot
                // fire the handler a second time.
                timer.Stop();
                act(form);
                // The form is closed only if act left it open, for example when the dialog did not
                // close itself.
                if (!form.IsDisposed && form.Visible) form.Close();
            };
            timer.Start();
            // The timer stops only once a form is found, so it keeps ticking until the caller's
            // using disposes it.
            return timer;
        }

        private static DRADEREXScreenManager Manager()
        {
            BLService bls = new BLService();
            DRADEREXScreenManager manager = new DRADEREXScreenManager(bls);
            // The back-reference lets code that holds only the BLService reach the screen manager
            // through I_SCM.
            bls.I_SCM = manager;
            return manager;
        }

        [Fact]
        public void ScreenManager_OpensTheScreenOfACode_AndF5ReachesItsInquiry()
        {
            DRADEREXScreenManager manager = Manager();
            manager.VerifyCodeSign = false;     // as in debug mode: the test assembly is not signed
            ScreenResult result;
            ScreenLoadInfo info;
            using (WhenShown<AMSSHB.Screen.TSCD0001>(screen =>
            {
                // 0x0100 is the Win32 WM_KEYDOWN message with F5 as its key, and PreProcessMessage
                // sends it through the form's key preprocessing as a real key press would.
                Message key = Message.Create(screen.Handle, 0x0100, (IntPtr)Keys.F5, IntPtr.Zero);
                screen.PreProcessMessage(ref key);
            }))
                info = manager.Load("tscd0001", new ScreenOption(), out result);

            Assert.Equal(ScreenLoadInfo.Success, info);
            Assert.IsType<AMSSHB.Screen.TSCD0001>(result.ScreenBase);
            // The lower-case code given to Load finds the class TSCD0001, and the screen keeps the
            // code exactly as it was passed.
            Assert.Equal("tscd0001", result.ScreenBase.ScreenCode);
            Assert.Equal(DialogResult.OK, result.DialogResult);
        }

        [Fact]
        public void ScreenManager_ReportsLoadErrors_InAMessageBox()
        {
            DRADEREXScreenManager manager = Manager();
            string shown = null;
            ScreenResult result;
            ScreenLoadInfo info;
            // Any visible form counts here, which catches the message box. Texts flattens the text
            // of every nested control so the error message can be found among them.
            using (WhenShown<Form>(box => shown = string.Join("\n", box.Controls.OfType<Control>().SelectMany(Texts))))
                info = manager.Load("ZZZZ9999", new ScreenOption(), out result);
            // An unknown code yields LoadInfoEmpty and no screen, and its error message names the
            // code.
            Assert.Equal(ScreenLoadInfo.LoadInfoEmpty, info);
            Assert.Null(result.ScreenBase);
            Assert.Contains("ZZZZ9999", manager.LastErrorMessage);
            Assert.Contains(manager.LastErrorMessage, shown);

            // Outside debug mode (VerifyCodeSign) the code sign of the screen's assembly is
            // checked: the test assembly carries none.
            manager.VerifyCodeSign = true;
            // Resetting the variable keeps the second assertion from passing on the first box's
            // text.
            shown = null;
            using (WhenShown<Form>(box => shown = string.Join("\n", box.Controls.OfType<Control>().SelectMany(Texts))))
                info = manager.Load("TSCD0001", new ScreenOption(), out result);
            Assert.Equal(ScreenLoadInfo.CodeSignVerifyError, info);
            Assert.Contains(manager.LastErrorMessage, shown);
        }

        /// <summary>
        /// Depth-first: a control's own text comes first, then the texts of all its descendants.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<string> Texts(Control c)
        {
            yield return c.Text;
            foreach (Control d in c.Controls)
                foreach (string t in Texts(d)) yield return t;
        }

        [Fact]
        public void ReportDataSets_OfGAndO_TakeTheSameTable_ForAPreviewAndThenAnExport()
        {
            foreach (Func<DataTable, DataSet> report in new Func<DataTable, DataSet>[] { TSSG0001.리포트, TSSO0001.리포트 })
            {
                DataTable table = new DataTable("계좌");
                table.Columns.Add("계좌번호");
                table.Rows.Add("110-123-456789");
                // A DataTable can belong to only one DataSet at a time, so the second call on the
                // same table checks that the first did not leave it unusable.
                DataSet preview = report(table), export = report(table);
                Assert.Equal("110-123-456789", preview.Tables["TABLE_0"].Rows[0][0]);
                Assert.Equal("110-123-456789", export.Tables["TABLE_0"].Rows[0][0]);
            }
        }

        [Fact]
        public void PrintScreen_PreviewsTheScreen_HeadedWithItsName()
        {
            using (Form main = new Form())
            using (AMSSHB.Screen.TSCD0001 screen = new AMSSHB.Screen.TSCD0001 { ScreenName = "테스트화면", ApplicationName = "DRADEREX", ApplicationMainForm = main })
            {
                PrintDocumentSettings settings = null;
                // PrintScreen shows a PrintDocumentForm modally, and its settings are read before
                // the timer closes it.
                using (WhenShown<PrintDocumentForm>(printer => settings = printer.Settings))
                    screen.PrintScreen();
                Assert.NotNull(settings);
                Assert.Equal("테스트화면", settings.HeaderText);
                Assert.Equal("DRADEREX", settings.FooterText);
                Assert.False(main.TopMost);     // raised for the capture only
            }
        }

        /// <summary>A frame screen whose toolbar holds the designer captions it is given.</summary>
        private class ToolbarScreen : AMSFScreen
        {
            public readonly DRADEREXToolBar Tools = new DRADEREXToolBar();

            public ToolbarScreen(params string[] captions)
            {
                foreach (string caption in captions) Tools.AddItem(new BarButtonItem { Caption = caption });
                Controls.Add(Tools);
            }

            /// <summary>
            /// This exposes the protected toolbar setup so the test can call it after hiding a
            /// link.
            /// </summary>
            public void Initialize() { 툴바초기화(Tools); }
        }

        [Fact]
        public void ToolbarCaptions_ComeFromResLib_AndOutputButtonsAreRightAligned_InRankOrder()
        {
            using (ToolbarScreen screen = new ToolbarScreen("화면인쇄", "조 회", "엑셀저장", "이용안내", "ERP수신", "없는버튼"))
            {
                screen.Tools.ItemLinks[3].Visible = false;     // a hidden 이용안내 stays where it is
                screen.Initialize();

                // Six links go in and six come out: two translated captions and the unmatched
                // 없는버튼, unchanged, stay on the left, then three output buttons follow on the
                // right.
                Assert.Equal(new[] { ResLib.AMSFScreen_TB0011, ResLib.AMSFScreen_TB0018, "없는버튼",
                                     ResLib.AMSFScreen_TB0147, ResLib.AMSFScreen_TB0010, ResLib.AMSFScreen_TB0008 },
                             screen.Tools.ItemLinks.Select(l => l.Caption).ToArray());
                Assert.Equal(new[] { false, false, false, true, true, true },
                             screen.Tools.ItemLinks.Select(l => ((BarButtonItem)l.Item).Alignment == BarItemLinkAlignment.Right).ToArray());
            }
        }
    }
}
