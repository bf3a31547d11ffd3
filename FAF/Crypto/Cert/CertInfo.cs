using System;

namespace FAF.Crypto.Cert
{
    /// <summary>
    /// A user's signing certificate: where it lies and what it says. Passed with the login
    /// request, so it holds the password the user typed for its private key.
    /// </summary>
    [Serializable]
    public class CertInfo
    {
        /// <summary>The subject's common name.</summary>
        public string CertName { get; set; } = string.Empty;
        /// <summary>The password of the private key.</summary>
        public string CertPwd { get; set; } = string.Empty;
        /// <summary>The folder that holds signCert.der and signPri.key.</summary>
        public string CertDir { get; set; } = string.Empty;
        /// <summary>The last day of validity, yyyyMMdd.</summary>
        public string ExpDate { get; set; } = string.Empty;
        /// <summary>"개인" (personal) or "법인" (corporate).</summary>
        public string CertTypeName { get; set; } = string.Empty;
        /// <summary>The issuing organisation.</summary>
        public string RegOrganization { get; set; } = string.Empty;
        public string SerialNo { get; set; } = string.Empty;
    }
}
