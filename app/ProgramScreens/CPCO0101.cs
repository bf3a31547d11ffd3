/*
 * Asks for the session user's certificate password and sets the dialog result from the check. On
 * load, the title gains the user's name and id. 확인 checks the typed text against the certificate
 * at the session's path.
 */
using System.Windows.Forms;
using DRADEREX.Common.Cert;
using DRADEREX.Common.Screen;
using DRADEREX.Common.Session;

namespace AMSSHB.Screen
{
    /// <summary>
    /// 이용자 전환 인증: the password of the certificate of the session user
    /// (Option.Data["사용자세션"]), checked with CertManager.VerifyPassword. The screen closes with
    /// OK only when it holds (SessionHelper.ChangeSession goes on only then).
    /// </summary>
    public class CPCO0101 : AMSDScreen
    {
        private readonly TextBox txtCertPassword = new TextBox { Name = "txtCertPassword", Width = 200, UseSystemPasswordChar = true };

        public CPCO0101()
        {
            Text = "이용자 전환 인증";
            ClientSize = new System.Drawing.Size(360, 90);
            StartPosition = FormStartPosition.CenterScreen;

            Load += delegate
            {
                SessionUser su = Option.Data["사용자세션"] as SessionUser;
                // If the entry is missing or is not a SessionUser, the title stays "이용자 전환 인증".
                if (su != null) Text += string.Format(" - {0}({1})", su.사용자명, su.UID);
            };
            Button btnOK = new Button { Name = "btnOK", Text = "확인" };
            btnOK.Click += delegate
            {
                SessionUser su = Option.Data["사용자세션"] as SessionUser;
                // A missing session or a wrong password gives Abort rather than Cancel. Setting
                // DialogResult on a modal form closes it, so one try ends the dialog.
                DialogResult = su != null && CertManager.VerifyPassword(su.RALDATEC.인증서경로, txtCertPassword.Text) ? DialogResult.OK : DialogResult.Abort;
            };
            TableLayoutPanel layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, Dock = DockStyle.Fill, Padding = new Padding(12) };
            layout.Controls.Add(new Label { Text = "인증서 비밀번호", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
            layout.Controls.Add(txtCertPassword, 1, 0);
            layout.Controls.Add(btnOK, 1, 1);
            __BaseArea.Controls.Add(layout);
            // Enter in the password box presses 확인.
            AcceptButton = btnOK;
        }
    }
}
