using System;
using System.Data;
using System.Windows.Forms;
using DRADEREX.Common.Code;
using DRADEREX.Common.Interface;
using DRADEREX.Common.Screen;

namespace AMSSHB.Screen
{
    /// <summary>
    /// 상품선택콤보박스 (AMSFScreen.상품선택콤보박스생성): a company combo and a product combo, each
    /// listing a code table (CodeHelper.GetCode: key, value) whose code id the screen gives,
    /// _UpcheGbn for the companies and _SangPumGbn for the products. A choice raises
    /// cboGiEop_ChangeValue or cboSangPum_ChangeValue.
    /// </summary>
    public class CGCO0004 : AMSGScreen, IProductInfo
    {
        protected readonly ComboBox cbo기업 = new ComboBox { Name = "cbo기업", Dock = DockStyle.Left, Width = 180, DropDownStyle = ComboBoxStyle.DropDownList };
        protected readonly ComboBox cbo상품 = new ComboBox { Name = "cbo상품", Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        protected DataTable 상품목록, 업체목록;
        private string 상품구분 = string.Empty, 업체구분 = string.Empty;

        public event EventHandler cboSangPum_ChangeValue;
        public event EventHandler cboGiEop_ChangeValue;

        public CGCO0004()
        {
            FormBorderStyle = FormBorderStyle.None;
            Dock = DockStyle.Fill;
            ClientSize = new System.Drawing.Size(420, 21);
            // The company combo (docked left, added last) takes its edge first.
            Controls.Add(cbo상품);
            Controls.Add(cbo기업);
            cbo상품.SelectedIndexChanged += delegate { if (cboSangPum_ChangeValue != null) cboSangPum_ChangeValue(this, EventArgs.Empty); };
            cbo기업.SelectedIndexChanged += delegate { if (cboGiEop_ChangeValue != null) cboGiEop_ChangeValue(this, EventArgs.Empty); };
        }

        /// <summary>Lists the table's rows by the column text and selects the first.</summary>
        protected static void 채우기(ComboBox cbo, DataTable dt, string text)
        {
            cbo.Items.Clear();
            if (dt != null) foreach (DataRow r in dt.Rows) cbo.Items.Add(r[text].ToString());
            if (cbo.Items.Count > 0) cbo.SelectedIndex = 0;
        }

        /// <summary>A column of the chosen row; empty with none chosen.</summary>
        protected static string 값(ComboBox cbo, DataTable dt, string column)
        {
            return cbo.SelectedIndex < 0 || dt == null ? string.Empty : dt.Rows[cbo.SelectedIndex][column].ToString();
        }

        /// <summary>Chooses the row whose key is the value.</summary>
        protected static void 선택(ComboBox cbo, DataTable dt, string value)
        {
            if (dt == null) return;
            for (int i = 0; i < dt.Rows.Count; i++)
                if (dt.Rows[i]["key"].ToString() == value) cbo.SelectedIndex = i;
        }

        public string s상품코드 { get { return 값(cbo상품, 상품목록, "key"); } set { 선택(cbo상품, 상품목록, value); } }
        public string s업체코드 { get { return 값(cbo기업, 업체목록, "key"); } set { 선택(cbo기업, 업체목록, value); } }
        public string s상품명 { get { return 값(cbo상품, 상품목록, "value"); } }
        public string s업체명 { get { return 값(cbo기업, 업체목록, "value"); } }

        /// <summary>The chosen company as name@code.</summary>
        public string s업체명2 { get { return s업체명 + "@" + s업체코드; } }

        public bool b기업콤보
        {
            get { return cbo기업.Visible; }
            set { cbo기업.Visible = value; }
        }

        /// <summary>The calling screen's kind.</summary>
        public string _PageGbn { get; set; }

        /// <summary>The code id of the products (e.g. A037).</summary>
        public string _SangPumGbn
        {
            get { return 상품구분; }
            set { 상품구분 = value; 상품목록 = CodeHelper.GetCode(I_BLS, value); 채우기(cbo상품, 상품목록, "value"); }
        }

        /// <summary>The code id of the companies (e.g. 33).</summary>
        public string _UpcheGbn
        {
            get { return 업체구분; }
            set { 업체구분 = value; 업체목록 = CodeHelper.GetCode(I_BLS, value); 채우기(cbo기업, 업체목록, "value"); }
        }

        public bool _bReadOnly
        {
            get { return !cbo상품.Enabled; }
            set { cbo상품.Enabled = cbo기업.Enabled = !value; }
        }

        public InitInfo 초기화정보
        {
            get { return new InitInfo { PageGbn = _PageGbn, SangPumGbn = _SangPumGbn, UpcheGbn = _UpcheGbn, bReadOnly = _bReadOnly }; }
            set { _PageGbn = value.PageGbn; _SangPumGbn = value.SangPumGbn; _UpcheGbn = value.UpcheGbn; _bReadOnly = value.bReadOnly; }
        }
    }
}
