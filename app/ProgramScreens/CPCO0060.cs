/*
 * Shows three caption and value label pairs in a dialog. On load, each key's caption and its
 * Option.Data value fill the two-column layout, and the one 확인 button closes the dialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DRADEREX.Common.Screen;

namespace AMSSHB.Screen
{
    /// <summary>
    /// 메뉴정보팝업: what the top panel's 이용안내 passes (메뉴이름, 메뉴ID, 빌드정보), in a dialog.
    /// </summary>
    public class CPCO0060 : AMSDScreen
    {
        private readonly TableLayoutPanel layout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };

        public CPCO0060()
        {
            Text = "메뉴 정보";
            ClientSize = new Size(380, 130);
            StartPosition = FormStartPosition.CenterScreen;
            Button btnOk = new Button { Text = "확인", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
            // Enter and Escape both press the one button, so the dialog closes with OK either way.
            AcceptButton = CancelButton = btnOk;
            __BaseArea.Controls.AddRange(new Control[] { layout, btnOk });
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The labels flow into the two-column table left to right, so each key's caption lands
            // in column 0 and its value in column 1 of the same row.
            foreach (string key in new[] { "메뉴이름", "메뉴ID", "빌드정보" })
            {
                layout.Controls.Add(new Label { Text = key, AutoSize = true, Margin = new Padding(3, 6, 12, 6) });
                layout.Controls.Add(new Label { Text = Option.Data.ValueString(key), AutoSize = true, Margin = new Padding(3, 6, 3, 6) });
            }
        }
    }
}
