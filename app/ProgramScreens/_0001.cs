using System;
using System.Drawing;
using System.Windows.Forms;
using FAF.Screen.Base;

namespace AMSSHB.Screen
{
    /// <summary>
    /// 화면관리자대기화면: the notice the screen manager shows while it creates a screen
    /// (DRADEREXScreenManager.CreateWaitScreen); the manager shows and hides it.
    /// </summary>
    public class _0001 : ScreenBase
    {
        public _0001()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            ClientSize = new Size(320, 70);
            Controls.Add(new Label
            {
                Dock = DockStyle.Fill,
                BorderStyle = BorderStyle.FixedSingle,
                TextAlign = ContentAlignment.MiddleCenter,
                Text = "화면을 여는 중입니다. 잠시 기다려 주십시오."
            });
        }

        /// <summary>
        /// Paints before the manager goes on creating the screen: the window is mapped and painted
        /// only when its messages are handled.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value);
            if (!value) return;
            Application.DoEvents();
            Refresh();
        }
    }
}
