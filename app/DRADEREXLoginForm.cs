/*
 * Shows a login dialog whose three buttons close it with OK, Yes or Cancel through their
 * DialogResult, with no handlers and no checks on the fields. Ask maps OK to LoginType "1" and
 * Yes, the certificate button, to "0", and fills the trimmed user id and the password in both
 * cases. Cancel or the window's close box gives null.
 */
using System.Windows.Forms;
using DRADEREX.Common.Login;

namespace DRADEREX.App
{
    /// <summary>
    /// The login dialog: the user id and password that the bank checks (LoginInfo.LoginType "1"),
    /// or a certificate login (LoginType "0": the certificate dialog asks which).
    /// </summary>
    public class DRADEREXLoginForm : Form
    {
        private readonly TextBox txtUserId = new TextBox { Name = "txtUserId", Width = 200 };
        private readonly TextBox txtPassword = new TextBox { Name = "txtPassword", Width = 200, UseSystemPasswordChar = true };

        public DRADEREXLoginForm(string title)
        {
            Text = title + " 로그인";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Padding = new Padding(12);

            // A button's DialogResult closes the dialog even when both fields are empty.
            Button btnLogin = new Button { Name = "btnLogin", Text = "로그인", DialogResult = DialogResult.OK };
            Button btnCertLogin = new Button { Name = "btnCertLogin", Text = "인증서 로그인", AutoSize = true, DialogResult = DialogResult.Yes };
            Button btnCancel = new Button { Name = "btnCancel", Text = "취소", DialogResult = DialogResult.Cancel };
            // Right to left: Cancel is rightmost, then the certificate button, with 로그인 leftmost.
            FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill };
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnCertLogin);
            buttons.Controls.Add(btnLogin);

            TableLayoutPanel layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, Dock = DockStyle.Fill };
            layout.Controls.Add(new Label { Text = "이용자 아이디", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 0);
            layout.Controls.Add(txtUserId, 1, 0);
            layout.Controls.Add(new Label { Text = "비밀번호", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 1);
            layout.Controls.Add(txtPassword, 1, 1);
            layout.Controls.Add(buttons, 0, 2);
            layout.SetColumnSpan(buttons, 2);
            Controls.Add(layout);

            // Enter closes the dialog as OK, which is the id and password login.
            AcceptButton = btnLogin;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// Shows the dialog; the login it was filled with, or null when it was cancelled.
        /// </summary>
        public static LoginInfo Ask(string title)
        {
            using (DRADEREXLoginForm form = new DRADEREXLoginForm(title))
            {
                // The text boxes are read after ShowDialog returns and before the form is
                // disposed.
                DialogResult result = form.ShowDialog();
                if (result != DialogResult.OK && result != DialogResult.Yes) return null;

                LoginInfo login = new LoginInfo();
                // For example, pressing 인증서 로그인 returns Yes, which gives LoginType "0".
                login.LoginType = result == DialogResult.Yes ? "0" : "1";
                // Only the id is trimmed, and it goes to both UID and UserID. The password keeps
                // any spaces.
                login.UID = login.UserID = form.txtUserId.Text.Trim();
                login.UserPwd = form.txtPassword.Text;
                return login;
            }
        }
    }
}
