/*
 * Converts coded values into display labels during formatting, and inserts hyphens into bank and
 * securities account numbers. HandleOtherFormats overrides the GeneralFormatter hook and asks
 * GetOtherFormatValue to resolve the format key and argument. GetOtherFormatValue lowercases the
 * key, picks one code table by exact key match and returns the label for the argument's string
 * form. An out flag tells the caller where the text came from: a table hit goes through
 * LocalizerHelper.Convert, while a fallback is returned as is. Account is static and separate from
 * the formatting path; it picks a hyphen pattern from the institution type, institution code and
 * digit count, and otherwise returns the input unchanged.
 */
using System;
using DRADEREX.Common.Utility;

namespace DRADEREX.Common.Utility
{
    /// <summary>
    /// Adds code-to-label formats on top of GeneralFormatter. Format keys it does not recognise are
    /// passed to DefaultFormats together with the caller's original key.
    /// </summary>
    public class DRADEREXFormatter : FAF.Common.Utility.GeneralFormatter
    {
        protected override string HandleOtherFormats(string format, object arg)
        {
            // When this is true, the text is either the raw argument or the DefaultFormats result,
            // and it must not be converted again.
            bool resultFormatyn;
            string result = GetOtherFormatValue(format, arg, out resultFormatyn);

            // For example, format "전자세금계산서.발급구분" with arg "1" is a table hit, so the flag is false
            // and the label is converted. The same format with arg "5" sets the flag and returns
            // "5" untouched.
            if (resultFormatyn)
            {
                return result;
            }
            else
            {
                // Only labels taken from the code tables below reach this conversion.
                return MultiResources.LocalizerHelper.Convert(result);
            }
        }

        /// <summary>
        /// Returns a label for arg under the table chosen by format. isDefault is false only when a
        /// table entry matched. arg must not be null, because ToString is called on it before any
        /// check.
        /// </summary>
        private string GetOtherFormatValue(string format, object arg, out bool isDefault)
        {
            isDefault = false;
            // Keeps the caller's original casing, because format is lowercased below and
            // DefaultFormats must receive the key as it was given.
            string oftmp = format;
            // Codes are matched against this exact string. It is not trimmed or lowercased, so
            // letter codes such as "Y" or "A" match only in upper case, and codes with a leading
            // zero such as "01" must keep that zero.
            string fltmp = arg.ToString();

            // Only the key is lowercased. The Korean keys are unaffected, and the ASCII parts of
            // keys such as "elrenia.*" then match in any case.
            format = format.ToLower();
            
            if (format == "회사.사업장.유형")
            {
                // Six-digit codes. Any other value falls out of the switch and is returned as
                // typed.
                switch (fltmp)
                {
                    case "120001": return "본사";
                    case "120002": return "지사";
                    case "120004": return "관계사";
                    case "120003": return "기타";
                }
            }
            else if (format == "사업자.유형")
            {
                switch (fltmp)
                {
                    case "01": return "법인사업자";
                    case "11": return "개인사업자";
                    case "12": return "개인";
                    case "13": return "외국인";
                    case "99": return "기타";
                }
            }
            else if (format == "사업자.과세유형휴페업")
            {
                // In this table "09" means unregistered and "99" means error. The cash-receipt
                // merchant table further down reuses several labels with different numbering.
                switch (fltmp)
                {
                    case "01": 		return "일반";
                    case "02": 		return "간이";
                    case "03": 		return "면세";
                    case "04": 		return "비영리";
                    case "05": 		return "휴업";
                    case "06": 		return "폐업";
                    case "07": 		return "간이(세금계산서발급사업자)";
                    case "09": 		return "미등록";
                    case "99": 		return "오류";
                }
            }
            else if (format == "전자세금계산서.발급구분")
            {
                switch (fltmp)
                {
                    case "1": return "매출";
                    case "2": return "매입";
                }
            }
            else if (format == "전자세금계산서.면세구분")
            {
                switch (fltmp)
                {
                    case "2": return "면세";
                    case "1": return "과세";
                }
            }
            else if (format == "전자세금계산서.발급유형")
            {
                switch (fltmp)
                {
                    case "0": return "미지정";
                    case "1": return "인터넷발급";
                    case "2": return "ARS발급";
                    case "3": return "VAN발급";
                    case "4": return "ASP발급";
                    case "5": return "자체발급";
                    case "6": return "겸용서식발급";
                    case "7": return "대리발급";
                }
            }
            else if (format == "전자세금계산서.문서상태")
            {
                // Two-digit status codes grouped by tens, such as "2x" for the receive/approve
                // stage. Codes not listed, such as "26", fall through to the raw value.
                switch (fltmp)
                {
                    case "00": 	return "미확인";
                    case "10": 	return "등록";
                    case "20": 	return "미열람";
                    case "21": 	return "열람";
                    case "22": 	return "승인";
                    case "23": 	return "반려";
                    case "24": 	return "승인취소요청";
                    case "25": 	return "승인취소완료";
                    case "30": 	return "국세청전송";
                    case "40": 	return "삭제";
                    case "90": 	return "임시저장";
                    case "99": 	return "기타";
                }
            }
            else if (format == "전자세금계산서.국세청상태")
            {
                switch (fltmp)
                {
                    case "00": 	return "미전송";
                    case "01": 	return "접수중";
                    case "02": 	return "접수성공";
                    case "03": 	return "접수실패";
                    case "11": 	return "처리중";
                    case "12": 	return "처리성공";
                    case "13": 	return "처리실패";
                    case "99": 	return "기타";
                }
            }
            else if (format == "전자세금계산서.영수청구구분")
            {
                switch (fltmp)
                {
                    case "0": 	return "미확인";
                    case "1": 	return "영수";
                    case "2": 	return "청구";
                }
            }
            else if (format == "전자세금계산서.분류")
            {
                switch (fltmp)
                {
                    case "1": 	return "세금계산서";
                    case "2": 	return "수정세금계산서";
                    case "3": 	return "계산서";
                    case "4": 	return "수정계산서";
                }
            }
            else if (format == "전자세금계산서.종류")
            {
                switch (fltmp)
                {
                    case "1": 	return "일반";
                    case "2": 	return "영세율";
                    case "3": 	return "위수탁";
                    case "4": 	return "수입";
                    case "5": 	return "위수탁영세율";
                }
            }
            else if (format == "현금영수증.가맹점과세유형구분")
            {
                // Codes "04" to "06" and "99" differ from the tax-type table above: here "04" is
                // suspended, "05" closed, "06" non-profit and "99" unregistered, so one table
                // cannot stand in for the other.
                switch (fltmp)
                {
                    case "01": 	return "일반";
                    case "02": 	return "간이";
                    case "03": 	return "면세";
                    case "04": 	return "휴업";
                    case "05": 	return "폐업";
                    case "06": 	return "비영리";
                    case "07": 	return "간이(세금계산서발급사업자)";
                    case "99": 	return "미등록";
                }
            }
            else if (format == "현금영수증.공제대상구분")
            {
                switch (fltmp)
                {
                    case "0": 	return "미지정";
                    case "1": 	return "공제";
                    case "2": 	return "불공제";
                }
            }
            else if (format == "현금영수증.발급유형")
            {
                switch (fltmp)
                {
                    case "0": 	return "미확인";
                    case "1": 	return "사업자";
                    case "2": 	return "국세청";
                    case "3": 	return "전문직사업자";
                }
            }
            else if (format == "elrenia.구은행구분")
            {
                switch (fltmp)
                {
                    case "0": return "신한";
                    case "1": return "(구)조흥";
                    case "2": return "(구)신한";
                }
            }
            else if (format == "elrenia.사용자구분")
            {
                switch (fltmp)
                {
                    case "0": return "일반사용자";
                    case "1": return "총괄관리자";
                    case "2": return "승인자";
                    case "3": return "총괄겸승인자";
                }
            }
            else if (format == "elrenia.서비스해지.미납여부")
            {
                switch (fltmp)
                {
                    case "00": return "미납(납부전)";
                    case "01": return "납부중";
                    case "02": return "납부완료";
                    case "03": return "부분미납";
                    case "04": return "미납";
                    // "99" maps to an empty label, which still counts as a table hit and goes
                    // through the localizer.
                    case "99": return "";
                }
            }
            else if (format == "elrenia.결재방법")
            {
                switch (fltmp)
                {
                    case "0": return "등록";
                    case "1": return "확인";
                    case "2": return "승인";
                }
            }
            else if (format == "elrenia.결재상태")
            {
                switch (fltmp)
                {
                    case "0": return "대기";
                    case "1": return "결재";
                    case "2": return "미처리";
                    case "3": return "반려";
                    case "4": return "승인취소";
                    case "5": return "자동반려";
                    case "6": return "완료";
                    case "7": return "상신취소";
                }
            }
            else if (format == "elrenia.공과금.관세.처리상태")
            {
                switch (fltmp)
                {
                    case "00": return "의뢰";
                    case "01": return "처리중";
                    case "02": return "정상";
                    case "03": return "오류";
                    case "06": return "반려";
                }
            }
            else if (format == "elrenia.공과금.관세.납기구분")
            {
                switch (fltmp)
                {
                    // Single upper-case letters. "a" would not match and would be returned as "a".
                    case "A": return "납기후";
                    case "B": return "납기내";
                    case "C": return "납기무관";
                }
            }
            else if (format == "elrenia.공과금.관세.납부이용시스템")
            {
                switch (fltmp)
                {
                    case "B": return "인터넷뱅킹";
                    case "C": return "CD/ATM";
                    case "D": return "징수기관수납";
                    case "E": return "인터넷지로시스템";
                    // "M" and "N" intentionally share one label, so the reverse mapping from label
                    // to code is not unique.
                    case "M": return "자동화기기";
                    case "N": return "자동화기기";
                    case "P": return "폰뱅킹";
                    case "T": return "창구수납";
                    case "W": return "모바일뱅킹";
                }
            }
            else if (format == "elrenia.공과금.관세.납부금액수정구분")
            {
                switch (fltmp)
                {
                    // "P" is a third state beside the Y/N pair, allowing partial payment.
                    case "Y": return "수정허용";
                    case "N": return "수정금지";
                    case "P": return "부분납부허용";
                }
            }
            else if (format == "elrenia.공과금.관세.연대납부대상여부")
            {
                switch (fltmp)
                {
                    case "Y": return "대상";
                    case "N": return "대상아님";
                }
            }
            else if (format == "elrenia.공과금.관세.대리납부허용여부")
            {
                switch (fltmp)
                {
                    case "0": return "불허";
                    case "1": return "허용";
                }
            }
            else if (format == "장부.결제유형")
            {
                switch (fltmp)
                {
                    case "1": return "현금";
                    case "2": return "계좌";
                    case "3": return "카드";
                    case "4": return "외상";
                    case "9": return "기타";
                }
            }
            else if (format == "장부.증빙유형")
            {
                switch (fltmp)
                {
                    case "0": 	return "없음";
                    case "1": 	return "현금영수증";
                    case "2": 	return "영수증";
                    case "3": 	return "카드";
                    case "4": 	return "세금계산서";
                    case "5": 	return "계산서";
                    case "9": 	return "기타";
                }
            }
            else if (format == "장부.증빙유형.축약")
            {
                // Same keys as "장부.증빙유형", with shortened labels. A new code should be added to
                // both tables.
                switch (fltmp)
                {
                    case "0": 	return "없음";
                    case "1": 	return "현영";
                    case "2": 	return "간이";
                    case "3": 	return "카드";
                    case "4": 	return "세계";
                    case "5": 	return "계산";
                    case "9": 	return "기타";
                }
            }
            else if (format == "공통.여부.가능01")
            {
                switch (fltmp)
                {
                    // "0" yields an empty string so that only the positive case is shown. A value
                    // other than "0" or "1" is shown raw.
                    case "0": return string.Empty;
                    case "1": return "가능";
                }
            }
            else if (format == "공통.여부.지정01")
            {
                switch (fltmp)
                {
                    case "0": return string.Empty;
                    case "1": return "지정";
                }
            }
            else if (format == "공통.여부.정상01")
            {
                switch (fltmp)
                {
                    // Reversed compared with the two tables above: "0" shows the label and "1"
                    // shows nothing.
                    case "0": return "정상";
                    case "1": return string.Empty;
                }
            }
            else if (format == "공통.여부.사용삭제")
            {
                switch (fltmp)
                {
                    case "Y": return "사용";
                    case "N": return "삭제";
                }
            }
            else if (format == "공통.여부.승인취소")
            {
                switch (fltmp)
                {
                    // "Y" means cancelled and "N" means approved, the opposite of how "공통.여부.사용삭제"
                    // reads Y/N.
                    case "Y": return "취소";
                    case "N": return "승인";
                }
            }
            else if (format == "공통.변환.NO삭제".ToLower())
            {
                switch (fltmp)
                {
                    // Only the exact upper-case argument "NO" is blanked. Anything else, including
                    // "no", is returned unchanged.
                    case "NO": return string.Empty;
                }
            }
            else
            {
                // An unrecognised key is not a table hit. The flag is set so that
                // HandleOtherFormats returns the DefaultFormats result without converting it.
                isDefault = true;
                return DefaultFormats(oftmp, arg);
            }

            // Reached when the key matched a table but the code did not. For example, "회사.사업장.유형"
            // with "120009" returns "120009", and it is not localized.
            isDefault = true;
            return fltmp;
        }

        /// <summary>
        /// 금융기관별 계좌번호에 "-"를 포함한 계좌번호를 반환한다.
        /// </summary>
        /// <param name="szBankTypeId">은행구분코드(BankCompany.cs참고, "01" = 특정 금융기관)</param>
        /// <param name="szBankId">은행코드(BankCompany.cs참고)</param>
        /// <param name="szIn">변환을 필요로 하는 계좌번호</param>
        /// <returns>"-"가 포함된 계좌번호</returns>
        public static string Account(string szBankTypeId, string szBankId, string szIn)
        {
            // Only institution types "01" and "03" have patterns. Any other type, including null,
            // skips straight to returning szIn as given.
            if (szBankTypeId == "01") // 01 = 특정은행
            {
                // A three-character bank code with a leading zero is cut to two characters, so
                // "088" becomes "88" and "004" becomes "04", matching the two-digit codes below.
                // "100" is left alone and so matches nothing.
                if (!string.IsNullOrEmpty(szBankId) && szBankId.Length == 3 && szBankId.Substring(0, 1).Equals("0")) szBankId = szBankId.Substring(1, 2);

                // Three codes share the 11- and 12-digit patterns. szIn must not be null once a
                // bank code matches, because its Length is read.
                if (szBankId == "26" || szBankId == "21" || szBankId == "88") // (구)elrenia, (구)조흥은행, elrenia
                {
                    if (szIn.Length == 11)
                    {
                        // For example, "12345678901" becomes "123-45-678901".
                        return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 2) + "-" + szIn.Substring(5, 6);
                    }
                    else if (szIn.Length == 12)
                    {
                        // For example, "123456789012" becomes "123-456-789012".
                        return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 3) + "-" + szIn.Substring(6, 6);
                    }
                }
                else if (szBankId == "02") // 산업은행
                {
                    if (szIn.Length == 11)
                    {
                        // The last digit gets its own group, so "12345678901" becomes
                        // "123-45-67890-1".
                        return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 2) + "-" + szIn.Substring(5, 5) + "-" + szIn.Substring(10, 1);
                    }
                    else if (szIn.Length == 14)
                    {
                        // For example, "12345678901234" becomes "123-4567-8901-234".
                        return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 4) + "-" + szIn.Substring(7, 4) + "-" + szIn.Substring(11, 3);
                    }
                }
                else if (szBankId == "03") // 기업은행
                {
                    if (szIn.Length == 14)
                    {
                        return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 6) + "-" + szIn.Substring(9, 2) + "-" + szIn.Substring(11, 3);
                    }
                    else if (szIn.Length == 16)
                    {
                        // Same first three groups as the 14-digit case, with a five-digit tail:
                        // "1234567890123456" becomes "123-456789-01-23456".
                        return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 6) + "-" + szIn.Substring(9, 2) + "-" + szIn.Substring(11, 5);
                    }
                }
                else if (szBankId == "04") // 국민은행
                {
                    if (szIn.Length == 12)
                    {
                        // For example, "123456789012" becomes "123-45-6789-012".
                        return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 2) + "-" + szIn.Substring(5, 4) + "-" + szIn.Substring(9, 3);
                    }
                    else if (szIn.Length == 14)
                    {
                        // A six-digit prefix is used for 14 digits. The 15-digit case below splits
                        // only once, as 6 and 9.
                        return szIn.Substring(0, 6) + "-" + szIn.Substring(6, 2) + "-" + szIn.Substring(8, 6);
                    }
                    else if (szIn.Length == 15)
                    {
                        // For example, "123456789012345" becomes "123456-789012345".
                        return szIn.Substring(0, 6) + "-" + szIn.Substring(6, 9);
                    }
                }
                else if (szBankId == "05") // 외환은행
                {
                    if (szIn.Length == 11)
                    {
                        return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 2) + "-" + szIn.Substring(5, 5) + "-" + szIn.Substring(10, 1);
                    }
                    else if (szIn.Length == 12)
                    {
                        // Different lengths use unrelated layouts; here "123456789012" becomes
                        // "123-456789-012".
                        return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 6) + "-" + szIn.Substring(9, 3);
                    }
                    else if (szIn.Length == 13)
                    {
                        // For example, "1234567890123" becomes "123-456-789012-3".
                        return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 3) + "-" + szIn.Substring(6, 6) + "-" + szIn.Substring(12, 1);
                    }
                }
                else if (szBankId == "07") // 수협은행
                {
                    if (szIn.Length == 11)
                    {
                        return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 2) + "-" + szIn.Substring(5, 6);
                    }
                    else if (szIn.Length == 12)
                    {
                        // Twelve digits are split evenly into fours, for example "1234-5678-9012".
                        return szIn.Substring(0, 4) + "-" + szIn.Substring(4, 4) + "-" + szIn.Substring(8, 4);
                    }
                }
                else if (szBankId == "11") // NH은행
                {
                    if (szIn.Length == 11)
                    {
                        return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 2) + "-" + szIn.Substring(5, 6);
                    }
                    else if (szIn.Length == 12)
                    {
                        // Four-digit prefix, so "123456789012" becomes "1234-56-789012".
                        return szIn.Substring(0, 4) + "-" + szIn.Substring(4, 2) + "-" + szIn.Substring(6, 6);
                    }
                    else if (szIn.Length == 13)
                    {
                        // For example, "1234567890123" becomes "123-4567-8901-23".
                        return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 4) + "-" + szIn.Substring(7, 4) + "-" + szIn.Substring(11, 2);
                    }
                    else if (szIn.Length == 14)
                    {
                        return szIn.Substring(0, 6) + "-" + szIn.Substring(6, 2) + "-" + szIn.Substring(8, 6);
                    }
                }
                else if (szBankId == "20") // 우리은행
                {
                    if (szIn.Length == 10)
                    {
                        // The shortest pattern handled: "1234567890" becomes "123-45-67890".
                        return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 2) + "-" + szIn.Substring(5, 5);
                    }
                    else if (szIn.Length == 11)
                    {
                        return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 2) + "-" + szIn.Substring(5, 6);
                    }
                    else if (szIn.Length == 12)
                    {
                        return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 2) + "-" + szIn.Substring(5, 4) + "-" + szIn.Substring(9, 3);
                    }
                    else if (szIn.Length == 13)
                    {
                        // For example, "1234567890123" becomes "1234-567-890123".
                        return szIn.Substring(0, 4) + "-" + szIn.Substring(4, 3) + "-" + szIn.Substring(7, 6);
                    }
                    else if (szIn.Length == 14)
                    {
                        // For example, "12345678901234" becomes "123-456789-01-234".
                        return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 6) + "-" + szIn.Substring(9, 2) + "-" + szIn.Substring(11, 3);
                    }
                }
                else if (szBankId == "23") // 제일은행
                {
                    if (szIn.Length == 11)
                    {
                        return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 2) + "-" + szIn.Substring(5, 6);
                    }
                    else if (szIn.Length == 14)
                    {
                        // For example, "12345678901234" becomes "123-45-678901234".
                        return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 2) + "-" + szIn.Substring(5, 9);
                    }
                }
                else if (szBankId == "27") // 한미은행
                {
                    if (szIn.Length == 10)
                    {
                        // Two-digit prefix, so "1234567890" becomes "12-34-567890".
                        return szIn.Substring(0, 2) + "-" + szIn.Substring(2, 2) + "-" + szIn.Substring(4, 6);
                    }
                    else if (szIn.Length == 11)
                    {
                        return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 5) + "-" + szIn.Substring(8, 3);
                    }
                    else if (szIn.Length == 13)
                    {
                        // Extends the 11-digit layout with a two-digit tail: "1234567890123"
                        // becomes "123-45678-901-23".
                        return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 5) + "-" + szIn.Substring(8, 3) + "-" + szIn.Substring(11, 2);
                    }
                }
                else if (szBankId == "31") // 대구은행
                {
                    if (szIn.Length == 11)
                    {
                        return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 2) + "-" + szIn.Substring(5, 6);
                    }
                    else if (szIn.Length == 12)
                    {
                        // The 12- and 14-digit cases add a final group after the 11-digit layout,
                        // such as "123-45-678901-2".
                        return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 2) + "-" + szIn.Substring(5, 6) + "-" + szIn.Substring(11, 1);
                    }
                    else if (szIn.Length == 14)
                    {
                        return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 2) + "-" + szIn.Substring(5, 6) + "-" + szIn.Substring(11, 3);
                    }
                }
                else if (szBankId == "32") // 부산은행
                {
                    if (szIn.Length == 12)
                    {
                        // Only 12 digits are handled for this code. Any other length is returned
                        // without hyphens.
                        return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 2) + "-" + szIn.Substring(5, 6) + "-" + szIn.Substring(11, 1);
                    }
                }
                else if (szBankId == "34") // 광주은행
                {
                    if (szIn.Length == 12)
                    {
                        return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 3) + "-" + szIn.Substring(6, 6);
                    }
                    else if (szIn.Length == 13)
                    {
                        return szIn.Substring(0, 4) + "-" + szIn.Substring(4, 3) + "-" + szIn.Substring(7, 6);
                    }
                }
                else if (szBankId == "35") // 제주은행
                {
                    if (szIn.Length == 10)
                    {
                        // Only 10 digits are handled: "1234567890" becomes "12-34-567890".
                        return szIn.Substring(0, 2) + "-" + szIn.Substring(2, 2) + "-" + szIn.Substring(4, 6);
                    }
                }
                else if (szBankId == "37") // 전북은행
                {
                    if (szIn.Length == 12)
                    {
                        return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 2) + "-" + szIn.Substring(5, 7);
                    }
                    else if (szIn.Length == 13)
                    {
                        // For example, "1234567890123" becomes "1234-56-7890123".
                        return szIn.Substring(0, 4) + "-" + szIn.Substring(4, 2) + "-" + szIn.Substring(6, 7);
                    }
                }
                else if (szBankId == "39") // 경남은행
                {
                    if (szIn.Length == 12)
                    {
                        // Both branches take 12 characters. The result of the FAF validation call,
                        // not the length, decides between the 3-2-7 and the 3-3-6 grouping.
                        if (FAF.Common.Utility.Validation.IsNumeric(szIn, 12, 12))
                        {
                            // For example, "123456789012" becomes "123-45-6789012".
                            return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 2) + "-" + szIn.Substring(5, 7);
                        }
                        else
                        {
                            // Same length, other grouping: "123456789012" becomes
                            // "123-456-789012".
                            return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 3) + "-" + szIn.Substring(6, 6);
                        }
                    }
                }
                else if (szBankId == "45") // 새마을은행
                {
                    if (szIn.Length == 13)
                    {
                        // For example, "1234567890123" becomes "1234-56-789012-3".
                        return szIn.Substring(0, 4) + "-" + szIn.Substring(4, 2) + "-" + szIn.Substring(6, 6) + "-" + szIn.Substring(12, 1);
                    }
                }
                else if (szBankId == "48") // 신용협동조합
                {
                    if (szIn.Length == 12)
                    {
                        return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 3) + "-" + szIn.Substring(6, 6);
                    }
                    else if (szIn.Length == 13)
                    {
                        // Five-digit prefix, so "1234567890123" becomes "12345-67-890123".
                        return szIn.Substring(0, 5) + "-" + szIn.Substring(5, 2) + "-" + szIn.Substring(7, 6);
                    }
                }
                else if (szBankId == "71") // 우체국
                {
                    if (szIn.Length == 14)
                    {
                        return szIn.Substring(0, 6) + "-" + szIn.Substring(6, 2) + "-" + szIn.Substring(8, 6);
                    }
                    else if (szIn.Length == 15)
                    {
                        // For example, "123456789012345" becomes "123456-789012-3-45".
                        return szIn.Substring(0, 6) + "-" + szIn.Substring(6, 6) + "-" + szIn.Substring(12, 1) + "-" + szIn.Substring(13, 2);
                    }
                }
                else if (szBankId == "81") // 하나은행
                {
                    if (szIn.Length == 14)
                    {
                        // For example, "12345678901234" becomes "123-456789-01234".
                        return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 6) + "-" + szIn.Substring(9, 5);
                    }
                }
                else if (szBankId == "64") // 산림조합중앙회
                {
                    if (szIn.Length == 12)
                    {
                        // For example, "123456789012" becomes "123-45-6789012".
                        return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 2) + "-" + szIn.Substring(5, 7);
                    }
                }
            }
            else if (szBankTypeId == "03") // 03 = 증권사
            {
                // Codes here are compared as three characters with no leading-zero trimming, so a
                // two-character code matches nothing.
                if (szBankId == "240") // 삼성증권
                {
                    if (szIn.Length == 11)
                    {
                        // Only one hyphen is inserted: "12345678901" becomes "12345678-901".
                        return szIn.Substring(0, 8) + "-" + szIn.Substring(8, 3);
                    }
                }
                else if (szBankId == "291") // 신영증권
                {
                    if (szIn.Length == 12)
                    {
                        // For example, "123456789012" becomes "123456789-012".
                        return szIn.Substring(0, 9) + "-" + szIn.Substring(9, 3);
                    }
                }
                else if (szBankId == "278") // 신한금융투자
                {
                    if (szIn.Length == 11)
                    {
                        return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 2) + "-" + szIn.Substring(5, 6);
                    }
                }
                else if (szBankId == "209") // 유안타증권
                {
                    if (szIn.Length == 11)
                    {
                        return szIn.Substring(0, 3) + "-" + szIn.Substring(3, 2) + "-" + szIn.Substring(5, 6);
                    }
                    else if (szIn.Length == 12)
                    {
                        // For example, "123456789012" becomes "1234-5678-9012".
                        return szIn.Substring(0, 4) + "-" + szIn.Substring(4, 4) + "-" + szIn.Substring(8, 4);
                    }
                }
            }
            // Reached for any type, code or length without a pattern, and also for lengths a
            // matched code does not list. The input comes back exactly as passed, including any
            // hyphens it already had.
            return szIn;
        }
    }
}
