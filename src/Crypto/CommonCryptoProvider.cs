/*
 * Wraps one shared Blowfish-style cipher object behind the database crypto interface, so strings
 * can be encrypted and decrypted with a fixed key. Every constructor call sets the key again on
 * the same static instance. Both directions trace any exception and hand back the input unchanged,
 * so callers never see a crypto failure. CheckBase64 is a separate probe that guesses whether a
 * string looks like encoded output.
 */
using System;
using System.Diagnostics;

using FAF.DbService.Interface;
using FAF.Crypto.Customize;

namespace DRADEREX.Common.Crypto
{
    public class CommonCryptoProvider : IDbCryptoProvider
    {
        /// <summary>
        /// Static, so all providers share this object and its key.
        /// </summary>
        private static BlowfishX _blowfishX = new BlowfishX();

        /// <summary>
        /// Pieces of the key, which Initialize joins in order from A through H.
        /// </summary>
        static string A { get { return "KEY1"; } }
        static string B { get { return "KEY2"; } }
        static string C { get { return "KEY3"; } }
        static string D { get { return "KEY4"; } }
        static string E { get { return "KEY5"; } }
        static string F { get { return "KEY6"; } }
        static string G { get { return "KEY7"; } }
        static string H { get { return "KEY8"; } }

        public CommonCryptoProvider()
        {
            Initialize();
        }

        private void Initialize()
        {
            _blowfishX.SetKey(A + B + C + D + E + F + G + H);
        }

        #region IDbCryptoProvider 멤버

        public string EncryptString(string szIn)
        {
            // On any exception the plaintext comes back as is, so a caller cannot tell from the
            // result alone whether encryption happened.
            try
            {
                return _blowfishX.EncryptString(szIn);
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());
                return szIn;
            }
        }

        public string DecryptString(string szIn)
        {
            try
            {
                return _blowfishX.DecryptString(szIn);
            }
            catch (Exception e)
            {
                Trace.WriteLine(e.ToString());
                return szIn;
            }
        }
        #endregion

        // DB와 스크린간의 데이타 체크하여 Crypto 유무 판단. Crypto 양방향 출력
        public bool CheckBase64(String base64String)
        {
            // These cheap rejections run before decoding. For example "QUJ" (length 3) fails the
            // length test. Any space, tab or line break also fails, even though
            // Convert.FromBase64String itself would skip whitespace.
            if (string.IsNullOrEmpty(base64String) 
                || (base64String.Length % 4) != 0 
                || base64String.Contains(" ")
                || base64String.Contains("\t") 
                || base64String.Contains("\r") 
                || base64String.Contains("\n")) 
                return false;
            try 
            {
                Convert.FromBase64String(base64String);
                // The result is true only when decoding finishes without an exception; for example
                // "QUJD" decodes and passes.
                return true;
            } 
            catch (ArgumentNullException exc)
            {
                Trace.WriteLine(exc.ToString());
                // String is null.
            }
            catch (FormatException exc)
            {
                Trace.WriteLine(exc.ToString());
                // String length is not a multiple of 4 or
                // contains an invalid character.
            }
            catch (Exception exc)
            {
                Trace.WriteLine(exc.ToString());
                // String length is not a multiple of 4 or
                // contains an invalid character.
            }
            return false;
        }
    }
}
