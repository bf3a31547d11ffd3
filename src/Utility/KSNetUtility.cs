/*
 * Builds the JSON request text sent to KSNET, reads KSNET JSON responses back out of a result
 * table, and prepares common-code lists for lookup combos. Both request builders first add missing
 * header keys with defaults to the caller's dictionary, then serialize the header and data with
 * Json.NET into one envelope; the sub-data variant nests an extra array inside request_data.
 * Common codes pass from GetComCode, which runs a stored query through the given business service,
 * to GetComboTable, which keeps one code group, and then to SetDataByCombo, which binds that group
 * to a lookup control. Small helpers strip non-digits, parse exact date formats and build an
 * etoken from a timestamp and a SHA-256 hash.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using DRADEREX.Controls.Labels;
using FAF.Common.Data;
using FAF.BLService.Interface;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Text.RegularExpressions;
using System.Globalization;

namespace DRADEREX.Common.Utility
{
    /// <summary>
    /// Every instance method works only on its arguments and GetEToken is static, so no call
    /// depends on an earlier one.
    /// </summary>
    public class KSNetUtility
    {
        #region 변수
        //KSNET Param File
        public string KSNET_CORP_CARD_OUT = "Class|1^CorpName|50^CorpBizNo|10^CorpNo|14^EstbNo|10^CustNo|15^CardBrand|1^LocalBrand|1^CardType1|1^CardType2|1^CardType3|1^CardType4|1^CoopCode|6^CoopName|50^CardNo|16^KorName|50^EngName|50^RegistNo|13^Validity|7^PostCode|20^PostName|50^MembZipcode|6^MembAddr1|0^MembAddr2|0^SettType|1^SettDate|2^SettBankCode|10^SettAcctNo|20^MembTel|14^NoticeType|1^IssueDate|10^TmntDate|10^PauseDate|10^BeforeCard|16^OrgnName|50^OrgnCode|20^EstbName|50^UserNo|30^UserName|50^CardIni|2^";
        /// <summary>
        /// As in the card layout above, each entry is a field name and a number joined by '|', with
        /// '^' between entries. This paging layout has no trailing '^' while the others end with
        /// one, so splitting it on '^' leaves no empty last element.
        /// </summary>
        public string KSNET_CORP_PAGING_OUT = @"COM_TR_CODE|9^COM_BIZ_NO|20^COM_USER_ID|10^COM_SEND_DATE|10^COM_SEND_TIME|8^COM_RSLT_CD|4^COM_RSLT_MSG|200^COM_REP_OPT_YN|10^COM_TOT_OPT_CNT|10^COM_REPED_CNT|10^COM_INQ_CNT|10^COM_INQ_REQ_CNT|10^COM_RSV_1|100^COM_RSV_2|100^INQ_CND|2^START_DT|10^END_DT|10^COM_CARD_NO|16^RSV_1|100^RSV_2|100";
        public string KSNET_CORP_CARD_APPR_OUT = "Class|1^CardNo|16^ApprNo|12^TransDate|10^TransTime|8^CardType1|50^CardType2|1^CurrCode|3^ApprAmt|17^VAT|17^Tips|17^ApprTot|17^ApprExch|17^USDApprTot|17^InstType|1^InstMonth|2^Abroad|1^SlipNo|12^TerminalNo|12^Purch|1^AcquIssuer|50^MerchBizNo|10^MerchNo|12^MerchName|50^Master|50^MerchTel|14^MerchZipcode|6^MerchAddr1|100^MerchAddr2|100^MerchStatus|1^MCCName|50^MCCCode|4^PartApprCancYN|1^ServTypeYN|1^CollNo|32^TaxType|20^MerchCessDate|10^OrginTransDate|10^OrginApprNo|12^OrginTransTime|8^OriginMerchName|50^OriginMerchBizNo|10^ntsdate|8^CardIni|2^";
        public string KSNET_CORP_CARD_PURCHASE_OUT = "Class|1^CardNo|16^ApprNo|12^CollNo|32^SlipNo|12^ApprDate|10^PurchDate|10^PurchTime|8^CurrCode|3^ApprTot|17^AcquTot|17^AcquExch|17^USDAcquTot|17^ConvFee|17^PurchTot|17^InstType|1^SettDate|10^Abroad|1^PurchYN|1^MerchBizNo|10^MerchNo|12^MerchName|50^Master|50^MerchTel|14^MerchZipcode|6^MerchAddr1|100^MerchAddr2|100^MccName|50^MccCode|4^PartAcquCancYN|1^NoneApprYN|1^ServTypeYN|1^OrginCollNo|32^DiscAmt|17^CurrAcquTot|17^AcquFee|17^ApprAmt|17^VAT|17^Tips|17^OriginMerchName|50^OriginMerchBizNo|10^taxtype|4^MerchCessDate|8^ntsdate|8^CardIni|2^";
        public string KSNET_CORP_CARD_LIMIT_OUT = "Class|1^CorpBizNo|10^CorpNo|14^EstablishNo|10^CardNo|16^CorpLmt|17^CorpRestLmt|17^CardLmt|17^CardRestLmt|17^CashLmt|17^CashRestLmt|17^AbroadLmt|17^AbroadRestLmt|17^ATMLmt|17^ATMRestLmt|17^PointMile|17^PointMileDate|10^MonthLmt|17^MonthRestLmt|17^CardIni|2^";
        public string KSNET_CORP_CARD_BILL_OUT = "Class|1^BilType|1^CorpBizNo|10^CorpNo|14^EstbNo|10^CardNo|16^ApprNo|12^SlipNo|12^CollNo|32^OrgnApprDate|10^BilWorkDate|10^BilAmt|17^BilFee|17^MembshipFee|17^AcquExch|17^USDAcquTot|17^ConvFee|17^BilTot|17^InstType|1^InstMonth|2^RestInstMonth|2^SettDate|10^MerchBizNo|10^MerchName|50^ServTypeYN|1^DiscAmt|17^EstbName|50^UserNo|30^UserName|50^OrgnApprTot|17^OrginTransTime|8^OriginMerchName|50^OriginMerchBizNo|10^taxtype|4^MerchCessDate|8^ntsdate|8^CardIni|2^";

        //시스템 솔트
        public const string KSNETSALT = "<SALT_PLACEHOLDER>";
        //BLS
        protected IBLService I_BLS { get; set; }
        #endregion

        #region Json 요청 / 응답 파싱
        /// <summary>
        /// Returns {"request_header":{...},"request_data":{...}}. The header defaults are added to
        /// the caller's own dictionary and stay there after the call. If anything throws, the error
        /// is traced and whatever text was built so far is returned; a null reqHeader fails on the
        /// first ContainsKey and yields an empty string.
        /// </summary>
        public string JsonReqParse(Dictionary<String, Object> reqHeader, Dictionary<String, Object> reqData, bool debug)
        {
            StringBuilder json = new StringBuilder();
            try
            {
                #region 요청 header set
                //요청자 구분
                if (!reqHeader.ContainsKey("requ_trm_sele_code"))
                {
                    // The ContainsKey guard keeps any value the caller supplied and stops Add from
                    // throwing on a key that already exists.
                    reqHeader.Add("requ_trm_sele_code", "S");
                }

                //지불의뢰자 구분    - Null 불가    
                if (!reqHeader.ContainsKey("ssgbcd"))
                {
                    reqHeader.Add("ssgbcd", "A");
                }

                //비인증거래여부 - Null 불가
                if (!reqHeader.ContainsKey("non_certi_deal_yn"))
                {
                    reqHeader.Add("non_certi_deal_yn", "N");
                }

                //파일처리구분코드
                if (!reqHeader.ContainsKey("file_proc_gbcd"))
                {
                    // Keys defaulted to null are still written as explicit nulls, since Json.NET
                    // includes null values by default.
                    reqHeader.Add("file_proc_gbcd", null);
                }

                //파일처리내용
                if (!reqHeader.ContainsKey("file_proc_cntn"))
                {
                    reqHeader.Add("file_proc_cntn", null);
                }

                //거래참가기관 코드
                if (!reqHeader.ContainsKey("tp_node_code"))
                {
                    reqHeader.Add("tp_node_code", null);
                }
                #endregion

                //json 전송형식
                json.Append("{\"request_header\":");
                json.Append(JsonConvert.SerializeObject(reqHeader));
                json.Append(",\"request_data\":");
                json.Append(JsonConvert.SerializeObject(reqData));
                json.Append("}");
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("=jsonReqParse=========================================");
                System.Diagnostics.Trace.WriteLine("Exception: Message =\n" + ex.Message);
                System.Diagnostics.Trace.WriteLine("Exception: StackTrace=\n" + ex.StackTrace);
                System.Diagnostics.Trace.WriteLine("Exception: HelpLink =\n" + ex.HelpLink);
                System.Diagnostics.Trace.WriteLine("Exception: ToString=\n" + ex.ToString());
                System.Diagnostics.Trace.WriteLine("=jsonReqParse=========================================");
            }
            finally
            {
                // The built text is traced in finally, so with debug on it is written even after
                // an exception.
                if (debug)
                {
                    if (json != null)
                        System.Diagnostics.Trace.WriteLine("jsonReqParse finally run  =\n" + json.ToString());
                }
            }

            return json.ToString();
        }

        //JSON DATA SUB데이터가 있는 것 추가 - (KSNET으로 전송할 데이터. 헤더, 데이터, 하위 데이터로 구성.)
        public string JsonReqParseWithSub(Dictionary<String, Object> reqHeader, Dictionary<String, Object> reqData, Dictionary<String, Object>[] subData, bool debug)
        {
            // The sub-rows end up inside request_data. For example, reqData {"a":"1"} and one
            // sub-row {"b":"2"} give
            // {"request_header":{...},"request_data":{"a":"1","sub01":[{"b":"2"}]}}. Header
            // defaults, error handling and debug tracing work as in JsonReqParse.
            StringBuilder json = new StringBuilder();
            try
            {
                #region 요청 header set
                 
                //요청자 구분
                if (!reqHeader.ContainsKey("requ_trm_sele_code"))
                {
                    reqHeader.Add("requ_trm_sele_code", "S");
                }
                
                //지불의뢰자 구분    - Null 불가    
                if (!reqHeader.ContainsKey("ssgbcd"))
                {
                    reqHeader.Add("ssgbcd", "A");
                }

                //비인증거래여부 - Null 불가
                if (!reqHeader.ContainsKey("non_certi_deal_yn"))
                {
                    reqHeader.Add("non_certi_deal_yn", "N");
                }
                 
                //파일처리구분코드
                if (!reqHeader.ContainsKey("file_proc_gbcd"))
                {
                    reqHeader.Add("file_proc_gbcd", null);
                }

                //파일처리내용
                if (!reqHeader.ContainsKey("file_proc_cntn"))
                {
                    reqHeader.Add("file_proc_cntn", null);
                }

                //거래참가기관 코드
                if (!reqHeader.ContainsKey("tp_node_code"))
                {
                    reqHeader.Add("tp_node_code", null);
                }
                
                #endregion

                //json 전송형식
                json.Append("{\"request_header\":");
                json.Append(JsonConvert.SerializeObject(reqHeader));
                
                json.Append(",\"request_data\":");
                json.Append(JsonConvert.SerializeObject(reqData));
                // Drops the closing brace of the serialized reqData so that sub01 becomes one more
                // member of that object. The first brace appended below restores it, and the
                // second closes the envelope.
                json.Remove( json.Length - 1, 1);
                json.Append(",\"sub01\":");
                // A null subData serializes as null, giving "sub01":null.
                json.Append(JsonConvert.SerializeObject(subData));
                json.Append("}");
                json.Append("}");  
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("=jsonReqParse=========================================");
                System.Diagnostics.Trace.WriteLine("Exception: Message =\n" + ex.Message);
                System.Diagnostics.Trace.WriteLine("Exception: StackTrace=\n" + ex.StackTrace);
                System.Diagnostics.Trace.WriteLine("Exception: HelpLink =\n" + ex.HelpLink);
                System.Diagnostics.Trace.WriteLine("Exception: ToString=\n" + ex.ToString());
                System.Diagnostics.Trace.WriteLine("=jsonReqParse=========================================");
            }
            finally
            {
                if (debug)
                {
                    if (json != null)
                        System.Diagnostics.Trace.WriteLine("jsonReqParse finally run  =\n" + json.ToString());
                }
            }

            return json.ToString();
        }

        //JSON DATA 분리
        public JObject JsonResParse(DataTable dtResultList, bool debug)
        {
            // Returns null when the response's mesg_disp_type_code is "E1", and also on any
            // failure. An empty table, a missing resdata column, text that is not a JSON object,
            // or a response lacking response_header or that code all throw and are caught.
            JObject jObj = new JObject();
            try
            {
                string jsonResData = dtResultList.Rows[0]["resdata"].ToString();
                // The @ only marks a verbatim identifier, so jsonRes is the same string as
                // jsonResData.
                string jsonRes = @jsonResData;
                jObj = JObject.Parse(jsonRes);

                //E1 - 사용자 정보 불일치

                string err_Msg_Code = jObj["response_header"]["mesg_disp_type_code"].ToString();

                // Callers get null both here and on a parse failure, so the return value alone
                // cannot tell the two cases apart. This return still runs finally, which traces
                // nothing because jObj is null.
                if ("E1".Equals(err_Msg_Code))
                {
                    jObj = null;
                    return jObj;
                }
            }
            catch (Exception ex)
            {
                jObj = null;
                if (debug)
                {
                    System.Diagnostics.Trace.WriteLine("=jsonResParse=========================================");
                    System.Diagnostics.Trace.WriteLine("Exception: Message =\n" + ex.Message);
                    System.Diagnostics.Trace.WriteLine("Exception: StackTrace=\n" + ex.StackTrace);
                    System.Diagnostics.Trace.WriteLine("Exception: HelpLink =\n" + ex.HelpLink);
                    System.Diagnostics.Trace.WriteLine("Exception: ToString=\n" + ex.ToString());
                    System.Diagnostics.Trace.WriteLine("=jsonResParse=========================================");
                }
            }
            finally
            {
                if (debug)
                {
                    if (jObj != null)
                        System.Diagnostics.Trace.WriteLine("finally run  =\n" + jObj.ToString());
                }
            }

            return jObj;
        }
        #endregion

        #region 공통코드
        /// <summary>
        /// The incoming ds is never read. The out argument overwrites the local parameter, and
        /// because ds is not ref the caller's variable is left unchanged, so callers must use the
        /// returned set. A negative ExecuteAUX result counts as failure: LastErrorMessage is traced
        /// and null is returned.
        /// </summary>
        public DataSet GetComCode(IBLService ibls, GeneralDictionary codesInput, DataSet ds)
        {
            System.Diagnostics.Trace.WriteLine("-----------------------------------------------------------------");
            System.Diagnostics.Trace.WriteLine(" codesInput:" + codesInput.ToString());
            System.Diagnostics.Trace.WriteLine("-----------------------------------------------------------------");

            if (ibls.I_DBS.ExecuteAUX("KSNET공통코드조회", codesInput, out ds, true) < 0)
            {
                System.Diagnostics.Trace.WriteLine("KSNET공통코드조회중 오류가 발생했습니다.\n" + ibls.LastErrorMessage);
                return null;
            }
            return ds;
        }

        /// <summary>
        /// Collects CodeValue/CodeName pairs from rows of the first table whose cd_type_id equals
        /// grpCode in upper case. The comparison is ordinal, so grpCode "bank" matches a stored
        /// "BANK" but not "Bank". A null ds returns null rather than an empty table.
        /// </summary>
        public DataTable GetComboTable(string grpCode, DataSet ds)
        {
            System.Diagnostics.Trace.WriteLine("-----------------------------------------------------------------");
            System.Diagnostics.Trace.WriteLine(" grpCode:" + grpCode);
            System.Diagnostics.Trace.WriteLine("-----------------------------------------------------------------");

            DataTable table = new DataTable("dataTable");
            table.Columns.Add("CodeValue", typeof(string));
            table.Columns.Add("CodeName", typeof(string));
            try
            {
                if (ds == null) return null;
                foreach (DataRow srcRow in ds.Tables[0].Rows)
                {
                    // A new row is created for every source row but is added only on a match; rows
                    // that don't match are discarded.
                    DataRow dstRow = table.NewRow();
                    if (srcRow["cd_type_id"].ToString().Equals(grpCode.ToUpper()))
                    {
                        dstRow["CodeValue"] = srcRow["cd_key"].ToString();
                        dstRow["CodeName"] = srcRow["cd_nm"].ToString();
                        table.Rows.Add(dstRow);
                    }
                }
            }
            catch (Exception ex)
            {
                // After an error such as a missing table or column, or a null grpCode once rows
                // exist, the rows gathered so far are still returned.
                System.Diagnostics.Trace.WriteLine("=GetComboTable=========================================");
                System.Diagnostics.Trace.WriteLine("Exception: Message =\n" + ex.Message);
                System.Diagnostics.Trace.WriteLine("Exception: StackTrace=\n" + ex.StackTrace);
                System.Diagnostics.Trace.WriteLine("Exception: HelpLink =\n" + ex.HelpLink);
                System.Diagnostics.Trace.WriteLine("Exception: ToString=\n" + ex.ToString());
                System.Diagnostics.Trace.WriteLine("=GetComboTable=========================================");
            }
            return table;
        }

        /// <param name="tp">tp : 0 -> no ADD  tp : 1 -> 전체 ADD  tp : 2 -> 공백 ADD</param>
        public bool SetDataByCombo(DRADEREXLtext_LookUp combo, DataTable table, string condition, string display, string value, int tp)
        {
            // condition is a DataTable.Select filter expression, and the matching rows are copied
            // into a clone of the table's schema; an empty condition copies every row. The
            // optional top row goes into this copy, so the source table is not modified. Any
            // exception, such as a bad filter, a missing display or value column, or a null combo,
            // makes the method return false.
            try
            {
                DataTable sourceTable;

                if (condition != "")
                {
                    DataRow[] sourceRow = table.Select(condition);
                    sourceTable = new DataTable();
                    sourceTable = table.Clone();

                    foreach (DataRow row in sourceRow)
                    {
                        DataRow tempRow = sourceTable.NewRow();
                        tempRow.ItemArray = row.ItemArray;
                        sourceTable.Rows.Add(tempRow);
                    }
                }

                else
                {
                    sourceTable = new DataTable();
                    sourceTable = table.Clone();
                    sourceTable = table.Copy();
                }

                /* tp : 1 -> 전체 */
                if (tp == 1)
                {
                    DataRow addedAll = sourceTable.NewRow();

                    // Assigning "" needs a column that accepts strings; a numeric value column
                    // makes this throw, and the call returns false. Both columns built by
                    // GetComboTable are strings.
                    addedAll[value] = "";
                    addedAll[display] = "전체";

                    sourceTable.Rows.InsertAt(addedAll, 0);
                }
                /* tp : 2 -> 공백 선택 */
                else if (tp == 2)
                {
                    DataRow addedBlank = sourceTable.NewRow();

                    addedBlank[value] = "";
                    addedBlank[display] = "";

                    sourceTable.Rows.InsertAt(addedBlank, 0);
                }
                combo.DataSource = sourceTable;
                combo.DisplayMember = display;
                combo.ValueMember = value;

                // With tp 1 or 2 this selects the inserted "전체" or blank row. With tp 0 and no
                // rows the selection is left as it was.
                if ((combo.DataSource as DataTable).Rows.Count > 0) combo.SelectedIndex = 0;
            }
            catch
            {
                return false;
            }

            return true;
        }
        #endregion

        /// <summary>
        ///  숫자가 아닌 문자를 제외하고 가져오기
        /// </summary>
        public string ignoreChars(string input)
        {
            // \D matches every character that is not a decimal digit, so " 010-12 34 " becomes
            // "0101234".
            if (String.IsNullOrEmpty(input)) return input;
            else return Regex.Replace(input.Trim(), @"\D", "");
        }

        /// <summary>
        /// 문자열포맷 일시 형식으로 변환
        /// </summary>
        public DateTime getDateTimeFormatString(string pDateString, string pFormat)
        {
            // When pDateString is null or does not match pFormat exactly, for example a
            // dash-separated value checked against "yyyyMMdd", TryParseExact fails. answer then
            // stays DateTime.MinValue and is returned with no error signal.
            DateTime answer;
            DateTime.TryParseExact(pDateString, pFormat, DateTimeFormatInfo.InvariantInfo, DateTimeStyles.None, out answer);

            return answer;
        }

        /// <summary>
        /// etoken 생성
        /// </summary>
        public static string GetEToken()
        {
            // The prefix is a 17-character local timestamp plus ':' (18 characters), followed by
            // the salt. Its SHA-256 hash becomes 64 uppercase hex digits once BitConverter's
            // dashes are removed. The prefix is then cut back to its first 18 characters and the
            // hash is appended, giving an 82-character token. Encoding.Default depends on the
            // platform, so non-ASCII salt characters may hash differently on another runtime.
            string salt = KSNETSALT;
            string currentDate = DateTime.Now.ToString("yyyyMMddHHmmssfff");
            StringBuilder prefix = new StringBuilder();
            prefix.Append(currentDate).Append(":");
            prefix.Append(salt);
            String token_val = BitConverter.ToString(SHA256.Create().ComputeHash(Encoding.Default.GetBytes(prefix.ToString()))).Replace("-", "");
            prefix.Remove(18, prefix.Length - 18);
            prefix.Append(token_val);
            string etoken = prefix.ToString();

            return etoken;
        }
    } //End Class
} //End Namespace
