// The hub "SignalHub" of the local-agent stand-in (see Program.cs): one method for each name that
// src/Application/SignalService.cs invokes, with the reply types its Invoke<T> reads (value tuples
// go as Item1..n, DataTable and DataSet as Newtonsoft.Json writes them).
//   - Database (ODBCTestConnection, ExecuteReader, ExecuteNonQuery): on the DatabaseManager sent,
//     with its own settings. A table with no row goes with one placeholder row and IsRow false.
//     ExecuteNonQuery runs the statements in one transaction.
//   - Files (WriteFiles, RenameFiles): real files at the path given; crypto_gbn and write_gbn are
//     not read, the file is written plain and overwritten, text as UTF-8. A byte[] reaches the hub
//     as base64 text, so the two overloads cannot be told apart on the wire: the first overload
//     whose arguments convert is called, and a text that is itself base64 is written as its bytes.
//   - Certificates (RequestNPKIList, RequestNPKIListJson, RequestSignData): the folder layout
//     NPKI\<issuer>\USER\<certificate>\signCert.der + signPri.key (a password-encrypted PKCS#8
//     key) under the NPKI folder given. RequestSignData makes a PKCS#7 signed-data (SHA-256, with
//     the content) of the plain text with the key opened by the password; the signing time is this
//     machine's, the time server (hostUrl) is not asked. A failure answers "오류: ...".
//   - RequestMACAddress: this machine's MAC without colons. RequestOTPInfo has nothing to do with
//     the empty ScrapInfo and answers 0; RequestSessionOff has nothing to end.
//   - SAP and the Amaranth ERP are other host systems, kept here in memory: SAPTestConnection
//     succeeds, an RFC (SAPExecute) answers with its input tables and a table EXPORT of the export
//     parameters; CreateAmaranthToken makes a token per call, and the Amaranth calls with a token
//     it made keep rows per service name: insert adds, select filters by the condition (column =
//     value), update and delete find the stored rows by the first column of the rows given.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using FAF.Common.Data;
using FAF.Crypto.Cert;
using FAF.Database;
using FAF.Database.Amaranth;
using FAF.Database.Management;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Store;

namespace DRADEREX.LocalAgent
{
    public class SignalHub
    {
        private readonly string _npki;
        private readonly JsonSerializer _json = JsonSerializer.CreateDefault();
        private readonly HashSet<string> _tokens = new HashSet<string>();
        private readonly Dictionary<string, DataTable> _erp = new Dictionary<string, DataTable>();

        public SignalHub(string npki)
        {
            _npki = npki;
        }

        /// <summary>
        /// Runs a hub call {"H","M","A","I"}: the first method of the name whose parameters take
        /// the arguments. The reply is {"I","R"}, or {"I","E"} with the error.
        /// </summary>
        public JObject Invoke(JObject call)
        {
            JObject reply = new JObject { ["I"] = call["I"] };
            JArray args = call["A"] as JArray ?? new JArray();
            if (!string.Equals((string)call["H"], "SignalHub", StringComparison.OrdinalIgnoreCase))
            {
                reply["E"] = "'" + call["H"] + "' Hub could not be resolved.";
                return reply;
            }
            foreach (MethodInfo m in GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                ParameterInfo[] ps = m.GetParameters();
                if (m.Name != (string)call["M"] || ps.Length != args.Count) continue;
                object[] values = new object[ps.Length];
                try
                {
                    for (int i = 0; i < ps.Length; i++) values[i] = args[i].ToObject(ps[i].ParameterType, _json);
                }
                catch (Exception)
                {
                    continue;
                }
                lock (this)
                {
                    try
                    {
                        object result = m.Invoke(this, values);
                        reply["R"] = result == null ? JValue.CreateNull() : JToken.FromObject(result, _json);
                    }
                    catch (TargetInvocationException e)
                    {
                        Console.Error.WriteLine(e.InnerException);
                        reply["E"] = e.InnerException.Message;
                    }
                }
                return reply;
            }
            reply["E"] = "'" + call["M"] + "' method could not be resolved.";
            return reply;
        }

        #region 데이터베이스
        public (int nResult, DatabaseManager dbm) ODBCTestConnection(DatabaseManager dbm)
        {
            return (dbm.TestConnection() ? 0 : -1, dbm);
        }

        public (int nResult, DatabaseManager dbm, List<DataTableInfo> dataSet) ExecuteReader(DatabaseManager dbm, string szQuery)
        {
            DataSet ds;
            int nResult = dbm.ExecuteReader(szQuery, out ds);
            List<DataTableInfo> tables = new List<DataTableInfo>();
            if (ds != null)
                foreach (DataTable dt in ds.Tables) tables.Add(TableInfo(dt));
            return (nResult, dbm, tables);
        }

        public (int nResult, DatabaseManager dbm) ExecuteNonQuery(DatabaseManager dbm, string[] arQuery)
        {
            DataSet ds;
            return (dbm.ExecuteReader(string.Join(";\n", arQuery), null, true, out ds), dbm);
        }

        /// <summary>A table as the client takes it: with no row, one placeholder row and IsRow false.</summary>
        private static DataTableInfo TableInfo(DataTable dt)
        {
            bool isRow = dt.Rows.Count > 0;
            if (!isRow) dt.Rows.Add(dt.NewRow());
            return new DataTableInfo { DataTable = dt, IsRow = isRow };
        }
        #endregion

        #region 파일
        public (int nResult, FileManager fm) WriteFiles(FileManager fm, string sPath, byte[] buffer, string crypto_gbn, string write_gbn)
        {
            return FileWork(fm, () => File.WriteAllBytes(sPath, buffer));
        }

        public (int nResult, FileManager fm) WriteFiles(FileManager fm, string sPath, string sData, string crypto_gbn, string write_gbn)
        {
            return FileWork(fm, () => File.WriteAllText(sPath, sData ?? "", new UTF8Encoding(false)));
        }

        public (int nResult, FileManager fm) RenameFiles(FileManager fm, string sPath, string sNewName)
        {
            return FileWork(fm, () => File.Move(sPath, Path.Combine(Path.GetDirectoryName(sPath), sNewName)));
        }

        private static (int nResult, FileManager fm) FileWork(FileManager fm, Action work)
        {
            fm = fm ?? new FileManager();
            try
            {
                work();
                fm.LastErrorMessage = string.Empty;
                return (0, fm);
            }
            catch (Exception e)
            {
                fm.LastErrorMessage = e.Message;
                return (-1, fm);
            }
        }
        #endregion

        #region 인증서
        public DataTable RequestNPKIList()
        {
            DataTable dt = new DataTable("CertList");
            foreach (string c in new[] { "인증서경로", "인증서명", "만료일", "발급기관", "발급기관CN", "인증서구분" })
                dt.Columns.Add(c);
            foreach (CertInfo info in CertUtility.GetCertList(CertType.None, _npki) ?? new System.Collections.ArrayList())
            {
                string issuerCN;
                using (X509Certificate2 cert = new X509Certificate2(Path.Combine(info.CertDir, "signCert.der")))
                    issuerCN = cert.GetNameInfo(X509NameType.SimpleName, true);
                dt.Rows.Add(info.CertDir, info.CertName, info.ExpDate, info.RegOrganization, issuerCN, info.CertTypeName);
            }
            return dt;
        }

        public string RequestNPKIListJson()
        {
            return JsonConvert.SerializeObject(RequestNPKIList());
        }

        public string RequestSignData(string certPath, string certPassword, string hostUrl, string option, string plain)
        {
            try
            {
                AsymmetricKeyParameter key;
                try
                {
                    key = PrivateKeyFactory.DecryptKey((certPassword ?? "").ToCharArray(), File.ReadAllBytes(Path.Combine(certPath, "signPri.key")));
                }
                catch (Exception e) when (!(e is IOException) && !(e is UnauthorizedAccessException))
                {
                    return "오류: 인증서 비밀번호가 올바르지 않습니다.";
                }
                Org.BouncyCastle.X509.X509Certificate cert = new X509CertificateParser().ReadCertificate(File.ReadAllBytes(Path.Combine(certPath, "signCert.der")));
                CmsSignedDataGenerator gen = new CmsSignedDataGenerator();
                gen.AddSigner(key, cert, CmsSignedGenerator.DigestSha256);
                gen.AddCertificates(X509StoreFactory.Create("Certificate/Collection", new X509CollectionStoreParameters(new[] { cert })));
                CmsSignedData signed = gen.Generate(new CmsProcessableByteArray(Encoding.UTF8.GetBytes(plain ?? "")), true);
                return Convert.ToBase64String(signed.GetEncoded());
            }
            catch (Exception e)
            {
                return "오류: " + e.Message;
            }
        }
        #endregion

        #region 기타
        public string RequestMACAddress()
        {
            // The first interface that is up and not the loopback; with none, any that has an address.
            NetworkInterface[] all = NetworkInterface.GetAllNetworkInterfaces();
            NetworkInterface ni = all.FirstOrDefault(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback
                    && n.OperationalStatus == OperationalStatus.Up && n.GetPhysicalAddress().GetAddressBytes().Length > 0)
                ?? all.FirstOrDefault(n => n.GetPhysicalAddress().GetAddressBytes().Length > 0);
            return ni == null ? string.Empty : ni.GetPhysicalAddress().ToString();
        }

        public int RequestOTPInfo(JObject scrapInfo)
        {
            return 0;
        }

        public void RequestSessionOff(string session_key)
        {
        }
        #endregion

        #region SAP, 아마란스
        public (int nResult, DatabaseManager dbm) SAPTestConnection(DatabaseManager dbm)
        {
            return (0, dbm);
        }

        public (int nResult, DatabaseManager dbm, List<DataTableInfo> dataSet) SAPExecute(DatabaseManager dbm, string szRFCName, DataSet dsIn, GeneralDictionary gdExportParams)
        {
            List<DataTableInfo> tables = new List<DataTableInfo>();
            if (dsIn != null)
                foreach (DataTable dt in dsIn.Tables) tables.Add(TableInfo(dt.Copy()));
            DataTable export = new DataTable("EXPORT");
            if (gdExportParams != null)
            {
                foreach (string name in gdExportParams.Keys) export.Columns.Add(name);
                if (gdExportParams.Count > 0) export.Rows.Add(gdExportParams.Values.ToArray());
            }
            tables.Add(TableInfo(export));
            return (0, dbm, tables);
        }

        public (int nResult, DatabaseManager dbm) CreateAmaranthTokenTest(DatabaseManager dbm)
        {
            return (0, dbm);
        }

        public (int nResult, DatabaseManager dbm, AmaranthInfo aInfo, AmaranthLog log) CreateAmaranthToken(DatabaseManager dbm)
        {
            AmaranthInfo info = new AmaranthInfo();
            info["token"] = Guid.NewGuid().ToString("N");
            info["issued"] = DateTime.Now.ToString("yyyyMMddHHmmss");
            _tokens.Add((string)info["token"]);
            return (0, dbm, info, Log("CreateAmaranthToken", "", 0));
        }

        public (int nResult, DatabaseManager dbm, DataTable dt, bool blnRow, AmaranthLog log) AmaranthSelect(DatabaseManager dbm, AmaranthInfo aInfo, string service, GeneralDictionary gdCondition)
        {
            return Erp(dbm, aInfo, "AmaranthSelect", service, (store, result) =>
            {
                foreach (DataRow row in store.Rows)
                    if (gdCondition == null || gdCondition.All(c => !store.Columns.Contains(c.Key) || row[c.Key].ToString() == Convert.ToString(c.Value)))
                        result.ImportRow(row);
            });
        }

        public (int nResult, DatabaseManager dbm, DataTable dt, bool blnRow, AmaranthLog log) AmaranthInsert(DatabaseManager dbm, AmaranthInfo aInfo, string service, DataTable dt)
        {
            return Erp(dbm, aInfo, "AmaranthInsert", service, (store, result) =>
            {
                foreach (DataColumn c in dt.Columns)
                    if (!store.Columns.Contains(c.ColumnName)) { store.Columns.Add(c.ColumnName); result.Columns.Add(c.ColumnName); }
                foreach (DataRow row in dt.Rows)
                {
                    store.ImportRow(row);
                    result.ImportRow(row);
                }
            });
        }

        public (int nResult, DatabaseManager dbm, DataTable dt, bool blnRow, AmaranthLog log) AmaranthUpdate(DatabaseManager dbm, AmaranthInfo aInfo, string service, DataTable dt)
        {
            return Erp(dbm, aInfo, "AmaranthUpdate", service, (store, result) =>
            {
                foreach (DataRow stored in Matching(store, dt))
                {
                    DataRow given = dt.Rows.Cast<DataRow>().First(r => r[0].ToString() == stored[0].ToString());
                    foreach (DataColumn c in dt.Columns)
                        if (store.Columns.Contains(c.ColumnName)) stored[c.ColumnName] = given[c];
                    result.ImportRow(stored);
                }
            });
        }

        public (int nResult, DatabaseManager dbm, DataTable dt, bool blnRow, AmaranthLog log) AmaranthDelete(DatabaseManager dbm, AmaranthInfo aInfo, string service, DataTable dt)
        {
            return Erp(dbm, aInfo, "AmaranthDelete", service, (store, result) =>
            {
                foreach (DataRow stored in Matching(store, dt))
                {
                    result.ImportRow(stored);
                    store.Rows.Remove(stored);
                }
            });
        }

        /// <summary>The stored rows whose first column equals that of a row given.</summary>
        private static List<DataRow> Matching(DataTable store, DataTable given)
        {
            HashSet<string> keys = new HashSet<string>(given.Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            return store.Columns.Count == 0 ? new List<DataRow>() : store.Rows.Cast<DataRow>().Where(r => keys.Contains(r[0].ToString())).ToList();
        }

        /// <summary>
        /// Checks the token, then lets work fill result (a copy of the service's columns) from the
        /// service's stored rows.
        /// </summary>
        private (int, DatabaseManager, DataTable, bool, AmaranthLog) Erp(DatabaseManager dbm, AmaranthInfo aInfo, string call, string service, Action<DataTable, DataTable> work)
        {
            dbm = dbm ?? new DatabaseManager();
            DataTable store;
            if (!_erp.TryGetValue(service ?? "", out store)) _erp[service ?? ""] = store = new DataTable(service);
            DataTable result = store.Clone();
            int nResult = 0;
            object token;
            if (aInfo == null || !aInfo.TryGetValue("token", out token) || !_tokens.Contains(Convert.ToString(token)))
            {
                dbm.LastErrorMessage = "아마란스 토큰이 올바르지 않습니다.";
                nResult = -1;
            }
            else
            {
                dbm.LastErrorMessage = string.Empty;
                work(store, result);
            }
            DataTableInfo info = TableInfo(result);
            return (nResult, dbm, info.DataTable, info.IsRow, Log(call, service, result.Rows.Count - (info.IsRow ? 0 : 1)));
        }

        private static AmaranthLog Log(string call, string service, int rows)
        {
            AmaranthLog log = new AmaranthLog();
            log["call"] = call;
            log["service"] = service;
            log["rows"] = rows;
            log["time"] = DateTime.Now.ToString("yyyyMMddHHmmss");
            return log;
        }
        #endregion
    }
}
