/*
 * Caches code tables, each a set of key/value rows looked up by a code id, in shared static
 * DataSets and fills them on demand. GetCode serves ids from the IBF dictionary parsed from an
 * embedded XML resource, or else from a database query through the business-logic service.
 * GetCodeRALDATEC batches every missing id into one service processor run and maps each reply into
 * a key/value table. Both keep a table with no rows only as a placeholder, so an id that failed or
 * was cleared is loaded again on the next call. GetLocalCode queries a local code set per
 * language, and GetBankCode resolves bank codes or aliases from an XML list fetched once over
 * HTTP.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using FAF.BLService.Interface;
using FAF.Common.Data;
using FAF.Common.Localization;
using FAF.Common.Utility;

namespace DRADEREX.Common.Code
{
    /// <summary>
    /// All caches here are static and shared by every caller; the DataSets are locked on themselves
    /// while tables are looked up, removed or merged.
    /// </summary>
    public static class CodeHelper
    {
        #region 공용코드의 읽기 및 관리

        /// <summary>
        /// Database에서 읽어들인 코드데이터셋을 설정
        /// </summary>
        private static readonly DataSet DS_CODE = new DataSet("CODE");

        /// <summary>
        /// Database에서 읽어들인 로컬코드데이터셋 (Global Only용)
        /// </summary>
        private static DataSet _dsLocalCodeSet_KO = new DataSet("LOCALCODE_KO");

        /// <summary>
        /// Selects the name column and starting DataSet for GetLocalCode; KO is the default value
        /// 0, and any value other than EN is handled as KO.
        /// </summary>
        public enum CodeLanguage { KO = 0, EN = 1 }

        /// <summary>
        /// The English local code set; like the Korean one, it is only the starting value of
        /// GetLocalCode's result before the query call.
        /// </summary>
        private static DataSet _dsLocalCodeSet_EN = new DataSet("LOCALCODE_EN");

        /// <summary>
        /// Static field initializers have already created the DataSets when this runs. Each
        /// dictionary load creates its dictionary before parsing, so the dictionaries are non-null
        /// even when parsing fails; the returned status codes are not checked here.
        /// </summary>
        static CodeHelper()
        {
            // 소스코드화한 코드사전을 Initialize합니다.
            InitializeDictionary_RALDATEC();
            InitializeDictionary_IBF();
        }

        /// <summary>
        /// 언어설정이 변경된 경우 내부 캐시를 삭제
        /// </summary>
        /// <param name="e"></param>
        private static void OnCultureInfoChanged(CultureInfoChangedEventArgs e)
        {
            // DataSet.Clear removes rows but keeps tables, so the empty-table check in GetCode and
            // GetCodeRALDATEC drops and reloads each id on its next request under the new culture.
            lock (DS_CODE) {
                DS_CODE.Clear();
            }
            lock (DS_CODE_RALDATEC) {
                DS_CODE_RALDATEC.Clear();
            }
        }

        #region IBF 코드 데이터 셋

        /// <summary>
        /// 여러개의 코드 테이블 가져오기
        /// </summary>
        /// <param name="BLS">Business Logic Service 객체</param>
        /// <param name="arCodeId">코드 구분 값</param>
        /// <returns>코드 테이블</returns>
        public static DataSet GetCode(IBLService BLS, string[] arCodeId)
        {
            // ds is the shared cache itself, so callers receive the live DataSet and see tables
            // that later calls add to it.
            DataSet ds = DS_CODE;
            DataTable codeTable;

            // 코드구분코드 중에서 변수에 설정되지 않은 구분코드를 따로 preCodeGubun에 저장하여 조회하도록 합니다.
            ArrayList preCodeId = new ArrayList();

            // First pass, under the lock: an id counts as cached only if its table has rows, and
            // an empty table is removed so it can be merged again. Example: for {"A", "", "B"}
            // with A cached, the empty string is skipped, A is served from cache and only B is
            // queued.
            foreach (string codeIdText in arCodeId) {
                // null 또는 Empty인 경우는 다음 코드구분번호를 검색합니다.
                if (string.IsNullOrEmpty(codeIdText)) { continue; }

                lock (ds) {
                    if (ds.Tables.Contains(codeIdText))
                        codeTable = ds.Tables[codeIdText];
                    else
                        codeTable = null;

                    if (codeTable != null) {
                        if (codeTable.Rows.Count <= 0) {
                            ds.Tables.Remove(codeIdText);
                            codeTable = null;
                        }
                    }
                }

                if (codeTable == null)
                    preCodeId.Add(codeIdText);
            }

            // Nothing to load, so the method returns without calling the service.
            if (preCodeId.Count <= 0) { return ds; }

            // One parameter dictionary is reused for every database call and cleared before each.
            GeneralDictionary dict = new GeneralDictionary();
            foreach (string CodeId in preCodeId) {

                codeTable = null;

                // Copy makes localizing and merging work on a separate table, so the dictionary
                // entry stays as parsed.
                if (CodeDictionary_IBF.ContainsKey(CodeId)) {
                    codeTable = CodeDictionary_IBF[CodeId].Copy();
                }

                // 위에서 CD사전에 해당 코드가 없다며 DB에서 읽습니다.
                if (codeTable == null) {
                    dict.Clear();
                    dict["cd_gbnm"] = CodeId;

                    int retValue;
                    GeneralDictionary outValue;

                    // A nonzero return is a failure: an empty table with the id's name is added as
                    // a placeholder, localization and merge are skipped, and the next call tries
                    // the id again.
                    retValue = BLS.Execute("DBS코드조회", dict, out outValue);

                    if (retValue != 0) {
                        codeTable = new DataTable(CodeId);
                        ds.Tables.Add(codeTable);
                        continue;
                    }

                    // The result is renamed to the id so Merge adds or fills the cache table of
                    // that name.
                    BLS.GetDBSResult(outValue, out codeTable);

                    codeTable.TableName = CodeId;
                }

                // Only the value column is localized; key values stay as loaded.
                MultiResources.LocalizerHelper.Convert(codeTable, "value");

                lock (ds) {
                    ds.Merge(codeTable);
                }

            }

            preCodeId.Clear();

            return ds;
        }

        /// <summary>
        /// 하나의 코드 테이블 가져오기
        /// </summary>
        /// <param name="BLS">Business Logic Service 객체</param>
        /// <param name="CodeId">코드 구분 값</param>
        /// <returns>코드 테이블</returns>
        public static DataTable GetCode(IBLService BLS, string CodeId)
        {
            // Wraps the array overload; the indexer returns null when the cache holds no table of
            // that name.
            DataSet dsCode = CodeHelper.GetCode(BLS, new string[] { CodeId });

            return dsCode.Tables[CodeId];
        }

        public static DataTable GetLocalCode( IBLService BLS , string codeGubun )
        {
            // Always asks for the Korean name column.
            DataSet dsCode = CodeHelper.GetLocalCode(BLS, new string[] { codeGubun }, CodeLanguage.KO);

            return dsCode.Tables[codeGubun];
        }

        public static DataSet GetLocalCode(IBLService BLS, string[] arCodeGubun, CodeLanguage language)
        {
            DataSet ds;
            string CodeLanguageColumnName;
            
            GeneralDictionary dict = new GeneralDictionary();

            // EN picks the code_nm_en column; every other value, KO included, picks code_nm_ko.
            if (language == CodeLanguage.EN) {
                CodeLanguageColumnName = "code_nm_en";
                ds = _dsLocalCodeSet_EN;
            } else {
                CodeLanguageColumnName = "code_nm_ko";
                ds = _dsLocalCodeSet_KO;
            }

            // The chosen column name and the whole id array go to the 로컬코드조회 query in a single
            // call.
            dict["szLang"] = CodeLanguageColumnName;
            dict["arCodeGubun"] = arCodeGubun;
            
            // ds is the out argument, so the DataSet returned is the one this call writes,
            // whatever its return code.
            if (BLS.I_DBS.ExecuteAUX("로컬코드조회", dict, out ds, true, "") != 0) {
            }

            return ds;

        }
        #endregion
        #region RALDATEC 코드 데이터 셋
        /// <summary>
        /// Cache for GetCodeRALDATEC, kept apart from DS_CODE and also cleared by
        /// OnCultureInfoChanged.
        /// </summary>
        private static readonly DataSet DS_CODE_RALDATEC = new DataSet("CODE_RALDATEC");
        public static DataSet GetCodeRALDATEC(IBLService BLS, string[] arCodeId)
        {
            DataSet ds = DS_CODE_RALDATEC;
            DataTable dt;

            // One processor collects a command per missing id so all of them run in a single
            // Execute.
            FAF.Service.ServicePool.Interface.IServiceProcessor procRALDATEC = BLS.I_SVPRP.CreateServiceProcessor(ServicePool.DRADEREXServiceProcessorProvider.Type.Simple);

            foreach (string codeIdText in arCodeId) {
                if (string.IsNullOrEmpty(codeIdText)) { continue; }

                // Same rule as GetCode: a table with no rows is removed and requested again; the
                // indexer yields null for an id not yet cached.
                lock (ds) {
                    dt = ds.Tables[codeIdText];
                    if (dt != null) {
                        if (dt.Rows.Count <= 0) {
                            ds.Tables.Remove(codeIdText);
                            dt = null;
                        }
                    }
                }

                if (dt == null) {
                    FAF.Services.Data.RALDATECDataSender codeDS = new FAF.Services.Data.RALDATECDataSender();

                    codeDS.COMMTYPE = "CODE";
                    // The {language} and {codeKey} placeholders are filled from MAIN just below.
                    codeDS.XMLTemplate =
                        "<!-- START_MAIN_BLOCK -->\n" +
                        "<?xml version='1.0' encoding='EUC-KR' ?>\n" +
                        "<CODE language='{language}' type='vector'>\n" +
                        "   <codeKey value='{codeKey}'/>\n" +
                        "</CODE>\n" +
                        "<!-- END_MAIN_BLOCK -->";
                    // Only an English active culture requests en; any other culture requests ko.
                    codeDS.MAIN["language"] = (Localizer.ActiveCultureInfo.Name == Localizer.CultureCode.English ) ? "en" : "ko";
                    codeDS.MAIN["codeKey"] = codeIdText;

                    // The command is keyed by the id, which comes back as KeyId when results are
                    // read.
                    Services.DRADEREXServiceCommand idx = new Services.DRADEREXServiceCommand(codeIdText, MultiResources.ResLib.CodeHelper_0001, codeDS, 
                        Session.SessionHelper.ActiveUserSession(BLS.I_SSM));

                    procRALDATEC.Add(idx);
                }
            }

            // No id needed loading, so the cache is returned without a service call.
            if (procRALDATEC.ServiceCount <= 0) { return ds; }

            procRALDATEC.Execute();

            bool isBankCode = false;
            // Each executed command yields one table; an error gives an empty placeholder that the
            // next call retries.
            foreach (FAF.Services.Interface.IServiceCommand com in procRALDATEC.Services.Values) {
                if (com.ResultIsError) {
                    dt = new DataTable(com.KeyId);
                    ds.Tables.Add(dt);
                } else {
                    // With SRUeseYn set, the reply is read from the grid01 table and its columns
                    // are renamed to key and value; otherwise the hashtable table is used as
                    // received.
                    if (Application.Configuration.SRUeseYn) {
                        DataTable dtGrid = com.Receiver.ToTable("grid01");
                        if (dtGrid == null || dtGrid.Rows.Count == 0) {
                            // 해당 전문 Code호출에서 오류 발생한 경우 빈테이블로 초기화
                            dt = new DataTable(com.KeyId);
                            ds.Tables.Add(dt);
                            continue; // 다음 전문 Code호출
                        }

                        //SRU에서 Grid방식으로 통신하는 경우 호환성을 위해서 컬럼명 mapping
                        DataHelper.DataTable_RenameColumn(dtGrid, "codeValueS10", "key");
                        DataHelper.DataTable_RenameColumn(dtGrid, "codeNmS100", "value");

                        DataView dv = dtGrid.DefaultView;
                        // ToTable(false, ...) keeps only the key and value columns, in that order,
                        // with all rows including duplicates.
                        dt = dv.ToTable(false, "key", "value");
                    }
                    else
                        dt = com.Receiver.ToTable("hashtable"); // 기존 4.x방식

                    // Naming the table after KeyId makes Merge place it under the requested id.
                    dt.TableName = com.KeyId;

                    // Outside a Korean culture, a table found in the RALDATEC dictionary replaces
                    // the received one; the dictionary's own instance is used, not a copy as in
                    // GetCode, and its name already equals the id. The value column is then
                    // localized.
                    if (Localizer.ActiveCultureInfo.Name != Localizer.CultureCode.Korean) { //한.영.중
                        // RALDATEC 코드사전정리 MAP<String keyText, String replaceText> : Key를 replaceText로 치환함.
                        if (CodeDictionary_RALDATEC.ContainsKey(com.KeyId))
                            dt = CodeDictionary_RALDATEC[com.KeyId];

                        MultiResources.LocalizerHelper.Convert(dt, "value");
                    }


                    lock (ds) {
                        ds.Merge(dt);
                    }

                    // bank_code is handled after the loop so the extra row goes into the merged
                    // cache table, not the received one.
                    if (com.KeyId.Equals("bank_code"))
                        isBankCode = true;
                }
            }
            lock (ds) {
                // When bank_code was loaded in this call, a row with key 89 is added unless one
                // exists; AcceptChanges marks it unchanged, and in a non-Korean culture the value
                // column is localized again.
                if (isBankCode) { //케이뱅크 추가
                    dt = ds.Tables["bank_code"];
                    DataRow[] rows = dt.Select("key = '89'");
                    if (rows.Length == 0) {
                        DataRow dr = dt.NewRow();
                        dr["key"] = "89";
                        dr["value"] = "케이뱅크";
                        dt.Rows.Add(dr);
                    }
                    dt.AcceptChanges();
                    if (Localizer.ActiveCultureInfo.Name != Localizer.CultureCode.Korean)
                        MultiResources.LocalizerHelper.Convert(dt, "value");
                }
            }

            return ds;
        }

        /// <summary>
        /// Wraps the array overload; returns null when the cache holds no table of that name.
        /// </summary>
        public static DataTable GetCodeRALDATEC(IBLService BLS, string CodeId)
        {
            DataSet dsCode = CodeHelper.GetCodeRALDATEC(BLS, new string[] { CodeId });

            return dsCode.Tables[CodeId];
        }

        /// <summary>
        /// Scans the bank_code table for the first row whose value equals bank_nm exactly and
        /// passes its key out through bank_code, which stays null when nothing matches.
        /// </summary>
        private static bool GetBankCodeFromText(IBLService BLS, string bank_nm, out string bank_code)
        {
            bank_code = null;
            DataTable dt = GetCodeRALDATEC(BLS, "bank_code");
            foreach (DataRow row in dt.Rows) {
                if (row["value"].ToString() == bank_nm) {
                    bank_code = row["key"].ToString();
                    break;
                }
            }

            return true;
        }

        #region 은행 코드 관리 URL을 읽어서 값을 가져오는 방법의 구현

        /// <summary>
        /// Read from the application configuration on every access.
        /// </summary>
        private static string BankMappingURL { get { return Application.Configuration.SvcBankMappingURL; } }

        /// <summary>
        /// Maps each bank code and each alias to one shared BankMapData. It stays null until a
        /// response holds at least one valid data element, so until then every GetBankCode call
        /// downloads the list again.
        /// </summary>
        private static Dictionary<string, BankMapData> BankMapDictionary
        {
            get;
            set;
        }

        /// <summary>
        /// Resolves KeyText, a code or an alias, to the code and sets ShowText to its text.
        /// Example: after loading &lt;data value="X" text="Y"&gt;&lt;key
        /// text="Z"/&gt;&lt;/data&gt;, both X and Z return X with ShowText Y; an unknown key
        /// returns an empty string and ShowText stays empty.
        /// </summary>
        public static string GetBankCode(string KeyText, out string ShowText)
        {
            ShowText = string.Empty;
            try {
                System.Net.HttpWebRequest wRequest = null;
                System.Net.HttpWebResponse wResponse = null;
                System.IO.StreamReader sReader = null;
                System.Xml.XmlDocument xDoc = null;

                if (BankMapDictionary == null) {
                    wRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(BankMappingURL);
                    wRequest.Method = "GET";
                    // A timeout throws and ends in the catch below with an empty result.
                    wRequest.Timeout = 30000;//30초..
                    wResponse = (System.Net.HttpWebResponse)wRequest.GetResponse();
                    sReader = new System.IO.StreamReader(wResponse.GetResponseStream(), System.Text.Encoding.Default);

                    xDoc = new System.Xml.XmlDocument();
                    // With no resolver, external resources referenced by the document are not
                    // fetched while loading.
                    xDoc.XmlResolver = null;
                    xDoc.Load(sReader);

                    System.Xml.XmlNode rootNode = xDoc.DocumentElement;

                    // //data matches data elements at any depth under the root.
                    System.Xml.XmlNodeList xlData = rootNode.SelectNodes("//data");
                    foreach (System.Xml.XmlNode xnData in xlData) {

                        if (xnData.Attributes["value"] == null
                            || xnData.Attributes["text"] == null) {// xml 포멧오류..
                            continue;
                        }

                        if (BankMapDictionary == null)
                            BankMapDictionary = new Dictionary<string, BankMapData>();

                        string Code = xnData.Attributes["value"].Value;
                        string Value = xnData.Attributes["text"].Value;

                        BankMapData bmData = new BankMapData();
                        bmData.Code = Code;
                        bmData.Value = Value;
                        // Dictionary.Add throws on a repeated code or alias, and the catch then
                        // returns an empty string for this call.
                        BankMapDictionary.Add(Code, bmData);

                        System.Xml.XmlNodeList xlKeys = xnData.ChildNodes;
                        foreach (System.Xml.XmlNode xnKey in xlKeys) {
                            // Only child elements named key, in any letter case, with a text
                            // attribute become aliases; comment and text nodes fail the name test.
                            if (string.Compare(xnKey.Name, "key", true) != 0
                                || xnKey.Attributes["text"] == null) { // xml 포멧오류..
                                continue;
                            }

                            BankMapDictionary.Add(xnKey.Attributes["text"].Value, bmData);
                        }
                    }
                }

                if (BankMapDictionary == null) return string.Empty;

                if (!BankMapDictionary.ContainsKey(KeyText)) return string.Empty;

                BankMapData matchBM = BankMapDictionary[KeyText];

                ShowText = matchBM.Value;
                return matchBM.Code;
            } catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
                return string.Empty;
            }
        }


        /// <summary>
        /// One instance is shared by a code and all its aliases in BankMapDictionary.
        /// </summary>
        internal class BankMapData
        {
            public string Code = string.Empty;
            public string Value = string.Empty;
        }
        #endregion
        #endregion
        /// <summary>
        /// CodeHelper에서 사용하는 코드테이블 사전입니다.
        /// </summary>
        private static Dictionary<string, DataTable> CodeDictionary_IBF
        {
            get;
            set;
        }

        /// <summary>
        /// 왜 Dictionary에 로드된 Xml형태의 데이터셋을
        /// 읽지 못하는가?
        /// 그래서 별도로 그냥 읽어들임.
        /// </summary>
        /// <returns>성공이면 0, 실패면 실패코드</returns>
        public static int InitializeDictionary_IBF()
        {
            // Returns 0 on success and -90 when loading or parsing throws; tables added before the
            // exception stay in the dictionary.
            XmlDocument xmldoc = null;

            try {
                // 이미 Dictionary가 초기화되어 있는 경우는 추가로 해줄 필요가 없다.
                if (CodeDictionary_IBF == null) {
                    CodeDictionary_IBF = new Dictionary<string, DataTable>();
                }

                xmldoc = new XmlDocument();
                // A code element needs a value attribute for its id; each key child needs value
                // and text attributes, which become the key and value columns.
                xmldoc.LoadXml(Code.ResCode.IBFCodeDictionary);

                XmlNodeList xdlCodes;
                XmlNode rootNote = xmldoc.DocumentElement;
                xdlCodes = rootNote.SelectNodes("//code");

                DataTable dtTemp;
                DataRow dr;
                string CodeId;
                foreach (System.Xml.XmlNode xdCode in xdlCodes) {
                    if (xdCode.Attributes["value"] == null) {
                        // 형식이 잘 못되었으면 다음으로...
                        continue;
                    }

                    CodeId = xdCode.Attributes["value"].Value;
                    XmlNodeList xdlKeys = xdCode.ChildNodes;
                    // A code element with children always gets a table, even when none of them is
                    // a valid key row, so such an id maps to an empty table.
                    if (xdlKeys != null && xdlKeys.Count > 0) {
                        dtTemp = new DataTable(CodeId);
                        DataHelper.DataTable_AddColumns(dtTemp, "key", "value");

                        foreach (System.Xml.XmlNode xdKey in xdlKeys) {
                            if ((string.Compare(xdKey.Name, "key", true) != 0
                                || xdKey.Attributes["value"] == null) ||
                                xdKey.Attributes["text"] == null) {
                                // 형식이 잘 못되었으면 다음으로...
                                continue;
                            }

                            // Rows.Add() appends an empty row that is filled in place.
                            dr = dtTemp.Rows.Add();
                            dr["key"] = xdKey.Attributes["value"].Value;
                            dr["value"] = xdKey.Attributes["text"].Value;
                        }

                        // The indexer overwrites, so a repeated id or a second call keeps the
                        // table parsed last.
                        CodeDictionary_IBF[CodeId] = dtTemp;
                    }
                }
            } catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
                return -90;
            }

            return 0;
        }

        /// <summary>
        /// CodeHelper에서 사용하는 코드테이블 사전입니다.
        /// </summary>
        private static Dictionary<string, DataTable> CodeDictionary_RALDATEC
        {
            get;
            set;
        }

        /// <summary>
        /// 왜 Dictionary에 로드된 Xml형태의 데이터셋을
        /// 읽지 못하는가?
        /// 그래서 별도로 그냥 읽어들임.
        /// </summary>
        /// <returns>성공이면 0, 실패면 실패코드</returns>
        public static int InitializeDictionary_RALDATEC()
        {
            XmlDocument xmldoc = null;

            try {
                // 이미 Dictionary가 초기화되어 있는 경우는 추가로 해줄 필요가 없다.
                if (CodeDictionary_RALDATEC == null) {
                    CodeDictionary_RALDATEC = new Dictionary<string, DataTable>();
                }

                xmldoc = new XmlDocument();
                // Same parsing as InitializeDictionary_IBF over the RALDATEC resource;
                // GetCodeRALDATEC uses these tables in place of received ones outside a Korean
                // culture.
                xmldoc.LoadXml(Code.ResCode.RALDATECCodeDictionary);

                XmlNodeList xdlCodes;
                XmlNode rootNote = xmldoc.DocumentElement;
                xdlCodes = rootNote.SelectNodes("//code");

                DataTable dtTemp;
                DataRow dr;
                string CodeId;
                foreach (System.Xml.XmlNode xdCode in xdlCodes) {
                    if (xdCode.Attributes["value"] == null) {
                        // 형식이 잘 못되었으면 다음으로...
                        continue;
                    }

                    CodeId = xdCode.Attributes["value"].Value;
                    XmlNodeList xdlKeys = xdCode.ChildNodes;
                    if (xdlKeys != null && xdlKeys.Count > 0) {
                        dtTemp = new DataTable(CodeId);
                        DataHelper.DataTable_AddColumns(dtTemp, "key", "value");

                        foreach (System.Xml.XmlNode xdKey in xdlKeys) {
                            if ((string.Compare(xdKey.Name, "key", true) != 0
                                || xdKey.Attributes["value"] == null) ||
                                xdKey.Attributes["text"] == null) {
                                // 형식이 잘 못되었으면 다음으로...
                                continue;
                            }

                            dr = dtTemp.Rows.Add();
                            dr["key"] = xdKey.Attributes["value"].Value;
                            dr["value"] = xdKey.Attributes["text"].Value;
                        }

                        // As above, a repeated id keeps the table parsed last.
                        CodeDictionary_RALDATEC[CodeId] = dtTemp;
                    }
                }
            } catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
                // -90 is the only failure code this method returns.
                return -90;
            }

            return 0;
        }

        #endregion 공용코드의 읽기 및 관리
    }
}
