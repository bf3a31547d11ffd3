using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using FAF.Common.Data;
using FAF.Screen.Base;
using DRADEREX.Common.Code;
using DRADEREX.Common.External;
using DRADEREX.Common.Interface;
using DRADEREX.Common.Login;
using DRADEREX.Common.Menu;
using DRADEREX.Common.Screen;
using DRADEREX.Common.Session;

namespace DRADEREX.App
{
    /// <summary>
    /// The main window (screen code 메인): the menu tree on the left, the opened screens as MDI
    /// children. A screen menu opens with a double click or Enter.
    /// </summary>
    public class DRADEREXMainForm : AMSFScreen
    {
        private readonly IApplication app;
        private readonly TreeView tvMenu = new TreeView { Name = "tvMenu", Dock = DockStyle.Left, Width = 240 };
        private readonly Label lblWelcome = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter };
        private const int WM_COPYDATA = 0x004A;

        /// <summary>The ERP command link: the commands an ERP program sends as WM_COPYDATA.</summary>
        public DRADEREXCommandProtocol CommandProtocol { get; private set; }

        public DRADEREXMainForm(IApplication app)
        {
            this.app = app;
            I_BLS = app.I_BLS;
            ApplicationName = app.AppName;
            ScreenCode = DRADEREXCode.화면.코드.메인;
            Option.Data["IApplication"] = app;

            IsMdiContainer = true;
            Size = new System.Drawing.Size(1024, 720);
            StartPosition = FormStartPosition.CenterScreen;

            __BaseArea.Controls.Add(lblWelcome);
            ShowTitle();

            MenuStrip bar = new MenuStrip();
            bar.Items.Add("이용자 전환", null, delegate { app.AppRestart = true; Close(); });
            bar.Items.Add("종료", null, delegate { Close(); });

            tvMenu.NodeMouseDoubleClick += delegate (object s, TreeNodeMouseClickEventArgs e) { OpenMenu(e.Node); };
            tvMenu.KeyDown += delegate (object s, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) OpenMenu(tvMenu.SelectedNode); };

            // Docking runs from the back: the tree and the bar take their edges before the MDI
            // area and the background fill the rest.
            Controls.Add(tvMenu);
            Controls.Add(bar);
            tvMenu.SendToBack();
            bar.SendToBack();
            MainMenuStrip = bar;
            FillMenu(app.MenuManager.DT_전체메뉴);

            // Screens open maximized in the MDI area.
            foreach (MdiClient area in Controls.OfType<MdiClient>())
                area.ControlAdded += delegate (object s, ControlEventArgs e) { ((Form)e.Control).WindowState = FormWindowState.Maximized; };
        }

        /// <summary>The active user in the title and the greeting.</summary>
        private void ShowTitle()
        {
            SessionUser su = SessionHelper.ActiveUserSession(I_BLS.I_SSM);
            Text = string.Format("{0} - {1} {2}({3})", app.AppName, su.사업장명, su.사용자명, su.UID);
            lblWelcome.Text = string.Format("{0} {1}님, 왼쪽 메뉴에서 업무를 고르십시오.\n({2} {3})",
                su.사업장명, su.사용자명, su.사용자권한문자열(), su.단독다단계문자열());
        }

        /// <summary>
        /// The shown menu rows as a tree, children under menu_cd_pa, in row order (Run checks the
        /// rights of a menu when it is opened).
        /// </summary>
        private void FillMenu(DataTable menus)
        {
            Dictionary<string, TreeNode> nodes = new Dictionary<string, TreeNode>();
            tvMenu.Nodes.Clear();
            foreach (DataRow r in menus.Rows)
            {
                if (r["menu_view_yn"].ToString() != "Y") continue;

                TreeNode node = new TreeNode(r["menu_nm"].ToString()) { Name = r["menu_cd"].ToString(), Tag = r };
                TreeNode parent;
                if (nodes.TryGetValue(r["menu_cd_pa"].ToString(), out parent)) parent.Nodes.Add(node);
                else tvMenu.Nodes.Add(node);
                nodes[node.Name] = node;
            }
            tvMenu.ExpandAll();
        }

        private void OpenMenu(TreeNode node)
        {
            DataRow r = node == null ? null : node.Tag as DataRow;
            if (r != null && r["menu_type_id"].ToString() == DRADEREXCode.메뉴.유형.URI)
                app.MenuManager.RunMenu(r["menu_cd"].ToString());
        }

        /// <summary>After the active user changed: the menu, that user's rights and recent menus, the tree and the title, as at the start.</summary>
        private void 이용자반영()
        {
            if (!app.MenuManager.BuildMenu()) MessageBoxStop("메뉴를 읽을 수 없습니다.\n" + I_BLS.LastErrorMessage);
            app.MenuManager.권한구성();
            FillMenu(app.MenuManager.DT_전체메뉴);
            ShowTitle();
        }

        /// <summary>Logs in anew: the login dialog comes back.</summary>
        private void 이용자전환()
        {
            app.AppRestart = true;
            Close();
        }

        /// <summary>
        /// Runs the menu that a screen asks the main window for (a group is selected and expanded in
        /// the tree), logs in by certificate on a (certificate) login request (the certificate
        /// dialog asks which; the new session is the active one), follows a change of the active
        /// user, and logs in anew on a logout request.
        /// </summary>
        protected override void OnSystemRecvScreen(object sender, ScreenEventArgs e)
        {
            base.OnSystemRecvScreen(sender, e);
            string 업무 = e.Data.ValueString(DRADEREXCode.화면.이벤트.업무구분);
            if (업무 == DRADEREXCode.화면.이벤트.메뉴실행)
            {
                string menu_cd = e.Data.ValueString("menu_cd");
                BeginInvoke((MethodInvoker)delegate
                {
                    TreeNode[] group = tvMenu.Nodes.Find(menu_cd, true);
                    if (app.MenuManager.RunMenu(menu_cd) != DRADEREXMenuManager.RunMenuInfo.TypeError || group.Length == 0) return;
                    tvMenu.SelectedNode = group[0];
                    group[0].Expand();
                });
            }
            else if (업무 == DRADEREXCode.화면.이벤트.로그인요청 || 업무 == DRADEREXCode.화면.이벤트.인증서로그인요청)
            {
                if (app.Login(new LoginInfo { LoginType = "0" }) != 0) MessageBoxStop(app.LastErrorMessage);
                else 이용자반영();
            }
            else if (업무 == DRADEREXCode.화면.이벤트.세션변경)
                이용자반영();
            else if (업무 == DRADEREXCode.화면.이벤트.로그아웃요청)
                BeginInvoke((MethodInvoker)이용자전환);
        }

        /// <summary>
        /// The ERP command link, on this window's handle, with the commands the program can do:
        /// login and logout (log in anew), run a menu (menu_cd), show and hide this window; and the
        /// user's menu lists beside the tree.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            CommandProtocol = new DRADEREXCommandProtocol(app);
            CommandProtocol.RegisterCommand(DRADEREXCommandProtocol.COMMAND.INSL로그인, delegate { BeginInvoke((MethodInvoker)이용자전환); return 0; });
            CommandProtocol.RegisterCommand(DRADEREXCommandProtocol.COMMAND.INSL로그아웃, delegate { BeginInvoke((MethodInvoker)이용자전환); return 0; });
            CommandProtocol.RegisterCommand(DRADEREXCommandProtocol.COMMAND.INSL메뉴실행,
                delegate (GeneralDictionary gdParams, GeneralDictionary gdXmlParams) { return (int)app.MenuManager.RunMenu(gdParams.ValueString("menu_cd")); });
            CommandProtocol.RegisterCommand(DRADEREXCommandProtocol.COMMAND.INSL메인표시, delegate { Show(); Activate(); return 0; });
            CommandProtocol.RegisterCommand(DRADEREXCommandProtocol.COMMAND.INSL메인숨김, delegate { Hide(); return 0; });

            // The user's my menu and recent menus (screen 사용자메뉴목록) right of the menu tree.
            ScreenResult sr;
            if (app.MenuManager.RunScreen(DRADEREXCode.화면.코드.사용자메뉴목록, null, out sr) != DRADEREXMenuManager.RunMenuInfo.Success) return;
            sr.ScreenBase.Dock = DockStyle.Left;
            Controls.Add(sr.ScreenBase);
            Controls.SetChildIndex(sr.ScreenBase, Controls.GetChildIndex(tvMenu));
        }

        /// <summary>Hands the URI of each WM_COPYDATA to the command link.</summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_COPYDATA && CommandProtocol != null)
            {
                // COPYDATASTRUCT { dwData, cbData, lpData }: lpData is UTF-16 text with its closing NUL.
                m.Result = CommandProtocol.RecvIPCMessage(Marshal.PtrToStringUni(Marshal.ReadIntPtr(m.LParam, 2 * IntPtr.Size))) ? (IntPtr)1 : IntPtr.Zero;
                return;
            }
            base.WndProc(ref m);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (!app.Closing()) e.Cancel = true;
            base.OnFormClosing(e);
        }
    }
}
