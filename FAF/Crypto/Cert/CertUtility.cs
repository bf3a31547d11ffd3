using System;
using System.Collections;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using FAF.Common.Utility;

namespace FAF.Crypto.Cert
{
    /// <summary>
    /// Signing certificates kept in NPKI folders: each user certificate is a folder under
    /// ...\NPKI\&lt;issuer&gt;\USER\ holding signCert.der (the certificate) and signPri.key.
    /// </summary>
    public static class CertUtility
    {
        private const string CertFileName = "signCert.der";
        private const string Personal = "개인";
        private const string Corporate = "법인";

        /// <summary>
        /// The certificates of the given type under the folder (searched in depth); null when
        /// the folder does not exist or holds none.
        /// </summary>
        public static ArrayList GetCertList(CertType certType, string folder)
        {
            if (string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
                return null;
            ArrayList list = new ArrayList();
            foreach (string file in Directory.GetFiles(folder, "*.der", SearchOption.AllDirectories))
            {
                if (!string.Equals(Path.GetFileName(file), CertFileName, StringComparison.OrdinalIgnoreCase))
                    continue;
                string issuerName;
                CertInfo info = Read(file, out issuerName);
                if (info != null && IsOfType(info, issuerName, certType))
                    list.Add(info);
            }
            return list.Count > 0 ? list : null;
        }

        /// <summary>
        /// The certificate in the file; null when it cannot be read.
        /// </summary>
        public static CertInfo GetCertInfo(string certFile)
        {
            string issuerName;
            return Read(certFile, out issuerName);
        }

        /// <summary>
        /// The folder of the user's certificate with the given name, looked up in the user's
        /// NPKI folder; "" when there is none.
        /// </summary>
        public static string GetCertPath(string certName)
        {
            string npki = Path.Combine(SystemHelper.GetKnownFolderPath(SystemHelper.KnownFolderId.LocalAppDataLow), "NPKI");
            ArrayList list = GetCertList(CertType.None, npki);
            if (list != null)
            {
                foreach (CertInfo info in list)
                {
                    if (info.CertName == certName)
                        return info.CertDir;
                }
            }
            return string.Empty;
        }

        private static CertInfo Read(string certFile, out string issuerName)
        {
            issuerName = string.Empty;
            try
            {
                if (!File.Exists(certFile))
                    return null;
                using (X509Certificate2 cert = new X509Certificate2(File.ReadAllBytes(certFile)))
                {
                    issuerName = cert.GetNameInfo(X509NameType.SimpleName, true);
                    string subject = cert.Subject;
                    CertInfo info = new CertInfo();
                    info.CertDir = Path.GetDirectoryName(certFile);
                    info.CertName = cert.GetNameInfo(X509NameType.SimpleName, false);
                    info.ExpDate = cert.NotAfter.ToString("yyyyMMdd");
                    info.RegOrganization = NamePart(cert.IssuerName, "O") ?? issuerName;
                    info.SerialNo = cert.SerialNumber;
                    // Corporate certificates name it in an OU of the subject ("corporation...",
                    // "법인"); the others are personal.
                    info.CertTypeName = subject.IndexOf("corporation", StringComparison.OrdinalIgnoreCase) >= 0
                        || subject.Contains(Corporate) ? Corporate : Personal;
                    return info;
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
                return null;
            }
        }

        private static bool IsOfType(CertInfo info, string issuerName, CertType certType)
        {
            bool corporate = info.CertTypeName == Corporate;
            bool test = issuerName.IndexOf("test", StringComparison.OrdinalIgnoreCase) >= 0;
            switch (certType)
            {
                case CertType.PersonalSign: return !corporate;
                case CertType.FinancialSign: return corporate && !test;
                case CertType.FinancialTestSign: return corporate && test;
                case CertType.Organization: return corporate;
                default: return true;
            }
        }

        /// <summary>
        /// The value of one attribute (e.g. "O") of a distinguished name; null when absent.
        /// </summary>
        private static string NamePart(X500DistinguishedName name, string attribute)
        {
            foreach (string part in name.Decode(X500DistinguishedNameFlags.UseNewLines).Split('\n'))
            {
                string p = part.Trim();
                if (p.StartsWith(attribute + "=", StringComparison.OrdinalIgnoreCase))
                    return p.Substring(attribute.Length + 1).Trim('"');
            }
            return null;
        }
    }
}
