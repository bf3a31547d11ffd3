using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Tsp;
using Cms = Org.BouncyCastle.Asn1.Cms;
using BcCertificate = Org.BouncyCastle.X509.X509Certificate;

namespace FAF.Common.Systems
{
    /// <summary>
    /// Authenticode check of a program file, done in managed code so it works alike on every
    /// platform: the file must carry a PKCS#7 signature in its PE security directory, the
    /// signature must be valid, the image digest it signs must equal the file's own, and the
    /// signer's certificate must chain to a trusted root (at the signing time a valid timestamp
    /// gives, else now).
    /// </summary>
    public static class CodeSign
    {
        private const string SpcIndirectDataOid = "1.3.6.1.4.1.311.2.1.4";
        private const string Rfc3161TimestampOid = "1.3.6.1.4.1.311.3.3.1";
        private const string CodeSigningUsage = "1.3.6.1.5.5.7.3.3";
        private const string TimeStampingUsage = "1.3.6.1.5.5.7.3.8";

        public static bool IsTrusted(string path)
        {
            try
            {
                byte[] image = File.ReadAllBytes(path);
                int checksumOffset, securityEntryOffset, certOffset, certSize;
                if (!ReadPeLayout(image, out checksumOffset, out securityEntryOffset, out certOffset, out certSize))
                    return false;

                // WIN_CERTIFICATE: dwLength, wRevision, wCertificateType (2 = PKCS#7 signed data),
                // then the signature, padded with zeros to 8 bytes.
                int length = BitConverter.ToInt32(image, certOffset);
                if (BitConverter.ToUInt16(image, certOffset + 6) != 2 || length <= 8 || length > certSize)
                    return false;
                byte[] pkcs7 = new byte[length - 8];
                Buffer.BlockCopy(image, certOffset + 8, pkcs7, 0, pkcs7.Length);

                Cms.ContentInfo contentInfo = Cms.ContentInfo.GetInstance(new Asn1InputStream(pkcs7).ReadObject());
                Cms.ContentInfo encapsulated = Cms.SignedData.GetInstance(contentInfo.Content).EncapContentInfo;
                if (encapsulated.ContentType.Id != SpcIndirectDataOid)
                    return false;
                // SpcIndirectDataContent ::= SEQUENCE { data, messageDigest DigestInfo }. As in
                // PKCS#7 1.5, the signature covers its contents without the SEQUENCE header.
                Asn1Sequence content = Asn1Sequence.GetInstance(encapsulated.Content);
                MemoryStream signedBytes = new MemoryStream();
                foreach (Asn1Encodable element in content)
                {
                    byte[] encoded = element.GetDerEncoded();
                    signedBytes.Write(encoded, 0, encoded.Length);
                }
                CmsSignedData signed = new CmsSignedData(new CmsProcessableByteArray(signedBytes.ToArray()), contentInfo);
                SignerInformation signer = null;
                foreach (SignerInformation si in signed.GetSignerInfos().GetSigners())
                    signer = si;
                BcCertificate signerCert = FindCertificate(signed, signer == null ? null : signer.SignerID);
                if (signerCert == null || !signer.Verify(signerCert))
                    return false;

                DigestInfo digestInfo = DigestInfo.GetInstance(content[1]);
                IDigest digest = DigestUtilities.GetDigest(digestInfo.AlgorithmID.Algorithm);

                // The image digest leaves out the checksum, the security directory entry and the
                // signature itself.
                HashRange(digest, image, 0, checksumOffset);
                HashRange(digest, image, checksumOffset + 4, securityEntryOffset);
                HashRange(digest, image, securityEntryOffset + 8, certOffset);
                HashRange(digest, image, certOffset + certSize, image.Length);
                byte[] actual = DigestUtilities.DoFinal(digest);
                if (!Org.BouncyCastle.Utilities.Arrays.ConstantTimeAreEqual(actual, digestInfo.GetDigest()))
                    return false;

                return IsChainTrusted(signed.GetCertificates("Collection").GetMatches(null), signerCert, SigningTime(signed, signer), CodeSigningUsage);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// Offsets of the PE checksum, of the security data directory entry, and the place and
        /// size of the signature it points at; false when the file is no PE or is not signed.
        /// </summary>
        private static bool ReadPeLayout(byte[] image, out int checksumOffset, out int securityEntryOffset, out int certOffset, out int certSize)
        {
            checksumOffset = securityEntryOffset = certOffset = certSize = 0;
            if (image.Length < 0x40 || image[0] != 'M' || image[1] != 'Z')
                return false;
            int pe = BitConverter.ToInt32(image, 0x3C);
            if (pe < 0 || pe + 24 + 2 > image.Length || BitConverter.ToUInt32(image, pe) != 0x00004550)
                return false;
            int optional = pe + 24;
            ushort magic = BitConverter.ToUInt16(image, optional);
            int directories;
            if (magic == 0x10B)
                directories = optional + 96;
            else if (magic == 0x20B)
                directories = optional + 112;
            else
                return false;
            checksumOffset = optional + 64;
            securityEntryOffset = directories + 4 * 8;
            if (securityEntryOffset + 8 > image.Length
                || BitConverter.ToUInt32(image, directories - 4) <= 4)  // NumberOfRvaAndSizes
                return false;
            certOffset = BitConverter.ToInt32(image, securityEntryOffset);
            certSize = BitConverter.ToInt32(image, securityEntryOffset + 4);
            return certSize > 8 && certOffset > securityEntryOffset && (long)certOffset + certSize <= image.Length;
        }

        private static void HashRange(IDigest digest, byte[] image, int from, int to)
        {
            if (to > from)
                digest.BlockUpdate(image, from, to - from);
        }

        private static BcCertificate FindCertificate(CmsSignedData signed, SignerID id)
        {
            if (id == null)
                return null;
            foreach (BcCertificate cert in signed.GetCertificates("Collection").GetMatches(id))
                return cert;
            return null;
        }

        /// <summary>
        /// The time of a valid timestamp on the signature (RFC 3161 or a PKCS#9 counter
        /// signature); now when there is none.
        /// </summary>
        private static DateTime SigningTime(CmsSignedData signed, SignerInformation signer)
        {
            try
            {
                Cms.AttributeTable unsigned = signer.UnsignedAttributes;
                Cms.Attribute rfc3161 = unsigned == null ? null : unsigned[new DerObjectIdentifier(Rfc3161TimestampOid)];
                if (rfc3161 != null)
                {
                    TimeStampToken token = new TimeStampToken(Cms.ContentInfo.GetInstance(rfc3161.AttrValues[0]));
                    BcCertificate tsa = null;
                    foreach (BcCertificate c in token.GetCertificates("Collection").GetMatches(token.SignerID))
                        tsa = c;
                    byte[] imprint = DigestUtilities.CalculateDigest(token.TimeStampInfo.MessageImprintAlgOid, signer.GetSignature());
                    DateTime time = token.TimeStampInfo.GenTime.ToLocalTime();
                    if (tsa != null && Org.BouncyCastle.Utilities.Arrays.AreEqual(imprint, token.TimeStampInfo.GetMessageImprintDigest())
                        && Verify(token.ToCmsSignedData(), token.SignerID, tsa)
                        && IsChainTrusted(token.GetCertificates("Collection").GetMatches(null), tsa, time, TimeStampingUsage))
                        return time;
                }
                foreach (SignerInformation counter in signer.GetCounterSignatures().GetSigners())
                {
                    BcCertificate cert = FindCertificate(signed, counter.SignerID);
                    Cms.Attribute time = counter.SignedAttributes == null ? null
                        : counter.SignedAttributes[Cms.CmsAttributes.SigningTime];
                    DateTime when = time == null ? DateTime.MinValue : Cms.Time.GetInstance(time.AttrValues[0]).Date.ToLocalTime();
                    if (cert != null && time != null && counter.Verify(cert)
                        && IsChainTrusted(signed.GetCertificates("Collection").GetMatches(null), cert, when, TimeStampingUsage))
                        return when;
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            return DateTime.Now;
        }

        /// <summary>
        /// The token's signature (the TSA's, over the timestamp info) is valid.
        /// </summary>
        private static bool Verify(CmsSignedData signed, SignerID id, BcCertificate cert)
        {
            foreach (SignerInformation si in signed.GetSignerInfos().GetSigners(id))
                return si.Verify(cert);
            return false;
        }

        /// <summary>
        /// The certificate is meant for the usage (extended key usage) and chains, through the
        /// certificates the signature carries, to a root the machine trusts at the given time.
        /// Revocation is not checked: it needs the network.
        /// </summary>
        private static bool IsChainTrusted(System.Collections.ICollection carried, BcCertificate cert, DateTime time, string usage)
        {
            System.Collections.IList usages = cert.GetExtendedKeyUsage();
            if (usages != null && !usages.Contains(usage))
                return false;
            using (X509Chain chain = new X509Chain())
            {
                chain.ChainPolicy.RevocationMode = X509RevocationMode.NoCheck;
                chain.ChainPolicy.VerificationTime = time;
                foreach (BcCertificate c in carried)
                    chain.ChainPolicy.ExtraStore.Add(new X509Certificate2(c.GetEncoded()));
                if (chain.Build(new X509Certificate2(cert.GetEncoded())))
                    return true;

                // Some chain engines (Mono's) reject a leaf whose extended key usage is marked
                // critical; that usage was checked above, so such a leaf is accepted when it is
                // the only fault.
                if (chain.ChainElements.Count < 2 || usages == null)
                    return false;
                foreach (X509ChainStatus status in chain.ChainStatus)
                {
                    if (status.Status != X509ChainStatusFlags.InvalidExtension)
                        return false;
                }
                for (int i = 1; i < chain.ChainElements.Count; i++)
                {
                    if (chain.ChainElements[i].ChainElementStatus.Length > 0)
                        return false;
                }
                foreach (string oid in cert.GetCriticalExtensionOids())
                {
                    if (oid != "2.5.29.37" && oid != "2.5.29.15" && oid != "2.5.29.19")
                        return false;
                }
                return true;
            }
        }
    }
}
