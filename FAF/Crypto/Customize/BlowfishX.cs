using System;
using System.Text;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Paddings;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Security;

namespace FAF.Crypto.Customize
{
    /// <summary>
    /// Blowfish (CBC, PKCS#7 padding) over texts. A text is encrypted as its UTF-8 bytes and
    /// comes out as Base64 of a random 8-byte IV followed by the cipher text. Each call builds its
    /// own cipher, so one instance may be used from several threads.
    /// </summary>
    public class BlowfishX
    {
        private const int BlockSize = 8;
        private static readonly SecureRandom _random = new SecureRandom();
        private byte[] _key;

        /// <summary>
        /// The key is the UTF-8 bytes of the text (4 to 56 bytes).
        /// </summary>
        public void SetKey(string key)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(key ?? "");
            if (bytes.Length < 4 || bytes.Length > 56)
                throw new ArgumentException("A Blowfish key has 4 to 56 bytes.", "key");
            _key = bytes;
        }

        /// <summary>
        /// "" stays "".
        /// </summary>
        public string EncryptString(string plain)
        {
            if (string.IsNullOrEmpty(plain))
                return plain;
            byte[] iv = new byte[BlockSize];
            _random.NextBytes(iv);
            byte[] data = Process(true, iv, Encoding.UTF8.GetBytes(plain), 0);
            byte[] result = new byte[BlockSize + data.Length];
            Buffer.BlockCopy(iv, 0, result, 0, BlockSize);
            Buffer.BlockCopy(data, 0, result, BlockSize, data.Length);
            return Convert.ToBase64String(result);
        }

        /// <summary>
        /// Throws on a text that is not Base64, too short, or not encrypted with this key.
        /// </summary>
        public string DecryptString(string cipher)
        {
            if (string.IsNullOrEmpty(cipher))
                return cipher;
            byte[] bytes = Convert.FromBase64String(cipher);
            if (bytes.Length < 2 * BlockSize || bytes.Length % BlockSize != 0)
                throw new CryptoException("The text is not a Blowfish cipher text.");
            byte[] iv = new byte[BlockSize];
            Buffer.BlockCopy(bytes, 0, iv, 0, BlockSize);
            return Encoding.UTF8.GetString(Process(false, iv, bytes, BlockSize));
        }

        private byte[] Process(bool encrypt, byte[] iv, byte[] input, int offset)
        {
            if (_key == null)
                throw new InvalidOperationException("SetKey was not called.");
            PaddedBufferedBlockCipher cipher = new PaddedBufferedBlockCipher(new CbcBlockCipher(new BlowfishEngine()), new Pkcs7Padding());
            cipher.Init(encrypt, new ParametersWithIV(new KeyParameter(_key), iv));
            return cipher.DoFinal(input, offset, input.Length - offset);
        }
    }
}
