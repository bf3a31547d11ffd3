namespace DRADEREX.Common.Code
{
    /// <summary>
    /// Library에서만 사용하는 Common 코드
    /// </summary>
    public partial class DRADEREXCode : FAF.Common.Code.CommonCode
    {
        /// <summary>
        /// ERP
        /// </summary>
        public static new partial class ERP
        {
            /// <summary>
            /// 서비스
            /// </summary>
            public static partial class 서비스
            {
                /// <summary>
                /// 아이디
                /// </summary>
                public static class 아이디
                {
                    #region "은행"

                    #region 잔액

                    /// <summary>
                    /// 은행 > 등록계좌잔액
                    /// </summary>
                    public const string 은행_등록계좌잔액 = "01S00000";
                    /// <summary>
                    /// 은행 > 등록계좌잔액
                    /// </summary>
                    public const string 은행_등록계좌잔액_원화 = "01S00005";
                    /// <summary>
                    /// 은행 > 등록계좌잔액
                    /// </summary>
                    public const string 은행_등록계좌잔액_외화 = "01S00006";

                    #endregion

                    #region 거래내역

                    /// <summary>
                    /// 은행 > 전계좌거래내역_자유입출금
                    /// </summary>
                    public const string 은행_전계좌거래내역_자유입출금 = "01S00001";

                    /// <summary>
                    /// 은행 > 계좌거래내역_자유입출금
                    /// </summary>
                    public const string 은행_계좌거래내역_자유입출금 = "01S00002";
                    /// <summary>
                    /// 은행 > 계좌거래내역_외화예금
                    /// </summary>
                    public const string 은행_계좌거래내역_외화예금 = "01S00003";
                    /// <summary>
                    /// 은행 > 계좌거래내역_정기예금적금
                    /// </summary>
                    public const string 은행_계좌거래내역_정기예금적금 = "01S00007";
                    /// <summary>
                    /// 은행 > 계좌거래내역_신탁
                    /// </summary>
                    public const string 은행_계좌거래내역_신탁 = "01S00008";
                    /// <summary>
                    /// 은행 > 계좌거래내역_수익증권
                    /// </summary>
                    public const string 은행_계좌거래내역_수익증권 = "01S00009";
                    /// <summary>
                    /// 은행 > 계좌거래내역_대출
                    /// </summary>
                    public const string 은행_계좌거래내역_대출 = "01S00010";

                    #endregion

                    #region 일자별잔액조회

                    /// <summary>
                    /// 은행 > 일자별잔액조회_자유입출예금
                    /// </summary>
                    public const string 은행_일자별잔액조회_자유입출예금 = "01S00004";
                    /// <summary>
                    /// 은행 > 일자별잔액조회_대출
                    /// </summary>
                    public const string 은행_일자별잔액조회_대출 = "01S00042";

                    #endregion

                    #region 특정금전신탁출금해지

                    /// <summary>
                    /// 은행 > 특정금전신탁출금해지공통정보_BP1
                    /// </summary>
                    public const string 은행_특정금전신탁출금해지공통정보_BP1 = "01A00020";

                    /// <summary>
                    /// 은행 > 특정금전신탁출금해지수신목록_BP1
                    /// </summary>
                    public const string 은행_특정금전신탁출금해지수신목록_BP1 = "01A00021";

                    #endregion

                    #region 대량이체등록

                    /// <summary>
                    /// 은행 > 대량이체등록
                    /// </summary>
                    public const string 은행_대량이체등록 = "01R00011";
                    /// <summary>
                    /// 은행 > 대량이체등록_일반
                    /// </summary>
                    public const string 은행_대량이체등록_일반 = "01R00015";
                    /// <summary>
                    /// 은행 > 대량이체등록_급여
                    /// </summary>
                    public const string 은행_대량이체등록_급여 = "01R00016";

                    #endregion

                    #region 대량이체처리결과조회

                    /// <summary>
                    /// 은행 > 대량이체처리결과조회
                    /// </summary>
                    public const string 은행_대량이체처리결과조회 = "01S00013";
                    /// <summary>
                    /// 은행 > 대량이체처리결과조회_일반
                    /// </summary>
                    public const string 은행_대량이체처리결과조회_일반 = "01S00015";
                    /// <summary>
                    /// 은행 > 대량이체처리결과조회_급여
                    /// </summary>
                    public const string 은행_대량이체처리결과조회_급여 = "01S00016";

                    #endregion

                    #region 미사용
                    /// <summary>
                    /// 은행 > 대량이체등록_표준1_미실행
                    /// </summary>
                    public const string ERP수신_대량이체공통정보_표준1_미실행 = "01R00022";
                    /// <summary>
                    /// 은행 > 대량이체등록_표준1_미실행
                    /// </summary>
                    public const string ERP수신_대량이체처리결과_표준1_미실행 = "01R00021";
                    /// <summary>
                    /// 은행 > 대량이체처리결과조회_표준1_미실행
                    /// </summary>
                    public const string ERP송신_대량이체공통정보_표준1_미실행 = "01S00024";
                    /// <summary>
                    /// 은행 > 대량이체처리결과조회_표준1_미실행
                    /// </summary>
                    public const string ERP송신_대량이체처리결과_표준1_미실행 = "01S00025";
                    #endregion

                    #region 대량이체서비스

                    /// <summary>
                    /// 은행 > 대량이체수신목록
                    /// </summary>
                    public const string 은행_대량이체수신목록 = "01R00017";
                    /// <summary>
                    /// 은행 > 대량이체공통정보
                    /// </summary>
                    public const string 은행_대량이체공통정보 = "01A00017";
                    /// <summary>
                    /// 은행 > 대량이체처리결과
                    /// </summary>
                    public const string 은행_대량이체처리결과 = "01S00017";

                    /// <summary>
                    /// 은행 > 대량이체수신목록_일반
                    /// </summary>
                    public const string 은행_대량이체수신목록_일반 = "01R00018";
                    /// <summary>
                    /// 은행 > 대량이체공통정보_일반
                    /// </summary>
                    public const string 은행_대량이체공통정보_일반 = "01A00018";
                    /// <summary>
                    /// 은행 > 대량이체처리결과_일반
                    /// </summary>
                    public const string 은행_대량이체처리결과_일반 = "01S00018";

                    /// <summary>
                    /// 은행 > 대량이체수신목록_급여
                    /// </summary>
                    public const string 은행_대량이체수신목록_급여 = "01R00019";
                    /// <summary>
                    /// 은행 > 대량이체공통정보_급여
                    /// </summary>
                    public const string 은행_대량이체공통정보_급여 = "01A00019";
                    /// <summary>
                    /// 은행 > 대량이체처리결과_급여
                    /// </summary>
                    public const string 은행_대량이체처리결과_급여 = "01S00019";

                    #endregion

                    #region 이체내역조회서비스

                    /// <summary>
                    /// 은행 > 이체내역조회_당행
                    /// </summary>
                    public const string 은행_이체내역조회_당행 = "01S00011";
                    /// <summary>
                    /// 은행 > 이체내역조회_타행
                    /// </summary>
                    public const string 은행_이체내역조회_타행 = "01S00012";

                    #endregion

                    #region 수취인정보관리

                    /// <summary>
                    /// 은행 > 수취인성명조회
                    /// </summary>
                    public const string 은행_수취인성명조회 = "01A00011";
                    /// <summary>
                    /// 은행 > 수취인조회목록
                    /// </summary>
                    public const string 은행_수취인조회목록 = "01A00012";
                    /// <summary>
                    /// 은행 > 수취인공통정보
                    /// </summary>
                    public const string 은행_수취인공통정보 = "01A00013";

                    #endregion

                    #region 가상계좌거래내역

                    /// <summary>
                    /// 은행 > 가상계좌거래내역_승인통지방식
                    /// </summary>
                    public const string 은행_가상계좌거래내역_승인통지방식 = "01S00021";
                    /// <summary>
                    /// 은행 > 가상계좌거래내역수신조회_승인통지방식
                    /// </summary>
                    public const string 은행_가상계좌거래내역수신조회_승인통지방식 = "01R00023";

                    /// <summary>
                    /// 은행 > 가상계좌거래내역_입금방식
                    /// </summary>
                    public const string 은행_가상계좌거래내역_입금방식 = "01S00022";

                    /// <summary>
                    /// 은행 > 가상계좌거래내역_타행
                    /// </summary>
                    public const string 은행_가상계좌거래내역_타행 = "01S00023";

                    #endregion

                    #region 집금서비스

                    /// <summary>
                    /// 은행 > 집금내역등록
                    /// </summary>
                    public const string 은행_집금내역등록 = "01S00030";
                    /// <summary>
                    /// 은행 > 집금처리결과조회
                    /// </summary>
                    public const string 은행_집금처리결과조회 = "01S00031";
                    /// <summary>
                    /// 은행 > 집금대행거래내역조회
                    /// </summary>
                    public const string 은행_집금대행거래내역조회 = "01S00032";
                    /// <summary>
                    /// 은행 > 집금대행결과조회
                    /// </summary>
                    public const string 은행_집금대행결과조회 = "01S00033";
                    /// <summary>
                    /// 은행 > 자동집금결과조회
                    /// </summary>
                    public const string 은행_자동집금결과조회 = "01S00043";

                    #endregion

                    #region 어음조회서비스

                    /// <summary>
                    /// 은행 > 보관어음거래내역조회
                    /// </summary>
                    public const string 은행_보관어음거래내역조회 = "01S00034";

                    #endregion

                    #region 집금조회서비스

                    /// <summary>
                    /// 은행 > 집금처리결과조회_실행목록
                    /// </summary>
                    public const string 은행_집금처리결과조회_실행목록 = "01S00035";
                    /// <summary>
                    /// 은행 > 집금처리결과조회_실행상세목록
                    /// </summary>
                    public const string 은행_집금처리결과조회_실행상세목록 = "01S00036";

                    #endregion

                    #region 어음정보서비스

                    /// <summary>
                    /// 은행 > 보관어음거래내역조회_타행
                    /// </summary>
                    public const string 은행_보관어음거래내역조회_타행 = "01S00037";
                    /// <summary>
                    /// 은행 > 보관어음계좌보유현황_타행
                    /// </summary>
                    public const string 은행_보관어음계좌보유현황_타행 = "01S00038";

                    #endregion

                    #region 본지사계좌 거래내역

                    /// <summary>
                    /// 은행 > 본지사계좌거래내역_자유입출금
                    /// </summary>
                    public const string 은행_본지사계좌거래내역_자유입출금 = "01S00041";

                    #endregion

                    #region 대량해외송금

                    /// <summary>
                    /// 은행 > 대량해외송금신청등록
                    /// </summary>
                    public const string 은행_대량해외송금신청등록 = "01R00301";

                    /// <summary>
                    /// 은행 > 대량해외송금신청처리결과조회
                    /// </summary>
                    public const string 은행_대량해외송금신청처리결과조회 = "01S00301";

                    /// <summary>
                    /// 은행 > 대량해외송금실행등록
                    /// </summary>
                    public const string 은행_대량해외송금실행등록 = "01R00302";

                    /// <summary>
                    /// 은행 > 대량해외송금실행처리결과조회
                    /// </summary>
                    public const string 은행_대량해외송금실행처리결과조회 = "01S00302";

                    #endregion

                    #region 본지사계좌이체

                    /// <summary>
                    /// 은행 > 본지사계좌이체
                    /// </summary>
                    public const string 은행_본지사계좌이체 = "01R00020";

                    /// <summary>
                    /// 은행 > 본지사계좌이체처리결과조회
                    /// </summary>
                    public const string 은행_본지사계좌이체처리결과조회 = "01S00044";

                    #endregion

                    #region 무역외계산서

                    /// <summary>
                    /// 은행 > 무역외계산서
                    /// </summary>
                    public const string 은행_무역외계산서 = "01S00045";

                    #endregion

                    #region 원천징수

                    /// <summary>
                    /// 은행 > 원천징수내역조회
                    /// </summary>
                    public const string 은행_원천징수내역조회 = "01S00046";

                    #endregion

                    #region 공채

                    /// <summary>
                    /// 은행 > 공채매출내역조회
                    /// </summary>
                    public const string 은행_공채매출내역조회 = "01S00047";
                    /// <summary>
                    /// 은행 > 공채상환내역조회
                    /// </summary>
                    public const string 은행_공채상환내역조회 = "01S00048";
                    /// <summary>
                    /// 은행 > 공채내역조회_인덱스
                    /// </summary>
                    public const string 은행_공채내역조회_인덱스 = "01S00049";

                    #endregion

                    #region 제로페이

                    /// <summary>
                    /// 은행 > 제로페이승인내역조회
                    /// </summary>
                    public const string 은행_제로페이승인내역조회 = "01S00050";
                    /// <summary>
                    /// 은행 > 제로페이사용자정보조회
                    /// </summary>
                    public const string 은행_제로페이사용자정보조회 = "01S00051";

                    #endregion

                    #region brivara

                    /// <summary>
                    /// brivara > 계좌명세조회
                    /// </summary>
                    public const string brivara_계좌명세조회 = "01S00052";

                    /// <summary>
                    /// brivara > 계좌거래내역조회
                    /// </summary>
                    public const string brivara_계좌거래내역조회 = "01S00053";

                    /// <summary>
                    /// brivara > 해지내역조회
                    /// </summary>
                    public const string brivara_해지내역조회 = "01S00054";

                    /// <summary>
                    /// brivara > 해지예상조회
                    /// </summary>
                    public const string brivara_해지예상조회 = "01S00055";

                    #endregion

                    #endregion

                    #region "펌뱅킹"

                    #region "은행"

                    #region 건별이체

                    /// <summary>
                    /// 펌뱅킹 > 은행 > 건별이체등록
                    /// </summary>
                    public const string 펌뱅킹_은행_건별이체등록 = "11R00011";
                    /// <summary>
                    /// 펌뱅킹 > 은행 > 건별이체처리결과조회
                    /// </summary>
                    public const string 펌뱅킹_은행_건별이체처리결과조회 = "11S00011";
                    /// <summary>
                    /// 펌뱅킹 > 은행 > 건별이체처리결과조회_예외
                    /// </summary>
                    public const string 펌뱅킹_은행_건별이체처리결과조회_예외 = "11S00015";

                    #endregion

                    #region 집금서비스

                    /// <summary>
                    /// 펌뱅킹 > 은행 > 집금처리결과조회
                    /// </summary>
                    public const string 펌뱅킹_은행_집금처리결과조회 = "11S00012";

                    /// <summary>
                    /// 펌뱅킹 > 은행 > 집금처리결과조회_실행목록
                    /// </summary>
                    public const string 펌뱅킹_은행_집금처리결과조회_실행목록 = "11S00013";

                    /// <summary>
                    /// 펌뱅킹 > 은행 > 집금처리결과조회_실행상세목록
                    /// </summary>
                    public const string 펌뱅킹_은행_집금처리결과조회_실행상세목록 = "11S00014";

                    #endregion

                    #region P2P 입금통지내역조회

                    /// <summary>
                    /// 펌뱅킹 > 은행 > P2P_입금통지내역조회
                    /// </summary>
                    public const string 펌뱅킹_P2P_입금통지내역조회 = "11S00021";

                    #endregion

                    #region P2P_입금취소통지내역조회

                    //펌뱅킹은행펌뱅킹P2P입금취소통지내역조회
                    public const string 펌뱅킹_P2P_입금취소통지내역조회 = "11A00026";

                    #endregion

                    #region P2P_대출금입금통지내역조회

                    /// <summary>
                    /// 펌뱅킹 > 은행 > P2P_대출금입금통지내역조회
                    /// </summary>
                    public const string 펌뱅킹_P2P_대출금입금통지내역조회 = "11S00022";

                    #endregion

                    #region P2P_원리금지급통지내역조회

                    /// <summary>
                    /// 펌뱅킹 > 은행 > P2P_원리금지급통지내역조회
                    /// </summary>
                    public const string 펌뱅킹_P2P_원리금지급통지내역조회 = "11S00023";

                    #endregion

                    #region P2P_원리금지급요청내역조회

                    /// <summary>
                    /// 펌뱅킹 > 은행 > P2P_원리금지급요청
                    /// </summary>
                    public const string 펌뱅킹_P2P_원리금지급요청 = "11A00024";
                    /// <summary>
                    /// 펌뱅킹 > 은행 > P2P_원리금지급요청_상세
                    /// </summary>
                    public const string 펌뱅킹_P2P_원리금지급요청_상세 = "11A00025";

                    #endregion

                    #endregion

                    #region "카드"

                    #region 카드공통

                    /// <summary>
                    /// 펌뱅킹 > 카드공통 > 등록카드목록
                    /// </summary>
                    public const string 카드_등록카드목록 = "02S00000";
                    /// <summary>
                    /// 펌뱅킹 > 카드공통 > 승인내역
                    /// </summary>
                    public const string 카드_승인내역 = "02S00001";
                    /// <summary>
                    /// 펌뱅킹 > 카드공통 > 청구서
                    /// </summary>
                    public const string 카드_청구서 = "02S00002";
                    /// <summary>
                    /// 펌뱅킹 > 카드공통 > 청구내역
                    /// </summary>
                    public const string 카드_청구내역 = "02S00003";
                    /// <summary>
                    /// 펌뱅킹 > 카드공통 > 이용내역
                    /// </summary>
                    public const string 카드_이용내역 = "02S00004";
                    /// <summary>
                    /// 펌뱅킹 > 카드공통 > 사용한도
                    /// </summary>
                    public const string 카드_사용한도 = "02S00005";

                    #endregion

                    #region BCAS_카드

                    /// <summary>
                    /// 펌뱅킹 > BCAS_카드 > 승인내역
                    /// </summary>
                    public const string 카드_BCAS_승인내역 = "02S00101";
                    /// <summary>
                    /// 펌뱅킹 > BCAS_카드 > 청구내역
                    /// </summary>
                    public const string 카드_BCAS_청구내역 = "02S00102";
                    /// <summary>
                    /// 펌뱅킹 > BCAS_카드 > 국내매입내역
                    /// </summary>
                    public const string 카드_BCAS_국내매입내역 = "02S00103";
                    /// <summary>
                    /// 펌뱅킹 > BCAS_카드 > 국제매입내역
                    /// </summary>
                    public const string 카드_BCAS_국제매입내역 = "02S00104";
                    /// <summary>
                    /// 펌뱅킹 > BCAS_카드 > 과세유형내역
                    /// </summary>
                    public const string 카드_BCAS_과세유형내역 = "02S00105";

                    #endregion

                    #region KSNET_카드

                    /// <summary>
                    /// 펌뱅킹 > KSNET_카드 > 카드목록등록
                    /// </summary>
                    public const string KSNET_카드목록등록 = "02SC0000";
                    /// <summary>
                    /// 펌뱅킹 > KSNET_카드 > 카드승인내역등록
                    /// </summary>
                    public const string KSNET_카드승인내역등록 = "02SC0001";
                    /// <summary>
                    /// 펌뱅킹 > KSNET_카드 > 카드청구내역등록
                    /// </summary>
                    public const string KSNET_카드청구내역등록 = "02SC0002";
                    /// <summary>
                    /// 펌뱅킹 > KSNET_카드 > 카드이용내역등록
                    /// </summary>
                    public const string KSNET_카드이용내역등록 = "02SC0003";
                    /// <summary>
                    /// 펌뱅킹 > KSNET_카드 > 카드한도등록
                    /// </summary>
                    public const string KSNET_카드한도등록 = "02SC0004";
                    /// <summary>
                    /// 펌뱅킹 > KSNET_카드 > Biz법인카드관리서비스
                    /// </summary>
                    public const string KSNET_Biz법인카드관리서비스 = "02SC0005";

                    #endregion

                    #endregion

                    #region "가상계좌"

                    #region KSNET_가상계좌

                    /// <summary>
                    /// 펌뱅킹 > KSNET_가상계좌 > 가상계좌거래내역조회
                    /// </summary>
                    public const string KSNET_가상계좌거래내역조회 = "02SC0020";
                    /// <summary>
                    /// 펌뱅킹 > KSNET_가상계좌 > 가상계좌관리등록
                    /// </summary>
                    public const string KSNET_가상계좌관리등록 = "02SC0021";

                    #endregion

                    #endregion

                    #region "계좌입금"

                    #region KSNET_계좌입금

                    /// <summary>
                    /// 펌뱅킹 > KSNET_계좌입금 > 계좌입금내역
                    /// </summary>	
                    public const string KSNET_계좌입금내역 = "02SC0030";

                    #endregion

                    #endregion

                    #region "SWIFT_SCORE"

                    #region SWIFT_SCORE_수신마감

                    /// <summary>
                    /// 펌뱅킹 > SWIFT_SCORE > 수신전문처리상황조회
                    /// </summary>
                    public const string SWIFT_SCORE_수신전문처리상황조회 = "02SF1001";

                    /// <summary>
                    /// 펌뱅킹 > SWIFT_SCORE > 수신전문조회
                    /// </summary>
                    public const string SWIFT_SCORE_수신전문조회 = "02SF1002";

                    #endregion

                    #endregion

                    #endregion

                    #region "B2B전자결제"

                    #region "원구매카드"

                    /// <summary>
                    /// B2B전자결제 - 원구매카드 업체사용번호등록송신
                    /// </summary>
                    public const string B2B전자결제_원구매카드_업체사용번호등록송신 = "01S00101";

                    /// <summary>
                    /// B2B전자결제 - 원구매카드 업체사용번호등록수신
                    /// </summary>
                    public const string B2B전자결제_원구매카드_업체사용번호등록수신 = "01R00101";

                    /// <summary>
                    /// B2B전자결제 - 원구매카드 가맹점내역송신
                    /// </summary>
                    public const string B2B전자결제_원구매카드_가맹점내역송신 = "01S00102";

                    /// <summary>
                    /// B2B전자결제 - 원구매카드 구매내역등록수신
                    /// </summary>
                    public const string B2B전자결제_원구매카드_구매내역등록수신 = "01R00102";

                    /// <summary>
                    /// B2B전자결제 - 원구매카드 처리결과조회송신
                    /// </summary>
                    public const string B2B전자결제_원구매카드_처리결과조회송신 = "01S00103";

                    /// <summary>
                    /// B2B전자결제 - 원구매카드 구매내역조회송신
                    /// </summary>
                    public const string B2B전자결제_원구매카드_구매내역조회송신 = "01S00104";

                    /// <summary>
                    /// B2B전자결제 - 원구매카드 지급내역조회송신
                    /// </summary>
                    public const string B2B전자결제_원구매카드_지급내역조회송신 = "01S00105";

                    #endregion

                    #region "전자채권"

                    /// <summary>
                    /// B2B전자결제 - 전자채권 채권발행등록수신
                    /// </summary>
                    public const string B2B전자결제_전자채권_채권발행등록수신 = "01R00103";

                    /// <summary>
                    /// B2B전자결제 - 전자채권 채권발행처리결과
                    /// </summary>
                    public const string B2B전자결제_전자채권_채권발행처리결과 = "01S00106";

                    #endregion

                    #region "전자방식외담대"

                    /// <summary>
                    /// B2B전자결제 - 전자방식외담대 업체사용번호송신
                    /// </summary>
                    public const string B2B전자결제_전자방식외담대_업체사용번호송신 = "01S00107";

                    /// <summary>
                    /// B2B전자결제 - 전자방식외담대 업체사용번호수신
                    /// </summary>
                    public const string B2B전자결제_전자방식외담대_업체사용번호수신 = "01R00104";

                    /// <summary>
                    /// B2B전자결제 - 전자방식외담대 협력업체송신
                    /// </summary>
                    public const string B2B전자결제_전자방식외담대_협력업체송신 = "01S00108";

                    /// <summary>
                    /// B2B전자결제 - 전자방식외담대 구매내역등록
                    /// </summary>
                    public const string 전자결제_구매_전자방식외담대구매내역등록 = "01R00105";

                    /// <summary>
                    /// B2B전자결제 - 전자방식외담대 구매내역처리결과조회
                    /// </summary>
                    public const string 전자결제_구매_전자방식외담대구매내역처리결과조회 = "01S00109";

                    /// <summary>
                    /// B2B전자결제 - 전자방식외담대 구매내역송신
                    /// </summary>
                    public const string B2B전자결제_전자방식외담대_구매내역송신 = "01S00110";

                    /// <summary>
                    /// B2B전자결제 - 전자방식외담대 지급내역송신
                    /// </summary>
                    public const string B2B전자결제_전자방식외담대_지급내역송신 = "01S00111";

                    #endregion

                    #region "구매론"

                    /// <summary>
                    /// B2B전자결제 - 구매론 업체사용번호송신
                    /// </summary>
                    public const string B2B전자결제_구매론_업체사용번호송신 = "01S00112";

                    /// <summary>
                    /// B2B전자결제 - 구매론 업체사용번호수신
                    /// </summary>
                    public const string B2B전자결제_구매론_업체사용번호수신 = "01R00106";

                    /// <summary>
                    /// B2B전자결제 - 구매론 협력업체송신
                    /// </summary>
                    public const string B2B전자결제_구매론_협력업체송신 = "01S00113";

                    /// <summary>
                    /// B2B전자결제 - 구매론 구매내역등록
                    /// </summary>
                    public const string 전자결제_구매_구매론구매내역등록 = "01R00107";

                    /// <summary>
                    /// B2B전자결제 - 구매론 구매내역처리결과조회
                    /// </summary>
                    public const string 전자결제_구매_구매론처리내역결과조회 = "01S00114";

                    /// <summary>
                    /// B2B전자결제 - 구매론 구매내역송신
                    /// </summary>
                    public const string B2B전자결제_구매론_구매내역송신 = "01S00115";

                    /// <summary>
                    /// B2B전자결제 - 구매론 지급내역송신
                    /// </summary>
                    public const string B2B전자결제_구매론_지급내역송신 = "01S00116";

                    #endregion

                    #region "구매자금대출"

                    /// <summary>
                    /// B2B전자결제 - 구매자금대출 제시명세조회송신
                    /// </summary>
                    public const string B2B전자결제_구매자금대출_제시명세조회송신 = "01S00117";

                    /// <summary>
                    /// B2B전자결제 - 구매자금대출 지급승인등록수신
                    /// </summary>
                    public const string B2B전자결제_구매자금대출_지급승인등록수신 = "01R00108";

                    /// <summary>
                    /// B2B전자결제 - 구매자금대출 지급승인등록송신
                    /// </summary>
                    public const string B2B전자결제_구매자금대출_지급승인등록송신 = "01S00118";

                    /// <summary>
                    /// B2B전자결제 - 구매자금대출 구매내역조회송신
                    /// </summary>
                    public const string B2B전자결제_구매자금대출_구매내역조회송신 = "01S00119";

                    #endregion

                    #region "역구매카드"

                    /// <summary>
                    /// B2B전자결제 - 역구매카드 업체사용번호송신
                    /// </summary>
                    public const string B2B전자결제_역구매카드_업체사용번호송신 = "01S00120";

                    /// <summary>
                    /// B2B전자결제 - 역구매카드 업체사용번호등록수신
                    /// </summary>
                    public const string B2B전자결제_역구매카드_업체사용번호등록수신 = "01R00109";

                    /// <summary>
                    /// B2B전자결제 - 역구매카드 회원조회송신
                    /// </summary>
                    public const string B2B전자결제_역구매카드_회원조회송신 = "01S00121";

                    /// <summary>
                    /// B2B전자결제 - 역구매카드 판매내역등록수신
                    /// </summary>
                    public const string B2B전자결제_역구매카드_판매내역등록수신 = "01R00110";

                    /// <summary>
                    /// B2B전자결제 - 역구매카드 처리결과조회송신
                    /// </summary>
                    public const string B2B전자결제_역구매카드_처리결과조회송신 = "01S00122";

                    /// <summary>
                    /// B2B전자결제 - 역구매카드 판매내역조회송신
                    /// </summary>
                    public const string B2B전자결제_역구매카드_판매내역조회송신 = "01S00123";

                    /// <summary>
                    /// B2B전자결제 - 역구매카드 입금내역송신
                    /// </summary>
                    public const string B2B전자결제_역구매카드_입금내역송신 = "01S00124";

                    #endregion

                    #region "판매론"

                    /// <summary>
                    /// B2B전자결제 - 판매론 업체사용번호송신
                    /// </summary>
                    public const string B2B전자결제_판매론_업체사용번호송신 = "01S00125";

                    /// <summary>
                    /// B2B전자결제 - 판매론 업체사용번호등록수신
                    /// </summary>
                    public const string B2B전자결제_판매론_업체사용번호등록수신 = "01R00111";

                    /// <summary>
                    /// B2B전자결제 - 판매론 구매업체조회송신
                    /// </summary>
                    public const string B2B전자결제_판매론_구매업체조회송신 = "01S00126";

                    /// <summary>
                    /// B2B전자결제 - 판매론 판매내역등록수신
                    /// </summary>
                    public const string B2B전자결제_판매론_판매내역등록수신 = "01R00112";

                    /// <summary>
                    /// B2B전자결제 - 판매론 처리결과조회송신
                    /// </summary>
                    public const string B2B전자결제_판매론_처리결과조회송신 = "01S00127";

                    /// <summary>
                    /// B2B전자결제 - 판매론 판매내역조회송신
                    /// </summary>
                    public const string B2B전자결제_판매론_판매내역조회송신 = "01S00128";

                    /// <summary>
                    /// B2B전자결제 - 판매론 입금내역송신
                    /// </summary>
                    public const string B2B전자결제_판매론_입금내역송신 = "01S00129";

                    #endregion

                    #region "전자어음발행"

                    /// <summary>
                    /// B2B전자결제 > 구매 > 전자어음발행
                    /// </summary>
                    public const string 전자결제_구매_전자어음발행 = "01R00130";
                    /// <summary>
                    /// B2B전자결제 > 구매 > 전자어음발행처리결과조회
                    /// </summary>
                    public const string 전자결제_구매_전자어음발행처리결과조회 = "01S00130";

                    /// <summary>
                    /// B2B전자결제 - 구매 > 전자어음발행내역조회
                    /// </summary>
                    public const string 전자결제_구매_전자어음발행내역조회 = "01S00150";

                    #endregion

                    #region "전자방식외담대판매내역조회"

                    /// <summary>
                    /// B2B전자결제 - 판매 > 전자방식외담대판매내역조회
                    /// </summary>
                    public const string 전자결제_판매_전자방식외담대판매내역조회 = "01S00131";

                    #endregion

                    #region "구매론판매내역조회"

                    /// <summary>
                    /// B2B전자결제 - 판매 > 구매론판매내역조회
                    /// </summary>
                    public const string 전자결제_판매_구매론판매내역조회 = "01S00132";

                    #endregion

                    #region "전자어음수취내역"

                    /// <summary>
                    /// B2B전자결제 - 구매 > 전자어음수취내역조회
                    /// </summary>
                    public const string 전자결제_구매_전자어음수취내역조회 = "01S00133";

                    /// <summary>
                    /// B2B전자결제 - 구매 > 전자어음수취내역배서정보조회
                    /// </summary>
                    public const string 전자결제_구매_전자어음수취내역배서정보조회 = "01S00134";

                    /// <summary>
                    /// B2B전자결제 - 판매 > 전자어음수취내역조회
                    /// </summary>
                    public const string 전자결제_판매_전자어음수취내역조회 = "01S00135";

                    /// <summary>
                    /// B2B전자결제 - 판매 > 전자어음수취내역배서정보조회
                    /// </summary>
                    public const string 전자결제_판매_전자어음수취내역배서정보조회 = "01S00136";

                    #endregion

                    #region  전자채권채권보관총괄조회

                    /// <summary>
                    /// B2B전자결제 - 판매 > 전자채권채권보관총괄조회
                    /// </summary>
                    public const string 전자결제_판매_전자채권채권보관총괄조회 = "01S00137";

                    #endregion

                    #region "구매팩토링"

                    /// <summary>
                    /// B2B전자결제 - 구매 > 구매팩토링구매내역등록
                    /// </summary>
                    public const string 전자결제_구매_구매팩토링구매내역등록 = "01R00113";
                    /// <summary>
                    /// B2B전자결제 - 구매 > 구매팩토링구매처리결과조회
                    /// </summary>
                    public const string 전자결제_구매_구매팩토링처리내역결과조회 = "01S00138";
                    /// <summary>
                    /// B2B전자결제 - 구매 > 구매팩토링협력업체조회
                    /// </summary>
                    public const string 전자결제_구매_구매팩토링협력업체조회 = "01S00139";

                    #endregion

                    #region "미래채권발주내역조회"

                    /// <summary>
                    /// B2B전자결제 - 구매 > 미래채권발주내역조회
                    /// </summary>
                    public const string 전자결제_구매_미래채권발주내역조회 = "01S00140";

                    #endregion

                    #region 할인내역조회

                    /// <summary>
                    /// B2B전자결제 - 판매 > 전자방식외담대할인내역조회
                    /// </summary>
                    public const string 전자결제_판매_전자방식외담대할인내역조회 = "01S00141";

                    /// <summary>
                    /// B2B전자결제 - 판매 > 구매론할인내역조회
                    /// </summary>
                    public const string 전자결제_판매_구매론할인내역조회 = "01S00142";

                    /// <summary>
                    /// B2B전자결제 - 판매 > 구매팩토링판매내역조회
                    /// </summary>
                    public const string 전자결제_판매_구매팩토링판매내역조회 = "01S00143";

                    /// <summary>
                    /// B2B전자결제 - 판매 > 구매팩토링할인내역조회
                    /// </summary>
                    public const string 전자결제_판매_구매팩토링할인내역조회 = "01S00144";

                    /// <summary>
                    /// B2B전자결제 - 판매 > 미래채권발주내역조회
                    /// </summary>
                    public const string 전자결제_판매_미래채권발주내역조회 = "01S00145";

                    /// <summary>
                    /// B2B전자결제 - 판매 > 미래채권발주할인내역조회
                    /// </summary>
                    public const string 전자결제_판매_미래채권발주할인내역조회 = "01S00146";

                    /// <summary>
                    /// B2B전자결제 - 판매 > 원구매카드판매내역조회
                    /// </summary>
                    public const string 전자결제_판매_원구매카드판매내역조회 = "01S00147";

                    /// <summary>
                    /// B2B전자결제 - 판매 > 원구매카드할인내역조회
                    /// </summary>
                    public const string 전자결제_판매_원구매카드할인내역조회 = "01S00148";

                    /// <summary>
                    /// B2B전자결제 - 판매 > 환어음추심의뢰내역조회
                    /// </summary>
                    public const string 전자결제_판매_환어음추심의뢰내역조회 = "01S00149";

                    /// <summary>
                    /// B2B전자결제 - 판매 > 판매내역조회
                    /// </summary>
                    public const string 전자결제_판매_판매내역조회_타행 = "01S00401";

                    #endregion

                    #region 동반성장론

                    /// <summary>
                    /// B2B전자결제 > 구매 > 신한동반성장론구매내역등록
                    /// </summary>
                    public const string 전자결제_구매_신한동반성장론구매내역등록 = "01R00114";

                    /// <summary>
                    /// B2B전자결제 > 구매 > 신한동반성장론구매내역처리결과조회
                    /// </summary>
                    public const string 전자결제_구매_신한동반성장론구매내역처리결과조회 = "01S00151";

                    /// <summary>
                    /// B2B전자결제 > 신한동반성장론 > 구매내역 송신
                    /// </summary>
                    public const string B2B전자결제_신한동반성장론_구매내역송신 = "01S00152";

                    /// <summary>
                    /// B2B전자결제 > 판매 > 신한동반성장외담대판매내역조회
                    /// </summary>
                    public const string 전자결제_판매_신한동반외담대판매내역조회 = "01S00153";

                    #endregion
                    #endregion

                    #region "수출입외환"

                    #region 기타계산서

                    /// <summary>
                    /// 수출입 > 수입 > 전심등록관리(기타계산서[송금 조회])
                    /// </summary>
                    public const string 수출입외환_수입_기타_계산서_송금내역 = "01S00303";

                    /// <summary>
                    /// 수출입 > 수입 > 전심등록관리(기타계산서[수수료 조회])
                    /// </summary>
                    public const string 수출입외환_수입_기타_계산서_수수료내역 = "01S00304";

                    /// <summary>
                    /// 수출입 > 수입 > 전심등록관리(기타계산서[지급 조회])
                    /// </summary>
                    public const string 수출입외환_수입_기타_계산서_지급내역 = "01S00305";
                    #endregion 기타계산서

                    #region 거래현황

                    /// <summary>
                    /// 수출입 > 수출 > 거래현황명세(입금인수지급명세 조회)
                    /// </summary>
                    public const string 수출입외환_수출_거래명세_입금인수지급명세 = "01S00306";

                    /// <summary>
                    /// B2B 전자결제 > 수출입 > 거래현황명세(환어음 매입추심명세 조회)
                    /// </summary>
                    public const string 수출입외환_수출_거래현황_환어음매입추심명세 = "01S00307";
                    #endregion 거래현황
                    #endregion 수출입외화

                    #region "통합"

                    #region UNOTE

                    /// <summary>
                    /// 통합 > UNOTE > 발행어음내역조회
                    /// </summary>
                    public const string 전자결제_통합_UNOTE_발행어음내역조회 = "01S00410";

                    /// <summary>
                    /// 통합 > UNOTE > 받을어음내역조회
                    /// </summary>
                    public const string 전자결제_통합_UNOTE_받을어음내역조회 = "01S00411";

                    /// <summary>
                    /// 통합 > UNOTE > 배서어음내역조회
                    /// </summary>
                    public const string 전자결제_통합_UNOTE_배서어음내역조회 = "01S00412";

                    #endregion

                    #endregion

                    #region "공과금"

                    #region 국세

                    /// <summary>
                    /// 공과금 > 국세 > 입력납부
                    /// </summary>
                    public const string 공과금_국세입력납부 = "01A00201";

                    #endregion

                    #region 지로

                    /// <summary>
                    /// 공과금 > 지로 > 일괄납부
                    /// </summary>
                    public const string 공과금_지로일괄납부 = "01A00202";

                    #endregion

                    #region 법원

                    /// <summary>
                    /// 공과금 > 법원 > 송달료납부
                    /// </summary>
                    public const string 공과금_법원송달료납부 = "01R00203";
                    /// <summary>
                    /// 공과금 > 법원 > 송달료납부결과조회
                    /// </summary>
                    public const string 공과금_법원송달료납부결과조회 = "01S00203";

                    /// <summary>
                    /// 공과금 > 법원 > 보관금납부
                    /// </summary>
                    public const string 공과금_법원보관금납부 = "01R00204";
                    /// <summary>
                    /// 공과금 > 법원 > 보관금납부결과조회
                    /// </summary>
                    public const string 공과금_법원보관금납부결과조회 = "01S00204";

                    /// <summary>
                    /// 공과금 > 법원 > 소송등인지대납부
                    /// </summary>
                    public const string 공과금_소송등인지대납부 = "01R00205";
                    /// <summary>
                    /// 공과금 > 법원 > 소송등인지대납부결과조회
                    /// </summary>
                    public const string 공과금_소송등인지대납부결과조회 = "01S00205";

                    #endregion

                    #region 관세

                    /// <summary>
                    /// 공과금 > 관세 > 관세납부내역조회
                    /// </summary>
                    public const string 공과금_관세납부내역조회 = "01S00206";
                    /// <summary>
                    /// 공과금 > 관세 > 관세처리결과조회
                    /// </summary>
                    public const string 공과금_관세처리결과조회 = "01S00207";

                    #endregion

                    #endregion

                    #region "기타"

                    #region 거래처관리

                    /// <summary>
                    /// 기타 > 거래처관리 > 거래처등록
                    /// </summary>
                    public const string 기타_거래처등록 = "90R00001";

                    #endregion

                    #region 기업부가정보

                    /// <summary>
                    /// 기타 > 기업부가정보 > 휴폐업정보
                    /// </summary>
                    public const string 기타_기업부가정보_휴폐업정보 = "90S00001";

                    /// <summary>
                    /// 기타 > 기업부가정보 > 일반거래처휴폐업정보
                    /// </summary>
                    public const string 기타_기업부가정보_일반거래처휴폐업정보 = "90A00001";
                    /// <summary>
                    /// 기타 > 기업부가정보 > 일반거래처휴폐업정보_실시간
                    /// </summary>
                    public const string 기타_기업부가정보_일반거래처휴폐업정보_실시간 = "90A00002";

                    /// <summary>
                    /// 기타 > 기업부가정보 > 당좌거래정지정보
                    /// </summary>
                    public const string 기타_기업부가정보_당좌거래정지정보 = "90S00002";

                    #endregion

                    #region 대고객환율

                    /// <summary>
                    /// 기타 > 환율관리 > 환율정보조회
                    /// </summary>
                    public const string 기타_환율정보 = "90S00101";

                    /// <summary>
                    /// 기타 > 환율관리 > 비고시환율정보
                    /// </summary>
                    public const string 기타_비고시_환율정보 = "90S00102";

                    #endregion

                    #region 일일지표

                    /// <summary>
                    /// 기타 > 일일지표관리 > 일일지표정보조회
                    /// </summary>
                    public const string 기타_일일지표정보 = "90S00111";

                    /// <summary>
                    /// 기타 > 일일지표관리 > 유가증권일일지표정보조회
                    /// </summary>
                    public const string 기타_유가증권_일일지표정보 = "90S00112";

                    #endregion

                    #region 전자세금계산서

                    /// <summary>
                    /// 기타 > 전자세금계산서 > 목록조회
                    /// </summary>
                    public const string 기타_전자세금계산서_목록조회 = "90S00011";

                    /// <summary>
                    /// 기타 > 전자세금계산서 > 상세목록조회
                    /// </summary>
                    public const string 기타_전자세금계산서_상세목록조회 = "90S00012";

                    /// <summary>
                    /// 기타 > 전자세금계산서 > 목록상신등록
                    /// </summary>
                    public const string 기타_전자세금계산서_SBILL전자세금계산서등록 = "90A00013";

                    #endregion

                    #region 현금영수증

                    /// <summary>
                    /// 기타 > 현금영수증 > 매입내역조회
                    /// </summary>
                    public const string 기타_현금영수증_매입내역조회 = "90S00021";

                    #endregion

                    #region 가맹점매출관리

                    /// <summary>
                    /// 기타 > 가맹점매출관리 > 승인내역조회
                    /// </summary>
                    public const string 기타_가맹점매출관리_승인내역조회 = "90S00031";

                    /// <summary>
                    /// 기타 > 가맹점매출관리 > 매입내역조회
                    /// </summary>
                    public const string 기타_가맹점매출관리_매입내역조회 = "90S00032";

                    /// <summary>
                    /// 기타 > 가맹점매출관리 > 입금내역조회
                    /// </summary>
                    public const string 기타_가맹점매출관리_입금내역조회 = "90S00033";

                    #endregion

                    #region 가상계좌관리

                    /// <summary>
                    /// 기타 > 가상계좌관리 > 거래처목록
                    /// </summary>
                    public const string 기타_가상계좌관리_거래처목록 = "90A00003";

                    /// <summary>
                    /// 기타 > 가상계좌관리 > 가상계좌조회
                    /// </summary>
                    public const string 기타_가상계좌관리_가상계좌조회 = "90R00002";

                    #endregion

                    #region 홈텍스전자세금계산서

                    /// <summary>
                    /// 기타 > 홈텍스전자세금계산서 > 거래처등록
                    /// </summary>
                    public const string 기타_전자세금계산서_거래처등록 = "90R00011";

                    /// <summary>
                    /// 기타 > 홈텍스전자세금계산서 > 대량전자세금계산서등록
                    /// </summary>
                    public const string 기타_대량전자세금계산서등록 = "90R00012";

                    /// <summary>
                    /// 기타 > 홈텍스전자세금계산서 > 대량전자세금계산서 상세등록
                    /// </summary>
                    public const string 기타_대량전자세금계산서상세등록 = "90R00013";

                    /// <summary>
                    /// 기타 > 홈텍스전자세금계산서 > 대량전자세금계산서처리결과조회
                    /// </summary>
                    public const string 기타_대량전자세금계산서처리결과조회 = "90S00041";

                    #endregion

                    #endregion

                    #region "증권"

                    #region 등록계좌잔액조회

                    /// <summary>
                    /// 증권 > 등록계좌잔액조회
                    /// </summary>
                    public const string 증권_등록계좌 = "03S00000";

                    #endregion

                    #region 증권계좌거래내역조회

                    /// <summary>
                    /// 증권 > 증권계좌거래내역조회
                    /// </summary>
                    public const string 증권_계좌거래내역 = "03S00001";

                    #endregion

                    #region 증권일자별잔액조회

                    /// <summary>
                    /// 증권 > 증권일자별잔액조회
                    /// </summary>
                    public const string 증권_일자별잔액조회 = "03S00002";

                    #endregion

                    #region 증권집금

                    /// <summary>
                    /// 증권 > 집금처리결과조회
                    /// </summary>
                    public const string 증권_집금처리결과조회 = "03S00003";
                    /// <summary>
                    /// 증권 > 집금처리결과조회_실행목록
                    /// </summary>
                    public const string 증권_집금처리결과조회_실행목록 = "03S00004";
                    /// <summary>
                    /// 증권 > 집금처리결과조회_실행상세목록
                    /// </summary>
                    public const string 증권_집금처리결과조회_실행상세목록 = "03S00005";

                    #endregion

                    #endregion

                    #region "RCMS"

                    #region "사업비지급대상"

                    /// <summary>
                    /// RCMS > 사업비지급대상 > 이체등록
                    /// </summary>
                    public const string RCMS_사업비지급이체등록 = "91A00001";

                    #endregion

                    #endregion
                }
            }

            #region 업무

            /// <summary>
            /// 업무
            /// </summary>
            public static class 업무
            {
                #region 코드

                /// <summary>
                /// 코드
                /// </summary>
                public static class 코드
                {
                    /// <summary>
                    /// 은행 대량이체 업무 코드
                    /// </summary>
                    public static readonly string 은행_대량이체 = "은행_대량이체";
                    /// <summary>
                    /// 은행 대량이체 임시저장 업무 코드
                    /// </summary>
                    public static readonly string 은행_대량이체_임시 = "은행_대량이체_임시";

                    /// <summary>
                    /// 은행_특정금전신탁출금해지
                    /// </summary>
                    public static readonly string 은행_특정금전신탁출금해지 = "은행_특정금전신탁출금해지";
                    /// <summary>
                    /// 은행_특정금전신탁출금해지 임시저장
                    /// </summary>
                    public static readonly string 은행_특정금전신탁출금해지_임시 = "은행_특정금전신탁출금해지_임시";

                    /// <summary>
                    /// 은행_대량해외송금
                    /// </summary>
                    public static readonly string 은행_대량해외송금 = "은행_대량해외송금";

                    /// <summary>
                    /// 펌뱅킹_은행_건별이체
                    /// </summary>
                    public static readonly string 펌뱅킹_은행_건별이체 = "펌뱅킹_은행_건별이체";

                    /// <summary>
                    /// 전자결제 구매 전자방식외담대구매내역 업무 코드
                    /// </summary>
                    public static readonly string 전자결제_구매_전자방식외담대구매내역 = "전자결제_구매_전자방식외담대구매내역";

                    /// <summary>
                    /// 전자결제 구매 전자방식외담대구매내역 임시저장 업무 코드
                    /// </summary>
                    public static readonly string 전자결제_구매_전자방식외담대구매내역_임시 = "전자결제_구매_전자방식외담대구매내역_임시";
                    /// <summary>
                    /// 전자결제 > 구매 > 전자어음발행 업무 코드
                    /// </summary>
                    public static readonly string 전자결제_구매_전자어음발행 = "전자결제_구매_전자어음발행";

                    /// <summary>
                    /// 전자결제 구매 구매론구매내역 업무 코드
                    /// </summary>
                    public static readonly string 전자결제_구매_구매론구매내역 = "전자결제_구매_구매론구매내역";

                    /// <summary>
                    /// 전자결제 구매 구매팩토링구매내역 업무 코드
                    /// </summary>
                    public static readonly string 전자결제_구매_구매팩토링구매내역 = "전자결제_구매_구매팩토링구매내역";

                    /// <summary>
                    /// 전자결제 구매 신한동반성장론구매내역 업무 코드
                    /// </summary>
                    public static readonly string 전자결제_구매_신한동반성장론구매내역 = "전자결제_구매_신한동반성장론구매내역";

                    /// <summary>
                    /// 공과금_법원송달료납부
                    /// </summary>
                    public static readonly string 공과금_법원송달료납부 = "공과금_법원송달료납부";
                    /// <summary>
                    /// 공과금_법원보관금납부
                    /// </summary>
                    public static readonly string 공과금_법원보관금납부 = "공과금_법원보관금납부";
                    /// <summary>
                    /// 공과금_소송등인지대납부
                    /// </summary>
                    public static readonly string 공과금_소송등인지대납부 = "공과금_소송등인지대납부";

                    /// <summary>
                    /// 본지사계좌이체
                    /// </summary>
                    public static readonly string 은행_본지사계좌이체 = "은행_본지사계좌이체";
                    /// <summary>
                    /// 본지사계좌이체 임시저장
                    /// </summary>
                    public static readonly string 은행_본지사계좌이체_임시 = "은행_본지사계좌이체_임시";
                }
                #endregion

                #region 구분
                /// <summary>
                /// 구분
                /// </summary>
                public static class 구분
                {
                    #region 코드
                    /// <summary>
                    /// 구분 코드
                    /// </summary>
                    public static class 코드
                    {
                        /// <summary>
                        /// 외부ERP수신목록 구분 코드
                        /// </summary>
                        public static readonly string 외부ERP수신목록 = "00";
                    }
                    #endregion

                    #region 유형
                    /// <summary>
                    /// 구분 유형
                    /// </summary>
                    public static class 유형
                    {
                        #region "공통"
                        /// <summary>
                        /// 전체 - 더존ERP
                        /// </summary>
                        public const string 더존ERP = "더존ERP";
                        /// <summary>
                        /// 외부ERP_수신
                        /// </summary>
                        public const string 외부ERP_수신 = "외부ERP_수신";
                        /// <summary>
                        /// 외부ERP_등록
                        /// </summary>
                        public const string 외부ERP_등록 = "외부ERP_등록";
                        /// <summary>
                        /// 외부ERP_미등록처리
                        /// </summary>
                        public const string 외부ERP_미등록처리 = "외부ERP_미등록처리";
                        /// <summary>
                        /// 외부ERP_오류상태전송
                        /// </summary>
                        public const string 외부ERP_오류상태전송 = "외부ERP_오류상태전송";
                        /// <summary>
                        /// 외부ERP_실행
                        /// </summary>
                        public const string 외부ERP_실행 = "외부ERP_실행";
                        /// <summary>
                        /// 외부ERP_목록상태갱신
                        /// </summary>
                        public const string 외부ERP_목록상태갱신 = "외부ERP_목록상태갱신";
                        /// <summary>
                        /// 외부ERP_처리결과
                        /// </summary>
                        public const string 외부ERP_처리결과 = "외부ERP_처리결과";
                        #endregion
                    }
                    #endregion
                }
                #endregion

                #region 상태

                /// <summary>
                /// 상태
                /// </summary>
                public static class 상태
                {
                    #region 이름

                    /// <summary>
                    /// 이름
                    /// </summary>
                    public static class 이름
                    {
                        /// <summary>
                        /// 처리전
                        /// </summary>
                        public const string 처리전 = "처리전";
                        /// <summary>
                        /// 처리중
                        /// </summary>
                        public const string 처리중 = "처리중";
                        /// <summary>
                        /// 처리완료
                        /// </summary>
                        public const string 처리완료 = "처리완료";
                        /// <summary>
                        /// 정상
                        /// </summary>
                        public const string 정상 = "정상";
                        /// <summary>
                        /// 정상처리
                        /// </summary>
                        public const string 정상처리 = "정상처리";
                        /// <summary>
                        /// 오류
                        /// </summary>
                        public const string 오류 = "오류";
                        /// <summary>
                        /// 처리오류
                        /// </summary>
                        public const string 처리오류 = "처리오류";
                        /// <summary>
                        /// 등록
                        /// </summary>
                        public const string 등록 = "등록";
                        /// <summary>
                        /// 상신
                        /// </summary>
                        public const string 상신 = "상신";
                        /// <summary>
                        /// 승인
                        /// </summary>
                        public const string 승인 = "승인";
                        /// <summary>
                        /// 확인
                        /// </summary>
                        public const string 확인 = "확인";
                        /// <summary>
                        /// 반려
                        /// </summary>
                        public const string 반려 = "반려";
                        /// <summary>
                        /// 승인자반려
                        /// </summary>
                        public const string 승인자반려 = "승인자반려";
                        /// <summary>
                        /// 확인자반려
                        /// </summary>
                        public const string 확인자반려 = "확인자반려";
                        /// <summary>
                        /// 자동반려
                        /// </summary>
                        public const string 자동반려 = "자동반려";
                        /// <summary>
                        /// 취소
                        /// </summary>
                        public const string 취소 = "취소";
                        /// <summary>
                        /// 상신취소
                        /// </summary>
                        public const string 상신취소 = "상신취소";
                        /// <summary>
                        /// 승인취소
                        /// </summary>
                        public const string 승인취소 = "승인취소";
                        /// <summary>
                        /// 삭제
                        /// </summary>
                        public const string 삭제 = "삭제";
                        /// <summary>
                        /// 일괄결재
                        /// </summary>
                        public const string 일괄결재 = "일괄결재";
                        /// <summary>
                        /// 일괄승인
                        /// </summary>
                        public const string 일괄승인 = "일괄승인";
                    }
                    #endregion

                    #region 코드
                    /// <summary>
                    /// 코드
                    /// </summary>
                    public static class 코드
                    {
                        #region "공통"
                        /// <summary>
                        /// 처리전
                        /// </summary>
                        public const string 처리전 = "00";
                        /// <summary>
                        /// 처리중
                        /// </summary>
                        public const string 처리중 = "01";
                        /// <summary>
                        /// 정상처리
                        /// </summary>
                        public const string 정상처리 = "02";
                        /// <summary>
                        /// 처리오류
                        /// </summary>
                        public const string 처리오류 = "03";
                        /// <summary>
                        /// 처리완료
                        /// </summary>
                        public const string 처리완료 = "04";
                        /// <summary>
                        /// 상신
                        /// </summary>
                        public const string 상신 = "10";
                        /// <summary>
                        /// 확인
                        /// </summary>
                        public const string 확인 = "11";
                        /// <summary>
                        /// 승인
                        /// </summary>
                        public const string 승인 = "12";
                        /// <summary>
                        /// 반려
                        /// </summary>
                        public const string 반려 = "20";
                        /// <summary>
                        /// 확인자반려
                        /// </summary>
                        public const string 확인자반려 = "21";
                        /// <summary>
                        /// 승인자반려
                        /// </summary>
                        public const string 승인자반려 = "22";
                        /// <summary>
                        /// 자동반려
                        /// </summary>
                        public const string 자동반려 = "23";
                        /// <summary>
                        /// 취소
                        /// </summary>
                        public const string 취소 = "30";
                        /// <summary>
                        /// 상신취소
                        /// </summary>
                        public const string 상신취소 = "31";
                        /// <summary>
                        /// 승인취소
                        /// </summary>
                        public const string 승인취소 = "32";
                        /// <summary>
                        /// 삭제
                        /// </summary>
                        public const string 삭제 = "40";
                        /// <summary>
                        /// 임시저장
                        /// </summary>
                        public const string 임시저장 = "41";
                        #endregion
                    }
                    #endregion

                }
                #endregion

                #region 예외구분
                /// <summary>
                /// 예외구분
                /// </summary>
                public static class 예외구분
                {
                    #region 표준
                    /// <summary>
                    /// 00 - 표준
                    /// </summary>
                    public const string 대량이체_표준 = "00";
                    #endregion

                    #region 미등록상태전송
                    /// <summary>
                    /// E1 - 미등록상태전송
                    /// </summary>
                    public const string 대량이체_미등록상태전송 = "E1";
                    #endregion

                    #region 오류상태전송
                    /// <summary>
                    /// E2 - 오류상태전송
                    /// </summary>
                    public const string 대량이체_오류상태전송 = "E2";
                    #endregion

                    #region 임시저장 
                    /// <summary>
                    /// 99 - 임시저장 
                    /// </summary>
                    public const string 대량이체_임시저장 = "99";
                    #endregion

                    /// <summary>
                    /// 99 - 임시저장
                    /// </summary>
                    public const string 특정금전신탁_임시저장 = "99";

                    /// <summary>
                    /// 00 - 표준
                    /// </summary>
                    public const string 전자결제_구매_전자방식외담대구매내역_표준 = "00";
                    /// <summary>
                    /// E1 - 미등록상태전송
                    /// </summary>
                    public const string 전자결제_구매_전자방식외담대구매내역_미등록상태전송 = "E1";
                    /// <summary>
                    /// E2 - 오류상태전송
                    /// </summary>
                    public const string 전자결제_구매_전자방식외담대구매내역_오류상태전송 = "E2";
                    /// <summary>
                    /// 99 - 임시저장 
                    /// </summary>
                    public const string 전자결제_구매_전자방식외담대구매내역_임시저장 = "99";
                    /// <summary>
                    /// 00 - 표준
                    /// </summary>
                    public const string 전자결제_구매_신한동반성장론구매내역_표준 = "00";
                    /// <summary>
                    /// E1 - 미등록상태전송
                    /// </summary>
                    public const string 전자결제_구매_신한동반성장론구매내역_미등록상태전송 = "E1";
                    /// <summary>
                    /// E2 - 오류상태전송
                    /// </summary>
                    public const string 전자결제_구매_신한동반성장론구매내역_오류상태전송 = "E2";
                    /// <summary>
                    /// 99 - 임시저장 
                    /// </summary>
                    public const string 전자결제_구매_신한동반성장론구매내역_임시저장 = "99";

                    /// <summary>
                    /// 00 - 표준
                    /// </summary>
                    public const string 본지사계좌이체_표준 = "00";
                    /// <summary>
                    /// E1 - 미등록상태전송
                    /// </summary>
                    public const string 본지사계좌이체_미등록상태전송 = "E1";
                    /// <summary>
                    /// E2 - 오류상태전송
                    /// </summary>
                    public const string 본지사계좌이체_오류상태전송 = "E2";
                    /// <summary>
                    /// 99 - 임시저장
                    /// </summary>
                    public const string 본지사계좌이체_임시저장 = "99";
                }
                #endregion
            }
            #endregion

            #region 더존아마란스

            /// <summary>
            /// ERP > 더존아마란스
            /// </summary>
            public static class 더존아마란스
            {
                /// <summary>
                /// TEST 서버 기본 URL
                /// </summary>
                public const string BASE_URL_TEST = "https://dev.amaranth10.co.kr/";

                #region ERP처리상태코드
                /// <summary>
                /// ERP처리상태코드
                /// </summary>
                public static class ERP처리상태코드
                {
                    /// <summary>
                    /// 1. ERP처리중
                    /// </summary>
                    public const string ERP처리중 = "1";
                    /// <summary>
                    /// 2. ERP전표처리완료
                    /// </summary>
                    public const string ERP전표처리완료 = "2";
                    #region 상태명

                    /// <summary>
                    /// 상태코드에 해당하는 ERP처리상태코드 명을 가져옴
                    /// </summary>
                    /// <param name="상태코드"></param>
                    public static string 상태명(string 상태코드)
                    {
                        // Unknown, empty or null codes all fall through to "ERP처리전", so a caller
                        // cannot tell a missing status from an unrecognised one by the returned
                        // name.
                        switch (상태코드)
                        {
                            // The literals "1" and "2" match ERP처리중 and ERP전표처리완료 above. If either
                            // constant changes, this case must change with it, because the switch
                            // does not use the constants.
                            case "1": return "ERP처리중";
                            // Unlike 유형명, this switch repeats the values as literals instead of
                            // using the constants, so the two can drift apart silently.
                            case "2": return "ERP전표처리완료";
                        }
                        // No constant exists for the "not yet processed" state. It is produced
                        // only here, as the fallback name for any code that is neither "1" nor
                        // "2".
                        return "ERP처리전";
                    }
                    #endregion
                }

                #endregion

                #region 과세유형구분코드
                /// <summary>
                /// 과세유형구분코드
                /// </summary>
                public static class 과세유형구분코드
                {
                    /// <summary>
                    /// 11. 일반과세자
                    /// </summary>
                    public const string 일반과세자 = "11";
                    /// <summary>
                    /// 12. 간이과세자
                    /// </summary>
                    public const string 간이과세자 = "12";
                    /// <summary>
                    /// 13. 면세사업자
                    /// </summary>
                    public const string 면세사업자 = "13";
                    /// <summary>
                    /// 14. 비영리법인
                    /// </summary>
                    public const string 비영리법인 = "14";
                    /// <summary>
                    /// 20. 휴업자
                    /// </summary>
                    public const string 휴업자 = "20";
                    /// <summary>
                    /// 30. 폐업자
                    /// </summary>
                    public const string 폐업자 = "30";
                    /// <summary>
                    /// 99. 알수없음
                    /// </summary>
                    public const string 알수없음 = "99";
                    #region 유형명

                    /// <summary>
                    /// sz과세유형구분코드에 해당하는 과세유형 명을 가져옴
                    /// </summary>
                    /// <param name="sz과세유형구분코드"></param>
                    public static string 유형명(string sz과세유형구분코드)
                    {
                        // The cases use the const fields declared above, so changing a constant's
                        // value changes which input matches without touching this method. A null
                        // argument matches no case and reaches the empty-string return.
                        switch (sz과세유형구분코드)
                        {
                            // Each returned name equals its constant's identifier, e.g. "11" gives
                            // "일반과세자" and "99" gives "알수없음".
                            case 일반과세자: return "일반과세자";
                            case 간이과세자: return "간이과세자";
                            case 면세사업자: return "면세사업자";
                            case 비영리법인: return "비영리법인";
                            case 휴업자: return "휴업자";
                            case 폐업자: return "폐업자";
                            // "99" is a declared code with its own name. It is distinct from an
                            // undeclared code such as "15", which falls through and returns "".
                            case 알수없음: return "알수없음";
                        }
                        // An unlisted, empty or null code yields an empty string rather than an
                        // exception. Callers that need to flag bad codes must test for ""
                        // themselves, because "99" already maps to a non-empty name.
                        return "";
                    }
                    #endregion
                }
                #endregion

                #region URI
                /// <summary>
                /// URI
                /// </summary>
                public static class URI
                {
                    /// <summary>
                    /// 로그인
                    /// </summary>
                    public const string 로그인 = "/gw/gw050A02";
                    #region 공통계좌거래내역

                    /// <summary>
                    /// 공통계좌거래내역조회
                    /// </summary>
                    public const string 계좌거래내역조회 = "/system/cmsCommon/00a00001";

                    /// <summary>
                    /// 공통계좌거래내역삽입
                    /// </summary>
                    public const string 계좌거래내역삽입 = "/system/cmsCommon/00a01001";

                    /// <summary>
                    /// 공통계좌거래내역갱신
                    /// </summary>
                    public const string 계좌거래내역갱신 = "/system/cmsCommon/00a02001";

                    /// <summary>
                    /// 공통계좌거래내역삭제
                    /// </summary>
                    public const string 계좌거래내역삭제 = "/system/cmsCommon/00a03001";

                    #endregion

                    #region 공통집금결과내역

                    /// <summary>
                    /// 공통집금결과내역조회
                    /// </summary>
                    public const string 집금결과내역조회 = "/system/cmsCommon/00a00002";

                    /// <summary>
                    /// 공통집금결과내역삽입
                    /// </summary>
                    public const string 집금결과내역삽입 = "/system/cmsCommon/00a01002";

                    /// <summary>
                    /// 공통집금결과내역갱신
                    /// </summary>
                    public const string 집금결과내역갱신 = "/system/cmsCommon/00a02002";

                    /// <summary>
                    /// 공통집금결과내역삭제
                    /// </summary>
                    public const string 집금결과내역삭제 = "/system/cmsCommon/00a03002";

                    #endregion

                    #region 공통카드승인내역

                    /// <summary>
                    /// 공통카드승인내역조회
                    /// </summary>
                    public const string 카드승인내역조회 = "/system/cmsCommon/00a00003";

                    /// <summary>
                    /// 공통카드승인내역삽입
                    /// </summary>
                    public const string 카드승인내역삽입 = "/system/cmsCommon/00a01003";

                    /// <summary>
                    /// 공통카드승인내역갱신
                    /// </summary>
                    public const string 카드승인내역갱신 = "/system/cmsCommon/00a02003";

                    /// <summary>
                    /// 공통카드승인내역삭제
                    /// </summary>
                    public const string 카드승인내역삭제 = "/system/cmsCommon/00a03003";

                    #endregion

                    #region 공통카드청구내역

                    /// <summary>
                    /// 공통카드청구내역조회
                    /// </summary>
                    public const string 카드청구내역조회 = "/system/cmsCommon/00a00004";

                    /// <summary>
                    /// 공통카드청구내역삽입
                    /// </summary>
                    public const string 카드청구내역삽입 = "/system/cmsCommon/00a01004";

                    /// <summary>
                    /// 공통카드청구내역갱신
                    /// </summary>
                    public const string 카드청구내역갱신 = "/system/cmsCommon/00a02004";

                    /// <summary>
                    /// 공통카드청구내역삭제
                    /// </summary>
                    public const string 카드청구내역삭제 = "/system/cmsCommon/00a03004";

                    #endregion

                    #region 공통가상계좌거래내역

                    /// <summary>
                    /// 공통가상계좌거래내역조회
                    /// </summary>
                    public const string 가상계좌거래내역조회 = "/system/cmsCommon/00a00005";

                    /// <summary>
                    /// 공통가상계좌거래내역삽입
                    /// </summary>
                    public const string 가상계좌거래내역삽입 = "/system/cmsCommon/00a01005";

                    /// <summary>
                    /// 공통가상계좌거래내역갱신
                    /// </summary>
                    public const string 가상계좌거래내역갱신 = "/system/cmsCommon/00a02005";

                    /// <summary>
                    /// 공통가상계좌거래내역삭제
                    /// </summary>
                    public const string 가상계좌거래내역삭제 = "/system/cmsCommon/00a03005";

                    #endregion

                    #region 대량이체

                    /// <summary>
                    /// 대량이체내역조회
                    /// </summary>
                    public const string 대량이체내역조회 = "/system/cmsCommon/00a01006";

                    /// <summary>
                    /// 대량이체결과갱신
                    /// </summary>
                    public const string 대량이체결과갱신 = "/system/cmsCommon/00a03006";
                    #endregion
                }
                #endregion
            }

            #endregion

            #region 연결유형
            /// <summary>
            /// 연결유형
            /// </summary>
            public static class 연결유형
            {
                /// <summary>
                /// ODBC
                /// </summary>
                public const string ODBC = "ODBC";
                /// <summary>
                /// SAP_RFC
                /// </summary>
                public const string SAP_RFC = "SAP_RFC";
                /// <summary>
                /// DUZON
                /// </summary>
                public const string DUZON = "DUZON";
                /// <summary>
                /// AMARANTH
                /// </summary>
                public const string AMARANTH = "AMARANTH";
            }
            #endregion
        }
    }
}
