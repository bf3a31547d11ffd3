/*
 * Exposes settings scoped to a user on a terminal through PcConfiguration's GetValue and SetValue.
 * Most members are properties that pair one literal key with a default. Two methods instead build
 * keys at run time, so each screen keeps its own dock panel state, stored as the integer value of
 * DevExpress's DockVisibility. String settings default to empty, "N", "D" or a text label, and
 * none is parsed or validated here, so agreement on formats rests with the callers.
 */
using DRADEREX.Common.Config;
using DevExpress.XtraBars.Docking;
using FAF.BLService.Interface;

namespace DRADEREX.Common.Session.Config
{
    /// <summary>
    /// &lt;DRADEREX.Common.Session.Config.UPcConfiguration&gt;<br></br>
    /// <br>사용자 구성 정보는 사용자식별자(UID) + 접속단말식별자(PIN)를 키(K) 값으로 하여 DB에 저장/조회한다. </br>
    /// </summary>
    public class UPcConfiguration : PcConfiguration
    {
        /// <summary>
        /// 사용자 구성 정보 생성자, Id 에는 사용자식별자(UID) 가 된다. 
        /// </summary>
        /// <param name="bls"></param>
        /// <param name="Id"></param>
        public UPcConfiguration(IBLService bls, string Id) : base(bls, Id)
        {
        }

        /// <summary>
        /// Builds the key by appending ScreenCode to a fixed prefix; for example, "A100" gives
        /// "화면설명패널상태_A100", so each screen has its own entry. A null ScreenCode concatenates as
        /// empty, leaving only the prefix. Returns an int rather than DockVisibility, defaulting to
        /// the integer of Visible, so callers cast it back.
        /// </summary>
        public int 화면설명패널상태읽기(string ScreenCode)
        {
            return GetValue("화면설명패널상태_" + ScreenCode, (int)DockVisibility.Visible);
        }

        /// <summary>
        /// Must use the same prefix as the reader above, or saved states are never read back. The
        /// enum is stored as its integer, which is exactly what the reader returns.
        /// </summary>
        public void 화면설명패널상태저장(string ScreenCode, DockVisibility visibility)
        {
            SetValue("화면설명패널상태_" + ScreenCode, (int)visibility);
        }

        //------------- 은행_조회 정보 START
        public string OTP사용안내1_게시종료일시
        {
            // These end-time settings default to an empty string, and the getter does no date
            // parsing. Callers must therefore handle an empty result and agree on the stored
            // format.
            get { return GetValue("OTP사용안내1_게시종료일시", string.Empty); }
            set { SetValue("OTP사용안내1_게시종료일시", value); }
        }

        public string OTP사용안내2_게시종료일시
        {
            get { return GetValue("OTP사용안내2_게시종료일시", string.Empty); }
            set { SetValue("OTP사용안내2_게시종료일시", value); }
        }

        public string 장기미이체안내_게시종료일시
        {
            get { return GetValue("장기미이체안내_게시종료일시", string.Empty); }
            set { SetValue("장기미이체안내_게시종료일시", value); }
        }

        public string 새희망홀씨대출금리안내_게시종료일시
        {
            get { return GetValue("새희망홀씨대출금리안내_게시종료일시", string.Empty); }
            set { SetValue("새희망홀씨대출금리안내_게시종료일시", value); }
        }

        public string 전자결제총액한도제도개편안내_게시종료일시
        {
            get { return GetValue("전자결제총액한도제도개편안내_게시종료일시", string.Empty); }
            set { SetValue("전자결제총액한도제도개편안내_게시종료일시", value); }
        }

        /// <summary>
        /// The four card auto-display flags default to true and each has its own key, so they can
        /// be toggled independently.
        /// </summary>
        public bool 공통_법인카드사용한도_조회결과자동표시
        {
            get { return GetValue("공통_법인카드사용한도_조회결과자동표시", true); }
            set { SetValue("공통_법인카드사용한도_조회결과자동표시", value); }
        }

        public bool 공통_법인카드승인내역_조회결과자동표시
        {
            get { return GetValue("공통_법인카드승인내역_조회결과자동표시", true); }
            set { SetValue("공통_법인카드승인내역_조회결과자동표시", value); }
        }

        public bool 공통_법인카드이용내역_조회결과자동표시
        {
            get { return GetValue("공통_법인카드이용내역_조회결과자동표시", true); }
            set { SetValue("공통_법인카드이용내역_조회결과자동표시", value); }
        }

        public bool 공통_법인카드청구내역_조회결과자동표시
        {
            get { return GetValue("공통_법인카드청구내역_조회결과자동표시", true); }
            set { SetValue("공통_법인카드청구내역_조회결과자동표시", value); }
        }

        public string 이체메뉴개편안내_게시종료일시
        {
            get { return GetValue("이체메뉴개편안내_게시종료일시", string.Empty); }
            set { SetValue("이체메뉴개편안내_게시종료일시", value); }
        }

        public string 전자어음거래약관개정안내_게시종료일시
        {
            get { return GetValue("전자어음거래약관개정안내_게시종료일시", string.Empty); }
            set { SetValue("전자어음거래약관개정안내_게시종료일시", value); }
        }

        public string 공지사항_오늘하루보지않기날짜
        {
            get { return GetValue("공지사항_오늘하루보지않기날짜", string.Empty); }
            set { SetValue("공지사항_오늘하루보지않기날짜", value); }
        }

        /// <summary>
        /// Defaults to false, unlike the neighbouring auto-display flags. The mixed-case prefix is
        /// part of the stored key and must be kept exactly.
        /// </summary>
        public bool elrenia_계좌목록갱신_안내
        {
            get { return GetValue("elrenia_계좌목록갱신_안내", false); }
            set { SetValue("elrenia_계좌목록갱신_안내", value); }
        }

        //------------- 은행_조회 정보 END
        public bool ShowCertExpiration
        {
            // The only English-named key in this class. As elsewhere, the key text equals the
            // property name, and it defaults to true.
            get { return GetValue("ShowCertExpiration", true); }
            set { SetValue("ShowCertExpiration", value); }
        }

        //------------- 맞춤_자금현황_맞춤계좌거래내역 정보 START
        public string 맞춤_예금거래내역_보기형식코드
        {
            // The default "0000" is a four-character code kept as text, so its leading zeros
            // survive.
            get { return GetValue("맞춤_예금거래내역_보기형식코드", "0000"); }
            set { SetValue("맞춤_예금거래내역_보기형식코드", value); }
        }

        //------------- 맞춤_자금현황_맞춤계좌거래내역 정보 END

        public string 공통_계좌통합조회_보기형식코드
        {
            // These defaults are Korean display labels rather than codes, so a caller comparing
            // against them must use the identical text.
            get { return GetValue("공통_계좌통합조회_보기형식코드", "일반"); }
            set { SetValue("공통_계좌통합조회_보기형식코드", value); }
        }

        public string 공통_카드보유현황조회_보기형식코드
        {
            get { return GetValue("공통_카드보유현황조회_보기형식코드", "일반"); }
            set { SetValue("공통_카드보유현황조회_보기형식코드", value); }
        }


        public string 공통_집금모계좌메모_기본값코드
        {
            get { return GetValue("공통_집금모계좌메모_기본값코드", "자계좌예금주명"); }
            set { SetValue("공통_집금모계좌메모_기본값코드", value); }
        }

        public string 공통_본지사집금모계좌메모_기본값코드
        {
            get { return GetValue("공통_본지사집금모계좌메모_기본값코드", "자계좌계좌번호"); }
            set { SetValue("공통_본지사집금모계좌메모_기본값코드", value); }
        }
        /// <summary>
        /// The default "24" is text, not a number, so parsing it is left to the caller.
        /// </summary>
        public string 공통_일자별잔액조회_기준시간
        {
            get { return GetValue("공통_일자별잔액조회_기준시간", "24"); }
            set { SetValue("공통_일자별잔액조회_기준시간", value); }
        }

        public string 공통_예금거래내역조회_엑셀형식코드
        {
            get { return GetValue("공통_예금거래내역조회_엑셀형식코드", "기본(합계불포함)"); }
            set { SetValue("공통_예금거래내역조회_엑셀형식코드", value); }
        }

        public string 맞춤_타행가상계좌_조회기관코드
        {
            get { return GetValue("맞춤_타행가상계좌_조회기관코드", string.Empty); }
            set { SetValue("맞춤_타행가상계좌_조회기관코드", value); }
        }

        public string 공통_전액집금_절사단위
        {
            get { return GetValue("공통_전액집금_절사단위", "0"); }
            set { SetValue("공통_전액집금_절사단위", value); }
        }

        /// <summary>
        /// These card settings are strings defaulting to "N", whereas UDbConfiguration holds
        /// similarly named bools under different keys. The two sets are independent, and callers
        /// here must compare against the string values.
        /// </summary>
        public string 공통_카드승인내역_과세유형포함여부
        {
            get { return GetValue("공통_카드승인내역_과세유형포함여부", "N"); }
            set { SetValue("공통_카드승인내역_과세유형포함여부", value); }
        }

        public string 공통_카드승인내역_신한매입건부가세포함여부
        {
            get { return GetValue("공통_카드승인내역_신한매입건부가세포함여부", "N"); }
            set { SetValue("공통_카드승인내역_신한매입건부가세포함여부", value); }
        }

        public string 공통_카드승인내역_거래시간표시여부
        {
            get { return GetValue("공통_카드승인내역_거래시간표시여부", "N"); }
            set { SetValue("공통_카드승인내역_거래시간표시여부", value); }
        }

        public string 공통_카드이용내역_거래시간표시여부
        {
            get { return GetValue("공통_카드이용내역_거래시간표시여부", "N"); }
            set { SetValue("공통_카드이용내역_거래시간표시여부", value); }
        }

        public string 공통_카드이용내역_신한매입건부가세포함여부
        {
            get { return GetValue("공통_카드이용내역_신한매입건부가세포함여부", "N"); }
            set { SetValue("공통_카드이용내역_신한매입건부가세포함여부", value); }
        }

        public string 공통_이용자비밀번호알림표시_만료
        {
            get { return GetValue("공통_이용자비밀번호알림표시_만료", string.Empty); }
            set { SetValue("공통_이용자비밀번호알림표시_만료", value); }
        }

        public string 공통_이용자비밀번호알림표시_5회오류
        {
            get { return GetValue("공통_이용자비밀번호알림표시_5회오류", string.Empty); }
            set { SetValue("공통_이용자비밀번호알림표시_5회오류", value); }
        }

        public string 공통_집중투자한도적용동의_체크일자
        {
            get { return GetValue("공통_집중투자한도적용동의_체크일자", string.Empty); }
            set { SetValue("공통_집중투자한도적용동의_체크일자", value); }
        }

        /// <summary>
        /// Each dismissal setting has its own key, so a value written for one notice has no effect
        /// on any other.
        /// </summary>
        public string OTP사용안내_하루안보기체크일자_보증기한만료
        {
            get { return GetValue("OTP사용안내_하루안보기체크일자_보증기한만료", string.Empty); }
            set { SetValue("OTP사용안내_하루안보기체크일자_보증기한만료", value); }
        }

        public string OTP사용안내_하루안보기체크일자_RSAOTP이용중단
        {
            get { return GetValue("OTP사용안내_하루안보기체크일자_RSAOTP이용중단", string.Empty); }
            set { SetValue("OTP사용안내_하루안보기체크일자_RSAOTP이용중단", value); }
        }

        public string 장기미이체안내_하루안보기체크일자
        {
            get { return GetValue("장기미이체안내_하루안보기체크일자", string.Empty); }
            set { SetValue("장기미이체안내_하루안보기체크일자", value); }
        }

        public string 새희망홀씨특별금리지원안내_하루안보기체크일자
        {
            get { return GetValue("새희망홀씨특별금리지원안내_하루안보기체크일자", string.Empty); }
            set { SetValue("새희망홀씨특별금리지원안내_하루안보기체크일자", value); }
        }

        public string 전자어음거래약관개정안내_하루안보기체크일자
        {
            get { return GetValue("전자어음거래약관개정안내_하루안보기체크일자", string.Empty); }
            set { SetValue("전자어음거래약관개정안내_하루안보기체크일자", value); }
        }

        public string 근로자퇴직급여보장법시행령개정안내_하루안보기체크일자
        {
            get { return GetValue("근로자퇴직급여보장법시행령개정안내_하루안보기체크일자", string.Empty); }
            set { SetValue("근로자퇴직급여보장법시행령개정안내_하루안보기체크일자", value); }
        }

        public string 공통_전계좌거래내역_정렬순서
        {
            get { return GetValue("공통_전계좌거래내역_정렬순서", "D"); }
            set { SetValue("공통_전계좌거래내역_정렬순서", value); }
        }

        public string 공통_자금현황보고서_보기형식
        {
            get { return GetValue("공통_자금현황보고서_보기형식", "계좌별"); }
            set { SetValue("공통_자금현황보고서_보기형식", value); }
        }

        public string 맞춤_자금현황_항목별_사용계정만표시
        {
            // A "N"-defaulting string flag rather than a bool, so callers test it by text instead
            // of truth value.
            get { return GetValue("맞춤_자금현황_항목별_사용계정만표시", "N"); }
            set { SetValue("맞춤_자금현황_항목별_사용계정만표시", value); }
        }

        public string 공통_판매내역통합조회_우리_외담대_조회구분
        {
            get { return GetValue("공통_판매내역통합조회_우리_외담대_조회구분", "전체"); }
            set { SetValue("공통_판매내역통합조회_우리_외담대_조회구분", value); }
        }

        public string 공통_전계좌거래내역_조회시간
        {
            get { return GetValue("공통_전계좌거래내역_조회시간", ""); }
            set { SetValue("공통_전계좌거래내역_조회시간", value); }
        }

        public string 공통_전계좌거래내역_소계보기
        {
            get { return GetValue("공통_전계좌거래내역_소계보기", "N"); }
            set { SetValue("공통_전계좌거래내역_소계보기", value); }
        }

        public string 공통_법인카드승인내역_정렬순서
        {
            get { return GetValue("공통_법인카드승인내역_정렬순서", "D"); }
            set { SetValue("공통_법인카드승인내역_정렬순서", value); }
        }

        public string 공통_법인카드이용내역_정렬순서
        {
            get { return GetValue("공통_법인카드이용내역_정렬순서", "D"); }
            set { SetValue("공통_법인카드이용내역_정렬순서", value); }
        }

        public string 공통_전자세금계산서_과세면세구분
        {
            get { return GetValue("공통_전자세금계산서_과세면세구분", "1"); }
            set { SetValue("공통_전자세금계산서_과세면세구분", value); }
        }

        /// <summary>
        /// Three of these four advanced auto-display flags default to false; the last one defaults
        /// to true.
        /// </summary>
        public bool 고급설정_계좌통합조회_조회결과자동표시
        {
            get { return GetValue("고급설정_계좌통합조회_조회결과자동표시", false); }
            set { SetValue("고급설정_계좌통합조회_조회결과자동표시", value); }
        }

        public bool 고급설정_본지사계좌조회_계좌별거래내역조회_조회결과자동표시
        {
            get { return GetValue("고급설정_본지사계좌조회_계좌별거래내역조회_조회결과자동표시", false); }
            set { SetValue("고급설정_본지사계좌조회_계좌별거래내역조회_조회결과자동표시", value); }
        }

        public bool 고급설정_예금_조회_예금거래내역조회_조회결과자동표시
        {
            get { return GetValue("고급설정_예금_조회_예금거래내역조회_조회결과자동표시", false); }
            set { SetValue("고급설정_예금_조회_예금거래내역조회_조회결과자동표시", value); }
        }

        public bool 고급설정_일자별잔액조회_조회결과자동표시
        {
            get { return GetValue("고급설정_일자별잔액조회_조회결과자동표시", true); }
            set { SetValue("고급설정_일자별잔액조회_조회결과자동표시", value); }
        }

        public string 공통_가맹점매출관리_조회구분
        {
            get { return GetValue("공통_가맹점매출관리_조회구분", "1"); }
            set { SetValue("공통_가맹점매출관리_조회구분", value); }
        }

        public string 오픈뱅킹_계좌거래내역_정렬순서
        {
            get { return GetValue("오픈뱅킹_계좌거래내역_정렬순서", "D"); }
            set { SetValue("오픈뱅킹_계좌거래내역_정렬순서", value); }
        }

        public bool 공통_일자별잔액_조회결과자동표시
        {
            // The key string drops an underscore that the property name has, so the stored entry
            // is "공통_일자별잔액조회결과자동표시". It is also separate from the 고급설정 flag above, so the two can
            // hold different values.
            get { return GetValue("공통_일자별잔액조회결과자동표시", true); }
            set { SetValue("공통_일자별잔액조회결과자동표시", value); }
        }
    }
}
