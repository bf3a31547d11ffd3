using FAF.Common.Code;
using System.Windows.Forms;

namespace DRADEREX.Common.Code
{
    public partial class DRADEREXCode : CommonCode
    {
        #region CMS - 사용자 변수

        /// <summary>
        /// 사용자 변수 목록
        /// </summary>
        public static partial class CMS
        {
            /// <summary>
            /// 카드
            /// </summary>
            public static class 카드
            {
                /// <summary>
                /// 가맹점정보
                /// </summary>
                public static class 가맹점정보
                {
                    /// <summary>
                    /// 가맹점정보 - 이름
                    /// </summary>
                    public static class 이름
                    {
                        /// <summary>
                        /// 가맹점정보 - 이름 - 포함
                        /// </summary>
                        public const string 포함 = "포함";
                    }
                    /// <summary>
                    /// 가맹점정보 - 코드
                    /// </summary>
                    public static class 코드
                    {
                        /// <summary>
                        /// 가맹점정보 - 코드 - 포함
                        /// </summary>
                        public const string 포함 = "1";
                    }
                }

                /// <summary>
                /// 공제구분
                /// </summary>
                public static class 공제구분
                {
                    /// <summary>
                    /// 공제구분 - 이름
                    /// </summary>
                    public static class 이름
                    {
                        /// <summary>
                        /// 공제구분 - 이름 - 미분류
                        /// </summary>
                        public const string 미분류 = "미분류";
                        /// <summary>
                        /// 공제구분 - 이름 - 공제
                        /// </summary>
                        public const string 공제 = "공제";
                        /// <summary>
                        /// 공제구분 - 이름 - 미공제
                        /// </summary>
                        public const string 미공제 = "미공제";
                    }
                    /// <summary>
                    /// 공제구분 - 코드
                    /// </summary>
                    public static class 코드
                    {
                        /// <summary>
                        /// 공제구분 - 코드 - 미분류
                        /// </summary>
                        public const string 미분류 = "0";
                        /// <summary>
                        /// 공제구분 - 코드 - 공제
                        /// </summary>
                        public const string 공제 = "1";
                        /// <summary>
                        /// 공제구분 - 코드 - 미공제
                        /// </summary>
                        public const string 미공제 = "2";
                    }
                }

                /// <summary>
                /// 부과세과세구분
                /// </summary>
                public static class 부과세과세구분
                {
                    /// <summary>
                    /// 부과세과세구분 - 이름
                    /// </summary>
                    public static class 이름
                    {
                        /// <summary>
                        /// 부과세과세구분 - 이름 - 포함
                        /// </summary>
                        public const string 포함 = "포함";
                        /// <summary>
                        /// 부과세과세구분 - 이름 - 미포함
                        /// </summary>
                        public const string 미포함 = "미포함";
                    }
                    /// <summary>
                    /// 부과세과세구분 - 코드
                    /// </summary>
                    public static class 코드
                    {
                        /// <summary>
                        /// 부과세과세구분 - 코드 - 포함
                        /// </summary>
                        public const string 포함 = "1";
                        /// <summary>
                        /// 부과세과세구분 - 코드 - 미포함
                        /// </summary>
                        public const string 미포함 = "0";
                    }
                }

                /// <summary>
                /// 사용구분
                /// </summary>
                public static class 사용구분
                {
                    /// <summary>
                    /// 사용구분 - 이름
                    /// </summary>
                    public static class 이름
                    {
                        /// <summary>
                        /// 사용구분 - 이름 - 일시불
                        /// </summary>
                        public const string 일시불 = "일시불";
                        /// <summary>
                        /// 사용구분 - 이름 - 할부
                        /// </summary>
                        public const string 할부 = "할부";
                        /// <summary>
                        /// 사용구분 - 이름 - 현금서비스
                        /// </summary>
                        public const string 현금서비스 = "현금서비스";
                    }
                    /// <summary>
                    /// 사용구분 - 코드
                    /// </summary>
                    public static class 코드
                    {
                        /// <summary>
                        /// 사용구분 - 코드 - 일시불
                        /// </summary>
                        public const string 일시불 = "O";
                        /// <summary>
                        /// 사용구분 - 코드 - 할부
                        /// </summary>
                        public const string 할부 = "A";
                        /// <summary>
                        /// 사용구분 - 코드 - 현금서비스
                        /// </summary>
                        public const string 현금서비스 = "S";
                    }
                }

                /// <summary>
                /// 사용내역분류
                /// </summary>
                public static class 사용내역분류
                {
                    /// <summary>
                    /// 사용내역분류 - 이름
                    /// </summary>
                    public static class 이름
                    {
                        /// <summary>
                        /// 사용내역분류 - 이름 - 승인내역
                        /// </summary>
                        public const string 승인내역 = "승인내역";
                        /// <summary>
                        /// 사용내역분류 - 이름 - 청구내역
                        /// </summary>
                        public const string 청구내역 = "청구내역";
                        /// <summary>
                        /// 사용내역분류 - 이름 - 수기입력
                        /// </summary>
                        public const string 수기입력 = "수기입력";
                    }
                    /// <summary>
                    /// 사용내역분류 - 코드
                    /// </summary>
                    public static class 코드
                    {
                        /// <summary>
                        /// 사용내역분류 - 코드 - 승인내역
                        /// </summary>
                        public const string 승인내역 = "0";
                        /// <summary>
                        /// 사용내역분류 - 코드 - 청구내역
                        /// </summary>
                        public const string 청구내역 = "1";
                        /// <summary>
                        /// 사용내역분류 - 코드 - 수기입력
                        /// </summary>
                        public const string 수기입력 = "9";
                    }
                }

                /// <summary>
                /// 입력구분
                /// </summary>
                public static class 입력구분
                {
                    /// <summary>
                    /// 입력구분 - 이름
                    /// </summary>
                    public static class 이름
                    {
                        /// <summary>
                        /// 입력구분 - 이름 - 자동
                        /// </summary>
                        public const string 자동 = "자동";
                        /// <summary>
                        /// 입력구분 - 이름 - 수동
                        /// </summary>
                        public const string 수동 = "수동";
                    }
                    /// <summary>
                    /// 입력구분 - 코드
                    /// </summary>
                    public static class 코드
                    {
                        /// <summary>
                        /// 입력구분 - 코드 - 자동
                        /// </summary>
                        public const string 자동 = "0";
                        /// <summary>
                        /// 입력구분 - 코드 - 수동
                        /// </summary>
                        public const string 수동 = "1";
                    }
                }

                /// <summary>
                /// 체크매출구분
                /// </summary>
                public static class 체크매출구분
                {
                    /// <summary>
                    /// 체크매출구분 - 이름
                    /// </summary>
                    public static class 이름
                    {
                        /// <summary>
                        /// 체크매출구분 - 이름 - 신용
                        /// </summary>
                        public const string 신용 = "신용";
                        /// <summary>
                        /// 체크매출구분 - 이름 - 체크
                        /// </summary>
                        public const string 체크 = "체크";
                        /// <summary>
                        /// 체크매출구분 - 이름 - 미지정
                        /// </summary>
                        public const string 미지정 = "미지정";
                    }
                    /// <summary>
                    /// 체크매출구분 - 코드
                    /// </summary>
                    public static class 코드
                    {
                        /// <summary>
                        /// 체크매출구분 - 코드 - 신용
                        /// </summary>
                        public const string 신용 = "0";
                        /// <summary>
                        /// 체크매출구분 - 코드 - 체크
                        /// </summary>
                        public const string 체크 = "1";
                        /// <summary>
                        /// 체크매출구분 - 코드 - 미지정
                        /// </summary>
                        public const string 미지정 = "";
                    }
                }

                /// <summary>
                /// 한도구분
                /// </summary>
                public static class 한도구분
                {
                    /// <summary>
                    /// 한도구분 - 이름
                    /// </summary>
                    public static class 이름
                    {
                        /// <summary>
                        /// 한도구분 - 이름 - 카드별한도
                        /// </summary>
                        public const string 카드별한도 = "카드별한도";
                        /// <summary>
                        /// 한도구분 - 이름 - 부서별한도
                        /// </summary>
                        public const string 부서별한도 = "부서별한도";
                        /// <summary>
                        /// 한도구분 - 이름 - 해외한도
                        /// </summary>
                        public const string 해외한도 = "해외한도";
                        /// <summary>
                        /// 한도구분 - 이름 - 미지정
                        /// </summary>
                        public const string 미지정 = "미지정";
                    }
                    /// <summary>
                    /// 한도구분 - 코드
                    /// </summary>
                    public static class 코드
                    {
                        /// <summary>
                        /// 한도구분 - 코드 - 카드별한도
                        /// </summary>
                        public const string 카드별한도 = "C";
                        /// <summary>
                        /// 한도구분 - 코드 - 부서별한도
                        /// </summary>
                        public const string 부서별한도 = "D";
                        /// <summary>
                        /// 한도구분 - 코드 - 해외한도
                        /// </summary>
                        public const string 해외한도 = "F";
                        /// <summary>
                        /// 한도구분 - 코드 - 미지정
                        /// </summary>
                        public const string 미지정 = "X";
                    }
                }
            }

            /// <summary>
            /// 카드변경관리_업무구분명
            /// </summary>
            public static class 카드변경관리_업무구분명
            {
                /// <summary>
                /// 카드변경관리_업무구분명 - 한도변경
                /// </summary>
                public const string 한도변경 = "한도변경";
                /// <summary>
                /// 카드변경관리_업무구분명 - 결제계좌변경
                /// </summary>
                public const string 결제계좌변경 = "결제계좌변경";
            }

            /// <summary>
            /// 카드변경관리_업무구분코드
            /// </summary>
            public static class 카드변경관리_업무구분코드
            {
                /// <summary>
                /// 카드변경관리_업무구분코드 - 한도변경
                /// </summary>
                public const string 한도변경 = "1";
                /// <summary>
                /// 카드변경관리_업무구분코드 - 결제계좌변경
                /// </summary>
                public const string 결제계좌변경 = "2";
            }

            /// <summary>
            /// 카드변경관리_처리상태명
            /// </summary>
            public static class 카드변경관리_처리상태명
            {
                /// <summary>
                /// 카드변경관리_처리상태명 - 처리전
                /// </summary>
                public const string 처리전 = "처리전";
                /// <summary>
                /// 카드변경관리_처리상태명 - 처리중
                /// </summary>
                public const string 처리중 = "처리중";
                /// <summary>
                /// 카드변경관리_처리상태명 - 정상처리
                /// </summary>
                public const string 정상처리 = "정상처리";
                /// <summary>
                /// 카드변경관리_처리상태명 - 처리오류
                /// </summary>
                public const string 처리오류 = "처리오류";
                /// <summary>
                /// 카드변경관리_처리상태명 - 반려
                /// </summary>
                public const string 반려 = "반려";
                /// <summary>
                /// 카드변경관리_처리상태명 - 삭제
                /// </summary>
                public const string 삭제 = "삭제";
                /// <summary>
                /// 카드변경관리_처리상태명 - 미확인
                /// </summary>
                public const string 미확인 = "미확인";
                /// <summary>
                /// 카드변경관리_처리상태명 - 취소
                /// </summary>
                public const string 취소 = "취소";
            }

            /// <summary>
            /// 카드변경관리_처리상태코드
            /// </summary>
            public static class 카드변경관리_처리상태코드
            {
                /// <summary>
                /// 카드변경관리_처리상태코드 - 처리전
                /// </summary>
                public const string 처리전 = "00";
                /// <summary>
                /// 카드변경관리_처리상태코드 - 처리중
                /// </summary>
                public const string 처리중 = "01";
                /// <summary>
                /// 카드변경관리_처리상태코드 - 정상처리
                /// </summary>
                public const string 정상처리 = "02";
                /// <summary>
                /// 카드변경관리_처리상태코드 - 처리오류
                /// </summary>
                public const string 처리오류 = "03";
                /// <summary>
                /// 카드변경관리_처리상태코드 - 반려
                /// </summary>
                public const string 반려 = "06";
                /// <summary>
                /// 카드변경관리_처리상태코드 - 삭제
                /// </summary>
                public const string 삭제 = "09";
                /// <summary>
                /// 카드변경관리_처리상태코드 - 미확인
                /// </summary>
                public const string 미확인 = "90";
                /// <summary>
                /// 카드변경관리_처리상태코드 - 취소
                /// </summary>
                public const string 취소 = "91";
            }

            /// <summary>
            /// 쿼리디버그_로그종류
            /// </summary>
            public static class 쿼리디버그_로그종류
            {
                /// <summary>
                /// 쿼리디버그_로그종류 - ERP송신
                /// </summary>
                public const string ERP송신 = "01";
                /// <summary>
                /// 쿼리디버그_로그종류 - ERP수신
                /// </summary>
                public const string ERP수신 = "02";
                /// <summary>
                /// 쿼리디버그_로그종류 - DB서비스
                /// </summary>
                public const string DB서비스 = "03";
            }

            /// <summary>
            /// 펌뱅킹
            /// </summary>
            public static class 펌뱅킹
            {
                /// <summary>
                /// 펌뱅킹_거래구분이름
                /// </summary>
                public static class 거래구분명
                {
                    /// <summary>
                    /// 펌뱅킹_거래구분이름 - 입금
                    /// </summary>
                    public const string 입금 = "입금";
                    /// <summary>
                    /// 펌뱅킹_거래구분이름 - 수탁만기입금
                    /// </summary>
                    public const string 수탁만기입금 = "수탁만기입금";
                    /// <summary>
                    /// 펌뱅킹_거래구분이름 - 지급
                    /// </summary>
                    public const string 지급 = "지급";
                    /// <summary>
                    /// 펌뱅킹_거래구분이름 - 입금이자
                    /// </summary>
                    public const string 입금이자 = "입금이자";
                    /// <summary>
                    /// 펌뱅킹_거래구분이름 - 대출이자
                    /// </summary>
                    public const string 대출이자 = "대출이자";
                    /// <summary>
                    /// 펌뱅킹_거래구분이름 - 입금취소
                    /// </summary>
                    public const string 입금취소 = "입금취소";
                    /// <summary>
                    /// 펌뱅킹_거래구분이름 - 지급취소
                    /// </summary>
                    public const string 지급취소 = "지급취소";
                    /// <summary>
                    /// 펌뱅킹_거래구분이름 - 부도지급
                    /// </summary>
                    public const string 부도지급 = "부도지급";
                    /// <summary>
                    /// 펌뱅킹_거래구분이름 - 부도입금취소
                    /// </summary>
                    public const string 부도입금취소 = "부도입금취소";
                    /// <summary>
                    /// 펌뱅킹_거래구분이름 - 부도지급취소
                    /// </summary>
                    public const string 부도지급취소 = "부도지급취소";
                    /// <summary>
                    /// 펌뱅킹_거래구분이름 - 교환회부
                    /// </summary>
                    public const string 교환회부 = "교환회부";
                    /// <summary>
                    /// 펌뱅킹_거래구분이름 - 교환회부취소
                    /// </summary>
                    public const string 교환회부취소 = "교환회부취소";
                }

                /// <summary>
                /// 펌뱅킹_서비스코드
                /// </summary>
                public static class 서비스코드
                {
                    /// <summary>
                    /// 펌뱅킹_서비스코드 - 업무개시
                    /// </summary>
                    public const string 업무개시 = "업무개시";
                    /// <summary>
                    /// 펌뱅킹_서비스코드 - 잔액조회
                    /// </summary>
                    public const string 잔액조회 = "잔액조회";
                    /// <summary>
                    /// 펌뱅킹_서비스코드 - 출금이체
                    /// </summary>
                    public const string 출금이체 = "출금이체";
                    /// <summary>
                    /// 펌뱅킹_서비스코드 - 성명조회
                    /// </summary>
                    public const string 성명조회 = "성명조회";
                    /// <summary>
                    /// 펌뱅킹_서비스코드 - 거래내역
                    /// </summary>
                    public const string 거래내역 = "거래내역";
                    /// <summary>
                    /// 펌뱅킹_서비스코드 - 출금이체결과조회
                    /// </summary>
                    public const string 출금이체결과조회 = "출금이체결과조회";
                    /// <summary>
                    /// 펌뱅킹_서비스코드 - 이체집계
                    /// </summary>
                    public const string 이체집계 = "이체집계";
                    /// <summary>
                    /// 펌뱅킹_서비스코드 - 당행출금이체
                    /// </summary>
                    public const string 당행출금이체 = "당행출금이체";
                    /// <summary>
                    /// 펌뱅킹_서비스코드 - 타행출금이체
                    /// </summary>
                    public const string 타행출금이체 = "타행출금이체";
                }

                /// <summary>
                /// 펌뱅킹_성명조회_서비스구분코드
                /// </summary>
                public static class 성명조회서비스구분
                {
                    /// <summary>
                    /// 펌뱅킹_성명조회_서비스구분코드 - 펌뱅킹
                    /// </summary>
                    public const string 펌뱅킹 = "1";
                    /// <summary>
                    /// 펌뱅킹_성명조회_서비스구분코드 - 인터넷뱅킹
                    /// </summary>
                    public const string 인터넷뱅킹 = "2";
                }

                /// <summary>
                /// 펌뱅킹_송수신코드
                /// </summary>
                public static class 송수신코드
                {
                    /// <summary>
                    /// 펌뱅킹_송수신코드 - 송신
                    /// </summary>
                    public const string 송신 = "S";
                    /// <summary>
                    /// 펌뱅킹_송수신코드 - 수신
                    /// </summary>
                    public const string 수신 = "R";
                }

                /// <summary>
                /// 펌뱅킹_집금구분코드
                /// </summary>
                public static class 집금구분
                {
                    /// <summary>
                    /// 펌뱅킹_집금구분코드 - 일반집금
                    /// </summary>
                    public const string 일반집금 = "00";
                    /// <summary>
                    /// 펌뱅킹_집금구분코드 - 예약집금
                    /// </summary>
                    public const string 예약집금 = "01";
                }
            }

            /// <summary>
            /// 펌뱅킹_P2P대출_거래구분코드
            /// </summary>
            public static class 펌뱅킹_P2P대출_거래구분코드
            {
                /// <summary>
                /// 펌뱅킹_P2P대출_거래구분코드 - 개시
                /// </summary>
                public const int 개시 = 8100;
                /// <summary>
                /// 펌뱅킹_P2P대출_거래구분코드 - 종료
                /// </summary>
                public const int 종료 = 8200;
                /// <summary>
                /// 펌뱅킹_P2P대출_거래구분코드 - 장애설정
                /// </summary>
                public const int 장애설정 = 8300;
                /// <summary>
                /// 펌뱅킹_P2P대출_거래구분코드 - 결번처리
                /// </summary>
                public const int 결번처리 = 8400;
                /// <summary>
                /// 펌뱅킹_P2P대출_거래구분코드 - 테스트콜
                /// </summary>
                public const int 테스트콜 = 8900;
                /// <summary>
                /// 펌뱅킹_P2P대출_거래구분코드 - 고객등록
                /// </summary>
                public const int 고객등록 = 1100;
                /// <summary>
                /// 펌뱅킹_P2P대출_거래구분코드 - 고객변경
                /// </summary>
                public const int 고객변경 = 1200;
                /// <summary>
                /// 펌뱅킹_P2P대출_거래구분코드 - 고객해지
                /// </summary>
                public const int 고객해지 = 1300;
                /// <summary>
                /// 펌뱅킹_P2P대출_거래구분코드 - 고객조회
                /// </summary>
                public const int 고객조회 = 1400;
                /// <summary>
                /// 펌뱅킹_P2P대출_거래구분코드 - 투자등록
                /// </summary>
                public const int 투자등록 = 2100;
                /// <summary>
                /// 펌뱅킹_P2P대출_거래구분코드 - 투자자등록
                /// </summary>
                public const int 투자자등록 = 2200;
                /// <summary>
                /// 펌뱅킹_P2P대출_거래구분코드 - 대출실행
                /// </summary>
                public const int 대출실행 = 2300;
                /// <summary>
                /// 펌뱅킹_P2P대출_거래구분코드 - 대출취소
                /// </summary>
                public const int 대출취소 = 2400;
                /// <summary>
                /// 펌뱅킹_P2P대출_거래구분코드 - 대출정보변경
                /// </summary>
                public const int 대출정보변경 = 2500;
                /// <summary>
                /// 펌뱅킹_P2P대출_거래구분코드 - 투자자변경취소
                /// </summary>
                public const int 투자자변경취소 = 2600;
                /// <summary>
                /// 펌뱅킹_P2P대출_거래구분코드 - 대출상환완료
                /// </summary>
                public const int 대출상환완료 = 2700;
                /// <summary>
                /// 펌뱅킹_P2P대출_거래구분코드 - 원리금지급요청
                /// </summary>
                public const int 원리금지급요청 = 2500;
                /// <summary>
                /// 펌뱅킹_P2P대출_거래구분코드 - 입금
                /// </summary>
                public const int 입금 = 3100;
                /// <summary>
                /// 펌뱅킹_P2P대출_거래구분코드 - 입금취소
                /// </summary>
                public const int 입금취소 = 3400;
                /// <summary>
                /// 펌뱅킹_P2P대출_거래구분코드 - 출금
                /// </summary>
                public const int 출금 = 3200;
                /// <summary>
                /// 펌뱅킹_P2P대출_거래구분코드 - 대출금입금
                /// </summary>
                public const int 대출금입금 = 3300;
                /// <summary>
                /// 펌뱅킹_P2P대출_거래구분코드 - 원리금지급내역
                /// </summary>
                public const int 원리금지급내역 = 3500;
                /// <summary>
                /// 펌뱅킹_P2P대출_거래구분코드 - 수취인조회
                /// </summary>
                public const int 수취인조회 = 4000;
                /// <summary>
                /// 펌뱅킹_P2P대출_거래구분코드 - 고객정보조회
                /// </summary>
                public const int 고객정보조회 = 4100;
                /// <summary>
                /// 펌뱅킹_P2P대출_거래구분코드 - 거래내역조회
                /// </summary>
                public const int 거래내역조회 = 4200;
                /// <summary>
                /// 펌뱅킹_P2P대출_거래구분코드 - 대출내역조회
                /// </summary>
                public const int 대출내역조회 = 4300;
                /// <summary>
                /// 펌뱅킹_P2P대출_거래구분코드 - 집계조회
                /// </summary>
                public const int 집계조회 = 4400;
            }

            /// <summary>
            /// 펌뱅킹_P2P대출_서비스코드
            /// </summary>
            public static class 펌뱅킹_P2P대출_서비스코드
            {
                /// <summary>
                /// 펌뱅킹_P2P대출_서비스코드 - 통신망관리
                /// </summary>
                public const string 통신망관리 = "통신망관리";
                /// <summary>
                /// 펌뱅킹_P2P대출_서비스코드 - 통신망관리_결번처리
                /// </summary>
                public const string 통신망관리_결번처리 = "통신망관리_결번처리";
                /// <summary>
                /// 펌뱅킹_P2P대출_서비스코드 - 고객관리
                /// </summary>
                public const string 고객관리 = "고객관리";
                /// <summary>
                /// 펌뱅킹_P2P대출_서비스코드 - 대출관리
                /// </summary>
                public const string 대출관리 = "대출관리";
                /// <summary>
                /// 펌뱅킹_P2P대출_서비스코드 - 대출관리_원리금지급요청
                /// </summary>
                public const string 대출관리_원리금지급요청 = "대출관리_원리금지급요청";
                /// <summary>
                /// 펌뱅킹_P2P대출_서비스코드 - 자금관리_출금
                /// </summary>
                public const string 자금관리_출금 = "자금관리_출금";
                /// <summary>
                /// 펌뱅킹_P2P대출_서비스코드 - 자금관리_입금
                /// </summary>
                public const string 자금관리_입금 = "자금관리_입금";
                /// <summary>
                /// 펌뱅킹_P2P대출_서비스코드 - 자금관리_입금취소
                /// </summary>
                public const string 자금관리_입금취소 = "자금관리_입금취소";
                /// <summary>
                /// 펌뱅킹_P2P대출_서비스코드 - 자금관리_대출금입금
                /// </summary>
                public const string 자금관리_대출금입금 = "자금관리_대출금입금";
                /// <summary>
                /// 펌뱅킹_P2P대출_서비스코드 - 자금관리_원리금지급내역
                /// </summary>
                public const string 자금관리_원리금지급내역 = "자금관리_원리금지급내역";
                /// <summary>
                /// 펌뱅킹_P2P대출_서비스코드 - 조회_수취인조회
                /// </summary>
                public const string 조회_수취인조회 = "조회_수취인조회";
                /// <summary>
                /// 펌뱅킹_P2P대출_서비스코드 - 조회_대출내역조회
                /// </summary>
                public const string 조회_대출내역조회 = "조회_대출내역조회";
                /// <summary>
                /// 펌뱅킹_P2P대출_서비스코드 - 조회_고객정보조회
                /// </summary>
                public const string 조회_고객정보조회 = "조회_고객정보조회";
                /// <summary>
                /// 펌뱅킹_P2P대출_서비스코드 - 조회_거래내역조회
                /// </summary>
                public const string 조회_거래내역조회 = "조회_거래내역조회";
                /// <summary>
                /// 펌뱅킹_P2P대출_서비스코드 - 조회_집계조회
                /// </summary>
                public const string 조회_집계조회 = "조회_집계조회";
                /// <summary>
                /// 펌뱅킹_P2P대출_서비스코드 - 원리금지급요청_HEADER
                /// </summary>
                public const string 원리금지급요청_H = "원리금지급요청_HEADER";
                /// <summary>
                /// 펌뱅킹_P2P대출_서비스코드 - 원리금지급요청_DATA
                /// </summary>
                public const string 원리금지급요청_D = "원리금지급요청_DATA";
                /// <summary>
                /// 펌뱅킹_P2P대출_서비스코드 - 원리금지급요청_TRAILER
                /// </summary>
                public const string 원리금지급요청_T = "원리금지급요청_TRAILER";
            }

            /// <summary>
            /// 펌뱅킹_P2P대출_전문번호
            /// </summary>
            public static class 펌뱅킹_P2P대출_전문번호
            {
                /// <summary>
                /// 펌뱅킹_P2P대출_전문번호 - 통신망관리
                /// </summary>
                public const string 통신망관리 = "001";
                /// <summary>
                /// 펌뱅킹_P2P대출_전문번호 - 고객관리
                /// </summary>
                public const string 고객관리 = "010";
                /// <summary>
                /// 펌뱅킹_P2P대출_전문번호 - 대출관리
                /// </summary>
                public const string 대출관리 = "020";
                /// <summary>
                /// 펌뱅킹_P2P대출_전문번호 - 대출관리_원리금지급요청
                /// </summary>
                public const string 대출관리_원리금지급요청 = "025";
                /// <summary>
                /// 펌뱅킹_P2P대출_전문번호 - 자금관리_입금
                /// </summary>
                public const string 자금관리_입금 = "031";
                /// <summary>
                /// 펌뱅킹_P2P대출_전문번호 - 자금관리_입금취소
                /// </summary>
                public const string 자금관리_입금취소 = "034";
                /// <summary>
                /// 펌뱅킹_P2P대출_전문번호 - 자금관리_출금
                /// </summary>
                public const string 자금관리_출금 = "032";
                /// <summary>
                /// 펌뱅킹_P2P대출_전문번호 - 자금관리_대출금입금
                /// </summary>
                public const string 자금관리_대출금입금 = "033";
                /// <summary>
                /// 펌뱅킹_P2P대출_전문번호 - 자금관리_원리금지급내역
                /// </summary>
                public const string 자금관리_원리금지급내역 = "035";
                /// <summary>
                /// 펌뱅킹_P2P대출_전문번호 - 조회_수취인조회
                /// </summary>
                public const string 조회_수취인조회 = "040";
                /// <summary>
                /// 펌뱅킹_P2P대출_전문번호 - 조회_고객정보조회
                /// </summary>
                public const string 조회_고객정보조회 = "041";
                /// <summary>
                /// 펌뱅킹_P2P대출_전문번호 - 조회_거래내역조회
                /// </summary>
                public const string 조회_거래내역조회 = "042";
                /// <summary>
                /// 펌뱅킹_P2P대출_전문번호 - 조회_대출내역조회
                /// </summary>
                public const string 조회_대출내역조회 = "043";
                /// <summary>
                /// 펌뱅킹_P2P대출_전문번호 - 조회_집계조회
                /// </summary>
                public const string 조회_집계조회 = "044";
            }

            /// <summary>
            /// 펌뱅킹_거래구분명
            /// </summary>
            public static class 펌뱅킹_거래구분명
            {
                /// <summary>
                /// 펌뱅킹_거래구분명 - 입금
                /// </summary>
                public const string 입금 = "입금";
                /// <summary>
                /// 펌뱅킹_거래구분명 - 수탁만기입금
                /// </summary>
                public const string 수탁만기입금 = "수탁만기입금";
                /// <summary>
                /// 펌뱅킹_거래구분명 - 지급
                /// </summary>
                public const string 지급 = "지급";
                /// <summary>
                /// 펌뱅킹_거래구분명 - 입금이자
                /// </summary>
                public const string 입금이자 = "입금이자";
                /// <summary>
                /// 펌뱅킹_거래구분명 - 대출이자
                /// </summary>
                public const string 대출이자 = "대출이자";
                /// <summary>
                /// 펌뱅킹_거래구분명 - 입금취소
                /// </summary>
                public const string 입금취소 = "입금취소";
                /// <summary>
                /// 펌뱅킹_거래구분명 - 지급취소
                /// </summary>
                public const string 지급취소 = "지급취소";
                /// <summary>
                /// 펌뱅킹_거래구분명 - 부도지급
                /// </summary>
                public const string 부도지급 = "부도지급";
                /// <summary>
                /// 펌뱅킹_거래구분명 - 부도입금취소
                /// </summary>
                public const string 부도입금취소 = "부도입금취소";
                /// <summary>
                /// 펌뱅킹_거래구분명 - 부도지급취소
                /// </summary>
                public const string 부도지급취소 = "부도지급취소";
                /// <summary>
                /// 펌뱅킹_거래구분명 - 교환회부
                /// </summary>
                public const string 교환회부 = "교환회부";
                /// <summary>
                /// 펌뱅킹_거래구분명 - 교환회부취소
                /// </summary>
                public const string 교환회부취소 = "교환회부취소";
            }

            /// <summary>
            /// 펌뱅킹_서비스코드
            /// </summary>
            public static class 펌뱅킹_서비스코드
            {
                /// <summary>
                /// 펌뱅킹_서비스코드 - 업무개시
                /// </summary>
                public const string 업무개시 = "업무개시";
                /// <summary>
                /// 펌뱅킹_서비스코드 - 잔액조회
                /// </summary>
                public const string 잔액조회 = "잔액조회";
                /// <summary>
                /// 펌뱅킹_서비스코드 - 출금이체
                /// </summary>
                public const string 출금이체 = "출금이체";
                /// <summary>
                /// 펌뱅킹_서비스코드 - 출금이체_일괄처리
                /// </summary>
                public const string 출금이체_일괄처리 = "출금이체_일괄처리";
                /// <summary>
                /// 펌뱅킹_서비스코드 - 출금이체결과조회
                /// </summary>
                public const string 출금이체결과조회 = "출금이체결과조회";
                /// <summary>
                /// 펌뱅킹_서비스코드 - 성명조회
                /// </summary>
                public const string 성명조회 = "성명조회";
                /// <summary>
                /// 펌뱅킹_서비스코드 - 거래내역
                /// </summary>
                public const string 거래내역 = "거래내역";
                /// <summary>
                /// 펌뱅킹_서비스코드 - 이체불능내역
                /// </summary>
                public const string 이체불능내역 = "이체불능내역";
                /// <summary>
                /// 펌뱅킹_서비스코드 - 이체집계
                /// </summary>
                public const string 이체집계 = "이체집계";
                /// <summary>
                /// 펌뱅킹_서비스코드 - 당행출금이체
                /// </summary>
                public const string 당행출금이체 = "당행출금이체";
                /// <summary>
                /// 펌뱅킹_서비스코드 - 타행출금이체
                /// </summary>
                public const string 타행출금이체 = "타행출금이체";
            }

            /// <summary>
            /// 펌뱅킹_성명조회_서비스구분코드
            /// </summary>
            public static class 펌뱅킹_성명조회_서비스구분코드
            {
                /// <summary>
                /// 펌뱅킹_성명조회_서비스구분코드 - 펌뱅킹
                /// </summary>
                public const string 펌뱅킹 = "1";
                /// <summary>
                /// 펌뱅킹_성명조회_서비스구분코드 - 인터넷뱅킹
                /// </summary>
                public const string 인터넷뱅킹 = "2";
            }

            /// <summary>
            /// 펌뱅킹_송수신코드
            /// </summary>
            public static class 펌뱅킹_송수신코드
            {
                /// <summary>
                /// 펌뱅킹_송수신코드 - 송신
                /// </summary>
                public const string 송신 = "S";
                /// <summary>
                /// 펌뱅킹_송수신코드 - 수신
                /// </summary>
                public const string 수신 = "R";
            }

            /// <summary>
            /// 펌뱅킹_집금구분코드
            /// </summary>
            public static class 펌뱅킹_집금구분코드
            {
                /// <summary>
                /// 펌뱅킹_집금구분코드 - 일반집금
                /// </summary>
                public const string 일반집금 = "00";
                /// <summary>
                /// 펌뱅킹_집금구분코드 - 예약집금
                /// </summary>
                public const string 예약집금 = "01";
            }

            /// <summary>
            /// 환율_제공기관명
            /// </summary>
            public static class 환율_제공기관명
            {
                /// <summary>
                /// 환율_제공기관명 - elrenia
                /// </summary>
                public const string elrenia = "elrenia";
                /// <summary>
                /// 환율_제공기관명 - 외환은행
                /// </summary>
                public const string 외환은행 = "외환은행";
                /// <summary>
                /// 환율_제공기관명 - 서울외국환중개
                /// </summary>
                public const string 서울외국환중개 = "서울외국환중개";
            }

            /// <summary>
            /// 환율_제공기관코드
            /// </summary>
            public static class 환율_제공기관코드
            {
                /// <summary>
                /// 환율_제공기관코드 - elrenia
                /// </summary>
                public const string elrenia = "01";
                /// <summary>
                /// 환율_제공기관코드 - 외환은행
                /// </summary>
                public const string 외환은행 = "02";
                /// <summary>
                /// 환율_제공기관코드 - 서울외국환중개
                /// </summary>
                public const string 서울외국환중개 = "03";
            }

            /// <summary>
            /// 회사
            /// </summary>
            public static class 회사
            {
                /// <summary>
                /// 회사 - 사업장
                /// </summary>
                public static class 사업장
                {
                    /// <summary>
                    /// 회사 - 사업장 - 유형
                    /// </summary>
                    public static class 유형
                    {
                        /// <summary>
                        /// 회사 - 사업장 - 유형 - 이름
                        /// </summary>
                        public static class 이름
                        {
                            /// <summary>
                            /// 회사 - 사업장 - 유형 - 이름 - 미사용
                            /// </summary>
                            public const string 미사용 = "미사용";
                            /// <summary>
                            /// 회사 - 사업장 - 유형 - 이름 - 본사
                            /// </summary>
                            public const string 본사 = "본사";
                            /// <summary>
                            /// 회사 - 사업장 - 유형 - 이름 - 지사
                            /// </summary>
                            public const string 지사 = "지사";
                            /// <summary>
                            /// 회사 - 사업장 - 유형 - 이름 - 관계사
                            /// </summary>
                            public const string 관계사 = "관계사";
                            /// <summary>
                            /// 회사 - 사업장 - 유형 - 이름 - 기타
                            /// </summary>
                            public const string 기타 = "기타";
                        }
                        /// <summary>
                        /// 회사 - 사업장 - 유형 - 코드
                        /// </summary>
                        public static class 코드
                        {
                            /// <summary>
                            /// 회사 - 사업장 - 유형 - 코드 - 본사
                            /// </summary>
                            public const string 본사 = "120001";
                            /// <summary>
                            /// 회사 - 사업장 - 유형 - 코드 - 지사
                            /// </summary>
                            public const string 지사 = "120002";
                            /// <summary>
                            /// 회사 - 사업장 - 유형 - 코드 - 기타
                            /// </summary>
                            public const string 기타 = "120003";
                            /// <summary>
                            /// 회사 - 사업장 - 유형 - 코드 - 관계사
                            /// </summary>
                            public const string 관계사 = "120004";
                            /// <summary>
                            /// 회사 - 사업장 - 유형 - 코드 - 미사용
                            /// </summary>
                            public const string 미사용 = "000000";
                        }
                    }
                }
            }
        }
        #endregion

        #region ERP - 사용자 변수

        /// <summary>
        /// 사용자 변수 목록
        /// </summary>
        public static partial class ERP
        {
            /// <summary>
            /// 데이터베이스유형
            /// </summary>
            public static class 데이터베이스유형
            {
                /// <summary>
                /// 데이터베이스유형 - SDB
                /// </summary>
                public const string SDB = "SDB";
                /// <summary>
                /// 데이터베이스유형 - 스탠다드
                /// </summary>
                public static readonly string STANDARD = "STANDARD";
                /// <summary>
                /// 데이터베이스유형 - MSSQL
                /// </summary>
                public static readonly string MSSQL = "MSSQL";
                /// <summary>
                /// 데이터베이스유형 - 오라클
                /// </summary>
                public static readonly string ORACLE = "ORACLE";
                /// <summary>
                /// 데이터베이스유형 - MYSQL
                /// </summary>
                public static readonly string MYSQL = "MYSQL";
                /// <summary>
                /// 데이터베이스유형 - PROGRESSDB
                /// </summary>
                public static readonly string PROGRESSDB = "PROGRESSDB";
            }

            /// <summary>
            /// 전송유형
            /// </summary>
            public static class 전송유형
            {
                /// <summary>
                /// 전송유형 - 송수신
                /// </summary>
                public static readonly string 송수신 = @"A";
                /// <summary>
                /// 전송유형 - 송신
                /// </summary>
                public static readonly string 송신 = @"S";
                /// <summary>
                /// 전송유형 - 수신
                /// </summary>
                public static readonly string 수신 = @"R";
            }

            /// <summary>
            /// 처리유형
            /// </summary>
            public static class 처리유형
            {
                /// <summary>
                /// 처리유형 - 송신
                /// </summary>
                public static class 송신
                {
                    /// <summary>
                    /// 처리유형 - 송신 - DZA_DeleteInsert
                    /// </summary>
                    public const string DZA_DeleteInsert = @"SDI000";
                    /// <summary>
                    /// 처리유형 - 송신 - DZA_UpdateInsert
                    /// </summary>
                    public const string DZA_UpdateInsert = @"SUI000";
                    /// <summary>
                    /// 처리유형 - 송신 - DZA_Update
                    /// </summary>
                    public const string DZA_Update = @"XUX000";

                    /// <summary>
                    /// 처리유형 - 송신 - 일반쿼리_DeleteInsert
                    /// </summary>
                    public static readonly string 일반쿼리_DeleteInsert = @"DI0000";
                    /// <summary>
                    /// 처리유형 - 송신 - 일반쿼리_UpdateInsert
                    /// </summary>
                    public static readonly string 일반쿼리_UpdateInsert = @"UI0000";
                    /// <summary>
                    /// 처리유형 - 송신 - 일반쿼리_Update
                    /// </summary>
                    public static readonly string 일반쿼리_Update = @"UX0000";

                    /// <summary>
                    /// 처리유형 - 송신 - RFC_일반
                    /// </summary>
                    public static readonly string RFC_일반 = @"RFC000";
                }

                /// <summary>
                /// 처리유형 - 수신
                /// </summary>
                public static class 수신
                {
                    /// <summary>
                    /// 처리유형 - 수신 - 일반쿼리_Delete
                    /// </summary>
                    public static readonly string 일반쿼리_Delete = @"D00000";
                    /// <summary>
                    /// 처리유형 - 수신 - 일반쿼리_SelectDelete
                    /// </summary>
                    public static readonly string 일반쿼리_SelectDelete = @"SD0000";
                }
            }

            /// <summary>
            /// 서비스
            /// </summary>
            public static partial class 서비스
            {
                /// <summary>
                /// 예외아이디
                /// </summary>
                public static class 예외아이디
                {
                    /// <summary>
                    /// 예외아이디 - 은행_대량이체구분
                    /// </summary>
                    public static readonly string 은행_대량이체구분 = "01000001";
                    /// <summary>
                    /// 예외아이디 - 은행_집금처리결과조회구분
                    /// </summary>
                    public static readonly string 은행_집금처리결과조회구분 = "01000002";
                    /// <summary>
                    /// 예외아이디 - 은행_등록계좌잔액구분
                    /// </summary>
                    public static readonly string 은행_등록계좌잔액구분 = "01000003";
                    /// <summary>
                    /// 예외아이디 - 은행_대량이체공통정보구분
                    /// </summary>
                    public static readonly string 은행_대량이체공통정보구분 = "01000004";
                    /// <summary>
                    /// 예외아이디 - 은행_수취인성명조회공통정보구분
                    /// </summary>
                    public static readonly string 은행_수취인성명조회공통정보구분 = "01000005";
                    /// <summary>
                    /// 예외아이디 - 증권_집금처리결과조회구분
                    /// </summary>
                    public static readonly string 증권_집금처리결과조회구분 = "01000006";
                    /// <summary>
                    /// 예외아이디 - 펌뱅킹_집금처리결과조회구분
                    /// </summary>
                    public static readonly string 펌뱅킹_집금처리결과조회구분 = "01000007";
                    /// <summary>
                    /// 예외아이디 - 펌뱅킹_건별이체처리결과조회구분
                    /// </summary>
                    public static readonly string 펌뱅킹_건별이체처리결과조회구분 = "01000008";
                }

                /// <summary>
                /// 결과코드
                /// </summary>
                public static class 결과코드
                {
                    /// <summary>
                    /// 결과코드 - Key
                    /// </summary>
                    public const string KEY = "@erp_rcode";
                    /// <summary>
                    /// 결과코드 - 기본값
                    /// </summary>
                    public const string DEFAULT = "DEFAULT";

                    /// <summary>
                    /// 결과코드 ERP수신_특정금전신탁출금해지공통정보_BP1
                    /// </summary>
                    public const string ERP수신_특정금전신탁출금해지공통정보_BP1 = @"ERP수신_특정금전신탁출금해지공통정보_BP1";
                    
                    /// <summary>
                    /// 결과코드 ERP수신_특정금전신탁출금해지수신목록_BP1
                    /// </summary>
                    public const string ERP수신_특정금전신탁출금해지수신목록_BP1 = @"ERP수신_특정금전신탁출금해지수신목록_BP1";
                    
                    /// <summary>
                    /// 결과코드 ERP수신_대량이체_표준1
                    /// </summary>
                    public const string ERP수신_대량이체_표준1 = @"ERP수신_대량이체_표준1";
                    /// <summary>
                    /// 결과코드 ERP수신_대량이체_표준2
                    /// </summary>
                    public const string ERP수신_대량이체_표준2 = @"ERP수신_대량이체_표준2";
                    /// <summary>
                    /// 결과코드 ERP수신_대량이체_표준3
                    /// </summary>
                    public const string ERP수신_대량이체_표준3 = @"ERP수신_대량이체_표준3";
                    /// <summary>
                    /// 결과코드 ERP수신_대량이체_표준4
                    /// </summary>
                    public const string ERP수신_대량이체_표준4 = @"ERP수신_대량이체_표준4";
                    /// <summary>
                    /// 결과코드 ERP수신_대량이체_BB
                    /// </summary>
                    public const string ERP수신_대량이체_BB = @"ERP수신_대량이체_BB";
                    /// <summary>
                    /// 결과코드 ERP수신_대량이체_더존IPLUS
                    /// </summary>
                    public const string ERP수신_대량이체_더존IPLUS = @"ERP수신_대량이체_더존IPLUS";
                    /// <summary>
                    /// 결과코드 ERP수신_대량이체_더존ICUBE
                    /// </summary>
                    public const string ERP수신_대량이체_더존ICUBE = @"ERP수신_대량이체_더존ICUBE";
                    /// <summary>
                    /// 결과코드 ERP수신_대량이체_더존U
                    /// </summary>
                    public const string ERP수신_대량이체_더존U = @"ERP수신_대량이체_더존U";
                    /// <summary>
                    /// 결과코드 ERP수신_대량이체_더존DERP
                    /// </summary>
                    public const string ERP수신_대량이체_더존DERP = @"ERP수신_대량이체_더존DERP";
                    /// <summary>
                    /// 결과코드 ERP수신_대량이체_더존A
                    /// </summary>
                    public const string ERP수신_대량이체_더존A = @"ERP수신_대량이체_더존A";
                    /// <summary>
                    /// 결과코드 ERP수신_대량이체_BP
                    /// </summary>
                    public const string ERP수신_대량이체_BP = @"ERP수신_대량이체_BP";
                    /// <summary>
                    /// 결과코드 ERP수신_대량이체_맞춤1
                    /// </summary>
                    public const string ERP수신_대량이체_맞춤1 = @"ERP수신_대량이체_맞춤1";
                    /// <summary>
                    /// 결과코드 ERP수신_대량이체_맞춤2
                    /// </summary>
                    public const string ERP수신_대량이체_맞춤2 = @"ERP수신_대량이체_맞춤2";
                    /// <summary>
                    /// 결과코드 ERP수신_대량이체_맞춤3
                    /// </summary>
                    public const string ERP수신_대량이체_맞춤3 = @"ERP수신_대량이체_맞춤3";
                    /// <summary>
                    /// 결과코드 ERP수신_대량이체_맞춤4
                    /// </summary>
                    public const string ERP수신_대량이체_맞춤4 = @"ERP수신_대량이체_맞춤4";

                    /// <summary>
                    /// 결과코드 ERP수신_대량이체_일반_표준1
                    /// </summary>
                    public const string ERP수신_대량이체_일반_표준1 = @"ERP수신_대량이체_일반_표준1";
                    /// <summary>
                    /// 결과코드 ERP수신_대량이체_일반_표준2
                    /// </summary>
                    public const string ERP수신_대량이체_일반_표준2 = @"ERP수신_대량이체_일반_표준2";
                    /// <summary>
                    /// 결과코드 ERP수신_대량이체_일반_표준3
                    /// </summary>
                    public const string ERP수신_대량이체_일반_표준3 = @"ERP수신_대량이체_일반_표준3";
                    /// <summary>
                    /// 결과코드 ERP수신_대량이체_일반_표준4
                    /// </summary>
                    public const string ERP수신_대량이체_일반_표준4 = @"ERP수신_대량이체_일반_표준4";
                    /// <summary>
                    /// 결과코드 ERP수신_대량이체_일반_영림원
                    /// </summary>
                    public const string ERP수신_대량이체_일반_영림원 = @"ERP수신_대량이체_일반_영림원";

                    /// <summary>
                    /// 결과코드 ERP수신_대량이체_급여_표준1
                    /// </summary>
                    public const string ERP수신_대량이체_급여_표준1 = @"ERP수신_대량이체_급여_표준1";
                    /// <summary>
                    /// 결과코드 ERP수신_대량이체_급여_표준2
                    /// </summary>
                    public const string ERP수신_대량이체_급여_표준2 = @"ERP수신_대량이체_급여_표준2";
                    /// <summary>
                    /// 결과코드 ERP수신_대량이체_급여_표준3
                    /// </summary>
                    public const string ERP수신_대량이체_급여_표준3 = @"ERP수신_대량이체_급여_표준3";
                    /// <summary>
                    /// 결과코드 ERP수신_대량이체_급여_표준4
                    /// </summary>
                    public const string ERP수신_대량이체_급여_표준4 = @"ERP수신_대량이체_급여_표준4";
                    /// <summary>
                    /// 결과코드 ERP수신_대량이체_급여_영림원
                    /// </summary>
                    public const string ERP수신_대량이체_급여_영림원 = @"ERP수신_대량이체_급여_영림원";

                    /// <summary>
                    /// 결과코드 ERP수신_대량이체수신목록_표준1
                    /// </summary>
                    public const string ERP수신_대량이체수신목록_표준1 = @"ERP수신_대량이체수신목록_표준1";
                    /// <summary>
                    /// 결과코드 ERP수신_대량이체공통정보_표준1
                    /// </summary>
                    public const string ERP수신_대량이체공통정보_표준1 = @"ERP수신_대량이체공통정보_표준1";
                    /// <summary>
                    /// 결과코드 ERP수신_대량이체처리결과_표준1_미실행
                    /// </summary>
                    public const string ERP수신_대량이체처리결과_표준1_미실행 = @"ERP수신_대량이체처리결과_표준1_미실행";
                    /// <summary>
                    /// 결과코드 ERP수신_대량이체공통정보_표준1_미실행
                    /// </summary>
                    public const string ERP수신_대량이체공통정보_표준1_미실행 = @"ERP수신_대량이체공통정보_표준1_미실행";
                    /// <summary>
                    /// 결과코드 ERP송신_대량이체처리결과_표준1_미실행
                    /// </summary>
                    public const string ERP송신_대량이체처리결과_표준1_미실행 = @"ERP송신_대량이체처리결과_표준1_미실행";
                    /// <summary>
                    /// 결과코드 ERP송신_대량이체공통정보_표준1_미실행
                    /// </summary>
                    public const string ERP송신_대량이체공통정보_표준1_미실행 = @"ERP송신_대량이체공통정보_표준1_미실행";

                    /// <summary>
                    /// 결과코드 ERP수신_대량이체수신목록_일반_표준1
                    /// </summary>
                    public const string ERP수신_대량이체수신목록_일반_표준1 = @"ERP수신_대량이체수신목록_일반_표준1";
                    /// <summary>
                    /// 결과코드 ERP수신_대량이체공통정보_일반_표준1
                    /// </summary>
                    public const string ERP수신_대량이체공통정보_일반_표준1 = @"ERP수신_대량이체공통정보_일반_표준1";

                    /// <summary>
                    /// 결과코드 ERP수신_대량이체수신목록_급여_표준1
                    /// </summary>
                    public const string ERP수신_대량이체수신목록_급여_표준1 = @"ERP수신_대량이체수신목록_급여_표준1";
                    /// <summary>
                    /// 결과코드 ERP수신_대량이체공통정보_급여_표준1
                    /// </summary>
                    public const string ERP수신_대량이체공통정보_급여_표준1 = @"ERP수신_대량이체공통정보_급여_표준1";

                    /// <summary>
                    /// 결과코드 ERP수신_가상계좌거래내역조회_승인통지방식_BP1
                    /// </summary>
                    public const string ERP수신_가상계좌거래내역조회_승인통지방식_BP1 = @"ERP수신_가상계좌거래내역조회_승인통지방식_BP1";

                    /// <summary>
                    /// 결과코드 ERP수신_대량이체수신목록_일반_BP1
                    /// </summary>
                    public const string ERP수신_대량이체수신목록_일반_BP1 = @"ERP수신_대량이체수신목록_일반_BP1";
                    /// <summary>
                    /// 결과코드 ERP수신_대량이체공통정보_일반_BP1
                    /// </summary>
                    public const string ERP수신_대량이체공통정보_일반_BP1 = @"ERP수신_대량이체공통정보_일반_BP1";
                    /// <summary>
                    /// 결과코드 ERP수신_대량이체수신목록_급여_BP1
                    /// </summary>
                    public const string ERP수신_대량이체수신목록_급여_BP1 = @"ERP수신_대량이체수신목록_급여_BP1";
                    /// <summary>
                    /// 결과코드 ERP수신_대량이체공통정보_급여_BP1
                    /// </summary>
                    public const string ERP수신_대량이체공통정보_급여_BP1 = @"ERP수신_대량이체공통정보_급여_BP1";

                    /// <summary>
                    /// 결과코드 ERP수신_수취인조회목록_표준1
                    /// </summary>
                    public const string ERP수신_수취인조회목록_표준1 = @"ERP수신_수취인조회목록_표준1";
                    /// <summary>
                    /// 결과코드 ERP수신_수취인공통정보_표준1
                    /// </summary>
                    public const string ERP수신_수취인공통정보_표준1 = @"ERP수신_수취인공통정보_표준1";

                    /// <summary>
                    /// 결과코드 ERP수신_대량해외송금신청_표준
                    /// </summary>
                    public const string ERP수신_대량해외송금신청_표준 = @"ERP수신_대량해외송금신청_표준";
                    /// <summary>
                    /// 결과코드 ERP수신_대량해외송금실행_표준
                    /// </summary>
                    public const string ERP수신_대량해외송금실행_표준 = @"ERP수신_대량해외송금실행_표준";

                    /// <summary>
                    /// 결과코드 ERP수신_국세입력납부_더존IPLUS
                    /// </summary>
                    public const string ERP수신_국세입력납부_더존IPLUS = @"ERP수신_국세입력납부_더존IPLUS";
                    /// <summary>
                    /// 결과코드 ERP수신_지로일괄납부_표준1
                    /// </summary>
                    public const string ERP수신_지로일괄납부_표준1 = @"ERP수신_지로일괄납부_표준1";

                    /// <summary>
                    /// 결과코드 ERP수신_법원송달료납부_표준1
                    /// </summary>
                    public const string ERP수신_법원송달료납부_표준1 = @"ERP수신_법원송달료납부_표준1";
                    /// <summary>
                    /// 결과코드 ERP수신_법원송달료납부_BP
                    /// </summary>
                    public const string ERP수신_법원송달료납부_BP = @"ERP수신_법원송달료납부_BP";

                    /// <summary>
                    /// 결과코드 ERP수신_법원보관금납부_표준1
                    /// </summary>
                    public const string ERP수신_법원보관금납부_표준1 = @"ERP수신_법원보관금납부_표준1";
                    /// <summary>
                    /// 결과코드 ERP수신_법원보관금납부_BP
                    /// </summary>
                    public const string ERP수신_법원보관금납부_BP = @"ERP수신_법원보관금납부_BP";

                    /// <summary>
                    /// 결과코드 ERP수신_소송등인지대납부_표준1
                    /// </summary>
                    public const string ERP수신_소송등인지대납부_표준1 = @"ERP수신_소송등인지대납부_표준1";
                    /// <summary>
                    /// 결과코드 ERP수신_소송등인지대납부_BP
                    /// </summary>
                    public const string ERP수신_소송등인지대납부_BP = @"ERP수신_소송등인지대납부_BP";

                    /// <summary>
                    /// 결과코드 ERP수신_펌뱅킹_건별이체_표준
                    /// </summary>
                    public const string ERP수신_펌뱅킹_건별이체_표준 = @"ERP수신_펌뱅킹_건별이체_표준";
                    /// <summary>
                    /// 결과코드 ERP수신_펌뱅킹_건별이체_표준2
                    /// </summary>
                    public const string ERP수신_펌뱅킹_건별이체_표준2 = @"ERP수신_펌뱅킹_건별이체_표준2";

                    /// <summary>
                    /// 결과코드 ERP수신_전자결제_구매_전자방식외담대구매내역_BP
                    /// </summary>
                    public const string ERP수신_전자결제_구매_전자방식외담대구매내역_BP = @"ERP수신_전자결제_구매_전자방식외담대구매내역_BP";
                    /// <summary>
                    /// 결과코드 ERP수신_전자결제_구매_전자방식외담대구매내역_맞춤1
                    /// </summary>
                    public const string ERP수신_전자결제_구매_전자방식외담대구매내역_맞춤1 = @"ERP수신_전자결제_구매_전자방식외담대구매내역_맞춤1";

                    /// <summary>
                    /// 결과코드 ERP수신_전자결제_구매_신한동반성장론구매내역_맞춤1
                    /// </summary>
                    public const string ERP수신_전자결제_구매_신한동반성장론구매내역_맞춤1 = @"ERP수신_전자결제_구매_신한동반성장론구매내역_맞춤1";

                    /// <summary>
                    /// 결과코드 ERP수신_전자결제_구매_전자어음발행_표준1
                    /// </summary>
                    public const string ERP수신_전자결제_구매_전자어음발행_표준1 = @"ERP수신_전자결제_구매_전자어음발행_표준1";
                    /// <summary>
                    /// 결과코드 ERP수신_전자결제_구매_전자어음발행_BP
                    /// </summary>
                    public const string ERP수신_전자결제_구매_전자어음발행_BP = @"ERP수신_전자결제_구매_전자어음발행_BP";

                    /// <summary>
                    /// 결과코드 ERP수신_전자결제_구매_구매론구매내역_BP
                    /// </summary>
                    public const string ERP수신_전자결제_구매_구매론구매내역_BP = @"ERP수신_전자결제_구매_구매론구매내역_BP";
                    /// <summary>
                    /// 결과코드 ERP수신_전자결제_구매_구매론구매내역_맞춤1
                    /// </summary>
                    public const string ERP수신_전자결제_구매_구매론구매내역_맞춤1 = @"ERP수신_전자결제_구매_구매론구매내역_맞춤1";

                    /// <summary>
                    /// 결과코드 ERP수신_전자결제_구매_구매팩토링구매내역_BP
                    /// </summary>
                    public const string ERP수신_전자결제_구매_구매팩토링구매내역_BP = @"ERP수신_전자결제_구매_구매팩토링구매내역_BP";
                    /// <summary>
                    /// 결과코드 ERP수신_전자결제_구매_구매팩토링구매내역_맞춤1
                    /// </summary>
                    public const string ERP수신_전자결제_구매_구매팩토링구매내역_맞춤1 = @"ERP수신_전자결제_구매_구매팩토링구매내역_맞춤1";

                    /// <summary>
                    /// 결과코드 ERP수신_본지사계좌이체_표준1
                    /// </summary>
                    public const string ERP수신_본지사계좌이체_표준1 = @"ERP수신_본지사계좌이체_표준1";
                    /// <summary>
                    /// 결과코드 ERP수신_본지사계좌이체_표준2
                    /// </summary>
                    public const string ERP수신_본지사계좌이체_표준2 = @"ERP수신_본지사계좌이체_표준2";
                    /// <summary>
                    /// 결과코드 ERP수신_본지사계좌이체_더존U
                    /// </summary>
                    public const string ERP수신_본지사계좌이체_더존U = @"ERP수신_본지사계좌이체_더존U";
                }

                /// <summary>
                /// 권한
                /// </summary>
                public static class 권한
                {
                    /// <summary>
                    /// 기본제공서비스
                    /// </summary>
                    public const string 기본제공서비스 = "00";
                    /// <summary>
                    /// 더존ERP연동서비스
                    /// </summary>
                    public const string 더존ERP연동서비스 = "01";
                    /// <summary>
                    /// 타ERP연동서비스
                    /// </summary>
                    public const string 타ERP연동서비스 = "02";
                }
            }
        }
        #endregion
    }
}
