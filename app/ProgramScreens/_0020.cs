using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using FAF.Screen.Base;
using DRADEREX.Common.Interface;

namespace AMSSHB.Screen
{
    /// <summary>
    /// 도움말: the help window that ApplicationProvider.ShowHelp opens once and hands each menu to:
    /// the menu's name and code, its place in the menu tree and its description.
    /// </summary>
    public class _0020 : ScreenBase, IApplicationHelp
    {
        private readonly TextBox txtHelp = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };

        public _0020()
        {
            Text = "도움말";
            ClientSize = new Size(420, 260);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(txtHelp);
        }

        /// <summary>The help window closes with the main window.</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (ApplicationMainForm != null) ApplicationMainForm.FormClosed += delegate { Close(); };
        }

        public void ShowHelp(string szCode, string szName)
        {
            DataTable menus = ((IApplication)Option.Data.ValueObject("IApplication")).MenuManager.DT_전체메뉴;
            string 경로 = string.Empty, 설명 = string.Empty;
            DataRow[] rows = menus.Select(string.Format("menu_cd = '{0}'", szCode.Replace("'", "''")));
            if (rows.Length > 0) 설명 = rows[0]["menu_desc"].ToString();

            // The path runs up the menu_cd_pa links to the top of the tree.
            while (rows.Length > 0)
            {
                경로 = rows[0]["menu_nm"] + (경로.Length == 0 ? string.Empty : " > " + 경로);
                rows = menus.Select(string.Format("menu_cd = '{0}'", rows[0]["menu_cd_pa"].ToString().Replace("'", "''")));
            }

            Text = "도움말 - " + szName;
            txtHelp.Text = string.Format("{0} [{1}]\r\n\r\n메뉴 위치: {2}\r\n\r\n{3}", szName, szCode, 경로.Length == 0 ? "-" : 경로, 설명);
            Show();
            Activate();
        }
    }
}
