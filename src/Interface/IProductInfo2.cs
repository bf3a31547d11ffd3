using System;
using System.Data;

namespace DRADEREX.Common.Interface
{
    /// <summary>
    /// Interface: 상품정보2
    /// </summary>
    public interface IProductInfo2
    {
        #region 이벤트

        event EventHandler cboSangPum_ChangeValue;
        event EventHandler cboGiEop_ChangeValue;

        #endregion
        #region 속성

        /// <summary>
        /// 속성: 상품코드-전자방식외담대
        /// </summary>
        string szSangPumCode_전자방식외담대
        {
            // Each of these read-only codes names one product type, so callers compare s상품코드
            // against them instead of hard-coding codes.
            get;
        }

        /// <summary>
        /// 속성: 상품코드-구매론
        /// </summary>
        string szSangPumCode_구매론
        {
            get;
        }

        /// <summary>
        /// 속성: 상품코드-B2B구매론
        /// </summary>
        string szSangPumCode_B2B구매론
        {
            get;
        }

        /// <summary>
        /// 속성: 상품코드-구매팩토링
        /// </summary>
        string szSangPumCode_구매팩토링
        {
            get;
        }

        /// <summary>
        /// 속성: 상품코드-전자채권
        /// </summary>
        string szSangPumCode_전자채권
        {
            get;
        }

        /// <summary>
        /// 속성: 상품코드-전자어음
        /// </summary>
        string szSangPumCode_전자어음
        {
            get;
        }

        /// <summary>
        /// 속성: 상품코드-신한동반외담대
        /// </summary>
        string szSangPumCode_신한동반외담대
        {
            get;
        }

        /// <summary>
        /// 속성: 상품코드-신한동반성장론
        /// </summary>
        string szSangPumCode_신한동반성장론
        {
            get;
        }

        /// <summary>
        /// 속성: 업체명
        /// </summary>
        int cboUpche_SelectedIndex
        {
            // Index into the company combo; setting it changes the selection, which the s업체*
            // properties then reflect.
            get;
            set;
        }

        /// <summary>
        /// 속성: 상품명
        /// </summary>
        string s상품코드
        {
            get;
            set;
        }

        /// <summary>
        /// 속성: 업체명
        /// </summary>
        string s업체코드
        {
            get;
            set;
        }

        /// <summary>
        /// 속성: 선택한 상품명
        /// </summary>
        string s상품명
        {
            get;
        }

        /// <summary>
        /// 속성: 선택한 업체명
        /// </summary>
        string s업체명
        {
            get;
        }

        /// <summary>
        /// 속성: 선택한 본지사고객번호
        /// </summary>
        string s본지사고객번호
        {
            get;
        }

        /// <summary>
        /// 속성: 선택한 사업자번호
        /// </summary>
        string s사업자번호
        {
            get;
        }

        /// <summary>
        /// 속성: 선택한 사업자명
        /// </summary>
        string s사업자명
        {
            get;
        }

        /// <summary>
        ///  Cube 사용자 고객번호 - 세션에 없으면 NULL
        /// </summary>
        string s사용자고객번호
        {
            // Null when the session holds no user customer number, so callers must check for null
            // before using it.
            get;
        }

        /// <summary>
        /// 속성: 선택한 사용자 고객번호
        /// </summary>
        string s본사고객번호
        {
            // Its summary says the selected user customer number, but the name reads head-office
            // customer number; go by what the implementation returns.
            get;
        }

        /// <summary>
        /// 속성: DB에서 가져온 상품 정보(CBO 정보)
        /// </summary>
        DataTable dt상품
        {
            // Product rows loaded from the database to fill the combo, read-only to callers.
            get;
        }

        /// <summary>
        /// 속성: DB에서 가져온 업체 정보(CBO 정보)
        /// </summary>
        DataTable dt업체
        {
            get;
        }

        #endregion
        #region 메소드

        /// <summary>
        /// Loads the product and company lists for the given product and company codes, with 구매판매구분
        /// separating purchase and sales; the code getters depend on this having run.
        /// </summary>
        void InitSangPum(string sName, string sSangPumCode, string sUpcheCode, string 구매판매구분);

        #endregion
    }
}
