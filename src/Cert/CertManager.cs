/*
 * Builds and queries the list of certificates the application can use, and copies or deletes the
 * AppData certificate folder. Local certificates come from the configured AppNPKIDirectory unless
 * Configuration.NetDivisionYn is set, and a second list comes from SignalService. Both GetCertList
 * overloads read the local certificates first, then add each service row that is not already
 * present by name and expiry and that passes the CertType filter. The DataTable form feeds
 * GetCertInfo, GetCertPath, FindCert and the path form of IsExistCert, which query it with
 * DataTable.Select after quoting values through EscapeFilterValue. Several lookups and one
 * VerifyPassword overload take a different path when Configuration.SRUeseYn is false.
 */
using FAF.Crypto;
using FAF.Crypto.Cert;
using FAF.Common.Utility;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Diagnostics;
using DRADEREX.Common.Utility;
using DRADEREX.Common.Application;

namespace DRADEREX.Common.Cert
{
    public class CertManager
    {
        #region - PUBLIC METHOD -
        /// <summary>
        /// Local에 있는 공동인증서를 사용자의 AppData 폴더로 마이그레이션하기 위함
        /// </summary>
        public static void AppDataCertCopy()
        {
            // The LocalAppDataLow folder is both where certificates are read from and the prefix
            // that is swapped out of each certificate path below.
            string szCertLocalFolder = GetLocalAppDataLowFolder();
            ArrayList alCert = CertUtility.GetCertList
                (CertType.None, szCertLocalFolder);
            // The list is read before the NetDivisionYn check. Nothing is copied when no
            // certificates are found or when Configuration.NetDivisionYn is set.
            if (alCert == null) return;
            if (Configuration.NetDivisionYn) return;

            string szAppBaseFolder = Configuration.AppNPKIDirectory;
            string szLocalCertFolder = string.Empty;
            string szAppCertFolder = string.Empty;

            CertInfo info = null;
            foreach (CertInfo i in alCert)
            {
                szLocalCertFolder = i.CertDir;
                // The AppData path mirrors the local one, with the local base folder swapped for
                // AppNPKIDirectory, so a certificate under <LocalLow>\X\Y goes to
                // <AppNPKIDirectory>\X\Y.
                szAppCertFolder = szLocalCertFolder.Replace(szCertLocalFolder, szAppBaseFolder);
                if (Directory.Exists(szAppCertFolder))
                {
                    // An existing AppData copy is read from its SignCert.der file so that its
                    // expiry can be compared.
                    info = CertUtility.GetCertInfo(szAppCertFolder + "\\SignCert.der");
                    // Both expiry values are converted to integers and compared as numbers. The
                    // copy is skipped when the local certificate does not expire later than the
                    // AppData one.
                    if (info != null &&
                        (Convert.ToInt32(i.ExpDate) <= Convert.ToInt32(info.ExpDate)))
                    {
                        continue;
                    }
                }

                // Reached when there is no AppData folder, when its SignCert.der gave no info, or
                // when the local certificate expires later; existing files are overwritten.
                CopyDirectory(szLocalCertFolder, szAppCertFolder);
            }
        }

        /// <summary>
        /// Recursively copies a folder tree, creating destFolder if needed and overwriting
        /// same-named files. An exception is written to Trace and makes this call return false, and
        /// files copied before the error stay in place.
        /// </summary>
        private static bool CopyDirectory(string sourceFolder, string destFolder)
        {
            try
            {
                if (!Directory.Exists(destFolder))
                    Directory.CreateDirectory(destFolder);
                string[] files = Directory.GetFiles(sourceFolder);
                string[] folders = Directory.GetDirectories(sourceFolder);
                foreach (string file in files)
                {
                    string name = Path.GetFileName(file);
                    string dest = Path.Combine(destFolder, name);
                    File.Copy(file, dest, true);
                }
                foreach (string folder in folders)
                {
                    string name = Path.GetFileName(folder);
                    string dest = Path.Combine(destFolder, name);
                    CopyDirectory(folder, dest);
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                return false;
            }
            return true;
        }

        /// <summary>
        /// Deletes the whole AppNPKIDirectory tree, subfolders included. A missing folder is a
        /// no-op, and a deletion error is only traced, so the caller gets no sign of failure.
        /// </summary>
        public static void AppDataCertDel()
        {
            string szDelFolder = Configuration.AppNPKIDirectory;
            try
            {
                if (!Directory.Exists(szDelFolder)) return;
                Directory.Delete(szDelFolder, true);
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// 인증서 상세정보 조회
        /// </summary>
        /// <param name="szCertFile">인증서 경로</param>
        /// <param name="szPKeyFile">개인서명키 경로</param>
        /// <returns>FAF.Crypto.Cert.CertInfo</returns>
        private static CertInfo GetCertInfo(string szCertFile, string szPKeyFile, CertType certType)
        {
            // With SRUeseYn set, the certificate is looked up by path in the merged list from
            // GetCertList. The result there is never null: it stays an empty CertInfo when the
            // list is null or empty or has no match. Otherwise CertUtility reads the certificate
            // file.
            if (Configuration.SRUeseYn)
            {
                CertInfo info = new CertInfo();
                DataTable dt = GetCertList();
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Matching is by exact string, so szCertFile must be in the doubled-backslash
                    // form that GetCertList stores.
                    DataRow[] rows = dt.Select("인증서경로='" + EscapeFilterValue(szCertFile) + "'");
                    if (rows.Length > 0)
                    {
                        info.CertName = DataHelper.getDataToString(rows[0], "인증서명");
                        info.CertDir = DataHelper.getDataToString(rows[0], "인증서경로");
                        info.CertTypeName = DataHelper.getDataToString(rows[0], "인증서구분");
                        info.RegOrganization = DataHelper.getDataToString(rows[0], "발급기관");
                        info.ExpDate = DataHelper.getDataToString(rows[0], "만료일");
                    }
                }
                return info;
            }
            else
            {
                FAF.Crypto.Cert.CertInfo info = CertUtility.GetCertInfo(szCertFile);
                return info;
            }
        }

        public static bool VerifyPassword(CertInfo info, string szPassword)
        {
            if (!Configuration.SRUeseYn)
            {
                return true;
            }
            string ret = SignalService.RequestSignData(info.CertDir, szPassword, "https://" + Configuration.TimeJspUrl, "", "");
            if (string.IsNullOrEmpty(ret) || ret.Contains("오류:")) return false; // 실패
            return true;
        }

        /// <summary>
        /// Unlike the CertInfo overload, this one always makes the signing request, whatever
        /// SRUeseYn is set to.
        /// </summary>
        public static bool VerifyPassword(string sCertDir, string szPassword)
        {
            string ret = SignalService.RequestSignData(sCertDir, szPassword, "https://" + Configuration.TimeJspUrl, "", "");
            if (string.IsNullOrEmpty(ret) || ret.Contains("오류:")) return false; // 실패
            return true;
        }

        /// <summary>
        /// A null or empty name returns an empty string. With SRUeseYn set, the path comes from the
        /// first merged-list row with that exact name, in doubled-backslash form, and stays empty
        /// when nothing matches; otherwise CertUtility resolves it.
        /// </summary>
        public static string GetCertPath(string szCertName)
        {
            string szCertPath = string.Empty;
            if (string.IsNullOrEmpty(szCertName)) return szCertPath;
            if (Configuration.SRUeseYn)
            {
                DataTable dt = GetCertList();
                if (dt != null && dt.Rows.Count > 0)
                {
                    DataRow[] rows = dt.Select("인증서명='" + EscapeFilterValue(szCertName) + "'");
                    if (rows.Length > 0) szCertPath = DataHelper.getDataToString(rows[0], "인증서경로");
                }
            }
            else
            {
                szCertPath = CertUtility.GetCertPath(szCertName);
            }
            return szCertPath;
        }

        /// <summary>
        /// Returns null when the list for certType is null or empty or has no row with that exact
        /// name. On a match only name, expiry, issuer and path are filled, not the type name. Local
        /// certificates precede service rows, so the first row with the name wins.
        /// </summary>
        public static CertInfo FindCert(CertType certType, string szCertName)
        {
            CertInfo info = new CertInfo();
            DataTable dt = CertManager.GetCertList(certType);
            if (dt != null && dt.Rows.Count > 0)
            {
                DataRow[] rows = dt.Select("인증서명='" + EscapeFilterValue(szCertName) + "'");
                if (rows.Length > 0)
                {
                    info.CertName = DataHelper.getDataToString(rows[0], "인증서명");
                    info.ExpDate = DataHelper.getDataToString(rows[0], "만료일");
                    info.RegOrganization = DataHelper.getDataToString(rows[0], "발급기관");
                    info.CertDir = DataHelper.getDataToString(rows[0], "인증서경로");
                }
                else
                    return null;
            }
            else
                return null;

            return info;
        }

        public static DataTable GetCertList()
        {
            // CertType.None keeps every service row whatever its type.
            return GetCertList(CertType.None);
        }


        /// <summary>
        /// Builds a five-column table of local certificates followed by service rows that pass the
        /// certType filter and are not already present. Paths are stored with each backslash
        /// doubled, so C:\a\b becomes C:\\a\\b, and lookups by path must use that form. An
        /// exception is traced, reported with code IBE008, and yields null.
        /// </summary>
        public static DataTable GetCertList(CertType certType)
        {

            ArrayList alRet = new ArrayList();

            try
            {
                // When NetDivisionYn is set, local certificates are skipped and only service rows
                // remain.
                if (!Configuration.NetDivisionYn)
                {
                    alRet = CertUtility.GetCertList(certType, Configuration.AppNPKIDirectory);
                    if (alRet == null) alRet = new ArrayList();
                }
                string szCertJson = string.Empty;
                DataTable dtCertList;

                // The JSON list is tried first. A nonzero return falls back to RequestNPKIList,
                // and if that also returns nonzero an empty table is used, so the merge loop adds
                // nothing.
                if (SignalService.RequestNPKIListJson(out szCertJson) != 0)
                {
                    if (SignalService.RequestNPKIList(out dtCertList) != 0) dtCertList = new DataTable();
                }
                else
                {
                    // The deserialized table must have the 인증서명, 만료일 and 인증서경로 columns, which the
                    // loop reads through the DataRow indexer.
                    dtCertList = JsonConvert.DeserializeObject<DataTable>(szCertJson);
                }

                DataTable dt = new DataTable("CertList");
                dt.Columns.Add("인증서경로");
                dt.Columns.Add("인증서명");
                dt.Columns.Add("만료일");
                dt.Columns.Add("발급기관");
                dt.Columns.Add("인증서구분");

                foreach (CertInfo info in alRet)
                {
                    DataRow newRow = dt.NewRow();
                    newRow["인증서경로"] = info.CertDir.Replace("\\", "\\\\");
                    newRow["인증서명"] = info.CertName;
                    newRow["만료일"] = info.ExpDate;
                    newRow["발급기관"] = info.RegOrganization;
                    newRow["인증서구분"] = info.CertTypeName;
                    dt.Rows.Add(newRow);
                }

                foreach (DataRow dr in dtCertList.Rows)
                {
                    string CertName = dr["인증서명"].ToString();
                    // Expiry is cut down to eight characters: dashes are removed, then the rest is
                    // truncated, so YYYY-MM-DD hh:mm:ss becomes YYYYMMDD.
                    string ExpDate = dr["만료일"].ToString().Replace("-", "");
                    if (ExpDate.Length > 8) ExpDate = ExpDate.Substring(0, 8);
                    string szRegOrgCN = DataHelper.getDataToString(dr, "발급기관CN");

                    // A row is dropped when the table already holds one with the same name and
                    // expiry, which covers both local certificates and earlier service rows.
                    // Values are quoted, so a name containing ' does not break the filter.
                    if (dt.Select(string.Format("인증서명 = '{0}' and 만료일 = '{1}'", EscapeFilterValue(CertName), EscapeFilterValue(ExpDate))).Length > 0)
                    {
                        continue;
                    }

                    // This filter applies only to service rows; local rows were read by passing
                    // the same certType to CertUtility. PersonalSign keeps types containing 개인,
                    // Organization keeps any 법인 type, and FinancialSign keeps 법인 rows whose issuer
                    // CN lacks "test" in any letter case.
                    switch (certType)
                    {
                        case CertType.None:
                            break;
                        case CertType.PersonalSign:
                            if (!(DataHelper.getDataToString(dr, "인증서구분").Contains("개인")))
                            {
                                continue;
                            }
                            break;
                        case CertType.FinancialSign:
                            if (!(DataHelper.getDataToString(dr, "인증서구분").Contains("법인")) ||
                                (szRegOrgCN.ToLower().Contains("test")))
                            {
                                continue;
                            }
                            break;
                        case CertType.FinancialTestSign:
                            // A row is kept only if it is a 법인 certificate and its issuer CN
                            // contains "test".
                            if (!(DataHelper.getDataToString(dr, "인증서구분").Contains("법인")) ||
                (!(szRegOrgCN.ToLower().Contains("test"))))
                            {
                                continue;
                            }
                            break;
                        case CertType.Organization:
                            if (!(DataHelper.getDataToString(dr, "인증서구분").Contains("법인")))
                            {
                                continue;
                            }
                            break;
                    }

                    DataRow newRow = dt.NewRow();
                    newRow["인증서경로"] = dr["인증서경로"].ToString().Replace("\\", "\\\\"); ;
                    newRow["인증서명"] = CertName;
                    newRow["만료일"] = ExpDate;
                    newRow["발급기관"] = DataHelper.getDataToString(dr, "발급기관");
                    newRow["인증서구분"] = DataHelper.getDataToString(dr, "인증서구분");
                    dt.Rows.Add(newRow);
                }

                return dt;
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                CMSHelper.OnSendServerLog_Error("IBE008", ex.ToString());
            }

            return null;
        }

        /// <summary>
        /// 공동인증서 리스트 반환
        /// </summary>
        public static ArrayList GetCertList(CertType certType, DriveType dType)
        {
            // Does the same merge as the DataTable overload but returns CertInfo objects. On an
            // exception it traces and reports IBE008, yet still returns the entries gathered so
            // far, so the result is never null.
            ArrayList alRet = new ArrayList();
            ArrayList alTempRet = new ArrayList();
            string szNPKISearchParam = string.Empty;
            string szDrive = string.Empty;
            string szAppDataFolder = string.Empty;
            string szCertPath = string.Empty;
            string[] files = null;
            CertInfo info = null;
            DriveInfo[] drives = null;

            try
            {
                if (!Configuration.NetDivisionYn)
                {
                    alRet = CertUtility.GetCertList(certType, Configuration.AppNPKIDirectory);
                    if (alRet == null) alRet = new ArrayList();
                }

                foreach (CertInfo r in alRet)
                {
                    // Local entries are changed in place so their CertDir uses the same doubled
                    // backslashes as the service entries added below.
                    r.CertDir = r.CertDir.Replace("\\", "\\\\");
                }

                string szCertJson = string.Empty;
                DataTable dtCertList;

                if (SignalService.RequestNPKIListJson(out szCertJson) != 0)
                {
                    if (SignalService.RequestNPKIList(out dtCertList) != 0) dtCertList = new DataTable();
                }
                else
                {
                    dtCertList = JsonConvert.DeserializeObject<DataTable>(szCertJson);
                }

                foreach (DataRow dr in dtCertList.Rows)
                {
                    string CertName = DataHelper.getDataToString(dr, "인증서명");
                    string ExpDate = dr["만료일"].ToString().Replace("-", "");
                    if (ExpDate.Length > 8) ExpDate = ExpDate.Substring(0, 8);
                    string szRegOrgCN = DataHelper.getDataToString(dr, "발급기관CN");

                    // Duplicates are found by exact name and shortened expiry against the list
                    // built so far.
                    if (IsExistCert(alRet, CertName, ExpDate))
                    {
                        continue;
                    }

                    switch (certType)
                    {
                        case CertType.None:
                            break;
                        case CertType.PersonalSign:
                            if (!(DataHelper.getDataToString(dr, "인증서구분").Contains("개인")))
                            {
                                continue;
                            }
                            break;
                        case CertType.FinancialSign:
                            if (!(DataHelper.getDataToString(dr, "인증서구분").Contains("법인")) ||
                                (szRegOrgCN.ToLower().Contains("test")))
                            {
                                continue;
                            }
                            break;
                        case CertType.FinancialTestSign:
                            if (!(DataHelper.getDataToString(dr, "인증서구분").Contains("법인")) ||
                (!(szRegOrgCN.ToLower().Contains("test"))))
                            {
                                continue;
                            }
                            break;
                        case CertType.Organization:
                            if (!(DataHelper.getDataToString(dr, "인증서구분").Contains("법인")))
                            {
                                continue;
                            }
                            break;
                    }

                    info = new CertInfo();
                    info.CertDir = dr["인증서경로"].ToString().Replace("\\", "\\\\"); ;
                    info.CertName = CertName;
                    info.ExpDate = ExpDate;
                    info.RegOrganization = DataHelper.getDataToString(dr, "발급기관");
                    info.CertTypeName = DataHelper.getDataToString(dr, "인증서구분");
                    alRet.Add(info);
                }

            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
                CMSHelper.OnSendServerLog_Error("IBE008", ex.ToString());
            }
            return alRet;
        }

        /// <summary>
        /// When SRUeseYn is off every path counts as present. Otherwise the path must exactly match
        /// a merged-list row in its doubled-backslash form, and a null or empty list gives false.
        /// </summary>
        public static bool IsExistCert(string sCertPath)
        {
            if (!Configuration.SRUeseYn)
            {
                return true;
            }
            DataTable dt = GetCertList();
            if (dt == null || dt.Rows.Count ==0)  return false;
            if (dt.Select("인증서경로 = '" + EscapeFilterValue(sCertPath) + "'").Length == 0) return false;
            return true;
        }
        #endregion

        #region - OTHER METHOD -
        /// <summary>
        /// Keeps the first three characters of the Program Files path, its drive root such as C:\,
        /// and appends the folder name, so the result is rebuilt from the drive.
        /// </summary>
        private static string GetProgramFilesFolder()
        {
            string szRet = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
            szRet = szRet.Substring(0, 3);
            return szRet + "Program Files";
        }

        /// <summary>
        /// Uses the same drive-root approach, giving for example C:\Program Files (x86).
        /// </summary>
        private static string GetProgramFilesX86Folder()
        {
            string szRet = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
            szRet = szRet.Substring(0, 3);
            return szRet + "Program Files (x86)";
        }

        private static string GetLocalAppDataLowFolder()
        {
            return SystemHelper.GetKnownFolderPath(SystemHelper.KnownFolderId.LocalAppDataLow);
        }

        /// <summary>
        /// Matches on SerialNo by exact string equality.
        /// </summary>
        private static bool IsExistCert(ArrayList arCertList, string szSerialNo)
        {
            foreach (CertInfo alCert in arCertList)
            {
                if (alCert.SerialNo == szSerialNo)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Needs an exact, case-sensitive match on both name and expiry. It sees local entries and
        /// any service entries already added.
        /// </summary>
        private static bool IsExistCert(ArrayList arCertList, string szCertNm, string ExpDate)
        {
            foreach (CertInfo alCert in arCertList)
            {
                if (alCert.CertName == szCertNm && alCert.ExpDate == ExpDate)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside '...' in a DataTable.Select filter,
        /// so a'b becomes a''b. Null is returned as is.
        /// </summary>
        private static string EscapeFilterValue(string szValue)
        {
            return szValue == null ? szValue : szValue.Replace("'", "''");
        }
        #endregion
    }
}
