using System;
using System.Data;
using System.Windows.Forms;
using DRADEREX.Common.Code;
using DRADEREX.Common.Interface;
using DRADEREX.Common.Screen;

namespace AMSSHB.Screen
{
    /// <summary>
    /// 계좌선택콤보박스 (AMSFScreen.계좌선택콤보박스생성): a combo of the accounts of the list the
    /// screen gives, one of the session's account lists (SessionRALDATEC.DT_이체계좌 ..., rows of
    /// the bank's login reply R_CIB000040_2). A choice raises cb계좌_selectedValue; filling the list
    /// selects the first account, which raises it only with _IndexZeroEvent.
    /// </summary>
    public class CGCO0003 : AMSGScreen, IAccountInfo
    {
        private readonly ComboBox cb계좌 = new ComboBox { Name = "cb계좌", Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        private DataTable 계좌목록;
        private string 표시방식 = string.Empty;
        private bool 채우는중;

        public event EventHandler cb계좌_selectedValue;

        public CGCO0003()
        {
            FormBorderStyle = FormBorderStyle.None;
            Dock = DockStyle.Fill;
            ClientSize = new System.Drawing.Size(300, 21);
            Controls.Add(cb계좌);
            cb계좌.SelectedIndexChanged += delegate
            {
                if (cb계좌_selectedValue != null && (!채우는중 || _IndexZeroEvent)) cb계좌_selectedValue(this, EventArgs.Empty);
            };
        }

        public DataTable _계좌목록
        {
            get { return 계좌목록; }
            set { 계좌목록 = value; 채우기(); }
        }

        /// <summary>ACCT_DISP_GBN: 신계좌 shows the new number, 구계좌 the old one where the account has one; else the row's 계좌번호.</summary>
        public string _계좌번호표시방식
        {
            get { return 표시방식; }
            set { 표시방식 = value ?? string.Empty; 채우기(); }
        }

        private DataRow 선택행
        {
            get { return cb계좌.SelectedIndex < 0 ? null : 계좌목록.Rows[cb계좌.SelectedIndex]; }
        }

        /// <summary>A column of the row; empty when the list has no such column.</summary>
        private static string 열(DataRow r, string column)
        {
            return r == null || !r.Table.Columns.Contains(column) ? string.Empty : r[column].ToString();
        }

        private string 값(string column)
        {
            return 열(선택행, column);
        }

        private void 채우기()
        {
            채우는중 = true;
            try
            {
                cb계좌.Items.Clear();
                if (계좌목록 == null) return;
                foreach (DataRow r in 계좌목록.Rows)
                {
                    string 번호 = 열(r, "계좌번호");
                    if (표시방식 == DRADEREXCode.CMS.elrenia.ACCT_DISP_GBN.신계좌 && 열(r, "신계좌번호").Length > 0) 번호 = 열(r, "신계좌번호");
                    else if (표시방식 == DRADEREXCode.CMS.elrenia.ACCT_DISP_GBN.구계좌 && 열(r, "구계좌번호").Length > 0) 번호 = 열(r, "구계좌번호");
                    string 별명 = 열(r, "별명").Length > 0 ? 열(r, "별명") : 열(r, "과목명");
                    cb계좌.Items.Add(번호 + "  " + 별명);
                }
                if (cb계좌.Items.Count > 0) cb계좌.SelectedIndex = 0;
            }
            finally
            {
                채우는중 = false;
            }
        }

        /// <summary>The chosen account's number (계좌번호); setting a 계좌번호 or 신계좌번호 of the list chooses it.</summary>
        public string _계좌번호
        {
            get { return 값("계좌번호"); }
            set
            {
                if (계좌목록 == null) return;
                for (int i = 0; i < 계좌목록.Rows.Count; i++)
                {
                    DataRow r = 계좌목록.Rows[i];
                    if (열(r, "계좌번호") == value || 열(r, "신계좌번호") == value) { cb계좌.SelectedIndex = i; return; }
                }
            }
        }

        public string _별명 { get { return 값("별명"); } }
        public string _지급계좌여부 { get { return 값("지급계좌여부"); } }
        public string _입금계좌지정여부 { get { return 값("입금계좌지정여부"); } }
        public string _구은행구분 { get { return 값("구은행구분"); } }
        public string psNewBankCd { get { return 값("은행코드"); } }

        public DataTable _선택한계좌정보
        {
            get
            {
                if (계좌목록 == null) return null;
                DataTable dt = 계좌목록.Clone();
                if (선택행 != null) dt.ImportRow(선택행);
                return dt;
            }
        }

        public int _총계좌번호개수 { get { return 계좌목록 == null ? 0 : 계좌목록.Rows.Count; } }

        public int _SelectedIndex
        {
            get { return cb계좌.SelectedIndex; }
            set { cb계좌.SelectedIndex = value; }
        }

        public bool _readOnly
        {
            get { return !cb계좌.Enabled; }
            set { cb계좌.Enabled = !value; }
        }

        public bool _IndexZeroEvent { get; set; }

        public void SetFocusCB계좌()
        {
            cb계좌.Focus();
        }
    }
}
