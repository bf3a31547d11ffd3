using System;
using System.Data;
using System.Windows.Forms;
using FAF.Screen.Base;
using FAF.Screen.Base.Types;
using DRADEREX.Common.Code;
using DRADEREX.Common.Interface;
using DRADEREX.Common.Menu;

namespace AMSSHB.Screen
{
    /// <summary>
    /// 사용자메뉴목록: the user's my menu and recent menus (newest first), shown in the main window
    /// beside the menu tree. A row opens with a double click or Enter. The lists are read again on
    /// 사용자메뉴목록변경 and the recent menus whenever a screen of the main window is activated.
    /// </summary>
    public class _0008 : GScreen
    {
        private readonly ListBox lbMyMenu = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        private readonly ListBox lbRecent = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };

        public _0008()
        {
            Width = 200;
            FormBorderStyle = FormBorderStyle.None;
            TableLayoutPanel layout = new TableLayoutPanel { Dock = DockStyle.Fill, RowCount = 2, ColumnCount = 1 };
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
            layout.Controls.Add(Group("마이메뉴", lbMyMenu), 0, 0);
            layout.Controls.Add(Group("최근 메뉴", lbRecent), 0, 1);
            Controls.Add(layout);
        }

        private GroupBox Group(string caption, ListBox list)
        {
            list.DoubleClick += delegate { 메뉴실행(list); };
            list.KeyDown += delegate (object s, KeyEventArgs e) { if (e.KeyCode == Keys.Enter) 메뉴실행(list); };
            GroupBox group = new GroupBox { Text = caption, Dock = DockStyle.Fill };
            group.Controls.Add(list);
            return group;
        }

        private DRADEREXMenuManager MenuManager
        {
            get { return ((IApplication)Option.Data.ValueObject("IApplication")).MenuManager; }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            마이메뉴표시();
            최근메뉴표시();
            // The menu manager lists a screen as recent once it has opened: read after that.
            if (ApplicationMainForm != null) ApplicationMainForm.MdiChildActivate += delegate { if (IsHandleCreated && !IsDisposed) BeginInvoke((MethodInvoker)최근메뉴표시); };
        }

        protected override void OnSystemRecvScreen(object sender, ScreenEventArgs e)
        {
            if (e.Data.ValueString(DRADEREXCode.화면.이벤트.업무구분) != DRADEREXCode.화면.이벤트.사용자메뉴목록변경) return;
            마이메뉴표시();
            최근메뉴표시();
        }

        private void 마이메뉴표시()
        {
            Bind(lbMyMenu, MenuManager.DT_마이메뉴, "view_nm");
        }

        private void 최근메뉴표시()
        {
            DRADEREXMenuManager mm = MenuManager;
            if (IsDisposed || mm == null) return;
            DataTable recent = mm.DT_전체메뉴.Clone();
            for (int i = mm.recentMenu.Count - 1; i >= 0; i--) recent.ImportRow(mm.recentMenu[i]);
            Bind(lbRecent, recent, "menu_nm");
        }

        private static void Bind(ListBox list, DataTable menus, string nameColumn)
        {
            list.DataSource = null;
            list.DisplayMember = nameColumn;
            list.ValueMember = "menu_cd";
            list.DataSource = menus;
        }

        private void 메뉴실행(ListBox list)
        {
            if (list.SelectedValue != null) MenuManager.RunMenu(list.SelectedValue.ToString());
        }
    }
}
