using System;
using System.Data;
using System.Windows.Forms;
using DRADEREX.Common.Cert;
using DRADEREX.Common.Interface;
using DRADEREX.Common.Screen;
using DRADEREX.Common.Session;
using FAF.Common.Data;
using FAF.Crypto.Cert;

namespace AMSSHB.Screen
{
    /// <summary>
    /// 거래인증정보 (the base screens' 거래인증정보화면생성): the inputs that verify a transaction.
    /// The certificate password is always asked and isValidation checks it against the session's
    /// login certificate with CertManager.VerifyPassword; the View flags (changeView) add the user
    /// password, the OTP password, the two-channel (ARS) phone number and the approver's memo.
    /// The passwords leave the control only through the E2E methods, encrypted by the BL service's
    /// crypto provider, into the parameters of the bank's service command.
    /// </summary>
    public class CGCO0001 : AMSGScreen, ISHBTRVerifyInfo
    {
        private readonly TextBox txt인증서비밀번호 = new TextBox { Name = "txt인증서비밀번호", UseSystemPasswordChar = true };
        private readonly TextBox txt이용자비밀번호 = new TextBox { Name = "txt이용자비밀번호", UseSystemPasswordChar = true };
        private readonly TextBox txtOTP비밀번호 = new TextBox { Name = "txtOTP비밀번호", UseSystemPasswordChar = true };
        private readonly TextBox txt전화번호 = new TextBox { Name = "txt전화번호" };
        private readonly TextBox txt결재메모 = new TextBox { Name = "txt결재메모" };
        private readonly Label lblOTP = new Label { Dock = DockStyle.Right, AutoSize = true };
        private readonly Panel row이용자, rowOTP, row2채널, row결재;

        public CGCO0001()
        {
            FormBorderStyle = FormBorderStyle.None;
            Dock = DockStyle.Fill;
            ClientSize = new System.Drawing.Size(480, 130);
            Panel row인증서 = Row("인증서 비밀번호", txt인증서비밀번호);
            row이용자 = Row("이용자 비밀번호", txt이용자비밀번호);
            rowOTP = Row("OTP 비밀번호", txtOTP비밀번호);
            rowOTP.Controls.Add(lblOTP);
            row2채널 = Row("2채널 전화번호", txt전화번호);
            row결재 = Row("결재자 메모", txt결재메모);
            // Top-docked rows are placed from the last added: the certificate password comes first.
            Controls.AddRange(new Control[] { row결재, row2채널, rowOTP, row이용자, row인증서 });
            changeView();
        }

        private static Panel Row(string caption, TextBox box)
        {
            Panel row = new Panel { Dock = DockStyle.Top, Height = 26 };
            box.Dock = DockStyle.Fill;
            row.Controls.Add(box);
            row.Controls.Add(new Label { Text = caption, Dock = DockStyle.Left, Width = 110, TextAlign = System.Drawing.ContentAlignment.MiddleLeft });
            return row;
        }

        /// <summary>The user's OTP card and name, from the session, where the screen set none.</summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            SessionUser su = I_BLS == null ? null : SessionHelper.ActiveUserSession(I_BLS.I_SSM);
            if (su == null) return;
            if (string.IsNullOrEmpty(OTPCardNum)) { OTPCardNum = su.RALDATEC.OTP카드번호; OTPType = su.RALDATEC.OTP카드타입; }
            if (string.IsNullOrEmpty(UserName)) UserName = su.사용자명;
            lblOTP.Text = OTPCardNum;
        }

        public bool IsNewTrx { get; set; }
        public string SubmitGbn { get; set; }
        public string AuthGbn { get; set; }
        public string SingMultiYn { get; set; }
        public string UserName { get; set; }
        public string 목록번호 { get; set; }
        public string ARS전화번호 { get; set; }
        public string ARS신청번호 { get; private set; }
        public string OTPType { get; set; }
        public string OTPCardNum { get; set; }
        public string OTPChlNum { get; set; }
        public string 이용자비밀번호오류횟수 { get; set; }
        public string OTP비밀번호오류횟수 { get; set; }
        public string LastErrorMessage { get; private set; }
        public bool ViewTelNumber { get; set; }
        public bool ViewUserPassword { get; set; }
        public bool ViewOTP { get; set; }
        public bool View2Chan { get; set; }
        public bool ViewWorkflow { get; set; }
        public bool ViewNoOTP { get; set; }

        public string TelNumber { get { return txt전화번호.Text; } set { txt전화번호.Text = value; } }
        public string 결재메모 { get { return txt결재메모.Text; } set { txt결재메모.Text = value; } }
        public string UserPassword { get { return txt이용자비밀번호.Text; } set { txt이용자비밀번호.Text = value; } }
        public string OTPPassword { get { return txtOTP비밀번호.Text; } set { txtOTP비밀번호.Text = value; } }

        public void 입력초기화()
        {
            txt인증서비밀번호.Text = txt이용자비밀번호.Text = txtOTP비밀번호.Text = txt결재메모.Text = string.Empty;
        }

        /// <summary>The list numbers of the approval list's rows (column 목록번호), comma-separated, and the memo.</summary>
        public void 결재선정보초기화(DataTable dtMokrok, string 결재메모)
        {
            목록번호 = string.Empty;
            if (dtMokrok != null && dtMokrok.Columns.Contains("목록번호"))
                foreach (DataRow r in dtMokrok.Rows)
                    목록번호 += (목록번호.Length > 0 ? "," : string.Empty) + r["목록번호"];
            this.결재메모 = 결재메모;
        }

        public void set2CHARS(string s전화번호, string s목록번호)
        {
            TelNumber = s전화번호;
            목록번호 = s목록번호;
            View2Chan = true;
            changeView();
        }

        public void changeView()
        {
            row이용자.Visible = ViewUserPassword;
            rowOTP.Visible = ViewOTP;
            row2채널.Visible = View2Chan || ViewTelNumber;
            row결재.Visible = ViewWorkflow;
        }

        public void ParentShow()
        {
            if (Parent != null) Parent.Show();
            Show();
        }

        /// <summary>
        /// The certificate password (CertManager.VerifyPassword on the session's login certificate)
        /// and the inputs the view shows; false with LastErrorMessage on the first that fails.
        /// </summary>
        public bool isValidation()
        {
            LastErrorMessage = string.Empty;
            if (txt인증서비밀번호.Text.Length == 0) return Fail("인증서 비밀번호를 입력하십시오.", txt인증서비밀번호);
            SessionUser su = SessionHelper.ActiveUserSession(I_BLS.I_SSM);
            CertInfo cert = new CertInfo { CertName = su.RALDATEC.인증서명, CertDir = su.RALDATEC.인증서경로 };
            if (!CertManager.VerifyPassword(cert, txt인증서비밀번호.Text)) return Fail("인증서 비밀번호가 일치하지 않습니다.", txt인증서비밀번호);
            if (ViewUserPassword && UserPassword.Length == 0) return Fail("이용자 비밀번호를 입력하십시오.", txt이용자비밀번호);
            if (ViewOTP && OTPPassword.Length == 0) return Fail("OTP 비밀번호를 입력하십시오.", txtOTP비밀번호);
            if (row2채널.Visible && TelNumber.Length == 0) return Fail("2채널 전화번호를 입력하십시오.", txt전화번호);
            return true;
        }

        private bool Fail(string message, Control input)
        {
            LastErrorMessage = message;
            input.Focus();
            return false;
        }

        public bool 이용자비밀번호E2E(GeneralDictionary gd, string sName) { return E2E(UserPassword, "이용자 비밀번호", v => gd[sName] = v); }
        public bool 이용자비밀번호E2E(DataTable dt, string sName) { return E2E(UserPassword, "이용자 비밀번호", v => Put(dt, sName, v)); }
        public bool 이용자비밀번호E2E(DataRow dr, string sName) { return E2E(UserPassword, "이용자 비밀번호", v => Put(dr, sName, v)); }
        public bool OTP비밀번호E2E(GeneralDictionary gd, string sName) { return E2E(OTPPassword, "OTP 비밀번호", v => gd[sName] = v); }
        public bool OTP비밀번호E2E(DataTable dt, string sName) { return E2E(OTPPassword, "OTP 비밀번호", v => Put(dt, sName, v)); }
        public bool OTP비밀번호E2E(DataRow dr, string sName) { return E2E(OTPPassword, "OTP 비밀번호", v => Put(dr, sName, v)); }

        /// <summary>Puts the encrypted value; false (LastErrorMessage) when nothing was entered.</summary>
        private bool E2E(string value, string caption, Action<string> put)
        {
            if (string.IsNullOrEmpty(value))
            {
                LastErrorMessage = caption + "를 입력하십시오.";
                return false;
            }
            put(I_BLS.I_DBCP.EncryptString(value));
            return true;
        }

        private static void Put(DataTable dt, string name, string value)
        {
            if (!dt.Columns.Contains(name)) dt.Columns.Add(name);
            foreach (DataRow r in dt.Rows) r[name] = value;
        }

        private static void Put(DataRow dr, string name, string value)
        {
            if (!dr.Table.Columns.Contains(name)) dr.Table.Columns.Add(name);
            dr[name] = value;
        }

        /// <summary>Lays the rows out again to the parent's new size (the control fills it).</summary>
        public void changeSize()
        {
            PerformLayout();
        }
    }
}
