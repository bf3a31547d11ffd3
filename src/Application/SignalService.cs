/*
 * Forwards database, file, token, certificate, OTP and session requests to a SignalR hub through
 * one shared client, and turns each reply into a status code or a value for the caller. Most
 * wrappers read the client through SC, which builds it on first use and, when SRUeseYn is set,
 * connects or reconnects it; SC_Clear drops it so the next read rebuilds it. Each call blocks on
 * Task.Result and copies the fields of the hub's tuple back out. Failures are recorded in the
 * shared LastErrorMessage, and most wrappers turn an exception into a fixed negative code for
 * their group. All state is static, so every caller shares one client and one last error.
 */
using System;
using FAF.Service.SignalR;
using FAF.Database;
using FAF.Database.Management;
using System.Data;
using FAF.Common.Data;
using System.Collections.Generic;
using FAF.Database.Amaranth;
using Microsoft.AspNet.SignalR.Client;
using System.Web;
using System.Text;
using Newtonsoft.Json.Linq;
using System.Reflection.Emit;
using DRADEREX.Common;
using DRADEREX.Common.Infomation;
using ConnectionState = Microsoft.AspNet.SignalR.Client.ConnectionState;


namespace DRADEREX.Common.Application
{
    public static class SignalService
    {
        /// <summary>
        /// Shared hub client that SC creates lazily and SC_Clear resets to null. Every wrapper
        /// except RequestConnectTest goes through it.
        /// </summary>
        private static SignalClient signal = null;

        /// <summary>
        /// Client used only by RequestConnectTest. Each test replaces it, so a test never touches
        /// the shared client.
        /// </summary>
        private static SignalClient signalTest = null;

        /// <summary>
        /// Holds the text of the most recent failure from any wrapper. No wrapper clears it on
        /// success, so it is meaningful only right after a call has reported an error.
        /// </summary>
        public static string LastErrorMessage { get; set; }

        /// <summary>
        /// Returns the shared client, building its URL from configuration the first time. Example:
        /// SRUeseYn true, NetDivisionYn false, SignalServerSSLUse false and port 8080 give an http
        /// URL on localhost at port 8080, and SRInfo.SSLYn is set to false.
        /// </summary>
        public static SignalClient SC
        {
            get
            {
                // Only this branch connects the client. It connects right after creating it,
                // passing LocalIP as both addresses, and reconnects on later reads. Any read of SC
                // can therefore block on a network connect.
                if (Configuration.SRUeseYn)
                {
                    try
                    {
                        if (signal == null)
                        {
                            // With NetDivisionYn set, the URL uses NetDivisionIP over http, or a
                            // fixed internal host over https when SSL is on.
                            if (Configuration.NetDivisionYn)
                            {
                                if (!Configuration.SignalServerSSLUse)
                                {
                                    // SRInfo.SSLYn is only ever set to false, here and in the
                                    // other http branches. Nothing in this class sets it back to
                                    // true.
                                    SRInfo.SSLYn = false;
                                    signal = new SignalClient("http://" + Configuration.NetDivisionIP + ":" + Configuration.SignalServerPort, true);
                                }
                                else
                                {
                                    signal = new SignalClient("https://inside.signal-host.example:" + Configuration.SignalServerPort, true);
                                }
                            }
                            else
                            {
                                if (!Configuration.SignalServerSSLUse)
                                {
                                    SRInfo.SSLYn = false;
                                    signal = new SignalClient("http://localhost:" + Configuration.SignalServerPort, true);
                                }
                                else
                                {
                                    signal = new SignalClient("https://localhost:" + Configuration.SignalServerPort, true);
                                }
                            }
                            signal.Connect(Configuration.LocalIP, Configuration.LocalIP, Configuration.NetDivisionYn);
                        }
                        else
                        {
                            // A client in any state other than Disconnected, such as Connecting or
                            // Reconnecting, is returned as it is, without waiting.
                            if (signal.State == ConnectionState.Disconnected)
                            {
                                signal.Connect(Configuration.LocalIP, Configuration.LocalIP, Configuration.NetDivisionYn);
                            }
                        }
                    }
                    catch (Exception e) { throw e; }
                }
                else
                {
                    // Without SRUeseYn the client is built but never connected here. In this
                    // branch NetDivisionYn always selects the fixed https host, whatever
                    // SignalServerSSLUse says.
                    if (signal == null)
                    {
                        if (Configuration.NetDivisionYn)
                        {
                            signal = new SignalClient("https://inside.signal-host.example:" + Configuration.SignalServerPort, true);
                        }
                        else if (!Configuration.SignalServerSSLUse)
                        {
                            SRInfo.SSLYn = false;
                            signal = new SignalClient("http://localhost:" + Configuration.SignalServerPort, true);
                        }
                        else
                        {
                            signal = new SignalClient("https://localhost:" + Configuration.SignalServerPort, true);
                        }
                    }
                }
                return signal;
            }
        }

        /// <summary>
        /// Closes the shared client unless it is already Disconnected, then sets it to null. The
        /// next read of SC then builds a new client from the current configuration.
        /// </summary>
        public static void SC_Clear()
        {
            if (signal != null)
            {
                if (signal.State != ConnectionState.Disconnected)
                {
                    signal.Close();
                }
            }
            signal = null;
        }

        //ODBC Connection 테스트
        public static int ODBCTestConnection(DatabaseManager dbm)
        {
            int nResult = 0;
            try
            {
                // Blocks on the hub task. A hub or transport failure surfaces from Result as an
                // exception and ends in the catch with -10.
                var challenge = SC.Proxy.Invoke<(int nResult, DatabaseManager dbm)>("ODBCTestConnection", dbm);
                nResult = challenge.Result.nResult;
                // Reassigning the parameter affects only this method. It lets the error text be
                // read from the manager returned by the hub, while the caller's variable still
                // refers to the object it passed in.
                dbm = challenge.Result.dbm;
                // Status 0 means success. Any other value from the hub copies that manager's error
                // text into LastErrorMessage.
                if(nResult != 0)   LastErrorMessage = dbm.LastErrorMessage;
            }
            catch (Exception e)
            {
                LastErrorMessage = e.ToString();
                nResult = -10;
            }
            return nResult;
        }

        //SAP Connection 테스트
        public static int SAPTestConnection(DatabaseManager dbm)
        {
            int nResult = 0;
            try
            {
                // Same contract as ODBCTestConnection: the hub's status is passed through, and an
                // exception gives -10.
                var challenge = SC.Proxy.Invoke<(int nResult, DatabaseManager dbm)>("SAPTestConnection", dbm);
                nResult = challenge.Result.nResult;
                dbm = challenge.Result.dbm;
                if (nResult != 0) LastErrorMessage = dbm.LastErrorMessage;
            }
            catch (Exception e)
            {
                LastErrorMessage = e.ToString();
                nResult = -10;
            }
            return nResult;
        }

        //아마란스 Token 생성 테스트
        public static int  CreateAmaranthToken(DatabaseManager dbm)
        {
            int nResult = 0;
            try
            {
                // Calls the hub's token test method and keeps only the status. The
                // CreateAmaranthToken overload further down also returns the token info and a log.
                var challenge = SC.Proxy.Invoke<(int nResult, DatabaseManager dbm)>("CreateAmaranthTokenTest", dbm);
                nResult = challenge.Result.nResult;
                dbm = challenge.Result.dbm;
                if (nResult != 0) LastErrorMessage = dbm.LastErrorMessage;
            }
            catch (Exception e)
            {
                LastErrorMessage = e.ToString();
                nResult = -10;
            }
            return nResult;
        }

        //ODBC Select
        public static int ExecuteReader(DatabaseManager dbm, String szQuery, out DataSet dataSet)
        {
            int nResult = -1;
            // The DataSet is created before the call, so the out value is never null, even when
            // the call fails and -10 is returned.
            dataSet = new DataSet();
            try
            {
                // The hub does not return a DataSet. It returns a list of DataTableInfo, each
                // pairing a table with an IsRow flag.
                var challenge = SC.Proxy.Invoke<(int nResult, DatabaseManager dbm, List<DataTableInfo> dataSet)>("ExecuteReader", dbm, szQuery);
                nResult = challenge.Result.nResult;
                dbm = challenge.Result.dbm;
                List<DataTableInfo> ds = challenge.Result.dataSet;

                foreach (DataTableInfo dt in ds)
                {
                    // A table flagged IsRow false has its first row removed before use. Example: a
                    // table that arrives with one row and IsRow false reaches the caller with zero
                    // rows and its columns kept; a table with IsRow true is added untouched.
                    if (dt.IsRow == false){
                        var dr = dt.DataTable.Rows[0];
                        dt.DataTable.Rows.Remove(dr);
                    }
                    // Tables are added in the order the hub sent them, so callers can index them
                    // by position.
                    dataSet.Tables.Add(dt.DataTable);
                }

                if (nResult != 0) LastErrorMessage = dbm.LastErrorMessage;
            }
            catch (Exception e)
            {
                LastErrorMessage = e.ToString();
                nResult = -10;
            }
            return nResult;
        }

        //ODBC Insert, Update, Delete
        public static int ExecuteNonQuery(DatabaseManager dbm, string[] arQuery)
        {
            int nResult = -1;
            try
            {
                // The whole query array goes to the hub as one argument, and a single status comes
                // back for the batch.
                var challenge = SC.Proxy.Invoke<(int nResult, DatabaseManager dbm)>("ExecuteNonQuery", dbm, arQuery);
                nResult = challenge.Result.nResult;
                dbm = challenge.Result.dbm;

                if (nResult != 0) LastErrorMessage = dbm.LastErrorMessage;
            }
            catch (Exception e)
            {
                LastErrorMessage = e.ToString();
                nResult = -10;
            }
            return nResult;
        }

        //SAP RFC 호출
        public static int  SAPExecute(DatabaseManager dbm, string szRFCName, DataSet dsIn, GeneralDictionary gdExportParams, out DataSet dataSet)
        {
            int nResult = -1;
            dataSet = new DataSet();
            try
            {
                // The input DataSet and export parameters are sent as they are. The reply is
                // unpacked the same way as in ExecuteReader.
                var challenge = SC.Proxy.Invoke<(int nResult, DatabaseManager dbm, List<DataTableInfo> dataSet)>("SAPExecute", dbm, szRFCName, dsIn, gdExportParams);
                nResult = challenge.Result.nResult;
                dbm = challenge.Result.dbm;
                List<DataTableInfo> ds = challenge.Result.dataSet;

                foreach (DataTableInfo dt in ds)
                {
                    // Same IsRow handling as ExecuteReader: a false flag drops the first row.
                    if (dt.IsRow == false)
                    {
                        var dr = dt.DataTable.Rows[0];
                        dt.DataTable.Rows.Remove(dr);
                    }
                    dataSet.Tables.Add(dt.DataTable);
                }

                if (nResult != 0) LastErrorMessage = dbm.LastErrorMessage;
            }
            catch (Exception e)
            {
                LastErrorMessage = e.ToString();
                nResult = -10;
            }
            return nResult;
        }


        //파일생성
        public static int WriteFiles(FileManager fm, string sPath, byte[] buffer, string crypto_gbn, string write_gbn)
        {
            int nResult = -1;
            try
            {
                // This overload sends a byte buffer under the same hub method name as the string
                // overload. crypto_gbn and write_gbn are passed through without being read here.
                var challenge = SC.Proxy.Invoke<(int nResult, FileManager fm)>("WriteFiles", fm, sPath, buffer, crypto_gbn, write_gbn);
                nResult = challenge.Result.nResult;
                fm = challenge.Result.fm;
                if (nResult != 0) LastErrorMessage = fm.LastErrorMessage;
            }
            catch (Exception e)
            {
                LastErrorMessage = e.ToString();
                // -30 marks a write failure, distinct from the -10 of the database calls and the
                // -40 of renames.
                nResult = -30;
            }
            return nResult;
        }

        /// <summary>
        /// Same as the byte overload but sends text. Failures also give -30.
        /// </summary>
        public static int   WriteFiles(FileManager fm, string sPath, string sData, string crypto_gbn, string write_gbn)
        {
            int nResult = -1;
            try
            {
                var challenge = SC.Proxy.Invoke<(int nResult, FileManager fm)>("WriteFiles", fm, sPath, sData, crypto_gbn, write_gbn);
                nResult = challenge.Result.nResult;
                fm = challenge.Result.fm;
                if (nResult != 0) LastErrorMessage = fm.LastErrorMessage;
            }
            catch (Exception e)
            {
                LastErrorMessage = e.ToString();
                nResult = -30;
            }
            return nResult;
        }


        //파일 이름 변경
        public static int RenameFiles(FileManager fm, string sPath, string sNewName)
        {
            int nResult = -1;
            try
            {
                // Path and new name are passed through unchanged, and the hub's status is returned
                // as it is.
                var challenge = SC.Proxy.Invoke<(int nResult, FileManager fm)>("RenameFiles", fm, sPath, sNewName);
                nResult = challenge.Result.nResult;
                fm = challenge.Result.fm;
                if (nResult != 0) LastErrorMessage = fm.LastErrorMessage;
            }
            catch (Exception e)
            {
                LastErrorMessage = e.ToString();
                // -40 marks a rename failure.
                nResult = -40;
            }
            return nResult;
        }

        // ----------------------  아마란스 ----------------------

        // 아마란스 Token 생성
        public static (int nResult, AmaranthInfo aInfo) CreateAmaranthToken(DatabaseManager dbm, out AmaranthLog log)
        {
            // Unlike the wrappers above, a failed call here leaves nResult at -1 rather than a
            // group code, and aInfo and log stay null.
            int nResult = -1;
            log = null;
            DatabaseManager dm;
            AmaranthInfo aInfo = null;
            try
            {
                var challenge = SC.Proxy.Invoke<(int nResult, DatabaseManager dbm, AmaranthInfo aInfo ,AmaranthLog log)>("CreateAmaranthToken", dbm);
                nResult = challenge.Result.nResult;
                dm = challenge.Result.dbm;
                aInfo = challenge.Result.aInfo;
                log = challenge.Result.log;

                // The error text comes from dm, the manager copy returned by the hub.
                if (nResult != 0) LastErrorMessage = dm.LastErrorMessage;
            }
            catch(Exception e)
            {
                // Only the exception message is stored here, not the full ToString text that the
                // other wrappers keep.
                LastErrorMessage = e.Message;
            }
            return (nResult, aInfo);
        }

        /// <summary>
        /// Returns the hub's status and table. If the call throws, the status stays -1 and both the
        /// table and log stay null.
        /// </summary>
        public static (int nResult, DataTable dt) AmaranthSelect(DatabaseManager dbm, AmaranthInfo aInfo, string service, GeneralDictionary gdCondition, out AmaranthLog log)
        {
            int nResult = -1;
            DatabaseManager dm;
            DataTable dt = null;
            log = null;
            try
            {
                var challenge = SC.Proxy.Invoke<(int nResult, DatabaseManager dbm, DataTable dt, bool blnRow, AmaranthLog log)>("AmaranthSelect", dbm, aInfo, service, gdCondition);
                nResult = challenge.Result.nResult;
                dm = challenge.Result.dbm;
                dt = challenge.Result.dt;
                log = challenge.Result.log;

                // When blnRow is false the first row is removed. Example: a one-row reply with
                // blnRow false comes back as an empty table that keeps its columns.
                if (challenge.Result.blnRow == false)
                {
                    var dr = dt.Rows[0];
                    dt.Rows.Remove(dr);
                }

                // Here the error text is copied only when no table came back, whatever nResult
                // holds.
                if (dt == null) LastErrorMessage = dbm.LastErrorMessage;
            }
            catch (Exception e)
            {
                LastErrorMessage = e.ToString();
            }
            return (nResult, dt);
        }

        /// <summary>
        /// Sends dt to the hub and returns the table the hub sends back, not the one passed in. Row
        /// handling and error recording match AmaranthSelect.
        /// </summary>
        public static (int nResult, DataTable dt) AmaranthDelete(DatabaseManager dbm, AmaranthInfo aInfo, string service, DataTable dt, out AmaranthLog log)
        {
            int nResult = -1;
            log = null;
            DatabaseManager dm;
            DataTable dtReturn = null;
            try
            {
                var challenge = SC.Proxy.Invoke<(int nResult, DatabaseManager dbm, DataTable dt, bool blnRow, AmaranthLog log)>("AmaranthDelete", dbm, aInfo, service, dt);
                nResult = challenge.Result.nResult;
                dm = challenge.Result.dbm;
                dtReturn = challenge.Result.dt;
                log = challenge.Result.log;

                if (challenge.Result.blnRow == false)
                {
                    var dr = dtReturn.Rows[0];
                    dtReturn.Rows.Remove(dr);
                }

                if (dtReturn == null) LastErrorMessage = dbm.LastErrorMessage;
            }
            catch (Exception e)
            {
                LastErrorMessage = e.ToString();
            }
            return (nResult, dtReturn);
        }

        /// <summary>
        /// Same shape as AmaranthDelete: the hub's returned table replaces the input, and a throw
        /// leaves the status at -1 with a null table.
        /// </summary>
        public static (int nResult, DataTable dt) AmaranthInsert(DatabaseManager dbm, AmaranthInfo aInfo, string service, DataTable dt, out AmaranthLog log)
        {
            int nResult = -1;
            log = null;
            DatabaseManager dm;
            DataTable dtReturn = null;
            try
            {
                var challenge = SC.Proxy.Invoke<(int nResult, DatabaseManager dbm, DataTable dt, bool blnRow, AmaranthLog log)>("AmaranthInsert", dbm, aInfo, service, dt);
                nResult = challenge.Result.nResult;
                dm = challenge.Result.dbm;
                dtReturn = challenge.Result.dt;
                log = challenge.Result.log;
                if(challenge.Result.blnRow == false)
                {
                    var dr = dtReturn.Rows[0];
                    dtReturn.Rows.Remove(dr);
                }


                if (dtReturn == null) LastErrorMessage = dbm.LastErrorMessage;
            }
            catch (Exception e)
            {
                LastErrorMessage = e.ToString();
            }
            return (nResult,dtReturn);
        }

        /// <summary>
        /// Same shape as AmaranthInsert, calling the hub's update method instead.
        /// </summary>
        public static (int nResult, DataTable dt) AmaranthUpdate(DatabaseManager dbm, AmaranthInfo aInfo, string service, DataTable dt, out AmaranthLog log)
        {
            int nResult = -1;
            log = null;
            DatabaseManager dm;
            DataTable dtReturn = null;
            try
            {
                var challenge = SC.Proxy.Invoke<(int nResult, DatabaseManager dbm, DataTable dt, bool blnRow, AmaranthLog log)>("AmaranthUpdate", dbm, aInfo, service, dt);
                nResult = challenge.Result.nResult;
                dm = challenge.Result.dbm;
                dtReturn = challenge.Result.dt;
                log = challenge.Result.log;
                if(challenge.Result.blnRow == false)
                {
                    var dr = dtReturn.Rows[0];
                    dtReturn.Rows.Remove(dr);
                }

                if (dtReturn == null) LastErrorMessage = dbm.LastErrorMessage;
            }
            catch (Exception e)
            {
                LastErrorMessage = e.ToString();
            }
            return (nResult, dtReturn);
        }

        // --------  인증서 S  --------
        //인증서 정보 조회
        public static int RequestNPKIList(out DataTable CertList)
        {
            // Returns 0 whenever the hub call completes, even if the table it gives is null. Only
            // an exception gives -10.
            int nResult = 0;
            CertList = null;
            try
            {
                CertList = SC.Proxy.Invoke<DataTable>("RequestNPKIList").Result;
            }
            catch (Exception e)
            {
                LastErrorMessage = e.ToString();
                nResult = -10;
            }
            return nResult;
        }

        //인증서 정보 조회
        public static int RequestNPKIListJson(out string CertList)
        {
            // JSON form of RequestNPKIList with the same status rules. CertList stays null on
            // failure.
            int nResult = 0;
            CertList = null;
            try
            {
                CertList = SC.Proxy.Invoke<string>("RequestNPKIListJson").Result;
            }
            catch (Exception e)
            {
                LastErrorMessage = e.ToString();
                nResult = -10;
            }
            return nResult;
        }

        // 부인방지 서명문 생성
        public static string RequestSignData(string certPath, string certPassword, string hostUrl, string option, string plain)
        {
            var result = string.Empty;
            try
            {
                // The plain text is URL-encoded with code page 51949 unless option is exactly "2".
                // Example: option null or "1" encodes it; option "2" sends it unchanged.
                if (string.IsNullOrEmpty(option) || !option.Equals("2")) plain = HttpUtility.UrlEncode(plain, Encoding.GetEncoding(51949));

                // Certificate path, password, host URL and option are passed through unchanged,
                // and the hub's string is returned as is.
                result = SC.Proxy.Invoke<string>("RequestSignData", certPath, certPassword, hostUrl, option, plain).Result;
            }
            catch (Exception e)
            {
                LastErrorMessage = e.ToString();
                // On failure "오류:" and the exception message are returned, which the callers
                // read as a failure. The full text is kept in LastErrorMessage.
                result = "오류:" + e.Message;
            }
            return result;
        }
        // --------  인증서 E  --------
        #region OTP 통합인증
        /// <summary>
        /// OTP Data 요청
        /// </summary>
        public static int RequestOTPInfo(ScrapInfo scrapInfo)
        {
            var result = 0;
            try
            {
                // On success the hub's own int is returned; -10 marks an exception.
                result = SC.Proxy.Invoke<int>("RequestOTPInfo", scrapInfo).Result;
            }
            catch (Exception e)
            {
                LastErrorMessage = e.ToString();
                result = -10;
            }

            return result;
        }
        #endregion

        #region 인증서암호화 MAC 주소 요청
        public static string RequestMACAddress()
        {
            string macAddress = "";
            try
            {
                // An empty string is returned when the call fails, with the reason in
                // LastErrorMessage.
                macAddress = SC.Proxy.Invoke<string>("RequestMACAddress").Result;
            }
            catch (Exception e)
            {
                LastErrorMessage = e.ToString();
            }
            return macAddress;
        }
        #endregion

        // 동시접속 세션 해제
        public static void RequestSessionOff(string session_key)
        {
            try
            {
                // The returned task is not waited on, so this method returns before the hub
                // finishes. Only exceptions raised while reading SC or starting the call are
                // caught.
                SC.Proxy.Invoke("RequestSessionOff", session_key);
            }
            catch (Exception e)
            {
                LastErrorMessage = e.ToString();
            }
        }

        /// <summary>
        /// Uses a separate client so the shared connection is left alone. It always connects over
        /// https to the port given and passes ip for both address arguments.
        /// </summary>
        public static bool RequestConnectTest(string ip, string port)
        {
            bool result = false;

            try
            {
                // Host selection depends only on NetDivisionYn. SRUeseYn and SignalServerSSLUse
                // are not consulted.
                if (Configuration.NetDivisionYn)
                {
                    signalTest = new SignalClient("https://inside.signal-host.example:" + port, true);
                }
                else
                {
                    signalTest = new SignalClient("https://localhost:" + port, true);
                }
                
                signalTest.Connect(ip, ip, Configuration.NetDivisionYn);

                // Success is judged from the state right after Connect returns.
                if (signalTest.State == ConnectionState.Connected)
                {
                    result = true;
                }
                // Close runs only when no exception was thrown. An exception skips it and the test
                // returns false.
                signalTest.Close();
            }
            catch (Exception)
            {
                // Any exception, from building the client or from connecting, counts as a failed
                // test.
                result = false;
            }

            return result;
        }
    }
}
