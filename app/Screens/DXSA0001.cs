/*
 * Shows the company's users in a grid, under a common top panel and a toolbar with inquiry, Excel
 * save and print buttons. The constructor builds the buttons and the five grid columns. OnLoad
 * then sets up the panel and toolbar and runs the first inquiry. That inquiry, like every later
 * one, binds the menu manager's user list to the grid.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DRADEREX.Common.Interface;
using DRADEREX.Common.Screen;
using DRADEREX.Common.Utility;
using DRADEREX.Controls.Bars;
using DRADEREX.Controls.Panels;

namespace AMSSHB.Screen
{
    /// <summary>
    /// 이용자 목록: the users of the logged-in company (BL 기업유저목록조회), with the toolbar's
    /// inquiry, Excel export of the grid and screen print.
    /// </summary>
    public class DXSA0001 : AMSFScreen
    {
        private readonly DRADEREXScreenTopPanel topPanel = new DRADEREXScreenTopPanel();
        private readonly DRADEREXToolBar tools = new DRADEREXToolBar();
        private readonly GridControl grid = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView view = new GridView();

        public DXSA0001()
        {
            Name = "DXSA0001";
            Text = "이용자 목록";
            // Each button's ItemClick handler calls the matching screen command directly.
            AddButton("조회", delegate { OnCommandInquiry(); });
            AddButton("엑셀저장", delegate { 엑셀저장(); });
            AddButton("화면인쇄", delegate { OnCommandPrint(); });

            // Columns bind by FieldName, so each name must match a column of the table that
            // 기업유저목록조회 returns.
            AddColumn("bank_user_id", "이용자아이디", 100);
            AddColumn("user_nm", "이용자명", 100);
            AddColumn("cert_nm", "인증서", 380);
            AddColumn("use_yn", "사용", 50);
            AddColumn("reg_dt", "등록일시", 140);
            grid.MainView = view;

            // The last control added is docked first: the top panel, the toolbar, then the grid.
            __BaseArea.Controls.AddRange(new Control[] { grid, tools, topPanel });
        }

        private void AddButton(string caption, ItemClickEventHandler click)
        {
            BarButtonItem item = new BarButtonItem { Caption = caption };
            item.ItemClick += click;
            tools.AddItem(item);
        }

        private void AddColumn(string field, string caption, int width)
        {
            view.Columns.Add(new GridColumn { FieldName = field, Caption = caption, Width = width, Visible = true });
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The panel and toolbar are set up after the base load and before the first inquiry
            // fills the grid.
            InitializeCommonPanel(topPanel);
            툴바초기화(tools);
            OnCommandInquiry();
        }

        protected override void OnCommandInquiry()
        {
            IApplication app = Option.Data.ValueObject("IApplication") as IApplication;
            // Each inquiry binds a new result, which replaces the rows shown before.
            grid.DataSource = app.MenuManager.기업유저목록조회();
        }

        private void 엑셀저장()
        {
            // Only a negative result from the export counts as a failure and shows the stop
            // message.
            if (DRADEREXFileExport.엑셀저장(this, view, false) < 0)
                MessageBoxStop("엑셀 파일을 저장하지 못했습니다.");
        }
    }
}
