/*
 * Exposes per-user settings as typed properties, each calling the base GetValue with a literal key
 * and a default, and SetValue with the same key. The constructor binds the instance to the UID
 * scope and the given Id, so one instance serves one user. Banner comments group the properties
 * into system, bank, card and ledger sections, but the grouping has no effect on storage. Only the
 * key string ties a property to its stored value, and the values are read and written as bool,
 * int, string or double, per property.
 */
using DRADEREX.Common.Code;
using DRADEREX.Common.Config;
using FAF.BLService.Interface;

namespace DRADEREX.Common.Session.Config
{
    /// <summary>
    /// 사용자 구성 정보는 사용자식별자(UID)를 키(K) 값으로 하여 DB에 저장/조회한다.
    /// </summary>
    public class UDbConfiguration : DbConfiguration
    {

        /// <summary>
        /// 사용자 구성 정보 생성자, Id 에는 사용자식별자(UID) 가 된다. 
        /// </summary>
        /// <param name="bls"></param>
        /// <param name="Id"></param>
        public UDbConfiguration(IBLService bls, string Id) : base(bls, DbConfiguration.Type.UID, Id)
        {
        }

        //------------- 시스템 공통 정보 START
        public bool 시스템_화면잠금사용여부
        {
            get { return GetValue("시스템_화면잠금사용여부", true); }
            set { SetValue("시스템_화면잠금사용여부", value); }
        }

        /// <summary>
        /// An int setting with a default of 300. No range is enforced here, so zero or negative
        /// values pass straight through to SetValue.
        /// </summary>
        public int 시스템_화면잠금대기시간
        {
            get { return GetValue("시스템_화면잠금대기시간", 300); }
            set { SetValue("시스템_화면잠금대기시간", value); }
        }

        /// <summary>
        /// The default is a screen code constant from DRADEREXCode, so the start screen follows that
        /// constant when nothing is stored.
        /// </summary>
        public string 시스템_초기화면코드
        {
            get { return GetValue("시스템_초기화면코드", DRADEREXCode.화면.코드.계좌통합조회); }
            set { SetValue("시스템_초기화면코드", value); }
        }

        /// <summary>
        /// Defaults to false, unlike the screen-lock flag above, which defaults to true. Each
        /// property carries its own default, so the fallback on read differs per key.
        /// </summary>
        public bool 사용자메뉴_기초데이터등록여부
        {
            get { return GetValue("사용자메뉴_기초데이터등록여부", false); }
            set { SetValue("사용자메뉴_기초데이터등록여부", value); }
        }
        //------------- 시스템 공통 정보 END

        //------------- 은행 정보 START

        public string 은행전계좌거래내역_정렬구분
        {
            // A string code defaulting to "D". The setter accepts any string, so only callers
            // decide which codes are valid.
            get { return GetValue("은행전계좌거래내역_정렬구분", "D"); }
            set { SetValue("은행전계좌거래내역_정렬구분", value); }
        }

        public string 은행자금현황_보기구분
        {
            // The default is the text "2", not a number, so comparisons must use the string form.
            get { return GetValue("은행자금현황_보기구분", "2"); }
            set { SetValue("은행자금현황_보기구분", value); }
        }

        public string 은행집금_모계좌메모
        {
            get { return GetValue("은행집금_모계좌메모", "00"); }
            set { SetValue("은행집금_모계좌메모", value); }
        }

        public string 은행집금_전액집금절사단위
        {
            // Held as a string defaulting to "0", so any numeric use requires the caller to parse
            // it.
            get { return GetValue("은행집금_전액집금절사단위", "0"); }
            set { SetValue("은행집금_전액집금절사단위", value); }
        }

        //------------- 은행 정보 END

        //------------- 카드 정보 START

        public bool 카드승인내역_과세유형포함여부
        {
            // These card bools live under their own keys. The similarly named string settings with
            // the 공통_ prefix in UPcConfiguration use different keys and a different base class, so
            // the two never share a value.
            get { return GetValue("카드승인내역_과세유형포함여부", false); }
            set { SetValue("카드승인내역_과세유형포함여부", value); }
        }

        public bool 카드승인내역_신한매입건부가세포함여부
        {
            get { return GetValue("카드승인내역_신한매입건부가세포함여부", false); }
            set { SetValue("카드승인내역_신한매입건부가세포함여부", value); }
        }

        public bool 카드승인내역_승인시간표시여부
        {
            get { return GetValue("카드승인내역_승인시간표시여부", false); }
            set { SetValue("카드승인내역_승인시간표시여부", value); }
        }

        public string 카드승인내역_정렬구분
        {
            get { return GetValue("카드승인내역_정렬구분", "D"); }
            set { SetValue("카드승인내역_정렬구분", value); }
        }

        public bool 카드승인내역_체크매출구분표시여부
        {
            get { return GetValue("카드승인내역_체크매출구분표시여부", false); }
            set { SetValue("카드승인내역_체크매출구분표시여부", value); }
        }

        public string 카드이용내역_정렬구분
        {
            get { return GetValue("카드이용내역_정렬구분", "D"); }
            set { SetValue("카드이용내역_정렬구분", value); }
        }

        public bool 카드이용내역_거래시간표시여부
        {
            get { return GetValue("카드이용내역_거래시간표시여부", false); }
            set { SetValue("카드이용내역_거래시간표시여부", value); }
        }

        public string 카드보유현황_보기구분
        {
            get { return GetValue("카드보유현황_보기구분", "0"); }
            set { SetValue("카드보유현황_보기구분", value); }
        }

        //------------- 카드 정보 END

        //------------- 장부 정보 START
        public bool 법인카드_신규거래처자동등록여부
        {
            get { return GetValue("법인카드_신규거래처자동등록여부", false); }
            set { SetValue("법인카드_신규거래처자동등록여부", value); }
        }

        public bool 전자세금계산서_신규거래처자동등록여부
        {
            // The default passed here is true, whereas the similar auto-registration setting above
            // passes false, so the two flags start out opposite.
            get { return GetValue("전자세금계산서_신규거래처자동등록여부", true); }
            set { SetValue("전자세금계산서_신규거래처자동등록여부", value); }
        }

        public bool 전자세금계산서_매출내역공급자표시여부
        {
            get { return GetValue("전자세금계산서_매출내역공급자표시여부", true); }
            set { SetValue("전자세금계산서_매출내역공급자표시여부", value); }
        }

        public bool 전자세금계산서_매입내역공급받는자표시여부
        {
            get { return GetValue("전자세금계산서_매입내역공급받는자표시여부", true); }
            set { SetValue("전자세금계산서_매입내역공급받는자표시여부", value); }
        }

        public bool 전자세금계산서_작성문서_신규거래처자동등록여부
        {
            get { return GetValue("전자세금계산서_작성문서_신규거래처자동등록여부", true); }
            set { SetValue("전자세금계산서_작성문서_신규거래처자동등록여부", value); }
        }

        public string 장부_세액자동계산사용구분
        {
            // A string code defaulting to "2", while the rate below is a double. The two are read
            // independently, and nothing here keeps them consistent.
            get { return GetValue("장부_세액자동계산사용구분", "2"); }
            set { SetValue("장부_세액자동계산사용구분", value); }
        }

        public double 장부_세액자동계산과세율
        {
            // This is the only double setting. The default is written as 10.0 so the read goes
            // through the double form rather than an int one, matching the property's type.
            get { return GetValue("장부_세액자동계산과세율", 10.0); }
            set { SetValue("장부_세액자동계산과세율", value); }
        }

        public bool 장부_기간별영업집계외상항목표시여부
        {
            get { return GetValue("장부_기간별영업집계외상항목표시여부", true); }
            set { SetValue("장부_기간별영업집계외상항목표시여부", value); }
        }

        public bool 장부_거래처별영업집계외상매출항목표시여부
        {
            get { return GetValue("장부_거래처별영업집계외상매출항목표시여부", true); }
            set { SetValue("장부_거래처별영업집계외상매출항목표시여부", value); }
        }

        public bool 장부_거래처별영업집계외상매입항목표시여부
        {
            get { return GetValue("장부_거래처별영업집계외상매입항목표시여부", true); }
            set { SetValue("장부_거래처별영업집계외상매입항목표시여부", value); }
        }

        public bool 장부_분류별영업집계외상매출항목표시여부
        {
            get { return GetValue("장부_분류별영업집계외상매출항목표시여부", true); }
            set { SetValue("장부_분류별영업집계외상매출항목표시여부", value); }
        }

        public bool 장부_분류별영업집계외상매입항목표시여부
        {
            get { return GetValue("장부_분류별영업집계외상매입항목표시여부", true); }
            set { SetValue("장부_분류별영업집계외상매입항목표시여부", value); }
        }

        public bool 장부_건별매출등록증빙문서작성여부
        {
            get { return GetValue("장부_건별매출등록증빙문서작성여부", true); }
            set { SetValue("장부_건별매출등록증빙문서작성여부", value); }
        }

        public bool 장부_건별매출등록입금내역작성여부
        {
            get { return GetValue("장부_건별매출등록입금내역작성여부", true); }
            set { SetValue("장부_건별매출등록입금내역작성여부", value); }
        }

        public bool 장부_건별매입등록출금내역작성여부
        {
            get { return GetValue("장부_건별매입등록출금내역작성여부", true); }
            set { SetValue("장부_건별매입등록출금내역작성여부", value); }
        }

        public bool 장부_건별입금등록매출내역작성여부
        {
            get { return GetValue("장부_건별입금등록매출내역작성여부", true); }
            set { SetValue("장부_건별입금등록매출내역작성여부", value); }
        }

        public bool 장부_건별출금등록매입내역작성여부
        {
            get { return GetValue("장부_건별출금등록매입내역작성여부", true); }
            set { SetValue("장부_건별출금등록매입내역작성여부", value); }
        }

        public bool 장부_매출매입내역계좌카드번호표시여부
        {
            get { return GetValue("장부_매출매입내역계좌카드번호표시여부", false); }
            set { SetValue("장부_매출매입내역계좌카드번호표시여부", value); }
        }

        public bool 현금영수증_신규거래처자동등록여부
        {
            get { return GetValue("현금영수증_신규거래처자동등록여부", false); }
            set { SetValue("현금영수증_신규거래처자동등록여부", value); }
        }

        public bool 수기작성문서_신규거래처자동등록여부
        {
            // New settings follow the same pattern with a unique key string. Two properties
            // sharing a key would read and write the same stored entry.
            get { return GetValue("수기작성문서_신규거래처자동등록여부", false); }
            set { SetValue("수기작성문서_신규거래처자동등록여부", value); }
        }
        //------------- 장부 정보 END

    }
}
