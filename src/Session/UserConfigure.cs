/*
 * Keeps per-user settings in an XML profile file under the application's user directory and
 * exposes each setting as a typed property. The constructor calls Initialize, which creates the
 * directory if needed, deletes an existing file of 20 bytes or less, and opens the profile. Each
 * property reads and writes through private GetValue/SetValue overloads bound to the "USER"
 * section. Only the two print-section methods use "APPROVAL". If the first Initialize fails,
 * _profile stays null, so every getter returns its default and every setter does nothing.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using FAF.Common;
using FAF.Common.Profile;
using DRADEREX.Common.Crypto;
using DRADEREX.Common.Application;

namespace DRADEREX.Common.Session
{
    public class UserConfigure
    {
        /// <summary>
        /// 사용자 환경 설정을 관리하는 클래스.
        /// </summary>
        public UserConfigure(string szConfigFile)
        {
            // The return code of Initialize is discarded here, so a failed load shows only in
            // Trace output and in getters falling back to defaults.
            Initialize(szConfigFile);
        }
        /// <summary>
        /// Returns 0 on success and -91 when any step throws, with no difference between a
        /// directory, delete or load failure. Being public, it can be called again with another
        /// file name; if that later call fails, the previously loaded _profile is kept.
        /// </summary>
        public int Initialize(string szConfigFile)
        {
            try
            {
                // The directory is created first, so the profile is opened inside a folder that
                // exists.
                if (Directory.Exists(Configuration.AppUserDirectory) == false)
                    Directory.CreateDirectory(Configuration.AppUserDirectory);
                // The name is joined with a backslash, so szConfigFile is a file name relative to
                // AppUserDirectory, not a full path.
                var filePath = Configuration.AppUserDirectory + @"\" + szConfigFile;
                if (File.Exists(filePath))
                {
                    var file_info = new FileInfo(filePath);
                    // A file of at most 20 bytes is removed before loading, so the profile is then
                    // opened with no existing file. For example, a 0-byte or 15-byte file is
                    // deleted, while a 21-byte file is kept and loaded.
                    if (file_info.Length <= 20)
                    {
                        // Deletion goes through FileDelete so that it takes the same instance lock
                        // as any other call to FileDelete.
                        FileDelete(filePath);
                    };
                }
                // The path is rebuilt the same way as filePath. Assigning an Xml to a Profile
                // field means Xml is usable as that Profile type.
                _profile = new Xml(Configuration.AppUserDirectory + @"\" + szConfigFile);
            }
            catch (Exception ex)
            {
                // Any exception from the steps above ends here, after its text is written to
                // Trace.
                Trace.WriteLine(ex.ToString());
                return -91;
            }

            return 0;
        }

        /// <summary>
        /// Synchronized on an instance method locks this object, so deletions through one
        /// UserConfigure run one at a time. Calls on other instances are not serialized against
        /// them.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public void FileDelete(string file) { File.Delete(file); }

        /// <summary>
        /// Section holding every property in this class. Each property passes its own key string as
        /// szSection, which is really the key within this section.
        /// </summary>
        private static readonly string _profileSection = "USER";
        /// <summary>
        /// Section used only by GetPrintSectionValue and SetPrintSectionValue.
        /// </summary>
        private static readonly string _PrintSection = "APPROVAL";

        /// <summary>
        /// Null until Initialize succeeds. All accessors below check it and fall back to defaults
        /// instead of throwing.
        /// </summary>
        FAF.Common.Profile.Profile _profile = null;

        /// <summary>
        /// Static, so one provider is shared by every instance and created when the type is first
        /// used.
        /// </summary>
        private static DRADEREX.Common.Crypto.CommonCryptoProvider _Crypto = new Crypto.CommonCryptoProvider();
        #region Profile Library
        /// <summary>
        /// The overload is chosen by the type of defaultValue. A bool default reads a bool, and a
        /// quoted number like "10" reads a string, not an int.
        /// </summary>
        private bool GetValue(string szSection, bool defaultValue)
        {
            if (_profile == null || string.IsNullOrEmpty(_profileSection))
                return defaultValue;

            return _profile.GetValue(_profileSection, szSection, defaultValue);
        }

        private string GetValue(string szSection, string defaultValue)
        {
            if (_profile == null || string.IsNullOrEmpty(_profileSection))
                return defaultValue;

            return _profile.GetValue(_profileSection, szSection, defaultValue);
        }

        private int GetValue(string szSection, int defaultValue)
        {
            if (_profile == null || string.IsNullOrEmpty(_profileSection))
                return defaultValue;

            return _profile.GetValue(_profileSection, szSection, defaultValue);
        }

        /// <summary>
        /// Public string-only accessor for any key in the APPROVAL section, chosen by the caller.
        /// It returns defaultValue when the profile failed to load.
        /// </summary>
        public string GetPrintSectionValue(string szSection, string defaultValue)
        {
            if (_profile == null || string.IsNullOrEmpty(_PrintSection))
                return defaultValue;

            return _profile.GetValue(_PrintSection, szSection, defaultValue);
        }
        /// <summary>
        /// Setters return silently when no profile is loaded, so a value assigned after a failed
        /// Initialize is lost without an error.
        /// </summary>
        private void SetValue(string szSection, bool value)
        {
            if (_profile == null || string.IsNullOrEmpty(_profileSection))
                return;

            _profile.SetValue(_profileSection, szSection, value);
        }

        private void SetValue(string szSection, string value)
        {
            if (_profile == null || string.IsNullOrEmpty(_profileSection))
                return;

            _profile.SetValue(_profileSection, szSection, value);
        }

        private void SetValue(string szSection, int value)
        {
            if (_profile == null || string.IsNullOrEmpty(_profileSection))
                return;

            _profile.SetValue(_profileSection, szSection, value);
        }

        /// <summary>
        /// Writes to APPROVAL rather than USER. It is the counterpart of GetPrintSectionValue.
        /// </summary>
        public void SetPrintSectionValue(string szSection, string value)
        {
            if (_profile == null || string.IsNullOrEmpty(_PrintSection))
                return;

            _profile.SetValue(_PrintSection, szSection, value);
        }
        #endregion

        /// <summary>
        /// 잠금해제패스워드
        /// </summary>
        public string 잠금해제비밀번호
        {
            // The profile stores the EncryptString output, and the getter returns the
            // DecryptString result of whatever is stored. Writing this key through another path
            // without encrypting would make the getter decrypt plain text.
            get => _Crypto.DecryptString(GetValue("잠금해제비밀번호", ""));
            set => SetValue("잠금해제비밀번호", _Crypto.EncryptString(value));
        }

        /// <summary>
        /// 초기화면
        /// </summary>
        public string 초기화면
        {
            // Returns "Main" until a value has been stored under this key.
            get => GetValue("초기화면", "Main");
            set => SetValue("초기화면", value);
        }

        /// <summary>
        /// 메인화면 스킨
        /// </summary>
        public string 메인_스킨
        {
            get => GetValue("메인_스킨", "A");
            set => SetValue("메인_스킨", value);
        }

        /// <summary>
        /// 화면잠금 이후 몇분 뒤에 화면잠금인지
        /// </summary>
        public string 화면_잠금시간
        {
            // Kept as a string ("10" by default), so callers must parse it to get a number.
            get => GetValue("화면_잠금시간", "10");
            set => SetValue("화면_잠금시간", value);
        }

        /// <summary>
        /// 화면 잠금 사용여부
        /// </summary>
        public string 화면_잠금여부
        {
            // A "Y"/"N" string flag rather than a bool, with "Y" as the default.
            get => GetValue("화면_잠금여부", "Y");
            set => SetValue("화면_잠금여부", value);
        }

        /// <summary>
        /// 인증서 만료일 안내창 표시
        /// </summary>
        public Boolean ShowCertExpiration
        {
            // The bool default selects the bool overload, so this reads and writes a bool value.
            get => GetValue("ShowCertExpiration", true);
            set => SetValue("ShowCertExpiration", value);
        }

        /// <summary>
        /// 오늘 하루 보지 않기
        /// </summary>
        public string 공지사항_오늘하루보지않기
        {
            // The stored key ends in 날짜 and differs from the property name. Renaming the key would
            // orphan values already saved under the old key.
            get => GetValue("공지사항_오늘하루보지않기날짜", "");
            set => SetValue("공지사항_오늘하루보지않기날짜", value);
        }

        #region 메뉴별 옵션값

        #region 공통
        /// <summary>
        /// 맞춤_예금거래내역_보기형식코드
        /// </summary>
        public string 맞춤_예금거래내역_보기형식코드
        {
            // Each key string is what is saved in the file. Changing a key makes previously saved
            // values unreachable, and the getter returns the default instead.
            get => GetValue("맞춤_예금거래내역_보기형식코드", "0000");
            set => SetValue("맞춤_예금거래내역_보기형식코드", value);
        }
        /// <summary>
        /// 공통_계좌통합조회_보기형식코드
        /// </summary>
        public string 공통_계좌통합조회_보기형식코드
        {
            get => GetValue("공통_계좌통합조회_보기형식코드", "일반");
            set => SetValue("공통_계좌통합조회_보기형식코드", value);
        }
        /// <summary>
        /// 공통_카드보유현황조회_보기형식코드
        /// </summary>
        public string 공통_카드보유현황조회_보기형식코드
        {
            get => GetValue("공통_카드보유현황조회_보기형식코드", "일반");
            set => SetValue("공통_카드보유현황조회_보기형식코드", value);
        }

        /// <summary>
        /// 공통_집금모계좌메모_기본값코드
        /// </summary>
        public string 공통_집금모계좌메모_기본값코드
        {
            get => GetValue("공통_집금모계좌메모_기본값코드", "자계좌예금주명");
            set => SetValue("공통_집금모계좌메모_기본값코드", value);
        }

        /// <summary>
        /// 공통_본지사집금모계좌메모_기본값코드
        /// </summary>
        public string 공통_본지사집금모계좌메모_기본값코드
        {
            get => GetValue("공통_본지사집금모계좌메모_기본값코드", "자계좌계좌번호");
            set => SetValue("공통_본지사집금모계좌메모_기본값코드", value);
        }

        /// <summary>
        /// 공통_일자별잔액조회_기준시간
        /// </summary>
        public string 공통_일자별잔액조회_기준시간
        {
            get => GetValue("공통_일자별잔액조회_기준시간", "24");
            set => SetValue("공통_일자별잔액조회_기준시간", value);
        }

        /// <summary>
        /// 공통_예금거래내역조회_엑셀형식코드
        /// </summary>
        public string 공통_예금거래내역조회_엑셀형식코드
        {
            get => GetValue("공통_예금거래내역조회_엑셀형식코드", "기본(합계불포함)");
            set => SetValue("공통_예금거래내역조회_엑셀형식코드", value);
        }

        /// <summary>
        /// 맞춤_타행가상계좌_조회기관코드
        /// </summary>
        public string 맞춤_타행가상계좌_조회기관코드
        {
            // string.Empty and "" are the same default, so an unset key reads as an empty string.
            get => GetValue("맞춤_타행가상계좌_조회기관코드", string.Empty);
            set => SetValue("맞춤_타행가상계좌_조회기관코드", value);
        }

        /// <summary>
        /// 공통_전액집금_절사단위
        /// </summary>
        public string 공통_전액집금_절사단위
        {
            // Stored as a string, "0" by default. Any numeric meaning is up to the callers.
            get => GetValue("공통_전액집금_절사단위", "0");
            set => SetValue("공통_전액집금_절사단위", value);
        }

        /// <summary>
        /// 공통_카드승인내역_과세유형포함여부
        /// </summary>
        public string 공통_카드승인내역_과세유형포함여부
        {
            get => GetValue("공통_카드승인내역_과세유형포함여부", "N");
            set => SetValue("공통_카드승인내역_과세유형포함여부", value);
        }

        /// <summary>
        /// 공통_카드승인내역_신한매입건부가세포함여부
        /// </summary>
        public string 공통_카드승인내역_신한매입건부가세포함여부
        {
            get => GetValue("공통_카드승인내역_신한매입건부가세포함여부", "N");
            set => SetValue("공통_카드승인내역_신한매입건부가세포함여부", value);
        }

        /// <summary>
        /// 공통_카드승인내역_거래시간표시여부
        /// </summary>
        public string 공통_카드승인내역_거래시간표시여부
        {
            get => GetValue("공통_카드승인내역_거래시간표시여부", "N");
            set => SetValue("공통_카드승인내역_거래시간표시여부", value);
        }

        /// <summary>
        /// 공통_카드이용내역_거래시간표시여부
        /// </summary>
        public string 공통_카드이용내역_거래시간표시여부
        {
            get => GetValue("공통_카드이용내역_거래시간표시여부", "N");
            set => SetValue("공통_카드이용내역_거래시간표시여부", value);
        }

        /// <summary>
        /// 공통_카드이용내역_신한매입건부가세포함여부
        /// </summary>
        public string 공통_카드이용내역_신한매입건부가세포함여부
        {
            get => GetValue("공통_카드이용내역_신한매입건부가세포함여부", "N");
            set => SetValue("공통_카드이용내역_신한매입건부가세포함여부", value);
        }

        /// <summary>
        /// 공통_이용자비밀번호알림표시_만료
        /// </summary>
        public string 공통_이용자비밀번호알림표시_만료
        {
            // These notice flags default to empty. The class keeps whatever string is assigned and
            // does not check or compare dates itself.
            get => GetValue("공통_이용자비밀번호알림표시_만료", string.Empty);
            set => SetValue("공통_이용자비밀번호알림표시_만료", value);
        }

        /// <summary>
        /// 공통_이용자비밀번호알림표시_5회오류
        /// </summary>
        public string 공통_이용자비밀번호알림표시_5회오류
        {
            get => GetValue("공통_이용자비밀번호알림표시_5회오류", string.Empty);
            set => SetValue("공통_이용자비밀번호알림표시_5회오류", value);
        }

        /// <summary>
        /// 공통_집중투자한도적용동의_체크일자
        /// </summary>
        public string 공통_집중투자한도적용동의_체크일자
        {
            // Like the 하루안보기체크일자 keys below, this holds a caller-supplied string that reads as
            // empty until first set.
            get => GetValue("공통_집중투자한도적용동의_체크일자", string.Empty);
            set => SetValue("공통_집중투자한도적용동의_체크일자", value);
        }

        /// <summary>
        /// OTP사용안내_하루안보기체크일자_보증기한만료
        /// </summary>
        public string OTP사용안내_하루안보기체크일자_보증기한만료
        {
            get => GetValue("OTP사용안내_하루안보기체크일자_보증기한만료", string.Empty);
            set => SetValue("OTP사용안내_하루안보기체크일자_보증기한만료", value);
        }

        /// <summary>
        /// OTP사용안내_하루안보기체크일자_RSAOTP이용중단
        /// </summary>
        public string OTP사용안내_하루안보기체크일자_RSAOTP이용중단
        {
            get => GetValue("OTP사용안내_하루안보기체크일자_RSAOTP이용중단", string.Empty);
            set => SetValue("OTP사용안내_하루안보기체크일자_RSAOTP이용중단", value);
        }

        /// <summary>
        /// 장기미이체안내_하루안보기체크일자
        /// </summary>
        public string 장기미이체안내_하루안보기체크일자
        {
            get => GetValue("장기미이체안내_하루안보기체크일자", string.Empty);
            set => SetValue("장기미이체안내_하루안보기체크일자", value);
        }

        /// <summary>
        /// 새희망홀씨특별금리지원안내_하루안보기체크일자
        /// </summary>
        public string 새희망홀씨특별금리지원안내_하루안보기체크일자
        {
            get => GetValue("새희망홀씨특별금리지원안내_하루안보기체크일자", string.Empty);
            set => SetValue("새희망홀씨특별금리지원안내_하루안보기체크일자", value);
        }

        /// <summary>
        /// 전자어음거래약관개정안내_하루안보기체크일자
        /// </summary>
        public string 전자어음거래약관개정안내_하루안보기체크일자
        {
            get => GetValue("전자어음거래약관개정안내_하루안보기체크일자", string.Empty);
            set => SetValue("전자어음거래약관개정안내_하루안보기체크일자", value);
        }

        /// <summary>
        /// 근로자퇴직급여보장법시행령개정안내_하루안보기체크일자
        /// </summary>
        public string 근로자퇴직급여보장법시행령개정안내_하루안보기체크일자
        {
            get => GetValue("근로자퇴직급여보장법시행령개정안내_하루안보기체크일자", string.Empty);
            set => SetValue("근로자퇴직급여보장법시행령개정안내_하루안보기체크일자", value);
        }

        /// <summary>
        /// 공통_전계좌거래내역_정렬순서
        /// </summary>
        public string 공통_전계좌거래내역_정렬순서
        {
            // "D" is the default sort code here and for the card and open-banking order keys that
            // follow.
            get => GetValue("공통_전계좌거래내역_정렬순서", "D");
            set => SetValue("공통_전계좌거래내역_정렬순서", value);
        }

        /// <summary>
        /// 공통_자금현황보고서_보기형식
        /// </summary>
        public string 공통_자금현황보고서_보기형식
        {
            get => GetValue("공통_자금현황보고서_보기형식", "계좌별");
            set => SetValue("공통_자금현황보고서_보기형식", value);
        }

        /// <summary>
        /// 맞춤_자금현황_항목별_사용계정만표시
        /// </summary>
        public string 맞춤_자금현황_항목별_사용계정만표시
        {
            get => GetValue("맞춤_자금현황_항목별_사용계정만표시", "N");
            set => SetValue("맞춤_자금현황_항목별_사용계정만표시", value);
        }

        /// <summary>
        /// 공통_판매내역통합조회_우리_외담대_조회구분
        /// </summary>
        public string 공통_판매내역통합조회_우리_외담대_조회구분
        {
            get => GetValue("공통_판매내역통합조회_우리_외담대_조회구분", "전체");
            set => SetValue("공통_판매내역통합조회_우리_외담대_조회구분", value);
        }
        #endregion

        #region 전계좌통합조회

        /// <summary>
        /// 공통_전계좌거래내역_조회시간
        /// </summary>
        public string 공통_전계좌거래내역_조회시간
        {
            // Defaults to an empty string, so callers see "" until a value is stored.
            get => GetValue("공통_전계좌거래내역_조회시간", "");
            set => SetValue("공통_전계좌거래내역_조회시간", value);
        }

        /// <summary>
        /// 공통_전계좌거래내역_소계보기
        /// </summary>
        public string 공통_전계좌거래내역_소계보기
        {
            // A "Y"/"N" string flag that defaults to "N".
            get => GetValue("공통_전계좌거래내역_소계보기", "N");
            set => SetValue("공통_전계좌거래내역_소계보기", value);
        }
        #endregion

        #region 법인카드

        /// <summary>
        /// 공통_법인카드승인내역_정렬순서
        /// </summary>
        public string 공통_법인카드승인내역_정렬순서
        {
            get => GetValue("공통_법인카드승인내역_정렬순서", "D");
            set => SetValue("공통_법인카드승인내역_정렬순서", value);
        }

        /// <summary>
        /// 공통_법인카드이용내역_정렬순서
        /// </summary>
        public string 공통_법인카드이용내역_정렬순서
        {
            get => GetValue("공통_법인카드이용내역_정렬순서", "D");
            set => SetValue("공통_법인카드이용내역_정렬순서", value);
        }

        /// <summary>
        /// 공통_전자세금계산서_과세면세구분
        /// </summary>
        public string 공통_전자세금계산서_과세면세구분
        {
            // The default is the string "1", not an int.
            get => GetValue("공통_전자세금계산서_과세면세구분", "1");
            set => SetValue("공통_전자세금계산서_과세면세구분", value);
        }

        /// <summary>
        /// 공통_법인카드사용한도_조회결과자동표시
        /// </summary>
        public bool 공통_법인카드사용한도_조회결과자동표시
        {
            // These four card auto-display settings are bools that default to true when unset.
            get => GetValue("공통_법인카드사용한도_조회결과자동표시", true);
            set => SetValue("공통_법인카드사용한도_조회결과자동표시", value);
        }

        /// <summary>
        /// 공통_법인카드승인내역_조회결과자동표시
        /// </summary>
        public bool 공통_법인카드승인내역_조회결과자동표시
        {
            get => GetValue("공통_법인카드승인내역_조회결과자동표시", true);
            set => SetValue("공통_법인카드승인내역_조회결과자동표시", value);
        }

        /// <summary>
        /// 공통_법인카드이용내역_조회결과자동표시
        /// </summary>
        public bool 공통_법인카드이용내역_조회결과자동표시
        {
            get => GetValue("공통_법인카드이용내역_조회결과자동표시", true);
            set => SetValue("공통_법인카드이용내역_조회결과자동표시", value);
        }

        /// <summary>
        /// 공통_법인카드청구내역_조회결과자동표시
        /// </summary>
        public bool 공통_법인카드청구내역_조회결과자동표시
        {
            get => GetValue("공통_법인카드청구내역_조회결과자동표시", true);
            set => SetValue("공통_법인카드청구내역_조회결과자동표시", value);
        }
        #endregion

        #region 신규추가

        /// <summary>
        /// 고급설정_계좌통합조회_조회결과자동표시
        /// </summary>
        public bool 고급설정_계좌통합조회_조회결과자동표시
        {
            // In this region the auto-display bools default to false, except
            // 고급설정_일자별잔액조회_조회결과자동표시, which defaults to true.
            get => GetValue("고급설정_계좌통합조회_조회결과자동표시", false);
            set => SetValue("고급설정_계좌통합조회_조회결과자동표시", value);
        }

        /// <summary>
        /// 고급설정_본지사계좌조회_계좌별거래내역조회_조회결과자동표시
        /// </summary>
        public bool 고급설정_본지사계좌조회_계좌별거래내역조회_조회결과자동표시
        {
            get => GetValue("고급설정_본지사계좌조회_계좌별거래내역조회_조회결과자동표시", false);
            set => SetValue("고급설정_본지사계좌조회_계좌별거래내역조회_조회결과자동표시", value);
        }

        /// <summary>
        /// 고급설정_예금_조회_예금거래내역조회_조회결과자동표시
        /// </summary>
        public bool 고급설정_예금_조회_예금거래내역조회_조회결과자동표시
        {
            get => GetValue("고급설정_예금_조회_예금거래내역조회_조회결과자동표시", false);
            set => SetValue("고급설정_예금_조회_예금거래내역조회_조회결과자동표시", value);
        }

        /// <summary>
        /// 고급설정_일자별잔액조회_조회결과자동표시
        /// </summary>
        public bool 고급설정_일자별잔액조회_조회결과자동표시
        {
            get => GetValue("고급설정_일자별잔액조회_조회결과자동표시", true);
            set => SetValue("고급설정_일자별잔액조회_조회결과자동표시", value);
        }

        /// <summary>
        /// 고급설정_일자별잔액조회_기본잔액설정
        /// </summary>
        public string 고급설정_일자별잔액조회_기본잔액설정
        {
            // String default "0" for the default-balance choice.
            get => GetValue("고급설정_일자별잔액조회_기본잔액설정", "0");
            set => SetValue("고급설정_일자별잔액조회_기본잔액설정", value);
        }

        /// <summary>
        /// 공통_가맹점매출관리_조회구분
        /// </summary>
        public string 공통_가맹점매출관리_조회구분
        {
            // Default "1", stored as a string.
            get => GetValue("공통_가맹점매출관리_조회구분", "1");
            set => SetValue("공통_가맹점매출관리_조회구분", value);
        }

        /// <summary>
        /// 오픈뱅킹_계좌거래내역_정렬순서
        /// </summary>
        public string 오픈뱅킹_계좌거래내역_정렬순서
        {
            // Defaults to "D", like the other sort-order keys.
            get => GetValue("오픈뱅킹_계좌거래내역_정렬순서", "D");
            set => SetValue("오픈뱅킹_계좌거래내역_정렬순서", value);
        }

        /// <summary>
        /// 공통_일자별잔액_조회결과자동표시
        /// </summary>
        public bool 공통_일자별잔액_조회결과자동표시
        {
            // The key drops the underscore in the property name and differs from the 고급설정 key
            // above. The two settings are stored and read independently.
            get => GetValue("공통_일자별잔액조회결과자동표시", true);
            set => SetValue("공통_일자별잔액조회결과자동표시", value);
        }
        #endregion
        #endregion
    }
}
