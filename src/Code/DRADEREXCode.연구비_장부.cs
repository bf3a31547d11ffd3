/*
 * Holds string constants for stored code values and their display texts, nested under 연구비, 장부,
 * 가맹점매출 and 현금영수증. Most 장부 and 현금영수증 groups pair an 이름 class of texts with a 코드 class of values,
 * and the 연구비 groups split them into _NM and _CD classes. The By… and CDNM methods turn a code
 * back into its text with a switch and return an empty string for any code they don't list. The
 * switches match string literals rather than the 코드 or _CD constants, so a value changed in one
 * place has to be changed in the matching switch too.
 */
namespace DRADEREX.Common.Code
{
	public partial class DRADEREXCode : FAF.Common.Code.CommonCode
	{
		public static partial class 연구비
		{
			public static partial class RS_TAXBILL_TAX_G_NM
			{
				/// <summary>
				/// Maps "1", "2" and "3" to the values named 부가세, 영세율 and 면세; any other code, null
				/// included, matches no case and returns an empty string.
				/// </summary>
				public static string CDNM(string szCD)
				{
					switch (szCD)
					{
						case "1":
							return 부가세;
						case "2":
							return 영세율;
						case "3":
							return 면세;
					}
					return string.Empty;
				}
			}
			/// <summary>
			/// Display texts for the invoice kinds, one for each value in RS_TAXBIL_K_CD.
			/// </summary>
			public static class RS_TAXBIL_K_NM
			{
				public const string 일반세금계산서 = "일반 세금계산서";
				public const string 영세율세금계산서 = "영세율 세금계산서";
				public const string 위수탁세금계산서 = "위수탁 세금계산서";
				public const string 영세율위수탁세금계산서 = "영세율 위수탁 세금계산서";
				public const string 수정일반세금계산서 = "수정 일반 세금계산서";
				public const string 수정영세율세금계산서 = "수정 영세율 세금계산서 ";
				public const string 수정위수탁세금계산서 = "수정 위수탁 세금계산서";
				public const string 수정영세율위수탁세금계산서 = "수정 영세율 위수탁 세금계산서";
				public const string 일반계산서 = "일반 계산서";
				public const string 위수탁계산서 = "위수탁 계산서";
				public const string 수정일반계산서 = "수정 일반 계산서";
				public const string 수정위수탁계산서 = "수정 위수탁 계산서";
				/// <summary>
				/// Codes are four-digit strings; unlisted ones such as "0104" or "0302" return an
				/// empty string. Example: "0202" returns 수정영세율세금계산서.
				/// </summary>
				public static string CDNM(string szCD)
				{
					switch (szCD)
					{
						case "0101":
							return 일반세금계산서;
						case "0102":
							return 영세율세금계산서;
						case "0103":
							return 위수탁세금계산서;
						case "0105":
							return 영세율위수탁세금계산서;
						case "0201":
							return 수정일반세금계산서;
						case "0202":
							return 수정영세율세금계산서;
						case "0203":
							return 수정위수탁세금계산서;
						case "0205":
							return 수정영세율위수탁세금계산서;
						case "0301":
							return 일반계산서;
						case "0303":
							return 위수탁계산서;
						case "0401":
							return 수정일반계산서;
						case "0403":
							return 수정위수탁계산서;
					}
					return string.Empty;
				}
			}
			public static class RS_TAXBILL_BAL_G_NM
			{
				public const string 정발행 = "정발행";
				public const string 역발행 = "역발행";
				/// <summary>
				/// String switches compare case-sensitively, so "S" and "B" map to the two names
				/// while "s" or "b" return an empty string.
				/// </summary>
				public static string CDNM(string szCD)
				{
					switch (szCD)
					{
						case "S":
							return 정발행;
						case "B":
							return 역발행;
					}
					return string.Empty;
				}
			}
			/// <summary>
			/// Values step by 100 from "100" to "400"; the same strings appear in other status
			/// groups with other meanings.
			/// </summary>
			public static class RS_APPR_STATUS_CD
			{
				public const string 신청 = "100";
				public const string 승인 = "200";
				public const string 반려 = "300";
				public const string 삭제 = "400";
			}
			/// <summary>
			/// Only two values, "0" and "1".
			/// </summary>
			public static class RS_GBN_CD
			{
				public const string 책임연구원 = "0";
				public const string 참여연구원 = "1";
			}
			/// <summary>
			/// Shares "100" to "300" with other groups, so a value has meaning only together with
			/// the group it came from.
			/// </summary>
			public static class RS_MOD_STATUS_CD
			{
				public const string 승인신청 = "100";
				public const string 승인완료 = "200";
				public const string 반려 = "300";
			}
			/// <summary>
			/// Fixed three-digit strings, so ordinal string order matches numeric order: "100" &lt;
			/// "150" &lt; "200".
			/// </summary>
			public static class RS_PAY_STATUS_CD
			{
				public const string 대기 = "100";
				public const string 요청 = "150";
				public const string 완료 = "200";
			}
			/// <summary>
			/// Word codes rather than digits.
			/// </summary>
			public static class RS_PAY_TYPE_CD
			{
				public const string 현금 = "CASH";
				public const string 기타 = "ETC";
			}
			/// <summary>
			/// Values run from "100" to "600"; "110" is the only one that is not a multiple of 100.
			/// </summary>
			public static class RS_PJ_STATUS_CD
			{
				public const string 신규 = "100";
				public const string 과제년도변경 = "110";
				public const string 작성중 = "200";
				public const string 등록완료 = "300";
				public const string 진행 = "400";
				public const string 기간완료 = "500";
				public const string 종료 = "600";
			}
			/// <summary>
			/// Four states from "100" to "400", where "400" is 반려, unlike RS_MOD_STATUS_CD where 반려
			/// is "300".
			/// </summary>
			public static class RS_PROC_STATUS_CD
			{
				public const string 미등록 = "100";
				public const string 승인요청 = "200";
				public const string 승인완료 = "300";
				public const string 반려 = "400";
			}
			/// <summary>
			/// Single-letter codes, matched case-sensitively wherever they are compared as strings.
			/// </summary>
			public static class RS_REQ_KIND_CD
			{
				public const string 카드사용 = "C";
				public const string 계좌이체 = "A";
				public const string 기타사용 = "E";
			}
			/// <summary>
			/// The same "S" and "B" that RS_TAXBILL_BAL_G_NM.CDNM switches on.
			/// </summary>
			public static class RS_TAXBILL_BAL_G_CD
			{
				public const string 정발행 = "S";
				public const string 역발행 = "B";
			}
			/// <summary>
			/// The same "1" to "3" that RS_TAXBILL_TAX_G_NM.CDNM switches on.
			/// </summary>
			public static class RS_TAXBILL_TAX_G_CD
			{
				public const string 부가세 = "1";
				public const string 영세율 = "2";
				public const string 면세 = "3";
			}
			/// <summary>
			/// The same four-digit values that RS_TAXBIL_K_NM.CDNM switches on; the first two
			/// digits form groups 01 to 04.
			/// </summary>
			public static class RS_TAXBIL_K_CD
			{
				public const string 일반세금계산서 = "0101";
				public const string 영세율세금계산서 = "0102";
				public const string 위수탁세금계산서 = "0103";
				public const string 영세율위수탁세금계산서 = "0105";
				public const string 수정일반세금계산서 = "0201";
				public const string 수정영세율세금계산서 = "0202";
				public const string 수정위수탁세금계산서 = "0203";
				public const string 수정영세율위수탁세금계산서 = "0205";
				public const string 일반계산서 = "0301";
				public const string 위수탁계산서 = "0303";
				public const string 수정일반계산서 = "0401";
				public const string 수정위수탁계산서 = "0403";
			}
		}
		public static class 장부
		{
			public static class 매출매입구분
			{
				public static class 이름
				{
					public const string 매출 = "매출";
					public const string 매입 = "매입";
					/// <summary>
					/// Example: "2" returns 매입; "3" or null returns an empty string.
					/// </summary>
					public static string By매출매입구분(string szSlpcGbno)
					{
						switch (szSlpcGbno)
						{
							case "1":
								return 매출;
							case "2":
								return 매입;
						}
						return string.Empty;
					}
				}
				public static class 코드
				{
					public const string 매출 = "1";
					public const string 매입 = "2";
				}
			}
			public static class 영수청구구분
			{
				public static class 이름
				{
					public const string 미지정 = "미지정";
					public const string 영수 = "영수";
					public const string 청구 = "청구";
					/// <summary>
					/// "0" maps to 미지정, so all three codes from "0" to "2" have a text.
					/// </summary>
					public static string By영수청구구분(string szRcptGbno)
					{
						switch (szRcptGbno)
						{
							case "0":
								return 미지정;
							case "1":
								return 영수;
							case "2":
								return 청구;
						}
						return string.Empty;
					}
				}
				public static class 코드
				{
					public const string 미지정 = "0";
					public const string 영수 = "1";
					public const string 청구 = "2";
				}
			}
			public static class 결제유형
			{
				public static class 이름
				{
					public const string 현금 = "현금";
					public const string 계좌 = "계좌";
					public const string 카드 = "카드";
					public const string 외상 = "외상";
					public const string 기타 = "기타";
					/// <summary>
					/// Codes "5" to "8" are not used: "9" returns 기타, while "5" returns an empty
					/// string.
					/// </summary>
					public static string By결제유형코드(string szBillTypeId)
					{
						switch (szBillTypeId)
						{
							case "1":
								return 현금;
							case "2":
								return 계좌;
							case "3":
								return 카드;
							case "4":
								return 외상;
							case "9":
								return 기타;
						}
						return string.Empty;
					}
				}
				public static class 코드
				{
					public const string 현금 = "1";
					public const string 계좌 = "2";
					public const string 카드 = "3";
					public const string 외상 = "4";
					public const string 기타 = "9";
				}
			}
			public static class 증빙유형
			{
				public static class 이름
				{
					/// <summary>
					/// The constant named 미지정 holds the text 없음, which By증빙유형코드 returns for code
					/// "0".
					/// </summary>
					public const string 미지정 = "없음";
					public const string 현금영수증 = "현금영수증";
					public const string 영수증 = "영수증";
					public const string 카드 = "카드";
					public const string 세금계산서 = "세금계산서";
					public const string 계산서 = "계산서";
					public const string 기타 = "기타";
					/// <summary>
					/// Example: "4" returns 세금계산서, "6" returns an empty string.
					/// </summary>
					public static string By증빙유형코드(string szEvdcTypeId)
					{
						switch (szEvdcTypeId)
						{
							case "0":
								return 미지정;
							case "1":
								return 현금영수증;
							case "2":
								return 영수증;
							case "3":
								return 카드;
							case "4":
								return 세금계산서;
							case "5":
								return 계산서;
							case "9":
								return 기타;
						}
						return string.Empty;
					}
				}
				public static class 코드
				{
					public const string 미지정 = "0";
					public const string 현금영수증 = "1";
					public const string 영수증 = "2";
					public const string 카드 = "3";
					public const string 세금계산서 = "4";
					public const string 계산서 = "5";
					public const string 기타 = "9";
				}
			}
			public static class 입출금유형
			{
				public static class 이름
				{
					public const string 현금 = "현금";
					public const string 계좌 = "계좌";
					public const string 기타 = "기타";
					/// <summary>
					/// Uses the same "1", "2" and "9" as 결제유형 for 현금, 계좌 and 기타, with no card or
					/// credit entries.
					/// </summary>
					public static string By입출금유형코드(string szIpjiGbno)
					{
						switch (szIpjiGbno)
						{
							case "1":
								return 현금;
							case "2":
								return 계좌;
							case "9":
								return 기타;
						}
						return string.Empty;
					}
				}
				public static class 코드
				{
					public const string 현금 = "1";
					public const string 계좌 = "2";
					public const string 기타 = "9";
				}
			}
			public static class 입출금구분
			{
				public static class 이름
				{
					public const string 입금 = "입금";
					public const string 출금 = "출금";
					/// <summary>
					/// The "1" and "2" that mean 현금 and 계좌 in 입출금유형 mean 입금 and 출금 here.
					/// </summary>
					public static string By입출금구분(string szIpjiGbno)
					{
						switch (szIpjiGbno)
						{
							case "1":
								return 입금;
							case "2":
								return 출금;
						}
						return string.Empty;
					}
				}
				public static class 코드
				{
					public const string 입금 = "1";
					public const string 출금 = "2";
				}
			}
			public static class 설정
			{
				public static class 세액자동계산
				{
					/// <summary>
					/// Three modes stored as "0", "1" and "2".
					/// </summary>
					public static class 사용구분
					{
						public const string 사용안함 = "0";
						public const string 공급가액입력 = "1";
						public const string 합계금액입력 = "2";
					}
				}
			}
			/// <summary>
			/// Same "1" and "2" as 매출매입구분.코드, here naming the two kinds of work.
			/// </summary>
			public static class 업무구분
			{
				public const string 매출매입 = "1";
				public const string 입금출금 = "2";
			}
			/// <summary>
			/// Two-digit values in steps of 10 from "00".
			/// </summary>
			public static class 업무처리구분
			{
				public const string 기본 = "00";
				public const string FROM영업장부 = "10";
				public const string FROM현금출납장 = "20";
			}
			/// <summary>
			/// 이름 and 코드 use the same member names, so a code's text is found through the matching
			/// member; no mapping method is defined here.
			/// </summary>
			public static class 전자세금계산서발급구분
			{
				public static class 이름
				{
					public const string 미발급 = "미발급";
					public const string 발급 = "발급";
					public const string 역발급 = "역발급";
				}
				public static class 코드
				{
					public const string 미발급 = "0";
					public const string 발급 = "1";
					public const string 역발급 = "2";
				}
			}
			/// <summary>
			/// Period granularity from "1" to "3".
			/// </summary>
			public static class 조회기간구분
			{
				public const string 일별 = "1";
				public const string 월별 = "2";
				public const string 분기별 = "3";
			}
			/// <summary>
			/// Summary axis from "1" to "3".
			/// </summary>
			public static class 집계항목구분
			{
				public const string 기간별 = "1";
				public const string 거래처별 = "2";
				public const string 분류별 = "3";
			}
		}
		public static class 가맹점매출
		{
			public static class 실시간조회
			{
				/// <summary>
				/// 결과상태 and 처리상태 both use "0" and "1" with different meanings; 처리상태 runs from "0"
				/// to "5".
				/// </summary>
				public static class 결과상태
				{
					public const string 정상 = "0";
					public const string 오류 = "1";
					public const string 내역없음 = "2";
				}
				public static class 처리상태
				{
					public const string 준비 = "0";
					public const string 대기 = "1";
					public const string 실행중 = "2";
					public const string 성공 = "3";
					public const string 취소 = "4";
					public const string 오류 = "5";
				}
			}
			/// <summary>
			/// Same 이름/코드 pairing with codes "0" to "2" and no mapping method.
			/// </summary>
			public static class 업무구분
			{
				public static class 이름
				{
					public const string 승인 = "승인";
					public const string 매입 = "매입";
					public const string 입금 = "입금";
				}
				public static class 코드
				{
					public const string 승인 = "0";
					public const string 매입 = "1";
					public const string 입금 = "2";
				}
			}
		}
		public static class 현금영수증
		{
			public static class 가맹점과세유형구분
			{
				public static class 이름
				{
					public const string 일반 = "일반";
					public const string 간이 = "간이";
					public const string 면세 = "면세";
					public const string 휴업 = "휴업";
					public const string 폐업 = "폐업";
					public const string 비영리 = "비영리";
					public const string 간이_세금계산서발급사업자 = "간이(세금계산서발급사업자)";
					public const string 미등록 = "미등록";
				}
				/// <summary>
				/// Two-digit codes "01" to "07", with "99" for 미등록.
				/// </summary>
				public static class 코드
				{
					public const string 일반 = "01";
					public const string 간이 = "02";
					public const string 면세 = "03";
					public const string 휴업 = "04";
					public const string 폐업 = "05";
					public const string 비영리 = "06";
					public const string 간이_세금계산서발급사업자 = "07";
					public const string 미등록 = "99";
				}
			}
			/// <summary>
			/// Same three values "0" to "2" as 영수청구구분, with different texts.
			/// </summary>
			public static class 공제대상구분
			{
				public static class 이름
				{
					public const string 미지정 = "미지정";
					public const string 공제 = "공제";
					public const string 불공제 = "불공제";
				}
				public static class 코드
				{
					public const string 미지정 = "0";
					public const string 공제 = "1";
					public const string 불공제 = "2";
				}
			}
			/// <summary>
			/// Same "1" and "2" as 장부.매출매입구분.코드.
			/// </summary>
			public static class 발급구분
			{
				public const string 매출 = "1";
				public const string 매입 = "2";
			}
			/// <summary>
			/// Codes "0" to "3", with "0" as 미확인.
			/// </summary>
			public static class 발급유형
			{
				public static class 이름
				{
					public const string 미확인 = "미확인";
					public const string 사업자 = "사업자";
					public const string 국세청 = "국세청";
					public const string 전문직사업자 = "전문직사업자";
				}
				public static class 코드
				{
					public const string 미확인 = "0";
					public const string 사업자 = "1";
					public const string 국세청 = "2";
					public const string 전문직사업자 = "3";
				}
			}
			/// <summary>
			/// Repeats the 가맹점매출.실시간조회 status values exactly and adds INQUIRY_TYPE.
			/// </summary>
			public static class 실시간조회
			{
				/// <summary>
				/// Values "0" to "6": "0" is 월별, "1" to "3" are the 1기 entries and "4" to "6" the
				/// 2기 entries.
				/// </summary>
				public static class INQUIRY_TYPE
				{
					public const string 월별 = "0";
					public const string 분기1기예정 = "1";
					public const string 분기1기확정 = "2";
					public const string 분기1기 = "3";
					public const string 분기2기예정 = "4";
					public const string 분기2기확정 = "5";
					public const string 분기2기 = "6";
				}
				public static class 결과상태
				{
					public const string 정상 = "0";
					public const string 오류 = "1";
					public const string 내역없음 = "2";
				}
				public static class 처리상태
				{
					public const string 준비 = "0";
					public const string 대기 = "1";
					public const string 실행중 = "2";
					public const string 성공 = "3";
					public const string 취소 = "4";
					public const string 오류 = "5";
				}
			}
		}
	}
}
