using System.Data;
using DRADEREX.Common.Code;
using DRADEREX.Common.Interface;
using DRADEREX.Common.Session;

namespace AMSSHB.Screen
{
    /// <summary>
    /// 상품선택콤보박스2 (AMSFScreen.상품선택콤보박스생성2): the combos of 상품선택콤보박스 for the
    /// electronic-settlement products, the code table 전자결제.거래구분 (keyed by
    /// DRADEREXCode.CMS.elrenia.전자결제.거래구분.코드), and the session's company.
    /// </summary>
    public class CGCO0005 : CGCO0004, IProductInfo2
    {
        private string 구매판매 = string.Empty;

        /// <summary>The code id of the electronic-settlement products.</summary>
        public const string 상품코드ID = "전자결제.거래구분";

        public string szSangPumCode_전자방식외담대 { get { return DRADEREXCode.CMS.elrenia.전자결제.거래구분.코드.전자방식외담대; } }
        public string szSangPumCode_구매론 { get { return DRADEREXCode.CMS.elrenia.전자결제.거래구분.코드.구매론; } }
        public string szSangPumCode_B2B구매론 { get { return DRADEREXCode.CMS.elrenia.전자결제.거래구분.코드.B2B구매론; } }
        public string szSangPumCode_구매팩토링 { get { return DRADEREXCode.CMS.elrenia.전자결제.거래구분.코드.구매팩토링; } }
        public string szSangPumCode_전자채권 { get { return DRADEREXCode.CMS.elrenia.전자결제.거래구분.코드.전자채권; } }
        public string szSangPumCode_전자어음 { get { return DRADEREXCode.CMS.elrenia.전자결제.거래구분.코드.전자어음; } }
        public string szSangPumCode_신한동반외담대 { get { return DRADEREXCode.CMS.elrenia.전자결제.거래구분.코드.신한동반외담대_판매; } }

        /// <summary>The sales code for a selling company (구매판매구분 판매기업), else the purchase code.</summary>
        public string szSangPumCode_신한동반성장론
        {
            get
            {
                return 구매판매 == DRADEREXCode.CMS.elrenia.전자결제.업체구분.코드.판매기업
                    ? DRADEREXCode.CMS.elrenia.전자결제.거래구분.코드.신한동반성장론_판매
                    : DRADEREXCode.CMS.elrenia.전자결제.거래구분.코드.신한동반성장론_구매;
            }
        }

        public int cboUpche_SelectedIndex
        {
            get { return cbo기업.SelectedIndex; }
            set { cbo기업.SelectedIndex = value; }
        }

        public string s본지사고객번호 { get { return 값(cbo기업, 업체목록, "본지사고객번호"); } }
        public string s사업자번호 { get { return 값(cbo기업, 업체목록, "사업자번호"); } }
        public string s사업자명 { get { return 값(cbo기업, 업체목록, "사업자명"); } }
        public string s본사고객번호 { get { return 값(cbo기업, 업체목록, "본사고객번호"); } }

        /// <summary>The session user's customer number; null without one.</summary>
        public string s사용자고객번호
        {
            get
            {
                SessionUser su = SessionHelper.ActiveUserSession(I_BLS.I_SSM);
                return su == null || string.IsNullOrEmpty(su.CIF_NO) ? null : su.CIF_NO;
            }
        }

        public DataTable dt상품 { get { return 상품목록; } }
        public DataTable dt업체 { get { return 업체목록; } }

        /// <summary>
        /// Lists the products and the session's company (key: its customer number), and chooses
        /// the product and company of the codes given.
        /// </summary>
        public void InitSangPum(string sName, string sSangPumCode, string sUpcheCode, string 구매판매구분)
        {
            if (!string.IsNullOrEmpty(sName)) Name = sName;
            구매판매 = 구매판매구분 ?? string.Empty;
            상품목록 = CodeHelper.GetCode(I_BLS, 상품코드ID);
            채우기(cbo상품, 상품목록, "value");

            업체목록 = new DataTable("업체");
            foreach (string column in new[] { "key", "value", "본지사고객번호", "사업자번호", "사업자명", "본사고객번호" }) 업체목록.Columns.Add(column);
            SessionUser su = SessionHelper.ActiveUserSession(I_BLS.I_SSM);
            if (su != null) 업체목록.Rows.Add(su.CIF_NO, su.사업장명, su.CIF_NO, su.사업자번호, su.사업장명, su.CIF_NO);
            채우기(cbo기업, 업체목록, "value");

            s상품코드 = sSangPumCode;
            s업체코드 = sUpcheCode;
        }
    }
}
