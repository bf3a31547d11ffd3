/*
 * Shows a fixed-size dialog that lists the certificates from CertManager.GetCertList and
 * preselects the one matching the given CertInfo once the form has loaded. On OK, the selected row
 * and the typed password become a CertInfo. It is kept in cert, and the dialog closes with OK,
 * only when VerifyPassword accepts that password. Otherwise lblMessage says why and the dialog
 * stays open. Ask returns cert after an OK close and null otherwise.
 */
using System.Data;
using System.IO;
using System.Windows.Forms;
using FAF.Crypto.Cert;
using DRADEREX.Common.Cert;

namespace DRADEREX.App
{
    /// <summary>
    /// The certificate dialog of a certificate login: the certificates that the local agent lists
    /// (CertManager.GetCertList) and the password of the one picked, checked with
    /// CertManager.VerifyPassword before the dialog closes.
    /// </summary>
    public class DRADEREXCertForm : Form
    {
        private readonly ListBox lstCert = new ListBox { Name = "lstCert", Width = 480, Height = 100 };
        private readonly TextBox txtCertPassword = new TextBox { Name = "txtCertPassword", Width = 200, UseSystemPasswordChar = true };
        private readonly Label lblMessage = new Label { Name = "lblMessage", AutoSize = true, ForeColor = System.Drawing.Color.Red };
        /// <summary>
        /// Set only by the OK handler after a successful check, so it stays null on Cancel.
        /// </summary>
        private CertInfo cert;

        /// <summary>given: the certificate to select first, by its name or subject (its NPKI folder's name).</summary>
        public DRADEREXCertForm(CertInfo given)
        {
            Text = "인증서 선택";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            Padding = new Padding(12);

            DataTable certs = CertManager.GetCertList();
            // Computed expression column on the table itself, for example a row with 인증서명 A, 인증서구분
            // X and 만료일 D shows as "A (X, 만료일 D)".
            certs.Columns.Add("표시", typeof(string), "인증서명 + ' (' + 인증서구분 + ', 만료일 ' + 만료일 + ')'");
            lstCert.DisplayMember = "표시";
            lstCert.DataSource = certs;
            // Selection waits for Load, after the list is bound inside its form.
            Load += delegate
            {
                // The loop does not break, so when several rows match, the last one stays
                // selected. A null given leaves the list's default selection.
                for (int i = 0; i < certs.Rows.Count; i++)
                    if (given != null && (given.CertName == certs.Rows[i]["인증서명"].ToString() || given.CertName == Path.GetFileName(certs.Rows[i]["인증서경로"].ToString())))
                        lstCert.SelectedIndex = i;
            };

            Button btnOK = new Button { Name = "btnOK", Text = "확인" };
            Button btnCancel = new Button { Name = "btnCancel", Text = "취소", DialogResult = DialogResult.Cancel };
            btnOK.Click += delegate
            {
                // Items of a DataTable-bound list are DataRowViews; this is null when the list is
                // empty or nothing is selected.
                DataRowView r = lstCert.SelectedItem as DataRowView;
                CertInfo picked = r == null ? null :
                    new CertInfo { CertName = r["인증서명"].ToString(), CertDir = r["인증서경로"].ToString(), CertPwd = txtCertPassword.Text };
                // btnOK has no DialogResult of its own, so a failed check leaves the dialog open.
                if (picked == null) lblMessage.Text = "인증서를 고르십시오.";
                else if (!CertManager.VerifyPassword(picked, picked.CertPwd)) lblMessage.Text = "인증서 비밀번호가 일치하지 않습니다.";
                else
                {
                    cert = picked;
                    // Setting DialogResult closes the modal dialog and makes ShowDialog return OK.
                    DialogResult = DialogResult.OK;
                }
            };
            // Right-to-left flow puts the first added button, Cancel, at the far right, with OK to
            // its left.
            FlowLayoutPanel buttons = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill };
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOK);

            TableLayoutPanel layout = new TableLayoutPanel { AutoSize = true, ColumnCount = 2, Dock = DockStyle.Fill };
            layout.Controls.Add(new Label { Text = "인증서", AutoSize = true, Anchor = AnchorStyles.Left | AnchorStyles.Top }, 0, 0);
            layout.Controls.Add(lstCert, 1, 0);
            layout.Controls.Add(new Label { Text = "인증서 비밀번호", AutoSize = true, Anchor = AnchorStyles.Left }, 0, 1);
            layout.Controls.Add(txtCertPassword, 1, 1);
            layout.Controls.Add(lblMessage, 0, 2);
            layout.SetColumnSpan(lblMessage, 2);
            layout.Controls.Add(buttons, 0, 3);
            layout.SetColumnSpan(buttons, 2);
            Controls.Add(layout);

            // Enter runs the OK handler, with its check; Esc closes as Cancel.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }

        /// <summary>
        /// Shows the dialog; the certificate picked, with its password, or null when it was cancelled.
        /// </summary>
        public static CertInfo Ask(CertInfo given)
        {
            // cert is read after ShowDialog returns but before the using block disposes the form.
            using (DRADEREXCertForm form = new DRADEREXCertForm(given))
                return form.ShowDialog() == DialogResult.OK ? form.cert : null;
        }
    }
}
