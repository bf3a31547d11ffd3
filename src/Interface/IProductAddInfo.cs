using System.Data;
using FAF.Common.Data;
using FAF.Screen.Base;

namespace DRADEREX.Common.Interface
{
    /// <summary>
    /// Interface: 상품정보추가
    /// </summary>
    public interface IProductAddInfo
    {
        #region 속성

        /// <summary>
        /// 속성: 투자성향정보를 가져온다.
        /// </summary>
        DataTable 투자성향분석결과
        {
            // Investment-profile analysis result, settable so the caller can supply or replace the
            // table before the product check runs.
            get;
            set;
        }

        #endregion
        #region 메소드

        /// <summary>
        /// 함수: 고객정보확인
        /// </summary>
        /// <param name="SR"></param>
        void fn_cusPrdtInfoConCall(GeneralDictionary odParams, string 투자성향등급, string 상품추가여부, out ScreenResult SR, IApplication I_APP);

        /// <summary>
        /// 함수: 고객정보확인 화면후처리
        /// </summary>
        /// <param name="paramSR"></param>
        ScreenResult fn_cusPrdtInfoConEnd(ScreenResult paramSR);

        /// <summary>
        /// 함수: 콜백팝업
        /// </summary>
        /// <param name="screen_cd"></param>
        /// <param name="SO"></param>
        /// <param name="SR"></param>
        void CallbackPopup(string screen_cd, ScreenOption SO, out ScreenResult SR);

        #endregion
    }
}
