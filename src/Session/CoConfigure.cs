/*
 * Keeps one configuration text blob per contract id and lets callers read and write its entries as
 * named string properties. Load fetches the blob through the business-layer database service and
 * passes it to the in-memory XmlMemory store through the Stream setter, and Save sends the Stream
 * getter's text back the same way. Every property reads and writes through GetValue and SetValue,
 * which use _Name as the section for every entry, so one instance holds one contract's settings.
 * Property writes change only memory until Save is called. Entries holding passwords are run
 * through a crypto provider shared by all instances when read.
 */
using System;
using System.Data;
using DRADEREX.Common.Crypto;
using FAF.BLService.Interface;
using FAF.Common.Data;
using FAF.Common.Profile;

namespace DRADEREX.Common.Session
{
    /// <summary>
    /// Each instance is bound to the contract id and service given at construction. Both methods
    /// that touch the database return 0 on success, -1 when the service reports a negative code,
    /// and -91 when any exception is thrown.
    /// </summary>
    public class CoConfigure
    {
        /// <summary>
        /// Starts null and is set by both constructors. Load and Save call I_BLS.I_DBS, so a null
        /// service throws inside their try blocks and they return -91 instead of letting the
        /// exception out.
        /// </summary>
        IBLService I_BLS { get; set; } = null;

        /// <summary>
        /// Gives callers the same XmlMemory object the properties work on, not a separate one. A
        /// change made through it shows up in the typed properties and in what Save sends.
        /// </summary>
        public XmlMemory Data
        {
            get
            {
                return _Data;
            }
        }
        /// <summary>
        /// The getter serializes the whole store for Save and for callers. The setter replaces the
        /// store's content and is how both Load and the three-argument constructor fill it.
        /// </summary>
        public string Stream 
        { 
            get 
            {
                return _Data.GetStream();
            } 
            set
            {
                _Data.SetStream(value);
            }
        }

        /// <summary>
        /// Created once per instance and never replaced, so Data, Stream and every property always
        /// act on the same object.
        /// </summary>
        XmlMemory _Data = new XmlMemory();

        /// <summary>
        /// Used twice, as the contract_id parameter for the database calls and as the section name
        /// for every entry lookup. Both constructors overwrite the initial value with cifno before
        /// anything reads it.
        /// </summary>
        string _Name = "@CO_ENV";

        /// <summary>
        /// Loads from the database at once. Load's return code is dropped here, so a failed load
        /// leaves an empty store and every property returns its default; callers who need to know
        /// must call Load again and check its result.
        /// </summary>
        public CoConfigure(IBLService bls, string cifno)
        {
            this.I_BLS = bls;
            _Name = cifno;
            Load();
        }
        /// <summary>
        /// Builds the store from text the caller already has and makes no database call. This suits
        /// a blob that was fetched or edited elsewhere; Save still writes it under cifno.
        /// </summary>
        public CoConfigure(IBLService bls, string cifno, string sData)
        {
            this.I_BLS = bls;
            _Name = cifno;
            this.Stream = sData;
        }

        /// <summary>
        /// Replaces the in-memory settings with the config_info column of the first row the query
        /// returns. Unsaved property changes are lost when it succeeds.
        /// </summary>
        public int Load()
        {
            try
            {
                GeneralDictionary dic = new GeneralDictionary();
                dic.Clear();
                // The contract id is the only filter passed to the query, so the same id that
                // names the section also picks the database row.
                dic["contract_id"] = _Name;

                DataSet ds;
                // Only a negative return code counts as failure here. The store is left as it was,
                // and the method returns -1.
                int iRc = I_BLS.I_DBS.ExecuteAUX("시스템기업별환경조회", dic, out ds, false, "");
                if (iRc < 0)
                    return -1;

                // A result with no table or no row makes this indexing throw, and the catch turns
                // that into -91, the same as any other exception. A DBNull value turns into an
                // empty string.
                this.Stream = ds.Tables[0].Rows[0]["config_info"].ToString();
            }
            catch (Exception e)
            {
                // The exception is only written to the trace listeners, so the number returned is
                // all the caller sees.
                System.Diagnostics.Trace.WriteLine(e.ToString());
                return -91;
            }
            return 0;
        }

        /// <summary>
        /// Writes the whole serialized store back for this contract id. Properties only change
        /// memory, so this is the step that makes their writes permanent.
        /// </summary>
        public int Save()
        {
            try
            {
                GeneralDictionary dic = new GeneralDictionary();
                dic.Clear();
                dic["contract_id"] = _Name;
                // Takes the Stream text at call time, so changes made after this point need
                // another Save.
                dic["config_info"] = this.Stream;

                DataSet ds;
                // Success is judged only by the return code, and the DataSet filled by the call is
                // not read.
                int iRc = I_BLS.I_DBS.ExecuteAUX("시스템기업별환경갱신", dic, out ds, false, "");
                if (iRc < 0)
                    return -1;

            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
                return -91;
            }
            return 0;
        }

        /// <summary>
        /// Reads one entry from this contract's section and falls back to the given default. This
        /// is why an entry that was never written and one stored as an empty string read back the
        /// same.
        /// </summary>
        string GetValue(string szEntry, string defaultValue)
        {
            // The cast uses as, so a stored value that is not a string becomes null and the
            // default is returned, not an exception.
            string ret; ret = _Data.GetValue(_Name, szEntry) as string;

            // For example, with 대량이체일반_승인자개별금액표시여부 set to an empty string, the getter returns "Y",
            // not "". A setting whose default is "Y" can therefore only read as something other
            // than "Y" when a non-empty value is stored.
            if (string.IsNullOrEmpty(ret))
                return defaultValue;
            else
                return ret;
        }
        /// <summary>
        /// Writes into the in-memory section for _Name only. Nothing reaches the database until
        /// Save, and a Load before that discards the write.
        /// </summary>
        void SetValue(string szEntry, string value)
        {
            _Data.SetValue(_Name, szEntry, value);
        }
        #region Access Property

        /// <summary>
        /// Each property below uses its own name as the entry key and takes its default from the
        /// second argument of GetValue. Renaming a property without keeping the key string would
        /// orphan any value already saved.
        /// </summary>
        public string 수취인성명조회파일변환_수정가능여부 { get { return GetValue("수취인성명조회파일변환_수정가능여부", "N"); } set { SetValue("수취인성명조회파일변환_수정가능여부", value); } }
        public string ERP수신데이터수정내역조회_대량이체 { get { return GetValue("ERP수신데이터수정내역조회_대량이체", "N"); } set { SetValue("ERP수신데이터수정내역조회_대량이체", value); } }
        /// <summary>
        /// These "Y"-default settings read as "Y" for any contract whose blob lacks the entry or
        /// holds an empty value there.
        /// </summary>
        public string 대량이체일반_승인자개별금액표시여부 { get { return GetValue("대량이체일반_승인자개별금액표시여부", "Y"); } set { SetValue("대량이체일반_승인자개별금액표시여부", value); } }
        public string 대량이체급여_승인자개별금액표시여부 { get { return GetValue("대량이체급여_승인자개별금액표시여부", "Y"); } set { SetValue("대량이체급여_승인자개별금액표시여부", value); } }
        public string 대량이체급여_승인자별계좌번호표시여부 { get { return GetValue("대량이체급여_승인자별계좌번호표시여부", "Y"); } set { SetValue("대량이체급여_승인자별계좌번호표시여부", value); } }
        public string ERP수신데이터수정내역조회_본지사계좌이체 { get { return GetValue("ERP수신데이터수정내역조회_본지사계좌이체", "N"); } set { SetValue("ERP수신데이터수정내역조회_본지사계좌이체", value); } }
        public string ERP수신팝업표시여부_대량이체 { get { return GetValue("ERP수신팝업표시여부_대량이체", "Y"); } set { SetValue("ERP수신팝업표시여부_대량이체", value); } }
        public string ERP수신팝업표시여부_본지사계좌이체 { get { return GetValue("ERP수신팝업표시여부_본지사계좌이체", "Y"); } set { SetValue("ERP수신팝업표시여부_본지사계좌이체", value); } }
        public string ERP수신팝업선택표시여부_펌뱅킹_건별이체 { get { return GetValue("ERP수신팝업선택표시여부_펌뱅킹_건별이체", "Y"); } set { SetValue("ERP수신팝업선택표시여부_펌뱅킹_건별이체", value); } }
        public string ERP수신팝업선택표시여부_대량이체 { get { return GetValue("ERP수신팝업선택표시여부_대량이체", "Y"); } set { SetValue("ERP수신팝업선택표시여부_대량이체", value); } }
        public string ERP수신팝업선택표시여부_전자결제_구매_전자방식외담대구매내역 { get { return GetValue("ERP수신팝업선택표시여부_전자결제_구매_전자방식외담대구매내역", "Y"); } set { SetValue("ERP수신팝업선택표시여부_전자결제_구매_전자방식외담대구매내역", value); } }
        /// <summary>
        /// With string.Empty as the default, the getter returns "" both when the entry is missing
        /// and when it is empty, so callers cannot tell the two cases apart.
        /// </summary>
        public string ERP수신팝업필터링컬럼_펌뱅킹_건별이체 { get { return GetValue("ERP수신팝업필터링컬럼_펌뱅킹_건별이체", string.Empty); } set { SetValue("ERP수신팝업필터링컬럼_펌뱅킹_건별이체", value); } }
        public string ERP수신팝업필터링컬럼_대량이체 { get { return GetValue("ERP수신팝업필터링컬럼_대량이체", string.Empty); } set { SetValue("ERP수신팝업필터링컬럼_대량이체", value); } }
        public string ERP수신팝업필터링컬럼_전자결제_구매_전자방식외담대구매내역 { get { return GetValue("ERP수신팝업필터링컬럼_전자결제_구매_전자방식외담대구매내역", string.Empty); } set { SetValue("ERP수신팝업필터링컬럼_전자결제_구매_전자방식외담대구매내역", value); } }
        /// <summary>
        /// This run of "N"-default entries differs only in the key suffix. Each is stored and read
        /// on its own, so setting one field's value does not affect the others.
        /// </summary>
        public string ERP수신데이터수정가능여부_대량이체등록_입금계좌 { get { return GetValue("ERP수신데이터수정가능여부_대량이체등록_입금계좌", "N"); } set { SetValue("ERP수신데이터수정가능여부_대량이체등록_입금계좌", value); } }
        public string ERP수신데이터수정가능여부_대량이체등록_입금액 { get { return GetValue("ERP수신데이터수정가능여부_대량이체등록_입금액", "N"); } set { SetValue("ERP수신데이터수정가능여부_대량이체등록_입금액", value); } }
        public string ERP수신데이터수정가능여부_대량이체등록_입금인성명 { get { return GetValue("ERP수신데이터수정가능여부_대량이체등록_입금인성명", "N"); } set { SetValue("ERP수신데이터수정가능여부_대량이체등록_입금인성명", value); } }
        public string ERP수신데이터수정가능여부_대량이체등록_출금통장표시 { get { return GetValue("ERP수신데이터수정가능여부_대량이체등록_출금통장표시", "N"); } set { SetValue("ERP수신데이터수정가능여부_대량이체등록_출금통장표시", value); } }
        public string ERP수신데이터수정가능여부_대량이체등록_입금통장표시 { get { return GetValue("ERP수신데이터수정가능여부_대량이체등록_입금통장표시", "N"); } set { SetValue("ERP수신데이터수정가능여부_대량이체등록_입금통장표시", value); } }
        public string ERP수신데이터수정가능여부_대량이체등록_비고 { get { return GetValue("ERP수신데이터수정가능여부_대량이체등록_비고", "N"); } set { SetValue("ERP수신데이터수정가능여부_대량이체등록_비고", value); } }
        public string ERP수신데이터수정가능여부_대량이체등록_CMS코드 { get { return GetValue("ERP수신데이터수정가능여부_대량이체등록_CMS코드", "N"); } set { SetValue("ERP수신데이터수정가능여부_대량이체등록_CMS코드", value); } }
        public string ERP수신데이터수정가능여부_대량이체등록_조회결과적용 { get { return GetValue("ERP수신데이터수정가능여부_대량이체등록_조회결과적용", "N"); } set { SetValue("ERP수신데이터수정가능여부_대량이체등록_조회결과적용", value); } }
        public string ERP수신데이터수정가능여부_대량이체등록_행편집 { get { return GetValue("ERP수신데이터수정가능여부_대량이체등록_행편집", "N"); } set { SetValue("ERP수신데이터수정가능여부_대량이체등록_행편집", value); } }
        public string 수취인조회결과비교_공백제외여부 { get { return GetValue("수취인조회결과비교_공백제외여부", "N"); } set { SetValue("수취인조회결과비교_공백제외여부", value); } }
        public string ERP임시저장오류_대량이체등록_ERP전송여부 { get { return GetValue("ERP임시저장오류_대량이체등록_ERP전송여부", "N"); } set { SetValue("ERP임시저장오류_대량이체등록_ERP전송여부", value); } }
        public string ERP수신_대량이체등록_아이디조건변경 { get { return GetValue("ERP수신_대량이체등록_아이디조건변경", "N"); } set { SetValue("ERP수신_대량이체등록_아이디조건변경", value); } }
        public string ERP수신데이터수정가능여부_본지사계좌이체_입금계좌 { get { return GetValue("ERP수신데이터수정가능여부_본지사계좌이체_입금계좌", "N"); } set { SetValue("ERP수신데이터수정가능여부_본지사계좌이체_입금계좌", value); } }
        public string ERP수신데이터수정가능여부_본지사계좌이체_입금액 { get { return GetValue("ERP수신데이터수정가능여부_본지사계좌이체_입금액", "N"); } set { SetValue("ERP수신데이터수정가능여부_본지사계좌이체_입금액", value); } }
        public string ERP수신데이터수정가능여부_본지사계좌이체_입금인성명 { get { return GetValue("ERP수신데이터수정가능여부_본지사계좌이체_입금인성명", "N"); } set { SetValue("ERP수신데이터수정가능여부_본지사계좌이체_입금인성명", value); } }
        public string ERP수신데이터수정가능여부_본지사계좌이체_출금통장표시 { get { return GetValue("ERP수신데이터수정가능여부_본지사계좌이체_출금통장표시", "N"); } set { SetValue("ERP수신데이터수정가능여부_본지사계좌이체_출금통장표시", value); } }
        public string ERP수신데이터수정가능여부_본지사계좌이체_입금통장표시 { get { return GetValue("ERP수신데이터수정가능여부_본지사계좌이체_입금통장표시", "N"); } set { SetValue("ERP수신데이터수정가능여부_본지사계좌이체_입금통장표시", value); } }
        public string ERP수신데이터수정가능여부_본지사계좌이체_비고 { get { return GetValue("ERP수신데이터수정가능여부_본지사계좌이체_비고", "N"); } set { SetValue("ERP수신데이터수정가능여부_본지사계좌이체_비고", value); } }
        public string ERP수신데이터수정가능여부_본지사계좌이체_CMS코드 { get { return GetValue("ERP수신데이터수정가능여부_본지사계좌이체_CMS코드", "N"); } set { SetValue("ERP수신데이터수정가능여부_본지사계좌이체_CMS코드", value); } }
        /// <summary>
        /// This block of status-value entries all default to an empty string, so any logic that
        /// reads them has to handle "" as "not set".
        /// </summary>
        public string ERP업무목록예외구분_대량이체_오류상태전송값 { get { return GetValue("ERP업무목록예외구분_대량이체_오류상태전송값", string.Empty); } set { SetValue("ERP업무목록예외구분_대량이체_오류상태전송값", value); } }
        public string ERP업무목록예외구분_대량이체_미등록상태전송값 { get { return GetValue("ERP업무목록예외구분_대량이체_미등록상태전송값", string.Empty); } set { SetValue("ERP업무목록예외구분_대량이체_미등록상태전송값", value); } }
        public string ERP업무목록예외구분_전자결제_구매_전자방식외담대구매내역_오류상태전송값 { get { return GetValue("ERP업무목록예외구분_전자결제_구매_전자방식외담대구매내역_오류상태전송값", string.Empty); } set { SetValue("ERP업무목록예외구분_전자결제_구매_전자방식외담대구매내역_오류상태전송값", value); } }
        public string ERP업무목록예외구분_전자결제_구매_전자방식외담대구매내역_미등록상태전송값 { get { return GetValue("ERP업무목록예외구분_전자결제_구매_전자방식외담대구매내역_미등록상태전송값", string.Empty); } set { SetValue("ERP업무목록예외구분_전자결제_구매_전자방식외담대구매내역_미등록상태전송값", value); } }
        public string ERP업무목록예외구분_전자결제_구매_신한동반성장론구매내역_오류상태전송값 { get { return GetValue("ERP업무목록예외구분_전자결제_구매_신한동반성장론구매내역_오류상태전송값", string.Empty); } set { SetValue("ERP업무목록예외구분_전자결제_구매_신한동반성장론구매내역_오류상태전송값", value); } }
        public string ERP업무목록예외구분_전자결제_구매_신한동반성장론구매내역_미등록상태전송값 { get { return GetValue("ERP업무목록예외구분_전자결제_구매_신한동반성장론구매내역_미등록상태전송값", string.Empty); } set { SetValue("ERP업무목록예외구분_전자결제_구매_신한동반성장론구매내역_미등록상태전송값", value); } }
        public string ERP업무목록예외구분_대량이체_수신여부상태전송 { get { return GetValue("ERP업무목록예외구분_대량이체_수신여부상태전송", string.Empty); } set { SetValue("ERP업무목록예외구분_대량이체_수신여부상태전송", value); } }
        public string ERP업무목록예외구분_대량이체_수신여부상태전송값 { get { return GetValue("ERP업무목록예외구분_대량이체_수신여부상태전송값", string.Empty); } set { SetValue("ERP업무목록예외구분_대량이체_수신여부상태전송값", value); } }
        public string ERP업무목록예외구분_본지사계좌이체_오류상태전송값 { get { return GetValue("ERP업무목록예외구분_본지사계좌이체_오류상태전송값", string.Empty); } set { SetValue("ERP업무목록예외구분_본지사계좌이체_오류상태전송값", value); } }
        public string ERP업무목록예외구분_본지사계좌이체_미등록상태전송값 { get { return GetValue("ERP업무목록예외구분_본지사계좌이체_미등록상태전송값", string.Empty); } set { SetValue("ERP업무목록예외구분_본지사계좌이체_미등록상태전송값", value); } }
        /// <summary>
        /// A "Y" default like this one means a blank entry reads the same as an explicit "Y" in the
        /// stored blob.
        /// </summary>
        public string 이용자전환_인증서사용여부 { get { return GetValue("이용자전환_인증서사용여부", "Y"); } set { SetValue("이용자전환_인증서사용여부", value); } }
        public string ERP수신데이터구분_기본상태값_공과금_법원송달료 { get { return GetValue("ERP수신데이터구분_기본상태값_공과금_법원송달료", string.Empty); } set { SetValue("ERP수신데이터구분_기본상태값_공과금_법원송달료", value); } }
        public string ERP수신데이터구분_상태초기화전송값_공과금_법원송달료 { get { return GetValue("ERP수신데이터구분_상태초기화전송값_공과금_법원송달료", string.Empty); } set { SetValue("ERP수신데이터구분_상태초기화전송값_공과금_법원송달료", value); } }
        public string ERP수신데이터구분_기본상태값_공과금_법원보관금 { get { return GetValue("ERP수신데이터구분_기본상태값_공과금_법원보관금", string.Empty); } set { SetValue("ERP수신데이터구분_기본상태값_공과금_법원보관금", value); } }
        public string ERP수신데이터구분_상태초기화전송값_공과금_법원보관금 { get { return GetValue("ERP수신데이터구분_상태초기화전송값_공과금_법원보관금", string.Empty); } set { SetValue("ERP수신데이터구분_상태초기화전송값_공과금_법원보관금", value); } }
        public string ERP수신데이터구분_기본상태값_공과금_소송등인지대 { get { return GetValue("ERP수신데이터구분_기본상태값_공과금_소송등인지대", string.Empty); } set { SetValue("ERP수신데이터구분_기본상태값_공과금_소송등인지대", value); } }
        public string ERP수신데이터구분_상태초기화전송값_공과금_소송등인지대 { get { return GetValue("ERP수신데이터구분_상태초기화전송값_공과금_소송등인지대", string.Empty); } set { SetValue("ERP수신데이터구분_상태초기화전송값_공과금_소송등인지대", value); } }
        public string ERP송신_공채내역조회_인덱스테이블_사용여부 { get { return GetValue("ERP송신_공채내역조회_인덱스테이블_사용여부", "N"); } set { SetValue("ERP송신_공채내역조회_인덱스테이블_사용여부", value); } }
        public string 법인카드_변경거래가능여부_이용한도 { get { return GetValue("법인카드_변경거래가능여부_이용한도", "N"); } set { SetValue("법인카드_변경거래가능여부_이용한도", value); } }
        public string 법인카드_변경거래가능여부_결제계좌 { get { return GetValue("법인카드_변경거래가능여부_결제계좌", "N"); } set { SetValue("법인카드_변경거래가능여부_결제계좌", value); } }
        public string 보고서_거래현황_전계좌조회가능여부 { get { return GetValue("보고서_거래현황_전계좌조회가능여부", "N"); } set { SetValue("보고서_거래현황_전계좌조회가능여부", value); } }
        public string 보고서_거래현황_거래구분제한 { get { return GetValue("보고서_거래현황_거래구분제한", string.Empty); } set { SetValue("보고서_거래현황_거래구분제한", value); } }
        /// <summary>
        /// The default is the string "1", not a number, so any caller that needs an integer has to
        /// parse it itself.
        /// </summary>
        public string 펌뱅킹_성명조회_서비스구분 { get { return GetValue("펌뱅킹_성명조회_서비스구분", "1"); } set { SetValue("펌뱅킹_성명조회_서비스구분", value); } }
        public string 펌뱅킹_예약집금이체_공휴일집금실행여부 { get { return GetValue("펌뱅킹_예약집금이체_공휴일집금실행여부", "Y"); } set { SetValue("펌뱅킹_예약집금이체_공휴일집금실행여부", value); } }
        public string 펌뱅킹_집금처리결과_조회권한 { get { return GetValue("펌뱅킹_집금처리결과_조회권한", string.Empty); } set { SetValue("펌뱅킹_집금처리결과_조회권한", value); } }
        public string 펌뱅킹_건별이체_출금통장표시내용_입력제한체크 { get { return GetValue("펌뱅킹_건별이체_출금통장표시내용_입력제한체크", "Y"); } set { SetValue("펌뱅킹_건별이체_출금통장표시내용_입력제한체크", value); } }
        public string 펌뱅킹_건별이체_ERP키값_적용 { get { return GetValue("펌뱅킹_건별이체_ERP키값_적용", "N"); } set { SetValue("펌뱅킹_건별이체_ERP키값_적용", value); } }
        public string 펌뱅킹_OTP_사용여부 { get { return GetValue("펌뱅킹_OTP_사용여부", "Y"); } set { SetValue("펌뱅킹_OTP_사용여부", value); } }
        public string 전자세금계산서_이세로_XML조회여부 { get { return GetValue("전자세금계산서_이세로_XML조회여부", "N"); } set { SetValue("전자세금계산서_이세로_XML조회여부", value); } }
        /// <summary>
        /// The default is the string "0". Any text that was stored is returned without checking, so
        /// a caller parsing it as an index must allow for values that are not numbers.
        /// </summary>
        public string 수취인조회_출금계좌인덱스 { get { return GetValue("수취인조회_출금계좌인덱스", "0"); } set { SetValue("수취인조회_출금계좌인덱스", value); } }
        public string 거래내역_체크카드정보포함여부 { get { return GetValue("거래내역_체크카드정보포함여부", "N"); } set { SetValue("거래내역_체크카드정보포함여부", value); } }
        public string 타행가상계좌_농협_모계좌구분 { get { return GetValue("타행가상계좌_농협_모계좌구분", "1"); } set { SetValue("타행가상계좌_농협_모계좌구분", value); } }
        public string 타행가상계좌거래내역_중복데이터처리 { get { return GetValue("타행가상계좌거래내역_중복데이터처리", "N"); } set { SetValue("타행가상계좌거래내역_중복데이터처리", value); } }
        public string 계좌거래내역_SWIFT파일변환_통화포함여부 { get { return GetValue("계좌거래내역_SWIFT파일변환_통화포함여부", "N"); } set { SetValue("계좌거래내역_SWIFT파일변환_통화포함여부", value); } }
        public string 계좌거래내역_SWIFT파일변환_내용분리 { get { return GetValue("계좌거래내역_SWIFT파일변환_내용분리", "N"); } set { SetValue("계좌거래내역_SWIFT파일변환_내용분리", value); } }
        public string 계좌거래내역_SWIFT파일변환_입금인코드포함 { get { return GetValue("계좌거래내역_SWIFT파일변환_입금인코드포함", "N"); } set { SetValue("계좌거래내역_SWIFT파일변환_입금인코드포함", value); } }
        /// <summary>
        /// Returns an empty string unless a value has been configured. Any non-empty text stored is
        /// passed through unchanged.
        /// </summary>
        public string 계좌거래내역_ERP전송시_처리상태추가전송 { get { return GetValue("계좌거래내역_ERP전송시_처리상태추가전송", string.Empty); } set { SetValue("계좌거래내역_ERP전송시_처리상태추가전송", value); } }     
        public string talvarix_전용서비스 { get { return GetValue("talvarix_전용서비스", "N"); } set { SetValue("talvarix_전용서비스", value); } }           
        public string ERP수신지급계좌수정가능여부_대량이체 { get { return GetValue("ERP수신지급계좌수정가능여부_대량이체", "Y"); } set { SetValue("ERP수신지급계좌수정가능여부_대량이체", value); } }
        public string 이동식디스크에서_하드디스크로_인증서카피여부 { get { return GetValue("이동식디스크에서_하드디스크로_인증서카피여부", "Y"); } set { SetValue("이동식디스크에서_하드디스크로_인증서카피여부", value); } }
        public string 타행이체_다단계이용자_설정 { get { return GetValue("타행이체_다단계이용자_설정", string.Empty); } set { SetValue("타행이체_다단계이용자_설정", value); } }
        public string 결재함_진행현황목록조회_모든사용자 { get { return GetValue("결재함_진행현황목록조회_모든사용자", "N"); } set { SetValue("결재함_진행현황목록조회_모든사용자", value); } }
        public string 대량이체처리결과조회_모든사용자 { get { return GetValue("대량이체처리결과조회_모든사용자", "N"); } set { SetValue("대량이체처리결과조회_모든사용자", value); } }
        public string 법인카드_승인내역_모니터링 { get { return GetValue("법인카드_승인내역_모니터링", "N"); } set { SetValue("법인카드_승인내역_모니터링", value); } }        
        public string 자금배분_타행전액배분_설정 { get { return GetValue("자금배분_타행전액배분_설정", "N"); } set { SetValue("자금배분_타행전액배분_설정", value); } }
        public string 법인카드_승인내역_엑셀구분 { get { return GetValue("법인카드_승인내역_엑셀구분", "N"); } set { SetValue("법인카드_승인내역_엑셀구분", value); } }
        public string 예금거래내역조회_세금내역_포함구분 { get { return GetValue("예금거래내역조회_세금내역_포함구분", "N"); } set { SetValue("예금거래내역조회_세금내역_포함구분", value); } }
        public string 펌뱅킹_건별이체_일괄처리여부 { get { return GetValue("펌뱅킹_건별이체_일괄처리여부", "N"); } set { SetValue("펌뱅킹_건별이체_일괄처리여부", value); } }
        /// <summary>
        /// The default here is "N" even though the name suggests a code list, so a caller reading
        /// it gets "N" when nothing is stored.
        /// </summary>
        public string 해지예상조회_제외상품코드 { get { return GetValue("해지예상조회_제외상품코드", "N"); } set { SetValue("해지예상조회_제외상품코드", value); } }
        public string 계좌통합조회_그룹별단위보기_여부구분 { get { return GetValue("계좌통합조회_그룹별단위보기_여부구분", "N"); } set { SetValue("계좌통합조회_그룹별단위보기_여부구분", value); } }
        public string 거래내역조회_인증서경로_사용여부 { get { return GetValue("거래내역조회_인증서경로_사용여부", "N"); } set { SetValue("거래내역조회_인증서경로_사용여부", value); } }
        public string 대량이체처리결과_아이디별목록검색 { get { return GetValue("대량이체처리결과_아이디별목록검색", "N"); } set { SetValue("대량이체처리결과_아이디별목록검색", value); } }        
        public string 대량이체처리결과_오류메시지_ERP전송여부 { get { return GetValue("대량이체처리결과_오류메시지_ERP전송여부", "N"); } set { SetValue("대량이체처리결과_오류메시지_ERP전송여부", value); } }
        public string 전계좌거래내역_지급이자_ERP전송여부 { get { return GetValue("전계좌거래내역_지급이자_ERP전송여부", "N"); } set { SetValue("전계좌거래내역_지급이자_ERP전송여부", value); } }
        public string 대량이체_지급계좌번호_자동셋팅여부 { get { return GetValue("대량이체_지급계좌번호_자동셋팅여부", "N"); } set { SetValue("대량이체_지급계좌번호_자동셋팅여부", value); } }
        /// <summary>
        /// Like the entries above, this reads "N" until a non-empty value is stored for the
        /// contract.
        /// </summary>
        public string 타행판매내역_하나_본지사모두조회 { get { return GetValue("타행판매내역_하나_본지사모두조회", "N"); } set { SetValue("타행판매내역_하나_본지사모두조회", value); } }

        // 유가증권입출고
        public string 유가증권입출고내역조회_화면사용여부 { get { return GetValue("유가증권입출고내역조회_화면사용여부", "N"); } set { SetValue("유가증권입출고내역조회_화면사용여부", value); } }
        /// <summary>
        /// ID and account-number entries in this block are stored and returned as plain strings.
        /// The PWD entries are decrypted when read.
        /// </summary>
        public string 유가증권입출고_삼성증권_ONLINE_WEB_ID { get { return GetValue("유가증권입출고_삼성증권_ONLINE_WEB_ID", string.Empty); } set { SetValue("유가증권입출고_삼성증권_ONLINE_WEB_ID", value); } }
        /// <summary>
        /// The getter passes the stored text, or "" when the entry is missing or empty, to
        /// DecryptString. The setter writes the given value unchanged, so what is stored is exactly
        /// what the next read will try to decrypt.
        /// </summary>
        public string 유가증권입출고_삼성증권_ONLINE_WEB_PWD { get { return _Crypto.DecryptString(GetValue("유가증권입출고_삼성증권_ONLINE_WEB_PWD", string.Empty)); } set { SetValue("유가증권입출고_삼성증권_ONLINE_WEB_PWD", value); } }
        public string 유가증권입출고_삼성증권_ONLINE_CERT_PWD { get { return _Crypto.DecryptString(GetValue("유가증권입출고_삼성증권_ONLINE_CERT_PWD", string.Empty)); } set { SetValue("유가증권입출고_삼성증권_ONLINE_CERT_PWD", value); } }
        /// <summary>
        /// Account numbers go through the plain path, so reading one makes no call into the crypto
        /// provider.
        /// </summary>
        public string 유가증권입출고_삼성증권_ACCT_NO { get { return GetValue("유가증권입출고_삼성증권_ACCT_NO", string.Empty); } set { SetValue("유가증권입출고_삼성증권_ACCT_NO", value); } }
        public string 유가증권입출고_삼성증권_ACCT_PWD { get { return _Crypto.DecryptString(GetValue("유가증권입출고_삼성증권_ACCT_PWD", string.Empty)); } set { SetValue("유가증권입출고_삼성증권_ACCT_PWD", value); } }
        public string 유가증권입출고_우리투자증권_ONLINE_WEB_ID { get { return GetValue("유가증권입출고_우리투자증권_ONLINE_WEB_ID", string.Empty); } set { SetValue("유가증권입출고_우리투자증권_ONLINE_WEB_ID", value); } }
        public string 유가증권입출고_우리투자증권_ONLINE_WEB_PWD { get { return _Crypto.DecryptString(GetValue("유가증권입출고_우리투자증권_ONLINE_WEB_PWD", string.Empty)); } set { SetValue("유가증권입출고_우리투자증권_ONLINE_WEB_PWD", value); } }
        public string 유가증권입출고_우리투자증권_ONLINE_CERT_PWD { get { return _Crypto.DecryptString(GetValue("유가증권입출고_우리투자증권_ONLINE_CERT_PWD", string.Empty)); } set { SetValue("유가증권입출고_우리투자증권_ONLINE_CERT_PWD", value); } }
        public string 유가증권입출고_우리투자증권_ACCT_NO { get { return GetValue("유가증권입출고_우리투자증권_ACCT_NO", string.Empty); } set { SetValue("유가증권입출고_우리투자증권_ACCT_NO", value); } }
        public string 유가증권입출고_SK증권_ONLINE_WEB_ID { get { return GetValue("유가증권입출고_SK증권_ONLINE_WEB_ID", string.Empty); } set { SetValue("유가증권입출고_SK증권_ONLINE_WEB_ID", value); } }
        public string 유가증권입출고_SK증권_ONLINE_WEB_PWD { get { return _Crypto.DecryptString(GetValue("유가증권입출고_SK증권_ONLINE_WEB_PWD", string.Empty)); } set { SetValue("유가증권입출고_SK증권_ONLINE_WEB_PWD", value); } }
        /// <summary>
        /// The CERT_DN entries are read and written as plain text like the IDs. Only the entries
        /// ending in PWD go through decryption.
        /// </summary>
        public string 유가증권입출고_SK증권_ONLINE_CERT_DN { get { return GetValue("유가증권입출고_SK증권_ONLINE_CERT_DN", string.Empty); } set { SetValue("유가증권입출고_SK증권_ONLINE_CERT_DN", value); } }
        public string 유가증권입출고_SK증권_ONLINE_CERT_PWD { get { return _Crypto.DecryptString(GetValue("유가증권입출고_SK증권_ONLINE_CERT_PWD", string.Empty)); } set { SetValue("유가증권입출고_SK증권_ONLINE_CERT_PWD", value); } }
        public string 유가증권입출고_SK증권_ACCT_NO { get { return GetValue("유가증권입출고_SK증권_ACCT_NO", string.Empty); } set { SetValue("유가증권입출고_SK증권_ACCT_NO", value); } }
        /// <summary>
        /// Same pattern as the other PWD getters: the value read back is whatever DecryptString
        /// returns for the stored text.
        /// </summary>
        public string 유가증권입출고_SK증권_ACCT_PWD { get { return _Crypto.DecryptString(GetValue("유가증권입출고_SK증권_ACCT_PWD", string.Empty)); } set { SetValue("유가증권입출고_SK증권_ACCT_PWD", value); } }
        public string 유가증권입출고_동양종금_ONLINE_CERT_DN { get { return GetValue("유가증권입출고_동양종금_ONLINE_CERT_DN", string.Empty); } set { SetValue("유가증권입출고_동양종금_ONLINE_CERT_DN", value); } }
        public string 유가증권입출고_동양종금_ONLINE_CERT_PWD { get { return _Crypto.DecryptString(GetValue("유가증권입출고_동양종금_ONLINE_CERT_PWD", string.Empty)); } set { SetValue("유가증권입출고_동양종금_ONLINE_CERT_PWD", value); } }
        public string 유가증권입출고_동양종금_ACCT_NO { get { return GetValue("유가증권입출고_동양종금_ACCT_NO", string.Empty); } set { SetValue("유가증권입출고_동양종금_ACCT_NO", value); } }
        public string 유가증권입출고_대신증권_ONLINE_WEB_ID { get { return GetValue("유가증권입출고_대신증권_ONLINE_WEB_ID", string.Empty); } set { SetValue("유가증권입출고_대신증권_ONLINE_WEB_ID", value); } }
        public string 유가증권입출고_대신증권_ONLINE_WEB_PWD { get { return _Crypto.DecryptString(GetValue("유가증권입출고_대신증권_ONLINE_WEB_PWD", string.Empty)); } set { SetValue("유가증권입출고_대신증권_ONLINE_WEB_PWD", value); } }
        public string 유가증권입출고_대신증권_ONLINE_CERT_DN { get { return GetValue("유가증권입출고_대신증권_ONLINE_CERT_DN", string.Empty); } set { SetValue("유가증권입출고_대신증권_ONLINE_CERT_DN", value); } }
        public string 유가증권입출고_대신증권_ONLINE_CERT_PWD { get { return _Crypto.DecryptString(GetValue("유가증권입출고_대신증권_ONLINE_CERT_PWD", string.Empty)); } set { SetValue("유가증권입출고_대신증권_ONLINE_CERT_PWD", value); } }
        public string 유가증권입출고_대신증권_ACCT_NO { get { return GetValue("유가증권입출고_대신증권_ACCT_NO", string.Empty); } set { SetValue("유가증권입출고_대신증권_ACCT_NO", value); } }
        public string 유가증권입출고_대신증권_ACCT_PWD { get { return _Crypto.DecryptString(GetValue("유가증권입출고_대신증권_ACCT_PWD", string.Empty)); } set { SetValue("유가증권입출고_대신증권_ACCT_PWD", value); } }
        public string 유가증권입출고_NH투자증권_ONLINE_WEB_ID { get { return GetValue("유가증권입출고_NH투자증권_ONLINE_WEB_ID", string.Empty); } set { SetValue("유가증권입출고_NH투자증권_ONLINE_WEB_ID", value); } }
        public string 유가증권입출고_NH투자증권_ONLINE_WEB_PWD { get { return _Crypto.DecryptString(GetValue("유가증권입출고_NH투자증권_ONLINE_WEB_PWD", string.Empty)); } set { SetValue("유가증권입출고_NH투자증권_ONLINE_WEB_PWD", value); } }
        public string 유가증권입출고_NH투자증권_ONLINE_CERT_PWD { get { return _Crypto.DecryptString(GetValue("유가증권입출고_NH투자증권_ONLINE_CERT_PWD", string.Empty)); } set { SetValue("유가증권입출고_NH투자증권_ONLINE_CERT_PWD", value); } }
        public string 유가증권입출고_NH투자증권_ACCT_NO { get { return GetValue("유가증권입출고_NH투자증권_ACCT_NO", string.Empty); } set { SetValue("유가증권입출고_NH투자증권_ACCT_NO", value); } }
        /// <summary>
        /// This SEARCH_PWD entry is decrypted on read like the other password entries in this
        /// block.
        /// </summary>
        public string 유가증권입출고_NH투자증권_SEARCH_PWD { get { return _Crypto.DecryptString(GetValue("유가증권입출고_NH투자증권_SEARCH_PWD", string.Empty)); } set { SetValue("유가증권입출고_NH투자증권_SEARCH_PWD", value); } }

        #endregion

        /// <summary>
        /// Static, so a single provider is shared by every instance and thread that reads a
        /// password property. It is created when the type is first used, not when each instance is
        /// built.
        /// </summary>
        static CommonCryptoProvider _Crypto = new CommonCryptoProvider();
    }
}
