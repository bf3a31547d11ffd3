namespace FAF.Crypto.Cert
{
    /// <summary>
    /// Which certificates a list holds.
    /// </summary>
    public enum CertType
    {
        /// <summary>All.</summary>
        None,
        /// <summary>Personal certificates.</summary>
        PersonalSign,
        /// <summary>Corporate certificates from a production issuer.</summary>
        FinancialSign,
        /// <summary>Corporate certificates from a test issuer.</summary>
        FinancialTestSign,
        /// <summary>Corporate certificates.</summary>
        Organization,
    }
}
