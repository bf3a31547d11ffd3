using System;

namespace DRADEREX.Common.Interface
{
    /// <summary>
    /// Interface: 상품정보
    /// </summary>
    public interface IProductInfo
    {
        #region 이벤트

        /// <summary>
        /// Raised when the product combo value changes; hosts reread s상품코드 and s상품명 in the handler.
        /// </summary>
        event EventHandler cboSangPum_ChangeValue;
        /// <summary>
        /// Raised when the company combo value changes; hosts reread s업체코드 and the company name
        /// properties.
        /// </summary>
        event EventHandler cboGiEop_ChangeValue;

        #endregion
        #region 속성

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
            // Read-only: the name follows whatever code is selected, so it is changed by setting
            // s상품코드.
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
        /// 속성: 선택한 업체명(@)
        /// </summary>
        string s업체명2
        {
            // Second form of the selected company name, marked with @ in its summary; the two name
            // properties are separate reads.
            get;
        }

        /// <summary>
        /// 속성: 기업콤보
        /// </summary>
        bool b기업콤보
        {
            get;
            set;
        }
        /// <summary>
        /// These four members mirror the fields of InitInfo, so the same settings can be given one
        /// by one or all together through 초기화정보.
        /// </summary>
        string _PageGbn
        {
            get;
            set;
        }
        string _SangPumGbn
        {
            get;
            set;
        }
        string _UpcheGbn
        {
            get;
            set;
        }
        bool _bReadOnly
        {
            get;
            set;
        }
        /// <summary>
        /// 속성 : 초기화정보
        /// </summary>
        InitInfo 초기화정보
        {
            get;
            set;
        }

        #endregion
    }
    /// <summary>
    /// 초기화 정보
    /// </summary>
    public struct InitInfo
    {
        /// <summary>
        /// Value type: assigning 초기화정보 copies these four fields, and editing a local copy
        /// afterwards does not reach the control.
        /// </summary>
        public string PageGbn;
        public string SangPumGbn;
        public string UpcheGbn;
        public bool bReadOnly;
    }
}
