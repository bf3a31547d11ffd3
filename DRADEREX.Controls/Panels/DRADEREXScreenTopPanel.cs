// The strip at the top of a screen: the menu name and code, the menu path to the screen (each
// upper level a link that asks for that menu), and the bookmark, menu-info and print buttons.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace DRADEREX.Controls.Panels
{
    public class DRADEREXScreenTopPanel : Panel
    {
        /// <summary>Column of a menu row that holds the code of its upper menu.</summary>
        public const string ParentColumn = "menu_cd_pa";

        private readonly Label lblName, lblCode;
        private readonly FlowLayoutPanel pnlLevel, pnlTitle, pnlButtons;
        private readonly Button btnBookMark, btnMenuInfo, btnScreenPrint;
        private string screenCode = string.Empty;
        private bool isBookMark, isBookMarkVisible = true;

        public event EventHandler AMSbtnMuenuInfoClick;
        public event EventHandler AMSbtnScreenPrintClick;
        public event EventHandler<DRADEREXScreenTopPanelEventArgs> AMSbtnBookMarkClick;
        public event EventHandler<EventArgs> DRADEREXMenuClick;

        public DRADEREXScreenTopPanel()
        {
            Height = 32;
            Dock = DockStyle.Top;
            Padding = new Padding(4, 2, 4, 2);

            lblName = new Label { AutoSize = true, Margin = new Padding(0, 4, 6, 0), Font = new Font(Font.FontFamily, 11F, FontStyle.Bold) };
            lblCode = new Label { AutoSize = true, Margin = new Padding(0, 7, 12, 0), ForeColor = Color.Gray };
            pnlTitle = new FlowLayoutPanel { Dock = DockStyle.Left, AutoSize = true, WrapContents = false };
            pnlTitle.Controls.AddRange(new Control[] { lblName, lblCode });

            pnlLevel = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, Padding = new Padding(0, 7, 0, 0) };

            btnBookMark = NewButton(string.Empty, delegate
            {
                if (AMSbtnBookMarkClick != null) AMSbtnBookMarkClick(this, new DRADEREXScreenTopPanelEventArgs(!isBookMark));
            });
            btnMenuInfo = NewButton("이용안내", delegate { if (AMSbtnMuenuInfoClick != null) AMSbtnMuenuInfoClick(this, EventArgs.Empty); });
            btnScreenPrint = NewButton("화면인쇄", delegate { if (AMSbtnScreenPrintClick != null) AMSbtnScreenPrintClick(this, EventArgs.Empty); });
            pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false };
            pnlButtons.Controls.AddRange(new Control[] { btnBookMark, btnMenuInfo, btnScreenPrint });

            // The last control added is docked first: buttons right, title left, path in between.
            Controls.AddRange(new Control[] { pnlLevel, pnlTitle, pnlButtons });
            DRADEREXIsBookMark = false;
        }

        private static Button NewButton(string text, EventHandler click)
        {
            Button button = new Button { Text = text, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Margin = new Padding(2, 0, 0, 0) };
            button.Click += click;
            return button;
        }

        /// <summary>The menu name shown in bold; SetLevel takes it from the screen's menu row.</summary>
        public string DRADEREXScreenName
        {
            get { return lblName.Text; }
            set { lblName.Text = value ?? string.Empty; }
        }

        public string DRADEREXScreenCode
        {
            get { return screenCode; }
            set
            {
                screenCode = value ?? string.Empty;
                lblCode.Text = screenCode.Length == 0 ? string.Empty : "[" + screenCode + "]";
            }
        }

        /// <summary>Whether the screen is in My Menu; the bookmark button shows it.</summary>
        public bool DRADEREXIsBookMark
        {
            get { return isBookMark; }
            set
            {
                isBookMark = value;
                btnBookMark.Text = value ? "★ 즐겨찾기 해제" : "☆ 즐겨찾기 추가";
            }
        }

        public bool DRADEREXIsBookMarkVisible
        {
            get { return isBookMarkVisible; }
            set { btnBookMark.Visible = isBookMarkVisible = value; }
        }

        /// <summary>The menu code of the path link last clicked.</summary>
        public string s메뉴코드 { get; private set; }

        /// <summary>
        /// Shows the path from the top menu down to DRADEREXScreenCode, read from the menu rows
        /// (menu_cd, menu_nm and ParentColumn). The screen's own row gives DRADEREXScreenName.
        /// </summary>
        public void SetLevel(DataTable dtMenu)
        {
            while (pnlLevel.Controls.Count > 0)
                pnlLevel.Controls[0].Dispose();

            List<DataRow> path = new List<DataRow>();
            DataRow row = dtMenu == null ? null : FindMenu(dtMenu, screenCode);
            while (row != null && !path.Contains(row))
            {
                path.Insert(0, row);
                row = dtMenu.Columns.Contains(ParentColumn) ? FindMenu(dtMenu, row[ParentColumn].ToString()) : null;
            }
            if (path.Count == 0) return;

            DRADEREXScreenName = path[path.Count - 1]["menu_nm"].ToString();
            for (int i = 0; i < path.Count; i++)
            {
                if (i > 0) pnlLevel.Controls.Add(new Label { Text = ">", AutoSize = true, Margin = new Padding(2, 0, 2, 0) });
                string name = path[i]["menu_nm"].ToString();
                if (i == path.Count - 1)
                {
                    pnlLevel.Controls.Add(new Label { Text = name, AutoSize = true, Margin = Padding.Empty });
                    break;
                }
                LinkLabel link = new LinkLabel { Text = name, AutoSize = true, Margin = Padding.Empty, Tag = path[i]["menu_cd"].ToString() };
                link.LinkClicked += OnLevelClicked;
                pnlLevel.Controls.Add(link);
            }
        }

        private void OnLevelClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            s메뉴코드 = (string)((Control)sender).Tag;
            if (DRADEREXMenuClick != null) DRADEREXMenuClick(this, EventArgs.Empty);
        }

        private static DataRow FindMenu(DataTable dtMenu, string menuCode)
        {
            if (string.IsNullOrEmpty(menuCode)) return null;
            foreach (DataRow row in dtMenu.Rows)
                if (row.RowState != DataRowState.Deleted && row["menu_cd"].ToString() == menuCode)
                    return row;
            return null;
        }
    }
}
